using System.Linq;
using EntitySpaces.Core;

namespace AldaVio.ES.Common
{
    /// <summary>
    /// What the data collections' IsChanged and FastSave do: a collection is changed while it holds added,
    /// modified or deleted rows; a fast save writes them all in one transaction and reports its progress.
    /// </summary>
    public static class CollectionSaving
    {
        public static bool IsChanged(esEntityCollectionBase collection)
        {
            return collection.IsDirty;
        }

        public static void FastSave(esEntityCollectionBase collection, DALSyncProgressHandler progress)
        {
            string name = collection.GetType().Name;
            // This counts dirty rows still in the collection plus deleted rows held aside. For
            // example, 3 edited and 2 deleted rows give 5.
            int rows = collection.Cast<esEntity>().Count(e => e.es.IsDirty) + collection.es.DeletedEntities.Count;
            // Progress is reported at 0 of rows before the save and rows of rows after it. A null
            // handler is skipped.
            progress?.Invoke(collection, new DALProgressEventArgs(rows, 0, "Saving " + name));
            collection.Save();
            progress?.Invoke(collection, new DALProgressEventArgs(rows, rows, "Saved " + name));
        }
    }
}
