using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace InterfacesAndClasses2.VBScriptParser.ParserLogic
{
    /// <summary>
    /// An ordered list of tokens, as a list rule of the grammar builds it: an item and the rest
    /// of the list.
    /// </summary>
    [Serializable]
    public class Sequence<T> : VBToken, ISerializable, IEnumerable<T> where T : VBToken
    {
        private List<T> _items = new List<T>();

        public Sequence()
        {
        }

        public Sequence(T item)
            : this(item, null)
        {
        }

        public Sequence(T item, Sequence<T> next)
        {
            _items.Add(item);
            if (next != null)
            {
                _items.AddRange(next);
            }
        }

        public IEnumerator<T> GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #region Serializing
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("Items", _items);
        }

        protected Sequence(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Only the reference is kept: the items are filled in after this constructor has run.
            _items = info.GetValue("Items", typeof(List<T>)) as List<T>;
        }
        #endregion

        #region Tracking
        /// <summary>
        /// Items are compared by id first, then searched in order.
        /// </summary>
        public override VBToken FindToken(int id)
        {
            if (IsTokenTheSame(this, id)) return this;
            foreach (var item in _items)
            {
                if (IsTokenTheSame(item, id)) return item;
            }
            foreach (var item in _items)
            {
                var found = item == null ? null : item.FindToken(id);
                if (found != null) return found;
            }
            return null;
        }
        #endregion
    }
}
