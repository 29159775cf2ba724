// Stand-in for the path-following asset's component (AIPath): a component that is switched on and
// off; it moves nothing.
using UnityEngine;

public class AIPath : MonoBehaviour
{
}
