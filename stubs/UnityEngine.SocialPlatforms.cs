// Stand-in for Unity's social platforms (namespace UnityEngine.SocialPlatforms): the scripts only
// import it, so it holds one empty type.
namespace UnityEngine.SocialPlatforms
{
	public interface ISocialPlatform
	{
	}
}
