// Stand-in for Unity's scene manager (namespace UnityEngine.SceneManagement): a load asks the host
// to build that scene after the frame.
namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static void LoadScene(int sceneBuildIndex) => Runtime.pendingScene = sceneBuildIndex;
	}
}
