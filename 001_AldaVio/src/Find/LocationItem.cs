using System.Data.SqlTypes;
using AldaVio.ProjectFile.DAL;
namespace AldaVio.Find
{
    public partial class LocationItem
    {
        /// <summary>
        /// Only the location and its FilePath are kept. The text that the results list shows is
        /// therefore the file path, not the tag.
        /// </summary>
        public LocationItem(Locations s, EntitySpaces.Interfaces.esColumnMetadata m, bool showFile, bool showHandle, string context, string itemHandle, string itemType)
        {
            this.location = s;
            this.textString = s.FilePath;
        }

        public Locations Location
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public EntitySpaces.Interfaces.esColumnMetadata ColumnMetaData
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public bool ShowType
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        public bool ShowDrawing
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        public string TextString
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public string ItemHandle
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public string ItemType
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// The results ListBox shows this string.
        /// </summary>
        public override string ToString()
        {
            return textString;
        }

        /// <summary>
        /// identifier reads this field, not the Location property.
        /// </summary>
        private Locations location;

        private bool showType = true;

        private bool showDrawing = true;

        private string textString = string.Empty;

        private string itemHandle = string.Empty;

        private string itemType = string.Empty;
    }
}
