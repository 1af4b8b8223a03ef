using System;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Render.RenderSelect;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using AldaVio.Enums;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ProjectFile.DAL;
using AldaVio.ProjectFile.DAL;
using AldaVio.Common;
using vdGeometry = VectorDraw.Geometry;
using vdPrimaries = VectorDraw.Professional.vdPrimaries;
using vdFigures = VectorDraw.Professional.vdFigures;


namespace AldaVio
{
    /// <summary>
    /// Every lookup here returns null, the replace methods return true, and FindLocationBoundaries
    /// does nothing.
    /// </summary>
    public class LocationsHelper
    {

        #region private members
        
        private VectorDraw.Professional.vdObjects.vdDocument drawing;
        private Workspace workSpace;

        #endregion

        #region properties
        private VectorDraw.Professional.vdObjects.vdDocument vdoc
        {
            // Always reads null and drops what is set, so the constructor's assignment leaves
            // drawing and workSpace null.
            get { return null; }
            set { }
        }

        #endregion

        #region constructor
        /// <param name="ws"></param>
        /// <param name="doc"></param>
        public LocationsHelper(Workspace ws, VectorDraw.Professional.vdObjects.vdDocument doc)
        {
            vdoc = doc;

        }
        #endregion

        #region Find Location Boundaries Based On Location Name In Title Block
        public void FindLocationBoundaries(vdLayer locationsLayer, String campus, String building, String floor)
        {
        }

        /// <summary>
        /// Tests only one level: a point for which boxx.In holds gives Country and sets result; any
        /// other point gives None with an empty result.
        /// </summary>
        private LocationsMonikers containsLocation(VectorDraw.Geometry.Box boxx, VectorDraw.Geometry.gPoint searchPoint, out string result)
        {
            result = "";

            //country
            if (boxx.In(searchPoint))
            {
                result = "Whale";
                return LocationsMonikers.Country;
            }

            return LocationsMonikers.None;
        }
        #endregion

        #region Find Location based on figure selected in drawing
        public Locations FindLocationFromPlineInDrawing(vdPolyline pline, int index)
        {
            return null;
        }

        public Locations FindLocationFromInsertInDrawing(vdInsert insert)
        {
            return null;
        }

        public vdSelection GetContainedInserts(vdFigure theLocationFigure)
        {
            return null;
        }
        #endregion

        public Locations FindLocationInDrawing(vdFigure fig, LocationsMonikers locationMoniker, bool createIfNotFound, string name)
        {
            return null;
        }

        public string getAncestors(LocationsMonikers currentLevelMoniker, string name,  VectorDraw.Geometry.Box pt)
        {
            return null;
        }
        
        public Locations FromQualifiedLocationString(string qualifiedLocation, bool isCampusPrecident = false)
        {
            return null;
        }
        public bool FindAndReplace(LocationsMonikers mon, string originalName, string replaceWith)
        {
            return true;
        }
        public bool FindAndReplaceByGUID(Guid? searchGUID,  Locations replaceWith)
        {
            return true;
        }
        public vdFigure GetLocationFigureFromDrawingByName(string searchName)
        {
            return null;
        }

        public vdFigure GetLocationFigureFromDrawingByGUID(Guid searchGuid)
        {
            return null;
        }
        
        public Locations GenerateQualifiedLocation(Locations loc)
        {
            return null;
        }
    }
}
