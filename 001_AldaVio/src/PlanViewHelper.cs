using System;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using EntitySpaces.DynamicQuery;
using GlobalDAL;
using GlobalDAL.LogInfo;
using ICSharpCode.SharpZipLib.Zip;
using System.Windows.Forms;
using VectorDraw.Actions;
using VectorDraw.Geometry;
using VectorDraw.Professional.ActionUtilities;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.Control;
using VectorDraw.Professional.dataStructures;
using VectorDraw.Professional.Memory;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Render;
using VectorDraw.Serialize;
using AldaVio.ES;
using AldaVio.Enums;
using AldaVio.FormPersistence;
using AldaVio.ProjectFile.DAL;
using Group = DevExpress.XtraBars.Docking2010.Views.WindowsUI.Group;
using VectorDraw.Professional.vdPrimaries;
using AldaVio.Delegates;
using Cable = AldaVio.ProjectFile.DAL.Cables;
using Equipment = AldaVio.ProjectFile.DAL.Systems;
using Locations = AldaVio.ProjectFile.DAL.Locations;
using VectorDraw.Professional.Component;

namespace AldaVio
{
    /// <summary>
    /// Works on the plan view of one VectorDraw document on behalf of one workspace. Both are fixed
    /// when the helper is built.
    /// </summary>
    public class PlanViewHelper
    {
        private VectorDraw.Professional.vdObjects.vdDocument _doc;
        private VectorDraw.Professional.vdObjects.vdDocument doc
        {
            get { return _doc; }
            set { _doc = value; }
        }

        #region Private Fields

        private Workspace ws;

        #endregion

        #region Constructor

        /// <summary>
        /// Stores both references as given. Neither is checked for null here.
        /// </summary>
        public PlanViewHelper(Workspace ws, VectorDraw.Professional.vdObjects.vdDocument doc)
        {
            this.ws = ws;
            _doc = doc;
        }

        #endregion

        public event WCGenericEventHandler Progress;

        public event WCGenericEventHandler Message;
        /// <summary>
        /// Always returns null, whatever the point or askIfNotFound, so callers must handle a null
        /// location.
        /// </summary>
        public Locations GetLocationFromDrawing(gPoint atPoint, bool askIfNotFound)
        {
            return null;
        }

        public void DrawLocationBoundaryRectangle(LocationsMonikers moniker, string name, bool useCustomNamedLineType, LocationBoundaryProperties props)
        {
        }

        /// <summary>
        /// Always returns null.
        /// </summary>
        public string PopulateCables(PopulateCablesSettings settings)
        {
            return null;
        }

        /// <summary>
        /// Always returns 0.
        /// </summary>
        public int PopulateEquipment()
        {
            return 0;
        }

        public void DrawPlanviewPrewireCables()
        {
        }

        public void DrawPlanviewCable()
        {
        }

        public void DrawPVDetachedCableOrtho()
        {
        }
    }
}
