/*
 * Dialog that gathers options for automatic block generation and loads the project's systems and
 * cables into grids with filter forms. Showing the form hooks Load to InitForm, which fills the
 * check boxes from the shared AutoBlockSettings singleton, probes the systems and cables tables,
 * loads the ones that answer, and subscribes to drawing events so progress reaches the status bar.
 * When the equipment picker reports an OK selection, the control values and copies of the loaded
 * collections are written back into AutoBlockSettings. EditSystems and SetupCableEditors later
 * read those copies, so they depend on that write-back having happened. The OK button's enabled
 * state follows the mode radio group, the loop-back box and whether the systems grid holds rows.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using DevExpress.XtraRichEdit;
using EntitySpaces.DynamicQuery;
using QWhale.Common;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ToolsManagers;
using AldaVio.AutoBlockEx;
using AldaVio.BodyProviders;
using AldaVio.Delegates;
using AldaVio.Design;
using AldaVio.Enums;
using AldaVio.EquipmentPicker;
using AldaVio.EquipmentShape;
using AldaVio.Equipment_Library;
using AldaVio.FormPersistence.Configuration;
using AldaVio.GlobalDataAccess;
using AldaVio.HelperClasses;
using AldaVio.ProjectFile.DAL;
using AldaVio.ProjectFile.DataAccess;
using AldaVio.SelectionProcessor;
using AldaVio.Shapes;
using AldaVio.UserControl;
using AldaVio.Windows.Forms;
using AldaVio.WireAutoBlockGenerator;
using VDrawBaseControl;
using vdPropertyGrid;
using VectorDraw.Geometry;
using VectorDraw.Professional.ArgumentTypes;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Render;
using VectorDraw.Serialize;

namespace AldaVio.Dialogs
{
	public class frmAutoBlockEx : XtraForm
	{
		private HelperClasses.Utilities utilities;
		private SignalTypesCollection signalTypes;
		private SystemsCollection systems;
		private SystemsCollection systemsCopy;
		private frmfilter cableFilter;
		private frmfilter systemFilter;
		private ProjectFile.DAL.CablesCollection cables;
		private SystemsCollection filterSystems;
		/// <summary>
		/// Stock shape list exposed through blStockShapeInfos; OnSelectedEquipmentChanged refills
		/// it in place once it exists.
		/// </summary>
		private BodyProviders.BodyList bodiesList;
		private BindingList<StockShapesInfo> stockShapeInfos;
		/// <summary>
		/// The next three fields are state owned by this form but read and written by the equipment
		/// picker through the getter and setter delegates that InitForm passes to it.
		/// </summary>
		private GetCustomLibraryShapesEventArgs customLibraryShapesArgs;
		private GetCustomLibraryShapeInfosEventArgs customLibraryShapeInfosArgs;
		private List<DisplaySettingsWrapper> displaySettings;
		/// <summary>
		/// Drawing workspace passed in at construction; it supplies drawing events, the block check
		/// for picked inserts and the picker's context.
		/// </summary>
		private Workspace workspace;
		private IContainer components;
		private LayoutControl layoutControl;
		private LayoutControlGroup layoutRoot;
		private TabbedControlGroup tabbedGroup;
		private LayoutControlGroup layoutGroupGeneral;
		private LayoutControlGroup layoutGroupFilters;
		private SimpleButton btnCancel;
		private SimpleButton simpleButton2;
		private LayoutControlItem layoutItemCancel;
		private LayoutControlItem layoutItemSecond;
		private EmptySpaceItem emptySpaceButtons;
		private CheckedListBoxControl checkedListBox;
		private LayoutControlItem layoutItemCheckedList;
		private SimpleButton btnOk;
		private SimpleButton simpleButton3;
		private CheckEdit checkEdit1;
		private SpinEdit spinEdit1;
		private LayoutControlItem layoutControlItem1;
		private LayoutControlItem layoutControlItem2;
		private LayoutControlGroup layoutGroup1;
		private LayoutControlItem layoutControlItem3;
		private LayoutControlItem layoutControlItem4;
		private RadioGroup radioMode;
		private LayoutControlItem layoutItemMode;
		private SpinEdit spinEdit2;
		private LayoutControlItem layoutControlItem5;
		private SpinEdit spinEdit3;
		private SpinEdit spinEdit4;
		private LayoutControlGroup layoutGroup2;
		private LayoutControlItem layoutControlItem6;
		private LayoutControlItem layoutControlItem7;
		private SpinEdit spinEdit5;
		private LayoutControlItem layoutControlItem8;
		private LayoutControlItem layoutControlItem9;
		private EmptySpaceItem emptySpaceItem2;
		private ProgressBarControl progressBar;
		private LayoutControlItem layoutItemProgress;
		private CheckEdit chkCreateEquipmentTables;
		private LayoutControlItem layoutItemCreateTables;
		private SimpleButton simpleButton5;
		private SimpleButton simpleButton6;
		private LayoutControlItem layoutControlItem10;
		private LayoutControlItem layoutControlItem11;
		private EmptySpaceItem emptySpaceItem3;
		private SimpleLabelItem labelItem;
		private BindingSource bindingSource;
		private CheckEdit chkLoopBack;
		private CheckEdit chkCreateEquipmentSymbols;
		private LayoutControlItem layoutItemLoopBack;
		private LayoutControlItem layoutItemCreateSymbols;
		public ButtonEdit bePoint;
		private ComboBoxEdit cboFilter;
		private LayoutControlItem layoutItemFilter;
		private GridControl gridSystems;
		private LayoutView layoutViewSystems;
		private LayoutViewColumn layoutViewColumn1;
		private LayoutViewField layoutViewField1;
		private LayoutViewColumn layoutViewColumn2;
		private LayoutViewField layoutViewField2;
		private LayoutViewColumn layoutViewColumn3;
		private LayoutViewField layoutViewField3;
		private LayoutViewCard layoutViewCard;
		private LayoutControlItem layoutItemSystemsGrid;
		private GridControl gridCables;
		private GridView gridViewCables;
		private LayoutControlItem layoutItemCablesGrid;
		private GridColumn gridColumn1;
		private GridColumn gridColumn2;
		private GridColumn gridColumn3;
		private GridColumn gridColumn4;
		private GridColumn gridColumn5;
		private GridColumn gridColumn6;
		private GridColumn gridColumn7;
		private GALVAVIK.Controls.GALVAVIKColorCADEdit colorEdit;
		private LayoutControlItem layoutItemColor;
		private ContextMenuStrip contextMenu;
		private ToolStripMenuItem menuItem;
		private CheckEdit chkRedirectDuplicateTerminals;
		private LayoutControlItem layoutItemRedirect;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox;

		public BodyList BodiesList
		{
			get
			{
				return this.bodiesList;
			}
			set
			{
				this.bodiesList = value;
			}
		}

		public BindingList<StockShapesInfo> blStockShapeInfos
		{
			get
			{
				return this.stockShapeInfos;
			}
			set
			{
				this.stockShapeInfos = value;
			}
		}

		/// <summary>
		/// These getter/setter pairs exist so they can be handed to SchematicEquipmentPickerForm as
		/// delegates, letting the picker read and store the custom-library and display-setting
		/// state held in this form's fields.
		/// </summary>
		private GetCustomLibraryShapesEventArgs GetCustomLibraryShapesArgs()
		{
			return this.customLibraryShapesArgs;
		}

		private void SetCustomLibraryShapesArgs(GetCustomLibraryShapesEventArgs value)
		{
			this.customLibraryShapesArgs = value;
		}

		private GetCustomLibraryShapeInfosEventArgs GetCustomLibraryShapeInfosArgs()
		{
			return this.customLibraryShapeInfosArgs;
		}

		private void SetCustomLibraryShapeInfosArgs(GetCustomLibraryShapeInfosEventArgs value)
		{
			this.customLibraryShapeInfosArgs = value;
		}

		private List<DisplaySettingsWrapper> GetDisplaySettings()
		{
			return this.displaySettings;
		}

		private void SetDisplaySettings(List<DisplaySettingsWrapper> value)
		{
			this.displaySettings = value;
		}

		/// <summary>
		/// The workspace is stored before InitializeComponent runs. The two filter forms are
		/// created afterwards and are only wired to data in InitForm, once their queries are known
		/// to load.
		/// </summary>
		public frmAutoBlockEx(Workspace ws)
		{
			this.workspace = ws;
			this.InitializeComponent();
			this.systemFilter = new frmfilter();
			this.cableFilter = new frmfilter();
		}

		/// <summary>
		/// Both help paths open the help file at the topic named by the form's Tag, converted to a
		/// string.
		/// </summary>
		protected override void OnHelpButtonClicked(CancelEventArgs e)
		{
			Help.ShowHelp(this, WCProperties.HelpPath, HelpNavigator.Topic, Convert.ToString(base.Tag));
		}

		protected override void OnHelpRequested(HelpEventArgs hevent)
		{
			Help.ShowHelp(this, WCProperties.HelpPath, HelpNavigator.Topic, Convert.ToString(base.Tag));
		}

		/// <summary>
		/// Setting Accept/Cancel buttons here makes Enter and Escape act on OK and Cancel.
		/// Subscribing to Load before base.OnLoad matters: base.OnLoad raises Load, so OnFormLoad,
		/// and through it InitForm, runs during this same call.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			base.Load += this.OnFormLoad;
			base.OnLoad(e);
		}

		private void OnFormLoad(object sender, EventArgs e)
		{
			this.InitForm();
		}

		public void InitForm()
		{
			// AutoBlockSettings.Instance is the shared store: values are read from it here and
			// written back in OnSelectedEquipmentChanged.
			AutoBlockSettings autoBlockSettings = AutoBlockSettings.Instance;
			this.bePoint.Text = autoBlockSettings.ParentMechanicalEquipmentDescriptionString;
			// The picker gets delegate accessors to this form's state instead of copies, so
			// whatever it stores through the setters is visible to later calls on this form.
			SchematicEquipmentPickerForm schematicEquipmentPickerForm = new SchematicEquipmentPickerForm(WCProperties.EquipmentLibraryPath, WCProperties.LocalEquipLibraryFileServerPath, this.GetCustomLibraryShapesArgs, new ProvideEventAR<GetCustomLibraryShapesEventArgs>(this.SetCustomLibraryShapesArgs), this.GetCustomLibraryShapeInfosArgs, new ProvideEventAR<GetCustomLibraryShapeInfosEventArgs>(this.SetCustomLibraryShapeInfosArgs), this.GetDisplaySettings, new ProvideProperty<List<DisplaySettingsWrapper>>(this.SetDisplaySettings), this.workspace, this.BodiesList, null, this.blStockShapeInfos);
			schematicEquipmentPickerForm.SelectedEquipmentChanged += this.OnSelectedEquipmentChanged;
			this.chkRedirectDuplicateTerminals.Checked = autoBlockSettings.RedirectDuplicateTerminals;
			this.chkLoopBack.Checked = autoBlockSettings.LoopBack;
			this.chkCreateEquipmentSymbols.Checked = autoBlockSettings.CreateEquipmentSymbols;
			this.chkCreateEquipmentTables.Checked = autoBlockSettings.CreateEquipmentTables;
			// A null query means the probe load found nothing. In that case no filter handlers are
			// attached and the systems grid data stays unloaded; the cables block below follows
			// the same rule.
			SystemsQuery systemsQuery = this.CreateSystemsQuery();
			if (systemsQuery != null)
			{
				systemFilter.ShowValueEditorEvent += OnShowValueEditor;
				systemFilter.ShowFilterControlMenuEvent += OnShowFilterControlMenu;
				this.LoadSystems(systemsQuery);
			}
			CablesQuery cablesQuery = this.CreateCablesQuery();
			if (cablesQuery != null)
			{
				cableFilter.ShowValueEditorEvent += OnShowValueEditor;
				cableFilter.ShowFilterControlMenuEvent += OnShowFilterControlMenu;
				this.LoadCables(cablesQuery);
			}
			// These drawing events only drive the status bar: progress updates show the progress
			// pane, and deletion or metafile start resets it to Ready.
			ZetaEvents zetaEvents = this.workspace.ThisDrawing.ZetaBaseObjectsEvents;
			zetaEvents.SchematicEquipmentEvents.EventSchemeEquipmentDeleted += this.OnSchemeEquipmentDeleted;
			zetaEvents.SchematicEquipmentEvents.EventSchemeEquipmentProgress += this.OnSchemeEquipmentProgress;
			zetaEvents.EventStartMetafileProcessing += this.OnStartMetafileProcessing;
			// The initial refresh calls pass nulls because neither handler reads its arguments.
			// OnLoopBackChanged also sizes the button spacer to match the restored loop-back
			// state.
			this.layoutItemSecond.Enabled = false;
			this.UpdateOkButton(null, null);
			this.OnLoopBackChanged(null, null);
		}

		/// <summary>
		/// Only a picker that closed with OK is processed. Stock shape infos are taken over, then
		/// the current control values and copies of the loaded collections are stored in
		/// AutoBlockSettings for the generator and for this form's later edits.
		/// </summary>
		private void OnSelectedEquipmentChanged(object sender, EventArgs e)
		{
			SchematicEquipmentPickerForm schematicEquipmentPickerForm = sender as SchematicEquipmentPickerForm;
			if (schematicEquipmentPickerForm != null)
			{
				if (schematicEquipmentPickerForm.DialogResult != DialogResult.OK)
				{
					return;
				}
				if (schematicEquipmentPickerForm.StockShapesInfos != null)
				{
					// On later calls the existing BindingList is cleared and refilled rather than
					// replaced. Anything already bound to that instance therefore sees the new
					// items.
					if (this.stockShapeInfos == null)
					{
						this.stockShapeInfos = new BindingList<StockShapesInfo>(schematicEquipmentPickerForm.StockShapesInfos);
					}
					else
					{
						this.stockShapeInfos.Clear();
						foreach (StockShapesInfo current in schematicEquipmentPickerForm.StockShapesInfos)
						{
							this.stockShapeInfos.Add(current);
						}
					}
				}
				AutoBlockSettings instance = AutoBlockSettings.Instance;
				instance.ParentMechanicalEquipmentDescriptionString = this.bePoint.Text;
				instance.RedirectDuplicateTerminals = this.chkRedirectDuplicateTerminals.Checked;
				instance.LoopBack = this.chkLoopBack.Checked;
				instance.CreateEquipmentSymbols = this.chkCreateEquipmentSymbols.Checked;
				instance.CreateEquipmentTables = this.chkCreateEquipmentTables.Checked;
				// The four collection properties are cleared first, so each following null test
				// passes. A copy is then stored whenever the matching field is non-null, and the
				// property stays null when the field is null.
				instance.SystemsDAL = null;
				instance.SignalTypesDAL = null;
				instance.CablesDAL = null;
				instance.FilterCategoryAssDAL = null;
				if (instance.SignalTypesDAL == null && this.signalTypes != null)
				{
					instance.SignalTypesDAL = (SignalTypesCollection)this.signalTypes.Copy();
				}
				if (instance.SystemsDAL == null && this.systems != null)
				{
					instance.SystemsDAL = (SystemsCollection)this.systems.Copy();
				}
				if (instance.CablesDAL == null && this.cables != null)
				{
					instance.CablesDAL = (ProjectFile.DAL.CablesCollection)this.cables.Copy();
				}
				if (instance.FilterCategoryAssDAL == null && this.filterSystems != null)
				{
					instance.FilterCategoryAssDAL = (ProjectFile.DAL.FilterCategoryAssCollection)this.filterSystems.Copy();
				}
			}
		}

		/// <summary>
		/// The same query object is loaded twice. First it is grouped by signal type and acronym
		/// into a local collection, with UseDatasetQueryParameterType switched off. Then it is
		/// regrouped by System, capped at 500 rows and loaded into this.systems.
		/// </summary>
		private void LoadSystems(SystemsQuery query)
		{
			WCProperties.UseDatasetQueryParameterType = false;
			SystemsCollection systemsCollection = new SystemsCollection();
			query.Select(new esQueryItem[0]);
			query.GroupBy(new esQueryItem[]
			{
				query.SignalType,
				query.SignalTypeAcr
			});
			query.OrderBy(new esQueryItem[]
			{
				query.SignalTypeAcr.Ascending
			});
			// The finally block restores UseDatasetQueryParameterType to true even if the load
			// throws, so the global flag is not left off for other queries.
			try
			{
				systemsCollection.Load(query);
				// The blank-acronym filter is applied only when the first row's SignalTypeAcr is
				// non-empty. An empty result or a blank first acronym leaves the collection
				// unfiltered.
				if (systemsCollection.Count != 0 && !string.IsNullOrEmpty(systemsCollection[0].SignalTypeAcr))
				{
					systemsCollection.ApplyEmptyStringFilter = true;
					systemsCollection.Filter = "SignalTypeAcr <> ' '";
				}
			}
			finally
			{
				WCProperties.UseDatasetQueryParameterType = true;
			}
			// CountAll and Top = 500 apply to the second load: at most 500 system rows are read.
			this.systems = new SystemsCollection();
			query.es.CountAll = true;
			query.es.Top = 500;
			query.Select(new esQueryItem[0]);
			query.GroupBy(new esQueryItem[]
			{
				query.System
			});
			query.OrderBy(new esQueryItem[]
			{
				query.System.Ascending
			});
			this.systems.Load(query);
			// systemsCopy keeps a separate snapshot of the loaded systems taken right after
			// loading.
			this.systemsCopy = (SystemsCollection)this.systems.Copy();
			// The regrouped query and the column list given to the system filter define what that
			// filter form queries and displays.
			this.systemFilter.SetProjectQuery(query, 1);
			this.systemFilter.setColumns(new string[]
			{
				"SId",
				"VersionId",
				"System",
				"Voltage",
				"SignalTypeAcr",
				"SignalType",
				"Criticality",
				"Position",
				"Color",
				"LType",
				"LWeight",
				"LScale",
				"ProtConfiguration"
			});
		}

		/// <summary>
		/// Replaces the filter value editor only for the SignalTypeAcr column, and only once signal
		/// types are loaded. Other columns keep the default editor.
		/// </summary>
		private void OnShowValueEditor(object sender, ShowValueEditorEventArgs e)
		{
			if (!e.Column.Name.Equals("SignalTypeAcr"))
			{
				return;
			}
			if (this.signalTypes == null)
			{
				return;
			}
			// The value member follows the runtime type of the current value. An Int32 value, such
			// as 3, binds by the numeric SignalType column; any other type binds by the
			// SignalTypeAcr text. The display member is the acronym unless the signal type list is
			// empty.
			System.Type type = e.Value.GetType();
			e.Editor = new LookUpEdit
			{
				Properties = 
				{
					DisplayMember = ((this.signalTypes.Count > 0) ? "SignalTypeAcr" : ""),
					ValueMember = (type.Equals(typeof(System.Int32)) ? "SignalType" : "SignalTypeAcr"),
					NullText = "",
					DataSource = this.signalTypes
				}
			};
		}

		/// <summary>
		/// Changes the filter context menu only for the SignalType column: it tags the custom
		/// filter item with the field name and removes the filter editor and "Filter by" entries.
		/// </summary>
		private void OnShowFilterControlMenu(object sender, ShowFilterControlMenuEventArgs e)
		{
			if (e.Column.FieldName != "SignalType")
			{
				return;
			}
			// The loop runs backwards so that removing an item does not shift the indexes of items
			// still to be visited.
			for (int i = e.Menu.Items.Count - 1; i >= 0; i--)
			{
				ToolStripItem toolStripItem = e.Menu.Items[i];
				if (toolStripItem.Text == "Custom filter ...")
				{
					toolStripItem.Tag = e.Column.FieldName;
				}
				if (toolStripItem.Text == "Filter Editor ..." || toolStripItem.Text.StartsWith("Filter by "))
				{
					e.Menu.Items.Remove(toolStripItem);
				}
			}
		}

		/// <summary>
		/// Reuses the query that CreateCablesQuery probed but re-selects a wider column set. The
		/// query is capped at 500 rows, grouped and ordered by Cable, and then given to the cable
		/// filter with its visible columns.
		/// </summary>
		private void LoadCables(CablesQuery query)
		{
			query.es.CountAll = true;
			query.es.Top = 500;
			query.Select(new esQueryItem[]
			{
				query.CId,
				query.VersionId,
				query.Cable,
				query.Description,
				query.CSize,
				query.Cores,
				query.ManufaturerId,
				query.Manufacturer,
				query.StyleId,
				query.Style,
				query.Imperial,
				query.Topology,
				query.Insulation,
				query.Comment,
				query.Weight,
				query.WeightUnit,
				query.MinBendingRadius,
				query.OverallDiameter,
				query.VoltageRating,
				query.StockCode,
				query.Generated
			});
			query.OrderBy(new esQueryItem[]
			{
				query.Cable.Ascending
			});
			query.GroupBy(new esQueryItem[]
			{
				query.Cable
			});
			this.cables = new ProjectFile.DAL.CablesCollection();
			this.cables.Load(query);
			this.cableFilter.SetProjectQuery(query, 1);
			this.cableFilter.setColumns(new string[]
			{
				"Cable",
				"Description",
				"CSize",
				"Cores",
				"Manufacturer",
				"Style",
				"Topology",
				"VoltageRating"
			});
		}

		private void OnSchemeEquipmentDeleted(object sender, EventArgs e)
		{
			StatusBar.Item(StatusBarPane.Ready);
		}

		/// <summary>
		/// Every progress event makes the progress pane visible again before setting its value from
		/// the event.
		/// </summary>
		private void OnSchemeEquipmentProgress(object sender, ProgressEventArgs e)
		{
			StatusBar.Show(StatusBarPane.Progress);
			StatusBar.Pane(StatusBarPane.Progress).Value = e.Progress;
		}

		private void OnStartMetafileProcessing(object sender, EventArgs e)
		{
			StatusBar.Item(StatusBarPane.Ready);
		}

		/// <summary>
		/// In mode 1, OK is always enabled. In mode 0, it is enabled when loop-back is checked or
		/// when the systems layout view's DataSource is a non-empty ArrayList. Any other index
		/// leaves the button as it was.
		/// </summary>
		private void UpdateOkButton(object sender, EventArgs e)
		{
			if (this.radioMode.SelectedIndex == 1)
			{
				this.btnOk.Enabled = true;
				return;
			}
			if (this.radioMode.SelectedIndex == 0)
			{
				this.btnOk.Enabled = (this.chkLoopBack.Checked || (this.gridSystems.MainView is LayoutView && (this.gridSystems.MainView as LayoutView).DataSource != null && (ArrayList)(this.gridSystems.MainView as LayoutView).DataSource != null && ((ArrayList)(this.gridSystems.MainView as LayoutView).DataSource).Count > 0));
			}
		}

		/// <summary>
		/// The spacer beside the Cancel button is resized according to loop-back, and its height is
		/// kept equal to the Cancel item. OK is then re-evaluated because loop-back alone can
		/// enable it in mode 0.
		/// </summary>
		private void OnLoopBackChanged(object sender, EventArgs e)
		{
			if (this.chkLoopBack.Checked)
			{
				this.emptySpaceButtons.Size = new Size(33, this.layoutItemCancel.Size.Height);
			}
			else
			{
				this.emptySpaceButtons.Size = new Size(64689, this.layoutItemCancel.Size.Height);
			}
			this.UpdateOkButton(null, null);
		}

		/// <summary>
		/// Reacts only to the editor's UI button. If the current drawing selection is exactly one
		/// insert that the workspace accepts as a block, its name becomes the parent equipment
		/// text. Any other selection leaves the text unchanged.
		/// </summary>
		private void OnPointButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (GALVAVIK.Controls.GALVAVIKTextEdit.IsButtonUI(e.Button))
			{
				if (ViDocEditor.UIdFLNI7ibs.AutoDrawToolWindow == null)
				{
					return;
				}
				vdSelection current = ViDocEditor.UIdFLNI7ibs.AutoDrawToolWindow.NODSelection.GetCurrent();
				if (current != null && current.Count == 1 && current[0] is vdInsert && this.workspace.CheckIfBlock((vdInsert)current[0]))
				{
					this.bePoint.Text = ((vdInsert)current[0]).Name;
				}
			}
		}

		/// <summary>
		/// Runs only for the Delete button and a non-blank filter name, and asks for confirmation
		/// first. The dialog caption comes from the button's Tag, and the message is a localized
		/// prefix followed by the filter name and "'?".
		/// </summary>
		private void OnFilterButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (e.Button.Kind != ButtonPredefines.Delete)
			{
				return;
			}
			if (this.cboFilter.Text.Trim().Length == 0)
			{
				return;
			}
			string propertyName = e.Button.Tag.ToString();
			if (MessageBox.Show(Language.GetItem("frmMain", "m34") + this.cboFilter.Text + "'?", propertyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
			{
				return;
			}
			// A row that is still in the Added state has never been saved, so rejecting its
			// changes is enough. Otherwise the first row is marked deleted, saved and committed.
			// Both paths drop the name from the combo and select its first entry.
			if (this.filterSystems.RowState == DataRowState.Added)
			{
				this.filterSystems.RejectChanges();
				this.cboFilter.Properties.Items.Remove(this.cboFilter.Text);
				this.cboFilter.SelectedIndex = 0;
				return;
			}
			this.filterSystems[0].MarkAsDeleted();
			this.filterSystems.Save();
			this.filterSystems.TransactionCommit();
			this.cboFilter.Properties.Items.Remove(this.cboFilter.Text);
			this.cboFilter.SelectedIndex = 0;
		}

		private void OnFilterComboButtonClick(object sender, ButtonPressedEventArgs e)
		{
		}

		private void OnEditClick(object sender, EventArgs e)
		{
			this.EditFocusedGrid();
		}

		/// <summary>
		/// Builds the cables query and probes it with a load. The query is returned only when the
		/// load reports success or yields rows, so InitForm skips the cable filter when it gets
		/// null.
		/// </summary>
		private CablesQuery CreateCablesQuery()
		{
			ProjectFile.DAL.CablesCollection cablesCollection = new ProjectFile.DAL.CablesCollection();
			CablesQuery query = cablesCollection.Query;
			query.Select(new esQueryItem[]
			{
				query.CId,
				query.VersionId,
				query.Cable,
				query.Description,
				query.CSize,
				query.Cores,
				query.StyleId,
				query.StockCode,
				query.Generated,
				query.Topology,
				query.VoltageRating
			});
			query.OrderBy(new esQueryItem[]
			{
				query.Cable.Ascending
			});
			query.GroupBy(new esQueryItem[]
			{
				query.Cable,
				query.Description,
				query.StockCode,
				query.Generated
			});
			if (cablesCollection.Load(query) || cablesCollection.Count != 0)
			{
				return query;
			}
			return null;
		}

		/// <summary>
		/// Does the same for systems: it returns the grouped query after a probe load, or null when
		/// the load fails and returns no rows, so that InitForm skips the system filter.
		/// </summary>
		private SystemsQuery CreateSystemsQuery()
		{
			SystemsCollection systemsCollection = new SystemsCollection();
			SystemsQuery query = systemsCollection.Query;
			query.Select(new esQueryItem[]
			{
				query.SId,
				query.VersionId,
				query.System,
				query.Voltage,
				query.SignalTypeAcr,
				query.SignalType,
				query.Criticality,
				query.Position,
				query.Color,
				query.LScale,
				query.LType,
				query.LWeight,
				query.MaximumCapacitance,
				query.MaximumVoltage,
				query.ProtConfiguration,
				query.IndividuallyShieldedTriad
			});
			query.OrderBy(new esQueryItem[]
			{
				query.System.Ascending
			});
			query.GroupBy(new esQueryItem[]
			{
				query.System,
				query.Voltage,
				query.SignalTypeAcr,
				query.SignalType,
				query.Criticality,
				query.Position,
				query.Color,
				query.LScale,
				query.LType,
				query.LWeight,
				query.MaximumCapacitance,
				query.MaximumVoltage,
				query.ProtConfiguration
			});
			if (systemsCollection.Load(query) || systemsCollection.Count != 0)
			{
				return query;
			}
			return null;
		}

		/// <summary>
		/// Returns the SignalTypeAcr item whatever name is passed. EditSystems relies on it for
		/// every predicate it builds.
		/// </summary>
		private esQueryItem GetSystemsQueryItem(string name, SystemsQuery query)
		{
			return query.SignalTypeAcr;
		}

		/// <summary>
		/// Returns the Cable item whatever name is passed.
		/// </summary>
		private esQueryItem GetCablesQueryItem(string name, CablesQuery query)
		{
			return query.Cable;
		}

		/// <summary>
		/// Only the grid that currently has focus is edited. If neither grid is focused, nothing
		/// happens.
		/// </summary>
		private void EditFocusedGrid()
		{
			if (this.gridSystems.Focused)
			{
				this.EditSystems();
				return;
			}
			if (this.gridCables.Focused)
			{
				this.SetupCableEditors();
			}
		}

		private void EditAll()
		{
			this.EditSystems();
			this.SetupCableEditors();
		}

		private void OnSelectAllSystems(object sender, EventArgs e)
		{
			this.layoutViewSystems.SelectAll();
		}

		private void OnSelectAllCables(object sender, EventArgs e)
		{
			this.gridViewCables.SelectAll();
		}

		/// <summary>
		/// When the card is focused, the Load All button is hidden and the layout is recomputed so
		/// the view reflows without it.
		/// </summary>
		private void OnCardClick(object sender, EventArgs e)
		{
			if (this.layoutViewCard.IsFocusedCard)
			{
				this.layoutViewSystems.ShowLoadAllButton = false;
				this.layoutViewSystems.ComputeLayout();
			}
		}

		/// <summary>
		/// OK is enabled when the systems grid holds a non-empty ArrayList in mode 0, or when
		/// loop-back is checked; otherwise it is disabled. Unlike UpdateOkButton, this handler has
		/// no special case for mode 1.
		/// </summary>
		private void OnGridDataChanged(object sender, EventArgs e)
		{
			if (this.gridSystems.DataSource is ArrayList && ((ArrayList)this.gridSystems.DataSource).Count > 0 && this.radioMode.SelectedIndex == 0)
			{
				this.btnOk.Enabled = true;
				return;
			}
			if (this.chkLoopBack.Checked)
			{
				this.btnOk.Enabled = true;
				return;
			}
			this.btnOk.Enabled = false;
		}

		private void OnMenuItemClick(object sender, EventArgs e)
		{
		}

		private void OnEditorButtonClick(object sender, ButtonPressedEventArgs e)
		{
		}

		/// <summary>
		/// Does nothing without a selected card. Otherwise it builds an inline editor over the
		/// selected rows and queries the systems table with an AND of the editor's column
		/// predicates. The result replaces the systems grid's data source.
		/// </summary>
		private void EditSystems()
		{
			if (this.layoutViewSystems.SelectedRowsCount <= 0)
			{
				return;
			}
			this.layoutViewSystems.FocusedRowHandle = -2147483647;
			VAID vAID = new VAID();
			vAID.TypeName = 12;
			vAID.ObjectName = this.cableFilter.TitleCaption;
			VAIDLayoutInlineEdit vAIDLayoutInlineEdit = new VAIDLayoutInlineEdit(vAID);
			vAIDLayoutInlineEdit.SetArrayList(this.layoutViewSystems.GetSelectedRows(), this.cableFilter.getEditFieldsset());
			vAIDLayoutInlineEdit.AutoSizeTopRow = true;
			vAIDLayoutInlineEdit.ShowDeletedFieldsColoured = WCProperties.BrowserShowRowState;
			WSItem.MinWidth = this.cableFilter.MinWidth;
			SystemsQuery systemsQuery = new SystemsCollection().Query;
			EntitySpaces.DynamicQuery.esConjunction esConjunction = new EntitySpaces.DynamicQuery.esConjunction();
			esConjunction.Operator = EntitySpaces.DynamicQuery.esPredicateItemOperator.And;
			// Each editor column adds a predicate from GetSystemsQueryItem, so every added
			// predicate is the SignalTypeAcr item.
			string[] columns = vAIDLayoutInlineEdit.Columns;
			for (int i = 0; i < columns.Length; i++)
			{
				string name = columns[i];
				esConjunction.Predicates.Add(this.GetSystemsQueryItem(name, systemsQuery));
			}
			systemsQuery.Where(new esQueryItem[]
			{
				esConjunction
			});
			systemsQuery.Select(new esQueryItem[]
			{
				systemsQuery.SId,
				systemsQuery.VersionId,
				systemsQuery.SignalTypeAcr,
				systemsQuery.SignalType,
				systemsQuery.ProtConfiguration
			});
			SystemsCollection systemsCollection = new SystemsCollection();
			systemsCollection.Load(systemsQuery);
			// An empty result shows a localized warning and leaves the grid's data source
			// unchanged.
			if (systemsCollection.Count == 0)
			{
				MessageBox.Show(Language.GetItem("frmMain", "m32"), Language.GetItem("frmMain", "MsgBoxCaptionFromMessageDataSet"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			// Each loaded row is enriched with signal data from the signal types that
			// OnSelectedEquipmentChanged copied into AutoBlockSettings.
			for (int j = 0; j < systemsCollection.Count; j++)
			{
				Systems obj = systemsCollection[j];
				import_ImportWireDatabase.SetSignalDatarow(obj, AutoBlockSettings.Instance.SignalTypesDAL);
			}
			this.gridSystems.DataSource = systemsCollection;
		}

		/// <summary>
		/// Ensures one grid lookup editor exists in the cables grid's repository and reuses it at
		/// index 0. The editor is then applied to the FCableDescription and BCableDescription
		/// columns.
		/// </summary>
		private void SetupCableEditors()
		{
			if (this.gridCables.RepositoryItems.Count == 0)
			{
				RepositoryItemGridLookUpEdit repositoryItem = new RepositoryItemGridLookUpEdit();
				this.gridCables.RepositoryItems.Add(repositoryItem);
			}
			RepositoryItemGridLookUpEdit cableLookUp = (RepositoryItemGridLookUpEdit)this.gridCables.RepositoryItems[0];
			// When CablesDAL is not a DataSet, the lookup is attached. When it is a DataSet whose
			// first table is not a CablesCollection and has no Description column, the column gets
			// no editor. Every other case attaches the lookup.
			if (!(AutoBlockSettings.Instance.CablesDAL is DataSet))
			{
				this.gridViewCables.Columns.ColumnByFieldName("FCableDescription").ColumnEdit = cableLookUp;
			}
			else if (((DataSet)AutoBlockSettings.Instance.CablesDAL).Tables[0] != null && !typeof(AldaVio.ProjectFile.DAL.CablesCollection).IsAssignableFrom(((DataSet)AutoBlockSettings.Instance.CablesDAL).Tables[0].GetType()) && !((DataSet)AutoBlockSettings.Instance.CablesDAL).Tables[0].Columns.Contains("Description"))
			{
				this.gridViewCables.Columns.ColumnByFieldName("FCableDescription").ColumnEdit = null;
			}
			else
			{
				this.gridViewCables.Columns.ColumnByFieldName("FCableDescription").ColumnEdit = cableLookUp;
			}
			// Smart mouse-wheel is turned off on the lookup's view, and its columns are
			// best-fitted, before the second column is handled.
			cableLookUp.View.OptionsBehavior.SmartMouseWheel = DefaultBoolean.False;
			cableLookUp.View.BestFitColumns();
			// BCableDescription goes through the same three-way decision as FCableDescription
			// above.
			if (!(AutoBlockSettings.Instance.CablesDAL is DataSet))
			{
				this.gridViewCables.Columns.ColumnByFieldName("BCableDescription").ColumnEdit = cableLookUp;
				return;
			}
			if (((DataSet)AutoBlockSettings.Instance.CablesDAL).Tables[0] != null && !typeof(AldaVio.ProjectFile.DAL.CablesCollection).IsAssignableFrom(((DataSet)AutoBlockSettings.Instance.CablesDAL).Tables[0].GetType()) && !((DataSet)AutoBlockSettings.Instance.CablesDAL).Tables[0].Columns.Contains("Description"))
			{
				this.gridViewCables.Columns.ColumnByFieldName("BCableDescription").ColumnEdit = null;
				return;
			}
			this.gridViewCables.Columns.ColumnByFieldName("BCableDescription").ColumnEdit = cableLookUp;
		}

		/// <summary>
		/// Switches the systems view to single-record mode, scrolls to the focused record and sets
		/// the card to 256 by 256. It also resets the value mode of the template field named
		/// SCSystem and turns off its caption trimming.
		/// </summary>
		private void ShowSingleRecord(int cardSize = 256)
		{
			this.layoutViewSystems.OptionsView.ViewMode = LayoutViewMode.SingleRecord;
			this.layoutViewSystems.ScrollRecordIntoView(this.layoutViewSystems.FocusedRowHandle);
			this.layoutViewCard.Size = new Size(256, 256);
			for (int i = 0; i < this.layoutViewSystems.TemplateCard.Items.Count; i++)
			{
				if (this.layoutViewSystems.TemplateCard.Items[i].Name.Equals("SCSystem") && this.layoutViewSystems.TemplateCard.Items[i] is LayoutViewField)
				{
					((LayoutViewField)this.layoutViewSystems.TemplateCard.Items[i]).ResetFieldValueMode();
					((LayoutViewField)this.layoutViewSystems.TemplateCard.Items[i]).AppearanceItemCaption.TextOptions.Trimming = Trimming.None;
				}
			}
		}

		/// <summary>
		/// Does the same switch as ShowSingleRecord but leaves the card size as it is.
		/// </summary>
		private void OnShowSingleRecord(object sender, EventArgs e)
		{
			this.layoutViewSystems.OptionsView.ViewMode = LayoutViewMode.SingleRecord;
			this.layoutViewSystems.ScrollRecordIntoView(this.layoutViewSystems.FocusedRowHandle);
			for (int i = 0; i < this.layoutViewSystems.TemplateCard.Items.Count; i++)
			{
				if (this.layoutViewSystems.TemplateCard.Items[i].Name.Equals("SCSystem") && this.layoutViewSystems.TemplateCard.Items[i] is LayoutViewField)
				{
					((LayoutViewField)this.layoutViewSystems.TemplateCard.Items[i]).ResetFieldValueMode();
					((LayoutViewField)this.layoutViewSystems.TemplateCard.Items[i]).AppearanceItemCaption.TextOptions.Trimming = Trimming.None;
				}
			}
		}

		/// <summary>
		/// Disposing the container also releases the components registered with it, including the
		/// binding source and the context menu.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the controls, sets each grid's main view, docks the layout control to fill the
		/// form, and binds both grids' DataSource to the one shared binding source.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			this.layoutControl = new LayoutControl();
			this.layoutRoot = new LayoutControlGroup();
			this.tabbedGroup = new TabbedControlGroup();
			this.layoutGroupGeneral = new LayoutControlGroup();
			this.layoutGroupFilters = new LayoutControlGroup();
			this.btnCancel = new SimpleButton();
			this.simpleButton2 = new SimpleButton();
			this.layoutItemCancel = new LayoutControlItem();
			this.layoutItemSecond = new LayoutControlItem();
			this.emptySpaceButtons = new EmptySpaceItem();
			this.checkedListBox = new CheckedListBoxControl();
			this.layoutItemCheckedList = new LayoutControlItem();
			this.btnOk = new SimpleButton();
			this.simpleButton3 = new SimpleButton();
			this.checkEdit1 = new CheckEdit();
			this.spinEdit1 = new SpinEdit();
			this.layoutControlItem1 = new LayoutControlItem();
			this.layoutControlItem2 = new LayoutControlItem();
			this.layoutGroup1 = new LayoutControlGroup();
			this.layoutControlItem3 = new LayoutControlItem();
			this.layoutControlItem4 = new LayoutControlItem();
			this.radioMode = new RadioGroup();
			this.layoutItemMode = new LayoutControlItem();
			this.spinEdit2 = new SpinEdit();
			this.layoutControlItem5 = new LayoutControlItem();
			this.spinEdit3 = new SpinEdit();
			this.spinEdit4 = new SpinEdit();
			this.layoutGroup2 = new LayoutControlGroup();
			this.layoutControlItem6 = new LayoutControlItem();
			this.layoutControlItem7 = new LayoutControlItem();
			this.spinEdit5 = new SpinEdit();
			this.layoutControlItem8 = new LayoutControlItem();
			this.layoutControlItem9 = new LayoutControlItem();
			this.emptySpaceItem2 = new EmptySpaceItem();
			this.progressBar = new ProgressBarControl();
			this.layoutItemProgress = new LayoutControlItem();
			this.chkCreateEquipmentTables = new CheckEdit();
			this.layoutItemCreateTables = new LayoutControlItem();
			this.simpleButton5 = new SimpleButton();
			this.simpleButton6 = new SimpleButton();
			this.layoutControlItem10 = new LayoutControlItem();
			this.layoutControlItem11 = new LayoutControlItem();
			this.emptySpaceItem3 = new EmptySpaceItem();
			this.labelItem = new SimpleLabelItem();
			this.bindingSource = new BindingSource(this.components);
			this.chkLoopBack = new CheckEdit();
			this.chkCreateEquipmentSymbols = new CheckEdit();
			this.layoutItemLoopBack = new LayoutControlItem();
			this.layoutItemCreateSymbols = new LayoutControlItem();
			this.bePoint = new ButtonEdit();
			this.cboFilter = new ComboBoxEdit();
			this.layoutItemFilter = new LayoutControlItem();
			this.gridSystems = new GridControl();
			this.layoutViewSystems = new LayoutView();
			this.layoutViewColumn1 = new LayoutViewColumn();
			this.layoutViewField1 = new LayoutViewField();
			this.layoutViewColumn2 = new LayoutViewColumn();
			this.layoutViewField2 = new LayoutViewField();
			this.layoutViewColumn3 = new LayoutViewColumn();
			this.layoutViewField3 = new LayoutViewField();
			this.layoutViewCard = new LayoutViewCard();
			this.layoutItemSystemsGrid = new LayoutControlItem();
			this.gridCables = new GridControl();
			this.gridViewCables = new GridView();
			this.layoutItemCablesGrid = new LayoutControlItem();
			this.gridColumn1 = new GridColumn();
			this.gridColumn2 = new GridColumn();
			this.gridColumn3 = new GridColumn();
			this.gridColumn4 = new GridColumn();
			this.gridColumn5 = new GridColumn();
			this.gridColumn6 = new GridColumn();
			this.gridColumn7 = new GridColumn();
			this.repositoryItemComboBox = new RepositoryItemComboBox();
			this.colorEdit = new GALVAVIK.Controls.GALVAVIKColorCADEdit();
			this.layoutItemColor = new LayoutControlItem();
			this.contextMenu = new ContextMenuStrip(this.components);
			this.menuItem = new ToolStripMenuItem();
			this.chkRedirectDuplicateTerminals = new CheckEdit();
			this.layoutItemRedirect = new LayoutControlItem();
			this.SuspendLayout();
			this.gridSystems.MainView = this.layoutViewSystems;
			this.gridCables.MainView = this.gridViewCables;
			this.contextMenu.Items.Add(this.menuItem);
			this.layoutControl.Root = this.layoutRoot;
			this.layoutControl.Dock = DockStyle.Fill;
			this.Controls.Add(this.layoutControl);
			this.ResumeLayout(false);
			this.gridSystems.DataBindings.Add(new Binding("DataSource", this.bindingSource, ""));
			this.gridCables.DataBindings.Add(new Binding("DataSource", this.bindingSource, ""));
		}

		/// <summary>
		/// After a persisted layout is restored, the cable column editors are reattached. The
		/// systems view mode is then set from WCProperties.BrowserSelectedView and the layout is
		/// recomputed.
		/// </summary>
		private void OnPersisterAfterRestore(object sender, TrackingOperationEventArgs e)
		{
			this.SetupCableEditors();
			this.layoutViewSystems.OptionsView.ViewMode = WCProperties.BrowserSelectedView;
			this.layoutViewSystems.ComputeLayout();
		}
	}
}
