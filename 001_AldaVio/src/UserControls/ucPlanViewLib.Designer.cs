namespace AldaVio.UserControls
{
  public partial class ucPlanViewLib
  {
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
      this.productsGalleryControl = new DevExpress.XtraBars.Ribbon.GalleryControl();
      this.propertyGalleryControl = new DevExpress.XtraBars.Ribbon.GalleryControl();
      this.projectGalleryControl = new DevExpress.XtraBars.Ribbon.GalleryControl();
      this.chkShowAll = new DevExpress.XtraEditors.CheckEdit();
      this.chkOption1 = new DevExpress.XtraEditors.CheckEdit();
      this.chkOption2 = new DevExpress.XtraEditors.CheckEdit();
      this.chkOption3 = new DevExpress.XtraEditors.CheckEdit();
      this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
      this.cgAssets = new DevExpress.XtraLayout.TabbedControlGroup();
      this.layoutTabProducts = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutTabProperty = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutTabProject = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutOptionsGroup = new DevExpress.XtraLayout.LayoutControlGroup();
      this.lciProductsGallery = new DevExpress.XtraLayout.LayoutControlItem();
      this.lciPropertyGallery = new DevExpress.XtraLayout.LayoutControlItem();
      this.lciProjectGallery = new DevExpress.XtraLayout.LayoutControlItem();
      this.lciShowAll = new DevExpress.XtraLayout.LayoutControlItem();
      this.lciOption1 = new DevExpress.XtraLayout.LayoutControlItem();
      this.lciOption2 = new DevExpress.XtraLayout.LayoutControlItem();
      this.lciOption3 = new DevExpress.XtraLayout.LayoutControlItem();
      this.lciRefresh = new DevExpress.XtraLayout.LayoutControlItem();
      this.loadWorker = new System.ComponentModel.BackgroundWorker();
      this.previewWorker = new System.ComponentModel.BackgroundWorker();
      this.refreshTimer = new System.Windows.Forms.Timer(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
      this.layoutControl.SuspendLayout();
      this.SuspendLayout();
      // 
      // galleries
      // 
      this.productsGalleryControlClient = this.productsGalleryControl.Client;
      this.propertyGalleryControlClient = this.propertyGalleryControl.Client;
      this.projectGalleryControlClient = this.projectGalleryControl.Client;
      this.productsGalleryControl.Name = "productsGalleryControl";
      this.productsGalleryControl.Gallery.ItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.ProductsGalleryControl_ItemClick);
      this.propertyGalleryControl.Name = "propertyGalleryControl";
      this.propertyGalleryControl.Gallery.ItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.ProductsGalleryControl_ItemClick);
      this.projectGalleryControl.Name = "projectGalleryControl";
      this.projectGalleryControl.Gallery.ItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.ProductsGalleryControl_ItemClick);
      // 
      // options
      // 
      this.chkShowAll.Name = "chkShowAll";
      this.chkShowAll.Text = "Alle zeigen";
      this.chkShowAll.CheckedChanged += new System.EventHandler(this.chkOption_CheckedChanged);
      this.chkOption1.Name = "chkOption1";
      this.chkOption1.Text = "Draufsicht";
      this.chkOption1.CheckedChanged += new System.EventHandler(this.chkOption_CheckedChanged);
      this.chkOption2.Name = "chkOption2";
      this.chkOption2.Text = "Vorderansicht";
      this.chkOption2.CheckedChanged += new System.EventHandler(this.chkOption_CheckedChanged);
      this.chkOption3.Name = "chkOption3";
      this.chkOption3.Text = "Seitenansicht";
      this.chkOption3.CheckedChanged += new System.EventHandler(this.chkOption_CheckedChanged);
      this.btnRefresh.Name = "btnRefresh";
      this.btnRefresh.Text = "Aktualisieren";
      this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
      // 
      // layout items
      // 
      this.lciProductsGallery.Control = this.productsGalleryControl;
      this.lciProductsGallery.Name = "lciProductsGallery";
      this.lciProductsGallery.TextVisible = false;
      this.lciPropertyGallery.Control = this.propertyGalleryControl;
      this.lciPropertyGallery.Name = "lciPropertyGallery";
      this.lciPropertyGallery.TextVisible = false;
      this.lciProjectGallery.Control = this.projectGalleryControl;
      this.lciProjectGallery.Name = "lciProjectGallery";
      this.lciProjectGallery.TextVisible = false;
      this.lciShowAll.Control = this.chkShowAll;
      this.lciShowAll.Name = "lciShowAll";
      this.lciShowAll.TextVisible = false;
      this.lciOption1.Control = this.chkOption1;
      this.lciOption1.Name = "lciOption1";
      this.lciOption1.TextVisible = false;
      this.lciOption2.Control = this.chkOption2;
      this.lciOption2.Name = "lciOption2";
      this.lciOption2.TextVisible = false;
      this.lciOption3.Control = this.chkOption3;
      this.lciOption3.Name = "lciOption3";
      this.lciOption3.TextVisible = false;
      this.lciRefresh.Control = this.btnRefresh;
      this.lciRefresh.Name = "lciRefresh";
      this.lciRefresh.TextVisible = false;
      // 
      // cgAssets: products, property and project tabs
      // 
      this.layoutTabProducts.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.lciProductsGallery });
      this.layoutTabProducts.Name = "layoutTabProducts";
      this.layoutTabProducts.Text = "Produkte";
      this.layoutTabProperty.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.lciShowAll, this.lciPropertyGallery });
      this.layoutTabProperty.Name = "layoutTabProperty";
      this.layoutTabProperty.Text = "Eigenschaften";
      this.layoutTabProject.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.lciProjectGallery });
      this.layoutTabProject.Name = "layoutTabProject";
      this.layoutTabProject.Text = "Projekt";
      this.cgAssets.Name = "cgAssets";
      this.cgAssets.TabPages.AddRange(new DevExpress.XtraLayout.LayoutGroup[] { this.layoutTabProducts, this.layoutTabProperty, this.layoutTabProject });
      this.cgAssets.SelectedTabPageIndex = 0;
      this.cgAssets.SelectedTabPageChanging += new DevExpress.XtraLayout.LayoutTabPageChangingEventHandler(this.cgAssets_SelectedTabPageChanging);
      // 
      // layoutOptionsGroup
      // 
      this.layoutOptionsGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.lciOption1, this.lciOption2, this.lciOption3, this.lciRefresh });
      this.layoutOptionsGroup.Name = "layoutOptionsGroup";
      this.layoutOptionsGroup.Text = "Optionen";
      // 
      // layoutControl
      // 
      this.layoutRoot = this.layoutControl.Root;
      this.layoutRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutOptionsGroup, this.cgAssets });
      this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl.Name = "layoutControl";
      // 
      // workers and timer
      // 
      this.loadWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.loadWorker_DoWork);
      this.previewWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.previewWorker_DoWork);
      this.refreshTimer.Interval = 1000;
      this.refreshTimer.Tick += new System.EventHandler(this.refreshTimer_Tick);
      // 
      // ucPlanViewLib
      // 
      this.Controls.Add(this.layoutControl);
      this.Name = "ucPlanViewLib";
      this.Size = new System.Drawing.Size(260, 500);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
      this.layoutControl.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
