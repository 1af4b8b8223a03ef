using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using VectorDraw.Geometry;
using VectorDraw.Professional.ActionUtility;
using VectorDraw.Professional.Actions;
using VectorDraw.Professional.ActionUtilities;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.CustomObjects;
using VectorDraw.Professional.Dialogs;
using VectorDraw.Professional.Forms;
using VectorDraw.Professional.Functionality;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdNonVisualObjects;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using AldaVio.Data.AldaVio.ES.BLL;
using AldaVio.GlobalDataAccess;
using AldaVio.HelperClasses;
using AldaVio.Init;
using AldaVio.ProjectFile;
using AldaVio.ProjectFile.DAL;
using AldaVio.ProjectFileMng.Actions;

namespace AldaVio
{
public partial class wcEditBlock
  {
    private InputsCollection _inputs;
    private OutputsCollection _outputs;
    private Workspace _workspace;
    private List<ConnectionPoint> _connectionPoints;
    private string _inputNumber;
    private string _outputNumber;
    private Utilities _utilities;
    private gPoint _insertionPoint;
    private gPoint _basePoint;
    private vdDocument _vd;
    private CablesCollection _attachedCables;
    public vdInsert FinishedInsert;
    private Systems _systemToEdit;

    public wcEditBlock(Workspace ws) => this._workspace = ws;

    public vdDocument VD
    {
      get => this._vd;
      set => this._vd = value;
    }

    public CablesCollection AttachedCables
    {
      get => this._attachedCables;
      set => this._attachedCables = value;
    }

    public Systems SystemToEdit
    {
      get => this._systemToEdit;
      set => this._systemToEdit = value;
    }

    public vdInsert EditBlock(vdInsert Ent) => this.EditBlock(Ent, false);

    public vdInsert EditBlock(vdInsert Ent, bool ignoreWires)
    {
      this.EnsureIds(Ent);
      this._inputNumber = "0";
      this._outputNumber = "0";
      this._inputs = new InputsCollection(false, this.SystemToEdit.ConnectionString);
      this._outputs = new OutputsCollection(false, this.SystemToEdit.ConnectionString);
      List<string> source1 = new List<string>();
      this._connectionPoints = new List<ConnectionPoint>();
      // The list starts with the direction X and Y as strings. These follow the current culture's
      // number format, and the connection-point Name/Value pairs are appended after them.
      source1.Add(this.GetDirection(Ent).X.ToString());
      source1.Add(this.GetDirection(Ent).Y.ToString());
      this._insertionPoint = Ent.InsertionPoint;
      gPoint gPoint = new gPoint(Ent.ScaleX, Ent.ScaleY);
      // Math.Atan2(0, 0) returns 0, and every argument here is a product with 0.0, so for finite
      // scales the subtraction is zero and num1 equals the original angle (30 stays 30).
      double num1 = Ent.XAxis.Angle - (Math.Atan2(gPoint.y * 0.0 - 0.0 * gPoint.x, 0.0 * gPoint.x + gPoint.y * 0.0) * 180.0 / 3.1415926535897931);
      vdPropertyGridForm vdPropertyGridForm1 = new vdPropertyGridForm((System.Drawing.Design.IUITypeEditorManager) new vdTypeEditorManager())
      {
        ActiveDocument = this._workspace.ActiveVectorDrawDocument
      };
      vdPropertyGridForm1.PropertyGrid.LoadEntityProperties(Ent, false, false);
      if (this._connectionPoints.Count == 0)
      {
        int index = 0;
        while (index < vdPropertyGridForm1.PropertyGrid.DataSource.Categories.Count)
        {
          // Only the "geometry" category stays visible. The match ignores case.
          if (!vdPropertyGridForm1.PropertyGrid.DataSource.Categories[index].Name.ToLower().Equals("geometry"))
          {
            vdPropertyGridForm1.PropertyGrid.DataSource.Categories[index].IsVisible = false;
          }
          checked { ++index; }
        }
        vdPropertyGridForm1.Text = "Attenuator Block Editor";
      }
      else if (Ent == null)
        return Ent;
      // On cancel the original entity is refreshed and returned without being replaced.
      if (vdPropertyGridForm1.ShowDialog() != DialogResult.OK)
      {
        Ent.UpdateEntities();
        return Ent;
      }
      int index1 = 0;
      while (index1 < this._connectionPoints.Count)
      {
        source1.Add(this._connectionPoints[index1].Name);
        source1.Add(this._connectionPoints[index1].Value);
        checked { ++index1; }
      }
      // The insertion point and angle were captured above, because the new insert is built after
      // the original is removed.
      Ent.Delete();
      vdInsert vdInsert = new vdInsert();
      this._workspace.ActiveVectorDrawDocument.ActiveLayOut.Entities.AddItem(vdInsert);
      vdInsert.BlockName = "ATTENUATOR";
      vdInsert.Layer = this._workspace.ActiveVectorDrawDocument.Layers.FindName(CompileLayersName.wcConstantStyle);
      vdInsert.ApplyStyle(((IWCConstantStyle) new wcAttenuatorStyle()).ApplyStyle(), true);
      // Properties are copied from the deleted entity before the geometry is overwritten on the
      // next lines.
      vdInsert.ApplyProperties(Ent, true);
      // With both offsets zero, this only adds 10 to each coordinate: (100, 50) becomes (110, 60).
      vdInsert.InsertionPoint = this.OffsetPoint(this._insertionPoint, new gPoint(0.0, 0.0), new gPoint(0.0, 0.0));
      vdInsert.XAxis.Angle = num1;
      vdInsert.ObjectVariableAttributes[0].Value = this;
      AttenuatorAction attenuatorAction = new AttenuatorAction(CompileLayersName.wcAttenuatorStyle, "UserDefined");
      attenuatorAction.VisualAttz = source1;
      AldaVioAttenuator attenuator = this.GetAttenuator(vdInsert);
      attenuatorAction.RemoveLinear = "No";
      attenuatorAction.LinearDescription = "";
      attenuatorAction.LinearLenth = 0.0;
      attenuatorAction.SetXdata(ref attenuatorAction, attenuator);
      // The IDs set at the start belong to the deleted entity, so the replacement needs its own.
      this.EnsureIds(vdInsert);
      this.FinishedInsert = vdInsert;
      return vdInsert;
    }

