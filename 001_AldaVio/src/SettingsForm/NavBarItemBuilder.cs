using System.Drawing;
using DevExpress.XtraNavBar;

namespace AldaVio.SettingsForm
{
    /// <summary>
    /// Adding items to a navigation bar in one statement
    /// </summary>
    public static class NavBarControlExtensions
    {
        /// <summary>
        /// Adds an item with that image to the bar's first group
        /// </summary>
        public static NavBarItemBuilder AddSelectableItem(this NavBarControl navBar, Image image)
        {
            NavBarItem item = new NavBarItem { SmallImage = image };
            navBar.Items.Add(item);
            // The bar needs at least one group, or indexing Groups[0] throws. The item goes into
            // the bar's Items before it is linked into the group.
            navBar.Groups[0].ItemLinks.Add(item);
            return new NavBarItemBuilder(item);
        }
    }

    /// <summary>
    /// Sets the tag, caption and click handler of a new navigation bar item
    /// </summary>
    public class NavBarItemBuilder
    {
        private readonly NavBarItem _item;

        public NavBarItemBuilder(NavBarItem item)
        {
            _item = item;
        }

        public NavBarItemBuilder SetTag(object tag)
        {
            _item.Tag = tag;
            return this;
        }

        public NavBarItemBuilder Caption(string caption)
        {
            _item.Caption = caption;
            return this;
        }

        /// <summary>
        /// Ends the chain by returning the item, so call it last.
        /// </summary>
        public NavBarItem LinkClicked(NavBarLinkEventHandler handler)
        {
            // The handler is added with +=, so calling this twice attaches it twice.
            _item.LinkClicked += handler;
            return _item;
        }
    }
}
