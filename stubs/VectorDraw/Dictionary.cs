// Stand-in for VectorDraw: the extension dictionary of an object (named variable attributes kept with it) and the
// variable attributes that an object carries for the program.
using System;
using System.Collections.Generic;

namespace VectorDraw.Professional.vdObjects
{
    public class vdFXADictionary
    {
        readonly Dictionary<string, vdFXAVariableAttribute> _items = new Dictionary<string, vdFXAVariableAttribute>(StringComparer.OrdinalIgnoreCase);

        // the attribute kept under the name; null when there is none
        public vdFXAVariableAttribute GetFromDictionary(string name) => _items.TryGetValue(name, out var a) ? a : null;
        public void SetInDictionary(string name, vdFXAVariableAttribute attribute) => _items[name] = attribute;

        // a value of a given kind (vdConstants) that an object keeps
        public class vdFXAVariableAttribute
        {
            public int Type { get; private set; }
            public object Value { get; set; }
            public void Initialize(int type, ref double value) { Type = type; Value = value; }
        }
    }
}
