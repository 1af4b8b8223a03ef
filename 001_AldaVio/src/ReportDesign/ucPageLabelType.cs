/*
 * Offers one button that runs the label builder wizard on a new, empty report. When the wizard
 * ends with OK, its product ID becomes SelectedProductID and is shown in the description label.
 */
using System;
using System.Drawing;
using DevExpress.XtraEditors;

namespace AldaVio.ReportDesign
{
    /// <summary>
    /// The report wizard's label type page: it makes a new label product through the new-label dialog
    /// </summary>
    public class ucPageLabelType : XtraUserControl
    {
        private LabelControl descriptionLabel;
        private SimpleButton newLabelButton;

        public ucPageLabelType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The label product made last, null while none is
        /// </summary>
        public string SelectedProductID { get; private set; }

        private void newLabelButton_Click(object sender, EventArgs e)
        {
            AldaVioLabelBuilderWizard wizard = new AldaVioLabelBuilderWizard(new DevExpress.XtraReports.UI.XtraReport());
            if (wizard.Run() == System.Windows.Forms.DialogResult.OK)
            {
                // Any other result leaves the earlier ID and the label text as they were.
                SelectedProductID = wizard.ProductID;
                descriptionLabel.Text = "Label: " + wizard.ProductID;
            }
        }

        private void InitializeComponent()
        {
            this.descriptionLabel = new LabelControl();
            this.newLabelButton = new SimpleButton();
            this.SuspendLayout();
            this.descriptionLabel.Location = new Point(12, 12);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.AutoSize = true;
            this.descriptionLabel.Text = "Label reports print on the label sheet of the next pages; a new label product is made here.";
            this.newLabelButton.Location = new Point(12, 40);
            this.newLabelButton.Name = "newLabelButton";
            this.newLabelButton.Size = new Size(120, 25);
            this.newLabelButton.Text = "New Label...";
            this.newLabelButton.Click += new EventHandler(this.newLabelButton_Click);
            this.Controls.Add(this.descriptionLabel);
            this.Controls.Add(this.newLabelButton);
            this.Name = "ucPageLabelType";
            this.Size = new Size(500, 300);
            this.ResumeLayout(false);
        }
    }
}
