using DevExpress.XtraBars.Ribbon;

namespace AldaVio.UserControls
{
    /// <summary>
    /// Pairs a GalleryItem with a group name; both start null and are never checked.
    /// </summary>
    public class wcGalleryItem
    {
        private GalleryItem item;
        private string groupName;

        public GalleryItem Item
        {
            get { return item; }
            set { item = value; }
        }
        
        public string GroupName
        {
            get { return groupName; }
            set { groupName = value; }
        }
    }
}
