using System;
using System.Collections;
using System.Collections.Generic;
using VectorDraw.Serialize;
using VectorDraw.Professional.vdCollections;

namespace AldaVio.TALDAREN
{
    /// <summary>
    /// Keeps StatusItems in insertion order; Insert and RemoveAt shift the indexes of later items.
    /// </summary>
    [Serializable]
    public class StatusItemCollection : IEnumerable<StatusItem>, IEnumerable
    {
        private List<StatusItem> _statusItems;
        #region IEnumerable<StatusItem> Members

        /// <summary>
        /// An index outside 0 to Count-1 throws ArgumentOutOfRangeException.
        /// </summary>
        public StatusItem this[int index]
        {
            get { return _statusItems[index]; }
        }

        public StatusItemCollection()
        {
            if (_statusItems == null)
                _statusItems = new List<StatusItem>();
        }

        public void Add(StatusItem s)
        {
            _statusItems.Add(s);
        }

        public void Insert(int index, StatusItem s)
        {
            _statusItems.Insert(index, s);
        }

        public void RemoveAt(int index)
        {
            _statusItems.RemoveAt(index);
        }

        public int IndexOf(StatusItem s)
        {
            return _statusItems.IndexOf(s);
        }

        public int Count
        {
            get { return _statusItems.Count; }
        }

        public void Clear()
        {
            _statusItems.Clear();
        }

        /// <summary>
        /// The match is exact and case-sensitive. Only the first item with that name is returned,
        /// and null is returned when none matches.
        /// </summary>
        public StatusItem FindName(string displayName)
        {
            for (int i = 0; i < _statusItems.Count; i++)
                if (_statusItems[i].StatusDisplayName == displayName)
                    return _statusItems[i];
            return null;
        }

        
        /// <summary>
        /// This enumerates the live list, so changing the collection while iterating throws
        /// InvalidOperationException.
        /// </summary>
        public IEnumerator<StatusItem> GetEnumerator()
        {
            return _statusItems.GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _statusItems.GetEnumerator();
        }

        #endregion
    }
}
