// Stand-in for Unity's engine: UnityEngine.MonoBehaviour, the base of scripts.
namespace UnityEngine
{
    public class MonoBehaviour : Component
    {
    }
}
