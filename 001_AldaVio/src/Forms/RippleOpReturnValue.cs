using System.Collections.Generic;

namespace AldaVio.Forms
{
    /// <summary>
    /// What a Ripple script operation gives back for one item: the item's value and its attributes
    /// </summary>
    public class RippleOpReturnValue
    {
        /// <summary>The item's value (an imported signal type: its key)</summary>
        public object Value { get; set; }

        /// <summary>The item's attributes by name</summary>
        public ItemValueCollection ValueCollection { get; set; } = new ItemValueCollection();
    }

    /// <summary>
    /// The attributes of an item that a Ripple operation gives back
    /// </summary>
    public class ItemValueCollection
    {
        /// <summary>
        /// There is no setter: the list is made with the object and filled in place. It keeps
        /// attributes in the order added and allows the same name twice.
        /// </summary>
        public List<ItemValue> Collection { get; } = new List<ItemValue>();
    }

    /// <summary>
    /// An attribute of an item and its value, as text
    /// </summary>
    public class ItemValue
    {
        public string Attribute { get; set; }

        public string Value { get; set; }
    }
}
