using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace GALVAVIK.GALVAVIKClass
{
    /// <summary>
    /// Tells whether an item of the most-recently-used list is the one stored under a key
    /// </summary>
    public delegate bool MruEqualityComparer<K, T>(K key, T item);

    public static class ApplicationSettings
    {
        public const int MRU_MAXCAPACITY = 16;
    }

    public static class MruExtensions
    {
        public static LinkedListNode<T> FindFirst<T>(this LinkedList<T> list, Func<T, bool> match)
        {
            // Walks from the head, so the match nearest the front wins. An empty list or no match
            // gives null.
            for (LinkedListNode<T> node = list.First; node != null; node = node.Next)
                if (match(node.Value))
                    return node;
            return null;
        }

        /// <summary>
        /// The key of an item is its text (an MRUItem's file path)
        /// </summary>
        public static K keySelector<K, T>(this MruEqualityComparer<K, T> compare, T item)
        {
            // ChangeType throws when the item's text cannot become a K. With K as string, the key
            // is the text unchanged.
            return (K)Convert.ChangeType(item.ToString(), typeof(K));
        }
    }

    public static class BinFileSerializer
    {
        public static void SerializePartial(object item, string location)
        {
            // FileMode.Create overwrites an existing file from the start.
            using (FileStream stream = new FileStream(location, FileMode.Create))
                new BinaryFormatter().Serialize(stream, item);
        }

        public static object DeSerializePartial(string location)
        {
            using (FileStream stream = new FileStream(location, FileMode.Open, FileAccess.Read))
                return new BinaryFormatter().Deserialize(stream);
        }
    }
}
