using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;


using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.Constants;


using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;





namespace AldaVio.VDFReplacementDialogs
{
    /// <summary>
    /// Modal dialog that lists each vdXProperty of the given collection as one row, with its tag
    /// and its value as a string.
    /// </summary>
    public class frmShowXProperties : DevExpress.XtraEditors.XtraForm
    {




        VectorDraw.Professional.vdObjects.vdDocument D;
        vdXProperties xProps;

        private System.ComponentModel.IContainer components = null;

        private LayoutControl layoutControl;
        private LayoutControlGroup layoutControlGroup;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;
        private SimpleButton simpleButton3;
        private SimpleButton simpleButton4;
        private SimpleButton simpleButton5;
        private LayoutControlItem buttonItem1;
        private LayoutControlItem buttonItem2;
        private LayoutControlItem buttonItem3;
        private LayoutControlItem buttonItem4;
        private LayoutControlItem buttonItem5;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem2;
        private TreeList treeProperties;
        private TreeListColumn colTag;
        private TreeListColumn colValue;
        private TreeListColumn colType;
        private LayoutControlItem treeItem;



        static frmShowXProperties _instance;



        ///<summary>
        /// Show the frmShowXProperties
        ///</summary>

        public static DialogResult Show(VectorDraw.Professional.vdObjects.vdDocument Doc, vdXProperties props)
        {
            // A new form is built on every call, so rows from an earlier call never carry over;
            // ShowDialog blocks until the user closes it.
            _instance = new frmShowXProperties();
            
            _instance.D = Doc;
            _instance.xProps = props;
            return _instance.ShowDialog();
        }


        /// <summary>
        /// The Designer defined constructor
        /// </summary>
        public frmShowXProperties()
        {
            //
            // The InitializeComponent Method Is Required For Designer Support
            //
            InitializeComponent();
        }




        protected override void OnLoad(EventArgs e)
        {


            this.Icon = global::AldaVio.Properties.Resources.Logo;


            try
            {

                // A null collection throws here and is reported below; an empty one leaves the
                // tree with no rows.
                foreach (vdXProperty item in xProps)
                {
                  
                    // Each property becomes a top-level node (null parent), and the Type cell is
                    // left blank.
                    TreeListNode n = this.treeProperties.AppendNode(new object[] { item.Tag,item.GetValueAsString(),"", false, false }, null);

                }
            }
            catch (Exception ex)
            {
                // After the error is shown, the dialog still opens, holding only the rows added
                // before the failure.
                DevExpress.XtraEditors.XtraMessageBox.Show("Failed to Load Document!" + Environment.NewLine + ex, "Load Failed");
            }
            finally
            {
                // Runs in finally so the base Load handling happens whether or not filling the
                // tree succeeded.
                base.OnLoad(e);
            }
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            this.layoutControl = new LayoutControl();
            this.layoutControlGroup = new LayoutControlGroup();
            this.treeProperties = new TreeList();
            this.colTag = new TreeListColumn();
            this.colValue = new TreeListColumn();
            this.colType = new TreeListColumn();
            this.simpleButton1 = new SimpleButton();
            this.simpleButton2 = new SimpleButton();
            this.simpleButton3 = new SimpleButton();
            this.simpleButton4 = new SimpleButton();
            this.simpleButton5 = new SimpleButton();
            this.treeItem = new LayoutControlItem();
            this.buttonItem1 = new LayoutControlItem();
            this.buttonItem2 = new LayoutControlItem();
            this.buttonItem3 = new LayoutControlItem();
            this.buttonItem4 = new LayoutControlItem();
            this.buttonItem5 = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.emptySpaceItem2 = new EmptySpaceItem();
            ((ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((ISupportInitialize)(this.layoutControlGroup)).BeginInit();
            ((ISupportInitialize)(this.treeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.treeProperties);
            this.layoutControl.Controls.Add(this.simpleButton1);
            this.layoutControl.Controls.Add(this.simpleButton2);
            this.layoutControl.Controls.Add(this.simpleButton3);
            this.layoutControl.Controls.Add(this.simpleButton4);
            this.layoutControl.Controls.Add(this.simpleButton5);
            this.layoutControl.Dock = DockStyle.Fill;
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroup;
            // 
            // treeProperties
            // 
            this.treeProperties.Columns.AddRange(new TreeListColumn[] {
            this.colTag,
            this.colValue,
            this.colType});
            this.treeProperties.Name = "treeProperties";
            // 
            // colTag
            // 
            this.colTag.Caption = "Tag";
            this.colTag.FieldName = "Tag";
            this.colTag.Name = "colTag";
            this.colTag.Visible = true;
            this.colTag.VisibleIndex = 0;
            // 
            // colValue
            // 
            this.colValue.Caption = "Value";
            this.colValue.FieldName = "Value";
            this.colValue.Name = "colValue";
            this.colValue.Visible = true;
            this.colValue.VisibleIndex = 1;
            // 
            // colType
            // 
            this.colType.Caption = "Type";
            this.colType.FieldName = "Type";
            this.colType.Name = "colType";
            this.colType.Visible = true;
            this.colType.VisibleIndex = 2;
            // 
            // buttons
            // 
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Text = "simpleButton1";
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Text = "simpleButton2";
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Text = "simpleButton3";
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Text = "simpleButton4";
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Text = "simpleButton5";
            // 
            // layout items
            // 
            this.treeItem.Control = this.treeProperties;
            this.treeItem.Name = "treeItem";
            this.treeItem.TextVisible = false;
            this.buttonItem1.Control = this.simpleButton1;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.TextVisible = false;
            this.buttonItem2.Control = this.simpleButton2;
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.TextVisible = false;
            this.buttonItem3.Control = this.simpleButton3;
            this.buttonItem3.Name = "buttonItem3";
            this.buttonItem3.TextVisible = false;
            this.buttonItem4.Control = this.simpleButton4;
            this.buttonItem4.Name = "buttonItem4";
            this.buttonItem4.TextVisible = false;
            this.buttonItem5.Control = this.simpleButton5;
            this.buttonItem5.Name = "buttonItem5";
            this.buttonItem5.TextVisible = false;
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            // 
            // layoutControlGroup
            // 
            this.layoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup.GroupBordersVisible = false;
            this.layoutControlGroup.Name = "Root";
            this.layoutControlGroup.TextVisible = false;
            this.layoutControlGroup.AddItem(this.treeItem);
            this.layoutControlGroup.AddItem(this.emptySpaceItem1, this.treeItem, InsertType.Bottom);
            this.layoutControlGroup.AddItem(this.buttonItem1, this.emptySpaceItem1, InsertType.Right);
            this.layoutControlGroup.AddItem(this.buttonItem2, this.buttonItem1, InsertType.Right);
            this.layoutControlGroup.AddItem(this.buttonItem3, this.buttonItem2, InsertType.Right);
            this.layoutControlGroup.AddItem(this.emptySpaceItem2, this.buttonItem3, InsertType.Right);
            this.layoutControlGroup.AddItem(this.buttonItem4, this.emptySpaceItem2, InsertType.Right);
            this.layoutControlGroup.AddItem(this.buttonItem5, this.buttonItem4, InsertType.Right);
            // 
            // frmShowXProperties
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(600, 400);
            this.Controls.Add(this.layoutControl);
            this.Name = "frmShowXProperties";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "XProperties";
            ((ISupportInitialize)(this.treeProperties)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((ISupportInitialize)(this.layoutControl)).EndInit();
            this.ResumeLayout(false);
        }



    }
}
