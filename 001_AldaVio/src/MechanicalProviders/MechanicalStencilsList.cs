using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.ComponentModel;
using VectorDraw.Geometry;
using VectorDraw.Serialize;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Render;
using System.Data.SqlClient;
using System.Linq;

namespace AldaVio.MechanicalProviders
{
    /// <summary>
    /// Ordered list of stencil providers. Name lookups ignore case and return the first match.
    /// </summary>
    public class MechanicalStencilsList : IEnumerable<MechanicalStencilProviderBase>
    {
        List<MechanicalStencilProviderBase> stencils = null;
        vdDocument doc = null;

        public vdDocument TheDocument
        {
            get { return doc; }
            set { doc = value; }
        }

        public MechanicalStencilsList(vdDocument doc)
        {
            this.doc = doc;
            // Seeds the six built-in providers, all sharing the given document. The TheDocument
            // setter above does not pass a new document on to them.
            this.stencils = new List<MechanicalStencilProviderBase>
            {
                new HalfRackEnclosureRightStencil(doc),
                new HalfRackEnclosureLeftStencil(doc),
                new RackStencil(doc),
                new RackTrayStencil(doc),
                new RackEnclosureStencil(doc),
                new CubeStencil(doc)
            };
        }

        /// <summary>
        /// Replaces the list instead of clearing it, so an enumerator taken earlier keeps walking
        /// the old items. RemoveAll clears in place.
        /// </summary>
        public void Reset() { stencils = new List<MechanicalStencilProviderBase>(); }

        public MechanicalStencilProviderBase this[int index]
        {
            get { return stencils[index]; }
        }

        /// <summary>
        /// There is no duplicate check. When two providers share a name, the lookups return the
        /// earlier one.
        /// </summary>
        public void Add(MechanicalStencilProviderBase item)
        {
            stencils.Add(item);
        }

        public void RemoveAt(int index)
        {
            stencils.RemoveAt(index);
        }

        public void RemoveAll()
        {
            stencils.Clear();
        }

        public void Sort()
        {
            // OrderBy is stable and compares names in the current culture, so equal names keep
            // their order. The result is a new list that replaces the old one.
            stencils = stencils.OrderBy(o => o.ToString()).ToList();
        }

        public int Count
        {
            get { return stencils.Count; }
        }

        public MechanicalStencilProviderBase FindName(String name)
        {
            MechanicalStencilProviderBase retVal = null;
            foreach (MechanicalStencilProviderBase item in stencils)
            {
                // Case-insensitive in the current culture. Returns null when nothing matches,
                // including on an empty list.
                if (String.Compare(item.ToString(), name, StringComparison.CurrentCultureIgnoreCase) == 0)
                {
                    retVal = item;
                    break;
                }
            }
            return retVal;
        }
        public MechanicalStencilProviderBase FindOldStencilMethod(String oldName)
        {
            MechanicalStencilProviderBase retVal = null;
            foreach (MechanicalStencilProviderBase item in stencils)
            {
                // Matches Name, the same text ToString returns, and not OldMechMethodName.
                if (String.Compare(item.Name, oldName, StringComparison.CurrentCultureIgnoreCase) == 0)
                {
                    retVal = item;
                    break;
                }
            }
            return retVal;
        }
        public IEnumerator<MechanicalStencilProviderBase> GetEnumerator()
        {
            return stencils.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return stencils.GetEnumerator();
        }
    }
}
