// Stand-in for Unity's engine: UnityEngine.Mathf, only the members this project calls.
namespace UnityEngine
{
    using System;

    public static class Mathf
    {
        public static float Abs(float f)
        {
            return Math.Abs(f);
        }
    }
}
