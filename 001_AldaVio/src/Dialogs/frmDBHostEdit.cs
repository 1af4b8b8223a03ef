using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using AldaVio.FormPersistence.Configuration;
using AldaVio.FormPersistence.Configuration.Designer;

using DevExpress.XtraBars;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using AldaVio.ProjectFile.DAL;
using System.Security;
using AldaVio.ProjectFileFunctions;
using Gibraltar.Agent;
using VectorDraw.Professional.vdSerialize;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Generics;
using VectorDraw.Professional.vdFigures;
using DevExpress.Data.DynamicQuery;
using DevExpress.Utils.Filtering;

namespace AldaVio.Dialogs
{
    /// <summary>
    /// Modal editor for the database host settings held in HostConfigurations.Instance.HostConfig.
    /// It loads them on load and writes them back and saves when Done is clicked.
    /// </summary>
    public class frmDBHostEdit : XtraForm
    {
        private bool m_bUseSchema;
        private ProjectLocatorFile m_theProjectLocatorFile;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit _HostName_TextEdit;
        private DevExpress.XtraEditors.TextEdit SchemaNameTextEdit;
        private DevExpress.XtraEditors.TextEdit UserNameTextEdit;
        private DevExpress.XtraEditors.TextEdit PassWord_Edit;
        private DevExpress.XtraEditors.SimpleButton Done;
        private DevExpress.XtraEditors.SimpleButton Cancel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHostName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSchemaName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUserName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPassWord;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDone;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCancel;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SimpleButton btnGetCurrentUser;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGetCurrentUser;
        private DevExpress.XtraEditors.CheckEdit UseWindowsSecurity_CheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUseWindowsSecurity;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPicture;

		public frmDBHostEdit()
		{

		}

        /// <summary>
        /// Without a base call, the HelpButtonClicked event is never raised, even though the
        /// designer sets HelpButton.
        /// </summary>
        protected override void OnHelpButtonClicked(System.ComponentModel.CancelEventArgs e)
        {
            

        }

        /// <summary>
        /// Without a base call, F1 and the help button raise no HelpRequested event.
        /// </summary>
        protected override void OnHelpRequested(HelpEventArgs hevent)
        {
          
        }


        /// <summary>
        /// The Done and Cancel click handlers are attached here, not in the designer. The locator
        /// file is only stored by this class.
        /// </summary>
        public frmDBHostEdit(AldaVio.ProjectFileFunctions.ProjectLocatorFile plf)
		{
			//
			// Required for Windows Forms Designer support
			//
			this.InitializeComponent();

			this.m_theProjectLocatorFile = plf;
			this.Done.Click += new EventHandler(Done_Click);
			this.Cancel.Click += new EventHandler(Cancel_Click);
		}

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);



            this.UseSchema = HostConfigurations.Instance.HostConfig.UseSchema;
            this.UseWindowsSecurity = HostConfigurations.Instance.HostConfig.UseWindowsSecurity;

            // Setting Checked to true raises CheckedChanged, which clears the user name and
            // password boxes. That is why both boxes are filled from the configuration only after
            // this step.
            this.UseWindowsSecurity_CheckEdit.Checked = this.UseWindowsSecurity;

            this.PassWord_Edit.Text = HostConfigurations.Instance.HostConfig.PassWord;
            this._HostName_TextEdit.Text = HostConfigurations.Instance.HostConfig.HostName;
            this.UseSchema = HostConfigurations.Instance.HostConfig.UseSchema;


            this.UserNameTextEdit.Text = HostConfigurations.Instance.HostConfig.UserName;


