/*
 * Wraps a list of LogData so protobuf-net can serialize it as field 1, with list-style add, insert
 * and remove methods that pass straight through to that list. The Logs property and these methods
 * share one list, so a change made through either is seen by the other.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace CalvoVel.ProtoData
{
    [Serializable]
    [ProtoContract(Name = @"LogDataCollection")]
    public class LogDataCollection : IExtensible
    {
        private readonly global::System.Collections.Generic.List<global::CalvoVel.ProtoData.LogData> _Logs = new global::System.Collections.Generic.List<global::CalvoVel.ProtoData.LogData>();
        public LogDataCollection()
        {
            _Logs = new System.Collections.Generic.List<LogData>();
        }

        public LogData this[int i]
        {
            get
            {
                // Only indices at or past Count return null; a negative index still reaches the
                // list and throws. For example, with three logs, this[3] gives null.
                if (i >= this._Logs.Count)
                {
                    return null;
                }

                return this._Logs[i];
            }
        }

        public int Count()
        {
            return this._Logs.Count;
        }

        public void Add(LogData item)
        {
            _Logs.Add(item);
        }

        public void AddRange(IEnumerable<LogData> items)
        {
            _Logs.AddRange(items);
        }

        public void Insert(int index, LogData item)
        {
            _Logs.Insert(index, item);
        }

        public void InsertRange(int index, IEnumerable<LogData> items)
        {
            _Logs.InsertRange(index, items);
        }

        public void Remove(LogData item)
        {
            _Logs.Remove(item);
        }

        public void RemoveAt(int index)
        {
            _Logs.RemoveAt(index);
        }

        /// <summary>
        /// Removes from the front: RemoveRange(2) on five logs leaves the last three.
        /// </summary>
        public void RemoveRange(int count)
        {
            RemoveRange(0, count);
        }
        public void RemoveRange(int startIndex, int count)
        {
            _Logs.RemoveRange(startIndex, count);
        }

        public void Clear()
        {
            _Logs.Clear();
        }

        [ProtoMember(1, Name = @"Logs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<LogData> Logs
        {
            // Returns the live list with no setter, so callers and the deserializer add to this
            // same instance.
            get { return _Logs; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Creates the extension store only when createIfMissing is true.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }
}
