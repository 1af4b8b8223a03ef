using System;
using System.Collections;
using System.Collections.Generic;

namespace AldaVio.GroupMarkers
{
    public class OutputGroupMarkerList : IEnumerable<OutputGroupMarkerProviderBase>
    {
        List<OutputGroupMarkerProviderBase> _List = new List<OutputGroupMarkerProviderBase>();
        VectorDraw.Professional.vdObjects.vdDocument _TheDocument = null;

        public VectorDraw.Professional.vdObjects.vdDocument TheDocument
        {
            get => _TheDocument;
            set => _TheDocument = value;
        }

        public OutputGroupMarkerList(VectorDraw.Professional.vdObjects.vdDocument doc)
        {
            _TheDocument = doc;
            // After construction or Reset, the list always holds these four markers.
            Reset();
        }

        public void Reset()
        {
            _List.Clear();
            Add(new OutputGroupMarkerNone(_TheDocument));
            Add(new OutputGroupMarkerVerticalLine(_TheDocument));
            Add(new OutputGroupMarkerVerticalLineWGroupText(_TheDocument));
            Add(new OutputGroupMarkerVerticalLineWGroupTextOffset(_TheDocument));
        }

        public OutputGroupMarkerProviderBase this[int index] => _List[index];
        public void Add(OutputGroupMarkerProviderBase item)
        {
            _List.Add(item);
            // Every add re-sorts the list, so an index read earlier can later point at a different
            // marker.
            Sort();
        }
        public void RemoveAt(int index) => _List.RemoveAt(index);
        /// <summary>
        /// Unlike Reset, this leaves the list empty, with none of the built-in markers.
        /// </summary>
        public void RemoveAll() => _List.Clear();
        public void Sort() => _List.Sort((a, b) => string.Compare(a.OutputGroupTarget, b.OutputGroupTarget, StringComparison.OrdinalIgnoreCase));
        public int Count => _List.Count;

        /// <summary>
        /// Matches case exactly, while Sort ignores case. Returns null when nothing matches, and
        /// the first in sorted order when names repeat.
        /// </summary>
        public OutputGroupMarkerProviderBase FindName(string name) => _List.Find(o => o.OutputGroupTarget == name);

        public IEnumerator<OutputGroupMarkerProviderBase> GetEnumerator()
        {
            foreach (var f in _List)
                yield return f;
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

    }
}
