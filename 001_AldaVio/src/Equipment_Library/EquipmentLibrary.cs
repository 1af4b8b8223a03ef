#region

using System.Collections.Generic;
using System.Windows.Forms;
using AldaVio.Interfaces;
using Microsoft.Win32;
using System.Linq;
using VectorDraw.Professional.vdCollections; 
using DevExpress.XtraBars.Ribbon.Customization;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraBars.ViewInfo;
using DevExpress.XtraBars.Ribbon;
using DevExpress.Utils;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdObjects;
using System.Resources;
using VectorDraw.Geometry;
using AldaVio.ES.Common;
using VectorDraw.Render;
using VectorDraw.Professional.ActionUtilities;
using VectorDraw.Professional.vdFigures.Shapes;
using System.Collections.Concurrent;
using DevExpress.XtraTab;
using AldaVio.VisioConverter;
using DevExpress.XtraEditors;
using AldaVio.Common;
using DevExpress.Utils.Drawing;

using AldaVio.Properties;
using DevExpress.XtraPdfViewer;
using System.Drawing.Printing;

#endregion

namespace AldaVio.Equipment_Library
{
    public partial class EquipmentLibraryEx : DevExpress.XtraBars.Ribbon.RibbonForm, IGlobalDrawingSettingsChanged, IEquipmentLib
    {
        #region Enums


        /// <summary>
        /// List of DefaultDisplayPrefsModes.
        /// </summary>
        public enum DefaultDisplayPrefsModes
        {
            /// <summary>
            /// Default is 0, so an unset field reads as Default.
            /// </summary>
            Default,

            /// <summary>
            /// LastAppearance set last used tab size
            /// </summary>
            LastAppearance,

            /// <summary>
            /// MySettings set users dafult settings
            /// </summary>
            MySettings,

            /// <summary>
            /// ProjectSettings set settings of last used project.
            /// </summary>
            ProjectSettings
        }

        public enum EquipmentLibraryEditModes
        {
            /// <summary>
            /// Invalid is 0, so a mode that was never set reads as Invalid rather than Standard.
            /// </summary>
            Invalid,
            /// <summary>
            /// Standard mode, when open from ES Explorer
            /// </summary>
            Standard,

            /// <summary>
            /// EditBlockInPlace mode used when open from DWG or aldavio drawings .
            /// </summary>
            EditBlockInPlace,

            /// <summary>
            /// Project Manager mode, navigate parent to child and vice versa
            /// </summary>
            EditBlockReference,

            /// <summary>
            /// Show me mode 
            /// </summary>
            ShowMe
        }

        public enum NavDirection
        {
            /// <summary>
            /// Forward is 0, the direction of a field that was never set.
            /// </summary>
            Forward,
            Backward,
        }
        #endregion
    }
}
