/*
 * Adds null-safe field helpers for Unity's WWWForm and comparison helpers for float and double,
 * with ApproximateEquals built on LessThan using a 0.0001 tolerance.
 */
namespace TORDANO.Utilities
{
    using System;
    using UnityEngine;

    public static class ExtensionMethods
    {
        public static void AddFieldWithCheckNull(this WWWForm form, string fieldName, string value)
        {
            // A null value becomes an empty string before it reaches AddField.
            form.AddField(fieldName, value ?? "");
        }
        public static void AddFieldWithCheckNull(this WWWForm form, string fieldName, int value)
        {
            form.AddField(fieldName, value);
        }

        #region Math
        public static bool GreaterThan(this float self, float obj)
        {
            return self > obj && !self.Equals(obj);
        }

        public static bool GreaterThan(this double self, double obj)
        {
            return self > obj && !self.Equals(obj);
        }

        public static bool GreaterThanOrEquals(this float self, float obj)
        {
            // float.Equals treats NaN as equal to NaN, so NaN.GreaterThanOrEquals(NaN) is true
            // even though NaN >= NaN is false.
            return self > obj || self.Equals(obj);
        }

        public static bool GreaterThanOrEquals(this double self, double obj)
        {
            return self > obj || self.Equals(obj);
        }

        public static bool LessThan(this float self, float obj)
        {
            return self < obj && !self.Equals(obj);
        }

        public static bool LessThan(this double self, double obj)
        {
            return self < obj && !self.Equals(obj);
        }

        public static bool LessThanOrEquals(this float self, float obj)
        {
            return self < obj || self.Equals(obj);
        }

        public static bool LessThanOrEquals(this double self, double obj)
        {
            return self < obj || self.Equals(obj);
        }

        public static bool ApproximateEquals(this float self, float obj)
        {
            // For example, 1.00005f and 1f differ by about 0.00005, which is under 0.0001, so they
            // count as equal; a difference of 0.0001 or more does not.
            return (Mathf.Abs(self - obj).LessThan(0.0001f));
        }

        public static bool ApproximateEquals(this double self, double obj)
        {
            // The 0.0001f tolerance is a float widened to double, so the bound is the float
            // nearest 0.0001 rather than exactly 0.0001.
            return (Math.Abs(self - obj).LessThan(0.0001f));
        }
        #endregion
    }
}