    private gPoint GetDirection(vdInsert a)
    {
      double degree1 = a.XAxis.Angle;
      bool flag = false;
      double angle = 0.0;
      if (degree1 < 90.0)
      {
        angle = 0.0;
        flag = true;
      }
      else
      {
        // Maps the angle in degrees to a quarter-turn: below 90 gives 0 (negatives too), [90,180)
        // gives π/2, [180,270) gives π, [270,360) gives 3π/2. The (long) cast truncates, so 89.9
        // counts as below 90.
        while ((long) degree1 >= 90L & !flag)
        {
          if (degree1 < 180.0)
          {
            angle = 1.5707963267948966;
            flag = true;
          }
          else if (degree1 >= 180.0)
          {
            double degree2 = degree1 - 180.0;
            if (degree2 < 90.0)
            {
              angle = 3.1415926535897931;
              flag = true;
            }
            else
            {
              while ((long) degree2 >= 90L & !flag)
              {
                if (degree2 < 180.0)
                {
                  angle = 4.7123889803846897;
                  flag = true;
                }
                degree1 = degree2;
                degree2 = degree1 - 180.0;
              }
            }
          }
        }
      }
      // Cos and Sin of the snapped angle, so the result is an axis unit vector. Math.Cos(π/2) is
      // about 6.1E-17 rather than exactly 0.
      return new gPoint(Math.Cos(angle), Math.Sin(angle));
    }

    private gPoint OffsetPoint(gPoint a, gPoint b, gPoint c)
    {
      return new gPoint(a.x + b.x * ((wcComponentStyle) StaticFunctions.Exec(this._workspace.ActiveVectorDrawDocument, CompileLayersName.wcAttenuatorStyle, enumPropertyFindFlags.fndImplicitGlobalStyle, enumPropertyFindFlags.fndImplicitLayerStyle)).WidthMax + c.x + 10.0, a.y + b.y * ((wcComponentStyle) StaticFunctions.Exec(this._workspace.ActiveVectorDrawDocument, CompileLayersName.wcAttenuatorStyle, enumPropertyFindFlags.fndImplicitGlobalStyle, enumPropertyFindFlags.fndImplicitLayerStyle)).WidthMax + c.y + 10.0);
    }

    private string GetCableCode(vdInsert a, CablesCollection b)
    {
      return "My Code";
    }

    private void EnsureIds(vdInsert a)
    {
      // Only WCP_ID is checked, because WCP_ID and WCD_ID are always written together here.
      if (a.ExtensionDictionary.GetFromDictionary("WCP_ID") == null)
      {
        vdFXADictionary.vdFXAVariableAttribute variableAttribute1 = new vdFXADictionary.vdFXAVariableAttribute();
        vdFXADictionary.vdFXAVariableAttribute variableAttribute2 = new vdFXADictionary.vdFXAVariableAttribute();
        // The same number initialises both dictionary entries and the WCID XData.
        double tag = -758.0;
        variableAttribute1.Initialize(vdConstants.ConstAttNumber, ref tag);
        variableAttribute2.Initialize(vdConstants.ConstAttNumber, ref tag);
        a.ExtensionDictionary.SetInDictionary("WCP_ID", variableAttribute1);
        a.ExtensionDictionary.SetInDictionary("WCD_ID", variableAttribute2);
        a.SetXData(DwgCodes.WCID.ToString(), tag);
      }
    }

    /// <summary>
    /// This is a value type, so items read from the list are copies.
    /// </summary>
    private struct ConnectionPoint
    {
      public string Name;
      public bool IsInput;
      public string Value;
      public gPoint Location;
    }
  }
}
