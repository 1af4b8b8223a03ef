using System;
using System.Collections;
using System.Collections.Generic;
using AldaVio.Find;
using AldaVio.Interfaces;
using AldaVio.ProjectFile.DAL;
using VectorDraw.Professional.vdObjects;

namespace AldaVio.Forms
{
    // What find and replace (AldaVio.Find) ask of the main window, the project window that their results come from: the
    // project's cables, systems, circuits and locations as result items, the active drawing, and the lists of the
    // changes replace made.
    public partial class frmMain
    {
        private readonly List<UndosItem> undosList = new List<UndosItem>();
        private readonly List<RedosItem> redosList = new List<RedosItem>();
        private readonly DrawingHandlesList drawingsHandlesBackList = new DrawingHandlesList();

        /// <summary>The workspace that the main window shows</summary>
        public Workspace Workspace
        {
            get { return _Application; }
        }

        /// <summary>The find panel</summary>
        public ucFind TheFindPanel
        {
            get { return find1; }
        }

        /// <summary>The open project's cables as saved, each under its CableId</summary>
        public List<CableItem> CableList
        {
            get
            {
                List<CableItem> list = new List<CableItem>();
                if (IsProjectOpen)
                {
                    foreach (Cables cable in Saved(new CablesCollection(_Application.CurrentProjectConnection)))
                    {
                        list.Add(new CableItem(cable, CablesMetadata.Meta().Columns[CablesMetadata.ColumnNames.Tag], true, true, cable.Tag, Convert.ToString(cable.CableId), "Kabel"));
                    }
                }
                return list;
            }
        }

        /// <summary>The open project's systems as saved, each under its SystemId</summary>
        public List<SystemItem> SystemList
        {
            get
            {
                List<SystemItem> list = new List<SystemItem>();
                if (IsProjectOpen)
                {
                    foreach (Systems system in Saved(new SystemsCollection(_Application.CurrentProjectConnection)))
                    {
                        list.Add(new SystemItem(system, SystemsMetadata.Meta().Columns[SystemsMetadata.ColumnNames.Tag], true, true, system.Tag, Convert.ToString(system.SystemId), "System"));
                    }
                }
                return list;
            }
        }

        /// <summary>The open project's circuits as saved, each under its CircuitId</summary>
        public List<CircuitItem> CircuitList
        {
            get
            {
                List<CircuitItem> list = new List<CircuitItem>();
                if (IsProjectOpen)
                {
                    foreach (Circuits circuit in Saved(new CircuitsCollection(_Application.CurrentProjectConnection)))
                    {
                        list.Add(new CircuitItem(circuit, CircuitsMetadata.Meta().Columns[CircuitsMetadata.ColumnNames.Tag], true, true, circuit.Tag, Convert.ToString(circuit.CircuitId), "Stromkreis"));
                    }
                }
                return list;
            }
        }

        /// <summary>The open project's locations as saved, each under its LocationId</summary>
        public List<LocationItem> LocationList
        {
            get
            {
                List<LocationItem> list = new List<LocationItem>();
                if (IsProjectOpen)
                {
                    foreach (Locations location in Saved(new LocationsCollection(_Application.CurrentProjectConnection)))
                    {
                        list.Add(new LocationItem(location, LocationsMetadata.Meta().Columns[LocationsMetadata.ColumnNames.Tag], true, true, location.Tag, Convert.ToString(location.LocationId), "Ort"));
                    }
                }
                return list;
            }
        }

        /// <summary>The project's cables read from XML files (the program reads none)</summary>
        public List<XmlCable> XMLCablesList { get; } = new List<XmlCable>();

        /// <summary>The project's systems read from XML files (the program reads none)</summary>
        public List<XmlSystem> XMLSystemList { get; } = new List<XmlSystem>();

        /// <summary>The project's circuits read from XML files (the program reads none)</summary>
        public List<XmlCircuit> XMLCircuitsList { get; } = new List<XmlCircuit>();

        /// <summary>The project's locations read from XML files (the program reads none)</summary>
        public List<XmlLocation> XMLLocationsList { get; } = new List<XmlLocation>();

        /// <summary>The document of the active drawing window, or null</summary>
        public vdDocument Document
        {
            get
            {
                IDrawingEditor editor = ActiveMdiChild as IDrawingEditor;
                return editor == null ? null : editor.Document;
            }
        }

        /// <summary>The changes that replace made, as the commands that undo them</summary>
        public List<UndosItem> UndosList
        {
            get { return undosList; }
        }

        /// <summary>The changes that replace made, as the commands that make them again</summary>
        public List<RedosItem> RedosList
        {
            get { return redosList; }
        }

        /// <summary>The drawings that replace went through</summary>
        public DrawingHandlesList DrawingsHandlesBackList
        {
            get { return drawingsHandlesBackList; }
        }

        /// <summary>Keeps the drawing handle in the list of drawings gone through</summary>
        public void AddNodeHistory(drawingItemHandle handle)
        {
            drawingsHandlesBackList.Add(handle);
        }

        /// <summary>The place in the list of the item listed under the key (a cable's, system's, circuit's or location's identifier), or -1</summary>
        public int GetItemIndex(IList list, string key)
        {
            for (int i = 0; i < list.Count; i++)
            {
                object item = list[i];
                string identifier = item is CableItem ? ((CableItem)item).identifier
                    : item is SystemItem ? ((SystemItem)item).identifier
                    : item is CircuitItem ? ((CircuitItem)item).identifier
                    : item is LocationItem ? ((LocationItem)item).identifier
                    : null;
                if (identifier == key)
                {
                    return i;
                }
            }
            return -1;
        }

        // the collection with all its rows in the project database
        private static T Saved<T>(T collection) where T : EntitySpaces.Core.esEntityCollectionBase
        {
            collection.LoadAll();
            return collection;
        }

        private bool IsProjectOpen
        {
            get { return _Application != null && _Application.ProjectFileName != null; }
        }
    }
}
