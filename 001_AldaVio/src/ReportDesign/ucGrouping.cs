using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace AldaVio.ReportDesign
{
    /// <summary>
    /// The report wizard's grouping page: the picked fields on the left, the fields to group by on the right
    /// </summary>
    public partial class ucGrouping
    {
        /// <summary>
        /// The wizard this page reads its fields from and writes its grouping back to; set by
        /// InitControl, which must run before PopulateGrouping.
        /// </summary>
        private AldaVioStandardReportWizard wizard;
        private ListBoxControl fieldsListBox;
        private ListBoxControl groupsListBox;
        private SimpleButton addGroupButton;
        private SimpleButton removeGroupButton;
        private LabelControl fieldsLabel;
        private LabelControl groupsLabel;

        public ucGrouping()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Offers the wizard's picked fields for grouping
        /// </summary>
        public void InitControl(AldaVioStandardReportWizard wiz)
        {
            wizard = wiz;
            fieldsListBox.Items.Clear();
            groupsListBox.Items.Clear();
            // Each field sits in exactly one of the two lists, because the buttons only ever move
            // items from one list to the other.
            foreach (string field in wiz.Fields)
            {
                fieldsListBox.Items.Add(field);
            }
        }

        /// <summary>
        /// Hands the fields to group by on to the wizard, in their order
        /// </summary>
        public void PopulateGrouping()
        {
            // Cleared first, so calling this again replaces the grouping rather than adding to it.
            wizard.GroupFields.Clear();
            foreach (string field in groupsListBox.Items)
            {
                wizard.GroupFields.Add(field);
            }
        }

        private void addGroupButton_Click(object sender, EventArgs e)
        {
            if (fieldsListBox.SelectedItem == null)
            {
                return;
            }
            // The add comes before the removal because, once removed, the field is no longer the
            // selected item.
            groupsListBox.Items.Add(fieldsListBox.SelectedItem);
            fieldsListBox.Items.Remove(fieldsListBox.SelectedItem);
        }

        private void removeGroupButton_Click(object sender, EventArgs e)
        {
            if (groupsListBox.SelectedItem == null)
            {
                return;
            }
            // A returned field goes to the end of the list, not back to its first place.
            fieldsListBox.Items.Add(groupsListBox.SelectedItem);
            groupsListBox.Items.Remove(groupsListBox.SelectedItem);
        }

        private void InitializeComponent()
        {
            this.fieldsListBox = new ListBoxControl();
            this.groupsListBox = new ListBoxControl();
            this.addGroupButton = new SimpleButton();
            this.removeGroupButton = new SimpleButton();
            this.fieldsLabel = new LabelControl();
            this.groupsLabel = new LabelControl();
            this.SuspendLayout();
            // 
            // fieldsLabel
            // 
            this.fieldsLabel.Location = new System.Drawing.Point(12, 8);
            this.fieldsLabel.Name = "fieldsLabel";
            this.fieldsLabel.Text = "Fields:";
            // 
            // fieldsListBox
            // 
            this.fieldsListBox.Location = new System.Drawing.Point(12, 28);
            this.fieldsListBox.Name = "fieldsListBox";
            this.fieldsListBox.Size = new System.Drawing.Size(200, 260);
            // 
            // addGroupButton
            // 
            this.addGroupButton.Location = new System.Drawing.Point(222, 100);
            this.addGroupButton.Name = "addGroupButton";
            this.addGroupButton.Size = new System.Drawing.Size(40, 25);
            this.addGroupButton.Text = ">";
            this.addGroupButton.Click += new EventHandler(this.addGroupButton_Click);
            // 
            // removeGroupButton
            // 
            this.removeGroupButton.Location = new System.Drawing.Point(222, 135);
            this.removeGroupButton.Name = "removeGroupButton";
            this.removeGroupButton.Size = new System.Drawing.Size(40, 25);
            this.removeGroupButton.Text = "<";
            this.removeGroupButton.Click += new EventHandler(this.removeGroupButton_Click);
            // 
            // groupsLabel
            // 
            this.groupsLabel.Location = new System.Drawing.Point(272, 8);
            this.groupsLabel.Name = "groupsLabel";
            this.groupsLabel.Text = "Group by:";
            // 
            // groupsListBox
            // 
            this.groupsListBox.Location = new System.Drawing.Point(272, 28);
            this.groupsListBox.Name = "groupsListBox";
            this.groupsListBox.Size = new System.Drawing.Size(200, 260);
            // 
            // ucGrouping
            // 
            this.Controls.Add(this.fieldsLabel);
            this.Controls.Add(this.fieldsListBox);
            this.Controls.Add(this.addGroupButton);
            this.Controls.Add(this.removeGroupButton);
            this.Controls.Add(this.groupsLabel);
            this.Controls.Add(this.groupsListBox);
            this.Name = "ucGrouping";
            this.Size = new System.Drawing.Size(500, 300);
            this.ResumeLayout(false);
        }
    }
}
