// Stand-in for Unity's engine: UnityEngine.GameObject, only the members this project calls.
namespace UnityEngine
{
    using System.Collections.Generic;
    using System.Reflection;

    public class GameObject
    {
        internal readonly List<Component> Components = new List<Component>();

        /// <summary>
        /// Attaches a new component and, as Unity does, runs its Awake at once.
        /// </summary>
        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            Components.Add(component);
            var awake = typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (awake != null)
            {
                awake.Invoke(component, null);
            }
            return component;
        }
    }
}
