// Stand-in for Unity's engine: UnityEngine.Animator, only the members this project calls.
namespace UnityEngine
{
    using System.Collections.Generic;

    /// <summary>
    /// Keeps the triggers set on it; nothing is animated.
    /// </summary>
    public class Animator : Component
    {
        private readonly HashSet<string> triggers = new HashSet<string>();

        public void SetTrigger(string name)
        {
            triggers.Add(name);
        }

        /// <summary>
        /// For a trigger, true once it is set, as Unity's Animator answers.
        /// </summary>
        public bool GetBool(string name)
        {
            return triggers.Contains(name);
        }
    }
}
