using System;
using System.Collections;
using System.Collections.Generic;

using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;

namespace AldaVio.BodyProviders
{
    /// <summary>
    /// An ordered set of body providers. Indexes follow the order Reset adds them, until Sort or
    /// RemoveAt changes it.
    /// </summary>
    public class BodyList : IEnumerable<BodyProviderBase>
    {
        // Member Variables
        private List<BodyProviderBase> items;
        private VectorDraw.Professional.vdObjects.vdDocument document;



        /// <summary>
        /// Setting this does not reach the bodies already listed. Only Reset hands the document on
        /// to them.
        /// </summary>
        public VectorDraw.Professional.vdObjects.vdDocument TheDocument
        {
            get { return document; }
            set { document = value; }
        }

        // Constructor

        public BodyList(VectorDraw.Professional.vdObjects.vdDocument doc)
        {
            items = new List<BodyProviderBase>();
            document = doc;
            Reset();
        }

        // Methods
        public void Reset()
        {
            items.Clear();
            // Reset overwrites each body's document and Parent, so bodies built without a document
            // still get this list's one.
            foreach (BodyProviderBase body in new BodyProviderBase[] { new BodyNone(document), new BodyRectangle(document), new BodyRectangleCenterLine(), new BodyDA1(), new BodyDA2(), new BodyDA(), new BodyOvalKite(), new BodyRectangleFeather(), new BodyRectangleKite(), new BodyRectanglePositiveBulge(), new BodyRectangleFramed(), new BodyRectangleTable() })
            {
                body.TheDocument = document;
                body.Parent = this;
                items.Add(body);
            }
        }

        // Indexed Property
        public BodyProviderBase this[int index]
        {
            get { return items[index]; }
        }

        public void Add(BodyProviderBase item)
        {
            // Unlike Reset, Add leaves the item's TheDocument and Parent as they are.
            items.Add(item);
        }

        // Remove an item by index.
        public void RemoveAt(int index)
        {
            // An index out of range is ignored rather than throwing.
            if (index >= 0 && index < items.Count)
            {
                items.RemoveAt(index);
            }
        }

        public void RemoveAll()
        {
            items.Clear();
        }

        public void Sort()
        {
            // CompareTo on strings is culture-sensitive, and List.Sort is not stable, so bodies
            // with equal names may swap places.
            items.Sort(
                delegate (BodyProviderBase left, BodyProviderBase right)
                { return left.Name.CompareTo(right.Name); });
        }

        public int Count
        {
            get { return items.Count; }
        }

        public BodyProviderBase FindName(string name)
        {
            foreach (BodyProviderBase bod in items)
            {
                // This is an exact, case-sensitive match. The first hit wins, and null means none
                // matched.
                if (bod.Name == name)
                {
                    return bod;
                }
            }

            return null;
        }

        public BodyProviderBase FindOldShapeNumber(int num)
        {
            return null;
        }

        // Implementation of the IEnumerable interface requires
        // a GetEnumerator method.
        public IEnumerator<BodyProviderBase> GetEnumerator()
        {
            foreach (BodyProviderBase ch in this.items)
                yield return ch;
        }

        // Explicit implementation of the non-generic interface IEnumerable.
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
