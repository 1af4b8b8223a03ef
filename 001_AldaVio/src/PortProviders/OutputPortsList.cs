using System.Collections.Generic;
using System.Data;
using System.Linq;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Geometry;
using AldaVio.Enums;
using DevExpress.XtraEditors;

namespace AldaVio.PortProviders
{
    /// <summary>
    /// The set of output pin providers offered for selection, kept in insertion order until Sort is
    /// called.
    /// </summary>
    public class OutputPortsList : IEnumerable<OutputPinProviderBase>
    {
        #region ======================== INSTANSE VARIABLES & HANDLERS

        private List<OutputPinProviderBase> mvarList;

        private vdDocument mvarDocument;
        public vdDocument TheDocument
        {
            get { return mvarDocument; }
            set { mvarDocument = value; }
        }

        /// <summary>Offset of the second branch of a left or right pin's name</summary>
        public double SecondBranch { get; set; }

        #endregion

        #region ======================== CONSTRUCTOR(s)

        public OutputPortsList(vdDocument doc)
        {
            mvarList = new List<OutputPinProviderBase>();
            mvarDocument = doc;
            // Fills the list, so a new instance always starts with the seven built-in providers.
            Reset();
        }

        #endregion

        #region ======================== CONTAINED LIST MANIPULATION        

        public void Reset()
        {

            // Clearing first keeps repeated Reset calls from duplicating the providers.
            RemoveAll(); 
            foreach (OutputPinProviderBase pin in new OutputPinProviderBase[] { new OutputPinNormal(mvarDocument), new OutputPinNormalStretched(), new OutputPinNone(), new OutputPinOval(), new OutputPinBridge(), new OutputPinDot(), new OutputPinDotSolid() })
            {
                // Only OutputPinNormal receives the document in its constructor, so the others get
                // it here. Parent must be set on every pin because CreateAttrib reads
                // Parent.SecondBranch.
                pin.TheDocument = mvarDocument;
                pin.Parent = this;
                Add(pin);
            }
        }

        public OutputPinProviderBase this[int index]
        {
            get
            {
                return this.mvarList[index];
            }
        }

        public void Add(OutputPinProviderBase item)
        {
            this.mvarList.Add(item);
        }

        public void RemoveAt(int index)
        {
            this.mvarList.RemoveAt(index);
        }

        public void RemoveAll()
        {
            this.mvarList.Clear();
        }

        public void Sort()
        {
            // Replaces the list with a new one ordered by Name. A loop already running keeps going
            // over the old list in the old order.
            this.mvarList = this.mvarList.OrderBy(o => o.Name).ToList();
        }

        public int Count
        {
            get { return this.mvarList.Count; }
        }

        /// <summary>
        /// Returns the first pin whose Name matches exactly (case-sensitive), or null when none
        /// does.
        /// </summary>
        public OutputPinProviderBase FindName(string name)
        {
            foreach (OutputPinProviderBase pin in this.mvarList)
                if (pin.Name == name)
                    return pin;

            return null;
        }

        #endregion

        #region ======================== ENUMERATOR SUPPORT (FOREACH)



        /// <summary>
        /// Walks the live list. Add, RemoveAt or RemoveAll during a foreach makes List&lt;T&gt;
        /// throw InvalidOperationException.
        /// </summary>
        public IEnumerator<OutputPinProviderBase> GetEnumerator()
        {
            foreach (OutputPinProviderBase pin in this.mvarList)
                yield return pin;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            foreach (OutputPinProviderBase pin in this.mvarList)
                yield return pin;
        }
       
        #endregion
    }
}
