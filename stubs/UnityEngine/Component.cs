// Stand-in for Unity's engine: UnityEngine.Component, only the members this project calls.
namespace UnityEngine
{
    using System.Linq;

    /// <summary>
    /// A part attached to a GameObject.
    /// </summary>
    public class Component
    {
        public GameObject gameObject { get; internal set; }

        /// <summary>
        /// The GameObject's first component of type T, or null when it has none.
        /// </summary>
        public T GetComponent<T>() where T : Component
        {
            return gameObject.Components.OfType<T>().FirstOrDefault();
        }
    }
}
