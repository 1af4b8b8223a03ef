using System;
using System.Collections.Generic;
using System.Linq;
using VectorDraw.Geometry;
using AldaVio.GlobalDataAccess;
using AldaVio.Interfaces;

namespace AldaVio.Equipment_Library
{
  public partial class EquipmentLibraryEx
  {
    /// <summary>
    /// Makes the block of the focused equipment, with its inputs, outputs and manufacturer, in the active drawing;
    /// its insert is the library's finished insert
    /// </summary>
    private void OnCreateBlockClick(object sender, EventArgs e)
    {
      if (EquipmentToEdit == null)
        return;
      Manufacturers manufacturer = CurrentManufacturersCol.FirstOrDefault(m => m.ManuGUID == EquipmentToEdit.FKManufacturer);
      ICreateBlock creator = new CreateBlock(workspace);
      creator.VD = workspace.ActiveDrawing;
      FinishedEditedInsert = creator.CreateBlockInDrawing(true, new gPoint(), null, true, null, SysInfoToEdit, EquipmentToEdit,
        new List<Inputs>(InputsToEdit), new List<Outputs>(OutputsToEdit), manufacturer);
    }
  }
}
