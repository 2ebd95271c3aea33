// Stand-in for Unity's engine: UnityEngine.WWWForm, only the members this project calls.
namespace UnityEngine
{
    using System;
    using System.Collections.Generic;
    using System.Text;

    /// <summary>
    /// A web form whose fields make an url-encoded body.
    /// </summary>
    public class WWWForm
    {
        private readonly List<string> fields = new List<string>();

        public void AddField(string fieldName, string value)
        {
            fields.Add(Uri.EscapeDataString(fieldName) + "=" + Uri.EscapeDataString(value));
        }

        public void AddField(string fieldName, int i)
        {
            AddField(fieldName, i.ToString());
        }

        /// <summary>
        /// The url-encoded body, fields in the order they were added.
        /// </summary>
        public byte[] data
        {
            get { return Encoding.UTF8.GetBytes(string.Join("&", fields)); }
        }
    }
}