            this.SchemaNameTextEdit.Text = HostConfigurations.Instance.HostConfig.SchemaName;


        }



        public string HostName
        {
            get
            {
                return (this._HostName_TextEdit.Text);
            }
            set
            {
                this._HostName_TextEdit.Text = value;
            }
        }
        public string SchemaName
        {
            get
            {
                return (this.SchemaNameTextEdit.Text);
            }
            set
            {
                this.SchemaNameTextEdit.Text = value;
            }
        }
        public string UserName
        {
            get
            {
                return (this.UserNameTextEdit.Text);
            }
            set
            {
                this.UserNameTextEdit.Text = value;
            }
        }
        public string PassWord
        {
            get
            {
                return (this.PassWord_Edit.Text);
            }
            set
            {
                this.PassWord_Edit.Text = value;
            }
        }
        public bool UseWindowsSecurity
        {
            get
            {
                return this.UseWindowsSecurity_CheckEdit.Checked;
            }
            set
            {
                this.UseWindowsSecurity_CheckEdit.Checked = value;
            }
        }
        public bool UseSchema
        {
            get
            {
                return (m_bUseSchema);
            }
            set
            {
                this.m_bUseSchema = value;

                // Only a false value changes the layout. Setting true leaves the schema item's
                // Enabled state as it was.
                if (!m_bUseSchema)
                {
                    this.layoutControlItemSchemaName.Enabled = m_bUseSchema;
                }
            }
        }
        /// <summary>
        /// Reads and replaces the caption of the host name field, not a separate label.
        /// </summary>
        public string MessageText
        {
            get
            {
                return this.layoutControlItemHostName.Text;
            }
            set
            {
                this.layoutControlItemHostName.Text = value;
            }
        }

        public AldaVio.ProjectFileFunctions.ProjectLocatorFile TheProjectLocatorFile
        {
            get
            {
                return this.m_theProjectLocatorFile;
            }
            set
            {
                this.m_theProjectLocatorFile = value;
            }
        }

		private void Done_Click(Object sender,System.EventArgs e)
		{
            // The schema name is written whatever UseSchema is, so a disabled field still saves
            // its text.
            HostConfigurations.Instance.HostConfig.HostName = this._HostName_TextEdit.Text;
            HostConfigurations.Instance.HostConfig.UseSchema = this.UseSchema;
            HostConfigurations.Instance.HostConfig.UseWindowsSecurity = this.UseWindowsSecurity;
            HostConfigurations.Instance.HostConfig.SchemaName = this.SchemaNameTextEdit.Text;
            HostConfigurations.Instance.HostConfig.UserName = this.UserNameTextEdit.Text;

            HostConfigurations.Instance.HostConfig.PassWord = this.PassWord_Edit.Text;



            // Saving happens before DialogResult is set. The settings stay persisted even if the
            // catch path below reports Cancel.
            HostConfigurations.Instance.Save();

            

            try
            {
                // On a modal form, setting DialogResult ends ShowDialog. Hiding instead of closing
                // keeps the form's properties readable by the caller.
                this.DialogResult = DialogResult.OK;
                this.Hide();
            }
            catch (Exception ex)
            {

                Log.Exception(ex);

                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }

        }

		private void Cancel_Click(Object sender,System.EventArgs e)
		{
            this.DialogResult = DialogResult.Cancel;
            this.Close(); 
		}

        private void UseWindowsSecurity_CheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            

            bool bIsUsingWindowsSecurity = this.UseWindowsSecurity_CheckEdit.Checked;

            // With Windows security on, the credential fields are disabled and emptied. Done then
            // stores empty user name and password values.
            this.layoutControlItemUserName.Enabled = (!bIsUsingWindowsSecurity);
            this.layoutControlItemPassWord.Enabled = (!bIsUsingWindowsSecurity);

            if (bIsUsingWindowsSecurity)
            {
                this.UserNameTextEdit.Text = "";
                this.PassWord_Edit.Text = "";
            }
        }

        private string GetTheCurrentWindowsUserLogin()
        {
            return (System.Security.Principal.WindowsIdentity.GetCurrent().Name);
        }

        private void btnGetCurrentUser_Click(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // The designer's components container owns non-control components. Layout controls are
            // disposed through the form's Controls collection.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this._HostName_TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SchemaNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.UserNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PassWord_Edit = new DevExpress.XtraEditors.TextEdit();
            this.Done = new DevExpress.XtraEditors.SimpleButton();
            this.Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnGetCurrentUser = new DevExpress.XtraEditors.SimpleButton();
            this.UseWindowsSecurity_CheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemHostName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSchemaName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemUserName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPassWord = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDone = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemCancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemGetCurrentUser = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemUseWindowsSecurity = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItemPicture = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._HostName_TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SchemaNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PassWord_Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UseWindowsSecurity_CheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHostName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSchemaName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPassWord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGetCurrentUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUseWindowsSecurity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.pictureEdit1);
            this.layoutControl1.Controls.Add(this._HostName_TextEdit);
            this.layoutControl1.Controls.Add(this.UseWindowsSecurity_CheckEdit);
            this.layoutControl1.Controls.Add(this.UserNameTextEdit);
            this.layoutControl1.Controls.Add(this.btnGetCurrentUser);
            this.layoutControl1.Controls.Add(this.PassWord_Edit);
            this.layoutControl1.Controls.Add(this.SchemaNameTextEdit);
            this.layoutControl1.Controls.Add(this.Done);
            this.layoutControl1.Controls.Add(this.Cancel);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(420, 265);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit1.Size = new System.Drawing.Size(56, 56);
            this.pictureEdit1.StyleController = this.layoutControl1;
            this.pictureEdit1.TabIndex = 0;
            // 
            // _HostName_TextEdit
            // 
            this._HostName_TextEdit.Location = new System.Drawing.Point(95, 72);
            this._HostName_TextEdit.Name = "_HostName_TextEdit";
            this._HostName_TextEdit.Size = new System.Drawing.Size(313, 20);
            this._HostName_TextEdit.StyleController = this.layoutControl1;
            this._HostName_TextEdit.TabIndex = 1;
            // 
            // UseWindowsSecurity_CheckEdit
            // 
            this.UseWindowsSecurity_CheckEdit.Location = new System.Drawing.Point(12, 96);
            this.UseWindowsSecurity_CheckEdit.Name = "UseWindowsSecurity_CheckEdit";
            this.UseWindowsSecurity_CheckEdit.Properties.Caption = "Use Windows Security";
            this.UseWindowsSecurity_CheckEdit.Size = new System.Drawing.Size(396, 19);
            this.UseWindowsSecurity_CheckEdit.StyleController = this.layoutControl1;
            this.UseWindowsSecurity_CheckEdit.TabIndex = 2;
            this.UseWindowsSecurity_CheckEdit.CheckedChanged += new System.EventHandler(this.UseWindowsSecurity_CheckEdit_CheckedChanged);
            // 
            // UserNameTextEdit
            // 
            this.UserNameTextEdit.Location = new System.Drawing.Point(95, 120);
            this.UserNameTextEdit.Name = "UserNameTextEdit";
            this.UserNameTextEdit.Size = new System.Drawing.Size(183, 20);
            this.UserNameTextEdit.StyleController = this.layoutControl1;
            this.UserNameTextEdit.TabIndex = 3;
            // 
            // btnGetCurrentUser
            // 
            this.btnGetCurrentUser.Location = new System.Drawing.Point(282, 119);
            this.btnGetCurrentUser.Name = "btnGetCurrentUser";
            this.btnGetCurrentUser.Size = new System.Drawing.Size(126, 22);
            this.btnGetCurrentUser.StyleController = this.layoutControl1;
            this.btnGetCurrentUser.TabIndex = 4;
            this.btnGetCurrentUser.Text = "Get Current User";
            this.btnGetCurrentUser.Click += new System.EventHandler(this.btnGetCurrentUser_Click);
            // 
            // PassWord_Edit
            // 
            this.PassWord_Edit.Location = new System.Drawing.Point(95, 145);
            this.PassWord_Edit.Name = "PassWord_Edit";
            this.PassWord_Edit.Properties.UseSystemPasswordChar = true;
            this.PassWord_Edit.Size = new System.Drawing.Size(313, 20);
            this.PassWord_Edit.StyleController = this.layoutControl1;
            this.PassWord_Edit.TabIndex = 5;
            // 
            // SchemaNameTextEdit
            // 
            this.SchemaNameTextEdit.Location = new System.Drawing.Point(95, 169);
            this.SchemaNameTextEdit.Name = "SchemaNameTextEdit";
            this.SchemaNameTextEdit.Size = new System.Drawing.Size(313, 20);
            this.SchemaNameTextEdit.StyleController = this.layoutControl1;
            this.SchemaNameTextEdit.TabIndex = 6;
            // 
            // Done
            // 
            this.Done.Location = new System.Drawing.Point(242, 231);
            this.Done.Name = "Done";
            this.Done.Size = new System.Drawing.Size(80, 22);
            this.Done.StyleController = this.layoutControl1;
            this.Done.TabIndex = 7;
            this.Done.Text = "Done";
            // 
            // Cancel
            // 
            this.Cancel.Location = new System.Drawing.Point(326, 231);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(82, 22);
            this.Cancel.StyleController = this.layoutControl1;
            this.Cancel.TabIndex = 8;
            this.Cancel.Text = "Cancel";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemPicture,
            this.simpleLabelItem1,
            this.layoutControlItemHostName,
            this.layoutControlItemUseWindowsSecurity,
            this.layoutControlItemUserName,
            this.layoutControlItemGetCurrentUser,
            this.layoutControlItemPassWord,
            this.layoutControlItemSchemaName,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.layoutControlItemDone,
            this.layoutControlItemCancel});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(420, 265);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItemPicture
            // 
            this.layoutControlItemPicture.Control = this.pictureEdit1;
            this.layoutControlItemPicture.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemPicture.Name = "layoutControlItemPicture";
            this.layoutControlItemPicture.Size = new System.Drawing.Size(60, 60);
            this.layoutControlItemPicture.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemPicture.TextVisible = false;
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.Location = new System.Drawing.Point(60, 0);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(340, 60);
            this.simpleLabelItem1.Text = "Database Host Settings";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(80, 13);
            // 
            // layoutControlItemHostName
            // 
            this.layoutControlItemHostName.Control = this._HostName_TextEdit;
            this.layoutControlItemHostName.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItemHostName.Name = "layoutControlItemHostName";
            this.layoutControlItemHostName.Size = new System.Drawing.Size(400, 24);
            this.layoutControlItemHostName.Text = "Host Name";
            this.layoutControlItemHostName.TextSize = new System.Drawing.Size(80, 13);
            // 
            // layoutControlItemUseWindowsSecurity
            // 
            this.layoutControlItemUseWindowsSecurity.Control = this.UseWindowsSecurity_CheckEdit;
            this.layoutControlItemUseWindowsSecurity.Location = new System.Drawing.Point(0, 84);
            this.layoutControlItemUseWindowsSecurity.Name = "layoutControlItemUseWindowsSecurity";
            this.layoutControlItemUseWindowsSecurity.Size = new System.Drawing.Size(400, 23);
            this.layoutControlItemUseWindowsSecurity.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemUseWindowsSecurity.TextVisible = false;
            // 
            // layoutControlItemUserName
            // 
            this.layoutControlItemUserName.Control = this.UserNameTextEdit;
            this.layoutControlItemUserName.Location = new System.Drawing.Point(0, 107);
            this.layoutControlItemUserName.Name = "layoutControlItemUserName";
            this.layoutControlItemUserName.Size = new System.Drawing.Size(270, 26);
            this.layoutControlItemUserName.Text = "User Name";
            this.layoutControlItemUserName.TextSize = new System.Drawing.Size(80, 13);
            // 
            // layoutControlItemGetCurrentUser
            // 
            this.layoutControlItemGetCurrentUser.Control = this.btnGetCurrentUser;
            this.layoutControlItemGetCurrentUser.Location = new System.Drawing.Point(270, 107);
            this.layoutControlItemGetCurrentUser.Name = "layoutControlItemGetCurrentUser";
            this.layoutControlItemGetCurrentUser.Size = new System.Drawing.Size(130, 26);
            this.layoutControlItemGetCurrentUser.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemGetCurrentUser.TextVisible = false;
            // 
            // layoutControlItemPassWord
            // 
            this.layoutControlItemPassWord.Control = this.PassWord_Edit;
            this.layoutControlItemPassWord.Location = new System.Drawing.Point(0, 133);
            this.layoutControlItemPassWord.Name = "layoutControlItemPassWord";
            this.layoutControlItemPassWord.Size = new System.Drawing.Size(400, 24);
            this.layoutControlItemPassWord.Text = "Password";
            this.layoutControlItemPassWord.TextSize = new System.Drawing.Size(80, 13);
            // 
            // layoutControlItemSchemaName
            // 
            this.layoutControlItemSchemaName.Control = this.SchemaNameTextEdit;
            this.layoutControlItemSchemaName.Location = new System.Drawing.Point(0, 157);
            this.layoutControlItemSchemaName.Name = "layoutControlItemSchemaName";
            this.layoutControlItemSchemaName.Size = new System.Drawing.Size(400, 24);
            this.layoutControlItemSchemaName.Text = "Schema Name";
            this.layoutControlItemSchemaName.TextSize = new System.Drawing.Size(80, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 181);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(400, 38);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 219);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(230, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemDone
            // 
            this.layoutControlItemDone.Control = this.Done;
            this.layoutControlItemDone.Location = new System.Drawing.Point(230, 219);
            this.layoutControlItemDone.Name = "layoutControlItemDone";
            this.layoutControlItemDone.Size = new System.Drawing.Size(84, 26);
            this.layoutControlItemDone.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDone.TextVisible = false;
            // 
            // layoutControlItemCancel
            // 
            this.layoutControlItemCancel.Control = this.Cancel;
            this.layoutControlItemCancel.Location = new System.Drawing.Point(314, 219);
            this.layoutControlItemCancel.Name = "layoutControlItemCancel";
            this.layoutControlItemCancel.Size = new System.Drawing.Size(86, 26);
            this.layoutControlItemCancel.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCancel.TextVisible = false;
            // 
            // frmDBHostEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 265);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDBHostEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Database Host";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._HostName_TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SchemaNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PassWord_Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UseWindowsSecurity_CheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHostName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSchemaName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPassWord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGetCurrentUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUseWindowsSecurity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPicture)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
