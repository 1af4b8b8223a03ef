using System;
using System.Windows.Forms;
using AldaVio.Interfaces;
using VectorDraw.Professional.vdObjects;

namespace AldaVio.Delegates
{
    // The delegates of the events that the Workspace raises to the program and its plug-ins
    public delegate void WCGenericEventHandler(object sender, WCGenericEventArgs ea);
    /// <summary>
    /// Carries the name of the drawing that became active together with its document, so handlers
    /// need not look the document up by name.
    /// </summary>
    public delegate void WCActiveDrawingChangedDelegate(string drawingName, vdDocument doc);
    public delegate void WCProjectChangingDelegate(WCProjectChangingEventArgs ea);
    public delegate void WCCurrentProjectChangedDelegate(WCCurrentProjectChangedEventArgs ea);
    public delegate void QueryNextNumberDelegate(QueryNextNumberEventArgs ea);
    public delegate void DrawingEntityDoubleClickedDelegate(DrawingEntityDoubleClickedEventArgs ea);
    public delegate void QueryReportDataSourceDelegate(QueryReportDataSourceEventArgs ea);
    /// <summary>
    /// Handlers get both the ribbon form and its name, so one handler can tell the forms apart when
    /// it adds items.
    /// </summary>
    public delegate void QueryCustomMenuItemsDelegate(IRibbonControlForm form, string formName);
    public delegate void DoCustomRippleDelegate(DoCustomRippleEventArgs ea);
    public delegate void FormLoadingDelegate(Form f);
    public delegate void CableAddedDelegate(CableAddedEventArgs ea);
    public delegate void SysNameAddedDelegate(SysNameAddedEventArgs ea);
    /// <summary>
    /// Each Before/After pair below shares one argument type, so the same handler signature fits
    /// either stage of an edit.
    /// </summary>
    public delegate void ApplyRuleAssignCableBeforeEditeDelegate(ApplyCableRuleEventArgs ea);
    public delegate void ApplyRuleAssignCableAfterEditeDelegate(ApplyCableRuleEventArgs ea);
    public delegate void ApplyRuleAssignSysNameBeforeEditeDelegate(ApplySysNameRuleEventArgs ea);
    public delegate void ApplyRuleAssignSysNameAfterEditeDelegate(ApplySysNameRuleEventArgs ea);
    public delegate void BeforeLinkPointersDelegate(LinkPointersEventArgs ea);
    public delegate void AfterLinkPointersDelegate(LinkPointersEventArgs ea);
    public delegate void GetCustomLibraryShapesDelegate(GetCustomLibraryShapesEventArgs ea);
    public delegate void GetCustomLibraryShapeInfosDelegate(GetCustomLibraryShapeInfosEventArgs ea);
    public delegate void BeforeUpdateCableTextDelegate(BeforeUpdateCableTextArgs ea);
}
