using System;
using System.Collections.Generic;
using GALVAVIK.GALVAVIKClass;
using System.Collections;

namespace GALVAVIK.Utils
{
    /// <summary>
    /// Serialization stores the items and the cap but leaves out the comparer and file name, so a
    /// list loaded from file needs a comparer before Find, Add or RemoveItem.
    /// </summary>
    [Serializable]
    public class MruList<K, T> : IEnumerable<T>, IEnumerable 
    {
        private LinkedList<T> items;
        private int maxCapacity;
        
        [NonSerialized]
        public MruEqualityComparer<K, T> CompareFunc;

        public int MaxCapacity
        {
            get { return maxCapacity; }
            set { maxCapacity = value; }
        }

        public LinkedList<T> Items
        {
            get { return items; }
        }

        public MruList(int maxCap, MruEqualityComparer<K, T> compFunc)
        {
            items = new LinkedList<T>();
            CompareFunc = compFunc;
            maxCapacity = maxCap;
        }

        [NonSerialized]
        private string fileName;

        public MruList(string fileName, int maxCap)
        {
            items = new LinkedList<T>();
            this.fileName = fileName;
            maxCapacity = maxCap;
        }

        /// <summary>Fills the empty list from its file; a list already filled is newer than the file.</summary>
        public void LoadMru()
        {
            if (items.Count == 0 && System.IO.File.Exists(fileName))
                foreach (T item in LoadFromFile(fileName))
                    items.AddLast(item);
        }

        public void SaveMru()
        {
            SaveToFile(fileName);
        }

        /// <summary>
        /// The comparer passed here stays for all later lookups. An item whose key is already
        /// present moves to the front, so keys stay unique.
        /// </summary>
        public void Add(K key, T item, MruEqualityComparer<K, T> compFunc)
        {
            CompareFunc = compFunc;
            var node = FindNode(key);
            if (node != null)
            {
                items.Remove(node);
            }
            items.AddFirst(item);
            MaxCapacityChanged();
        }

        public MruList()
        {
            items = new LinkedList<T>();
            maxCapacity = ApplicationSettings.MRU_MAXCAPACITY;
        }

        /// <summary>
        /// Returns default(T), null for reference types, when no item has the key.
        /// </summary>
        public T Find(K key)
        {
            var node = FindNode(key);
            return (node == null) ? default(T) : node.Value;
        }

        private LinkedListNode<T> FindNode(K key)
        {
            return items.FindFirst(n => CompareFunc(key, n));
        }

        public void Add(T item)
        {
            var node = FindNode(CompareFunc.keySelector(item));            
            if (node != null)
            {
                items.Remove(node);
            }
            items.AddFirst(item);
            MaxCapacityChanged();
        }
        
        /// <summary>
        /// Each Add puts one item at the front, so dropping the last (least recent) one brings a
        /// full list back to maxCapacity. With a cap of 3 and 3 items, a fourth new key evicts the
        /// oldest.
        /// </summary>
        private void MaxCapacityChanged()
        {
            if (items.Count > maxCapacity)
            {
                items.RemoveLast();
            }
        }

        public void RemoveItem(K key)
        {
            var node = FindNode(key);
            if (node != null)
            {
                items.Remove(node);
            }
        }

        public void RemoveItem(T item)
        {
            var node = FindNode(CompareFunc.keySelector(item));
            if (node != null)
            {
                items.Remove(node);
            }
        }
        

        public void Clear()
        {
            items.Clear();
        }

        public void SaveToFile(string location)
        {
            BinFileSerializer.SerializePartial(this, location);
        }

        public static MruList<K, T> LoadFromFile(string location)
        {
            return (MruList<K, T>)BinFileSerializer.DeSerializePartial(location);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return items.GetEnumerator();
        }

        #endregion
    }
}
