using System.Collections.Generic;
using AldaVio.Data;
using VectorDraw.Professional.vdCollections;
using EntitySpaces.Interfaces;
using VectorDraw.Professional.vdObjects;
using System;
using AldaVio.ProjectFile.DAL;
using DevExpress.RichEdit.Model;
using DevExpress.XtraRichEdit.Model;
using AldaVio.Utils;
using frmProject = AldaVio.Forms.frmMain;

namespace AldaVio.Find
{
    #region " Class Find "
    /// <summary>
    /// Looks up cables, systems, circuits and locations whose tag contains the search text, in the
    /// database and in the main window's XML lists, and returns the main window's own items for the
    /// hits.
    /// </summary>
    public static class Find
    {
        #region " Method FindCAbleItems "
        /// <summary>
        /// Database matches come first, then XML matches not already found. Every result is taken
        /// from frm.CableList, so a hit with no entry there is left out.
        /// </summary>
        public static List<CableItem> FindCAbleItems(Workspace ws, string searchString)
        {
            try
            {
                List<CableItem> results = new List<CableItem>();
                string dblClickString = searchString;
                // An empty search returns nothing instead of matching every tag. A null one gets
                // past this check and throws as soon as a tag is compared.
                if (dblClickString == "")
                    return results;

                // Searching needs the main window's item lists, so with no active MDI child of
                // frmMain the result is empty. The type is matched by its simple name, and the
                // cast below relies on that match.
                if (ws.ActiveForm == null || ws.ActiveForm.MdiParent == null || ws.ActiveForm.MdiParent.GetType().Name != "frmMain")
                {

                    return results;
                }
                else
                {
                    frmProject frm = (frmProject)(ws.ActiveForm.MdiParent);

                    CablesCollection dataTableCablesCollection = new CablesCollection();
                    CablesQuery qry = new CablesQuery();

                    // The LIKE only narrows the rows read. Here % and _ in the search text act as
                    // wildcards, so each tag is checked again below as plain text, ignoring case:
                    // for search text "a_b", a tag "axb" may pass the LIKE but fails the recheck.
                    qry.Where(qry.Tag.Like("%" + dblClickString + "%"));
                    // When the load gives false, only the XML list is searched.
                    if (dataTableCablesCollection.Load(qry))
                    {

                        int index;
                        foreach (var result in dataTableCablesCollection)
                        {
                            //if tag contains double click string
                            if (result.Tag.ToLower().Contains(dblClickString.ToLower()))
                            {
                                //search in the cable dictionary
                                index = frm.GetItemIndex(frm.CableList, result.CableId.ToString());
                                // GetItemIndex gives -1 when the id is not in CableList; such a
                                // row adds nothing.
                                if (index != -1)
                                {
                                    results.Add((CableItem)frm.CableList[index]);
                                    continue;
                                }
                            }
                        }
                    }

                    //fill items from the XML cables
                    foreach (XmlCable cable in frm.XMLCablesList)
                    {
                        //if already found
                        if (results.Exists(x => x.identifier == cable.cableid))
                        {
                            // An item found in both the database and the XML list is listed once.
                            continue;
                        }

                        //tag contains double click string
                        if (cable.tag.ToLower().Contains(dblClickString.ToLower()))
                        {
                            //search in the cable dictionary
                            int index = frm.GetItemIndex(frm.CableList, cable.cableid);
                            // XML cables without an entry in CableList are dropped.
                            if (index != -1)
                                results.Add((CableItem)frm.CableList[index]);
                        }

                    }

                    // A list is always returned, empty when nothing matched; this method never
                    // returns null.
                    return results;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region " Method FindSystemsItems "
        /// <summary>
        /// Same steps as FindCAbleItems, over the systems table, XMLSystemList and SystemList.
        /// </summary>
        public static List<SystemItem> FindSystemsItems(Workspace ws, string searchString)
        {
            try
            {
                List<SystemItem> results = new List<SystemItem>();
                string dblClickString = searchString;
                if (dblClickString == "")
                    return results;

                if (ws.ActiveForm == null || ws.ActiveForm.MdiParent == null || ws.ActiveForm.MdiParent.GetType().Name != "frmMain")
                {

                    return results;
                }
                else
                {
                    frmProject frm = (frmProject)(ws.ActiveForm.MdiParent);

                    SystemsCollection dataTableSystemsCollection = new SystemsCollection();
                    SystemsQuery qry = new SystemsQuery();

                    qry.Where(qry.Tag.Like("%" + dblClickString + "%"));
                    if (dataTableSystemsCollection.Load(qry))
                    {

                        int index;
                        foreach (var result in dataTableSystemsCollection)
                        {
                            //if tag contains double click string
                            if (result.Tag.ToLower().Contains(dblClickString.ToLower()))
                            {
                                //search in the systems dictionary
                                index = frm.GetItemIndex(frm.SystemList, result.SystemId.ToString());
                                if (index != -1)
                                {
                                    results.Add((SystemItem)frm.SystemList[index]);
                                    continue;
                                }
                            }
                        }
                    }

                    //fill items from the XML systems
                    foreach (XmlSystem sys in frm.XMLSystemList)
                    {
                        //if already found
                        if (results.Exists(x => x.identifier == sys.systemid))
                        {
                            continue;
                        }

                        //tag contains double click string
                        if (sys.tag.ToLower().Contains(dblClickString.ToLower()))
                        {
                            //search in the systemsdictionary
                            int index = frm.GetItemIndex(frm.SystemList, sys.systemid);
                            if (index != -1) 
                                results.Add((SystemItem)frm.SystemList[index]);
                        }

                    }

                    return results;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region " Method FindCircuitItems "
        /// <summary>
        /// Same steps as FindCAbleItems, over the circuits table, XMLCircuitsList and CircuitList.
        /// </summary>
        public static List<CircuitItem> FindCircuitItems(Workspace ws, string searchString)
        {
            try
            {
                List<CircuitItem> results = new List<CircuitItem>();
                string dblClickString = searchString;
                if (dblClickString == "")
                    return results;

                if (ws.ActiveForm == null || ws.ActiveForm.MdiParent == null || ws.ActiveForm.MdiParent.GetType().Name != "frmMain")
                {

                    return results;
                }
                else
                {
                    frmProject frm = (frmProject)(ws.ActiveForm.MdiParent);

                    CircuitsCollection dataTableCircuitsCollection = new CircuitsCollection();
                    CircuitsQuery qry = new CircuitsQuery();

                    qry.Where(qry.Tag.Like("%" + dblClickString + "%"));
                    if (dataTableCircuitsCollection.Load(qry))
                    {

                        int index;
                        foreach (var result in dataTableCircuitsCollection)
                        {
                            //if tag contains double click string
                            if (result.Tag.ToLower().Contains(dblClickString.ToLower()))
                            {
                                //search in the circuit dictionary
                                index = frm.GetItemIndex(frm.CircuitList, result.CircuitId.ToString());
                                if (index != -1)
                                {
                                    results.Add((CircuitItem)frm.CircuitList[index]);
                                    continue;
                                }
                            }
                        }
                    }

                    //fill items from the XML circuits
                    foreach (XmlCircuit circ in frm.XMLCircuitsList)
                    {
                        //if already found
                        if (results.Exists(x => x.identifier == circ.circuitid))
                        {
                            continue;
                        }

                        //tag contains double click string
                        if (circ.tag.ToLower().Contains(dblClickString.ToLower()))
                        {
                            //search in the circuit dictionary
                            int index = frm.GetItemIndex(frm.CircuitList, circ.circuitid);
                            if (index != -1)
                                results.Add((CircuitItem)frm.CircuitList[index]);
                        }

                    }

                    return results;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region " Method FindLocationItems "
        /// <summary>
        /// Same steps as FindCAbleItems, over locations. Here the XML entry's identifier is the key
        /// both for the duplicate check and for the LocationList lookup.
        /// </summary>
        public static List<LocationItem> FindLocationItems(Workspace ws, string searchString)
        {
            try
            {
                List<LocationItem> results = new List<LocationItem>();
                string dblClickString = searchString;
                if (dblClickString == "")
                    return results;

                if (ws.ActiveForm == null || ws.ActiveForm.MdiParent == null || ws.ActiveForm.MdiParent.GetType().Name != "frmMain")
                {

                    return results;
                }
                else
                {
                    frmProject frm = (frmProject)(ws.ActiveForm.MdiParent);

                    LocationsCollection dataTableLocationsCollection = new LocationsCollection();
                    LocationsQuery qry = new LocationsQuery();

                    qry.Where(qry.Tag.Like("%" + dblClickString + "%"));
                    if (dataTableLocationsCollection.Load(qry))
                    {

                        int index;
                        foreach (var result in dataTableLocationsCollection)
                        {
                            //if tag contains double click string
                            if (result.Tag.ToLower().Contains(dblClickString.ToLower()))
                            {
                                //search in the location dictionary
                                index = frm.GetItemIndex(frm.LocationList, result.LocationId.ToString());
                                if (index != -1)
                                {
                                    results.Add((LocationItem)frm.LocationList[index]);
                                    continue;
                                }
                            }
                        }
                    }

                    //fill items from the XML locations
                    foreach (XmlLocation loc in frm.XMLLocationsList)
                    {
                        //if already found
                        if (results.Exists(x => x.identifier == loc.identifier))
                        {
                            continue;
                        }

                        //tag contains double click string
                        if (loc.tag.ToLower().Contains(dblClickString.ToLower()))
                        {
                            //search in the location dictionary
                            int index = frm.GetItemIndex(frm.LocationList, loc.identifier);
                            if (index != -1)
                                results.Add((LocationItem)frm.LocationList[index]);
                        }

                    }

                    return results;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
    }
    #endregion
}
