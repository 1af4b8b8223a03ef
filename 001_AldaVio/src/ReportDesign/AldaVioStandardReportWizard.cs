using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.Design;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Wizards;

namespace AldaVio.ReportDesign
{
    /// <summary>
    /// The report wizard of the project's cables: it runs the wizard form and builds the report from the fields,
    /// groups, layout and orientation that the user picks there
    /// </summary>
    public class AldaVioStandardReportWizard : XtraReportWizardBase
    {
        private readonly Workspace ws;
        private readonly List<string> groupFields = new List<string>();

        public AldaVioStandardReportWizard(BlankReport report, Workspace ws)
            : base(report)
        {
            this.ws = ws;
            Layout = ReportLayout.Tabular;
        }

        /// <summary>
        /// The fields picked for the report, joined by "; "
        /// </summary>
        public string SelectedItems { get; set; }

        /// <summary>
        /// The connector the report is made for; empty for all
        /// </summary>
        public string Connector { get; set; }

        /// <summary>
        /// The fields the report groups by, outermost first
        /// </summary>
        public List<string> GroupFields
        {
            get { return groupFields; }
        }

        public ReportLayout Layout { get; set; }

        public bool Landscape { get; set; }

        /// <summary>
        /// True when the fields share the page's width; false gives each the same fixed width
        /// </summary>
        public bool FitFieldsToPage { get; set; }

        /// <summary>
        /// The picked fields, in the order picked
        /// </summary>
        public string[] Fields
        {
            // This splits on "; " only and drops empty parts. "Cable; ; Material" gives two
            // fields, null or "" gives none, and "Cable;Material" stays one field.
            get { return (SelectedItems ?? "").Split(new[] { "; " }, StringSplitOptions.RemoveEmptyEntries); }
        }

        /// <summary>
        /// Shows the wizard form; OK when the user finished it
        /// </summary>
        public DialogResult Run()
        {
            using (frmReportWizardEx form = new frmReportWizardEx((BlankReport)Report, this, ws))
            {
                return form.ShowDialog();
            }
        }

        /// <summary>
        /// Builds the report on the project's cables: a group header for each group field, the captions in the page
        /// header and the fields in the detail band (captions beside the fields for the columnar layout)
        /// </summary>
        public void BuildReport()
        {
            BlankReport report = (BlankReport)Report;
            string[] fields = Fields;
            report.setDocumentName(ReportTitle);
            report.DataMember = "Cables";
            report.Landscape = Landscape;
            // Going backwards keeps the indexes still to visit valid. Clearing old group headers
            // lets BuildReport run again without stacking them.
            for (int i = report.Bands.Count - 1; i >= 0; i--)
            {
                if (report.Bands[i] is GroupHeaderBand)
                {
                    report.Bands.RemoveAt(i);
                }
            }
            foreach (string field in groupFields)
            {
                // Bands are added in GroupFields order, each 25 high with a bound label 300 wide.
                GroupHeaderBand group = new GroupHeaderBand { Name = "GroupHeader" + field, HeightF = 25F };
                group.GroupFields.Add(new GroupField(field));
                group.Controls.Add(CreateLabel(field, 0, 0, 300, true));
                report.Bands.Add(group);
            }
            Band header = report.Bands[BandKind.PageHeader];
            Band detail = report.Bands[BandKind.Detail];
            header.Controls.Clear();
            detail.Controls.Clear();
            // This is the printable width: a page of 850 with margins of 100 and 100 gives 650.
            int pageWidth = report.PageWidth - report.Margins.Left - report.Margins.Right;
            // When fitting, 650 over 4 fields gives 162.5 each, and the Length check keeps an
            // empty list from dividing by zero. Otherwise every field is 100 wide whatever the
            // page.
            float width = FitFieldsToPage && fields.Length > 0 ? pageWidth / (float)fields.Length : 100F;
            for (int i = 0; i < fields.Length; i++)
            {
                if (Layout == ReportLayout.Columnar)
                {
                    // Each field takes one row of 25, with the caption 150 wide and the value
                    // filling the rest; 4 fields make the detail band 100 high.
                    detail.Controls.Add(CreateLabel(fields[i], 0, i * 25, 150, false));
                    detail.Controls.Add(CreateLabel(fields[i], 150, i * 25, pageWidth - 150, true));
                }
                else
                {
                    // Caption and value share x, so header titles sit over their columns.
                    header.Controls.Add(CreateLabel(fields[i], i * width, 0, width, false));
                    detail.Controls.Add(CreateLabel(fields[i], i * width, 0, width, true));
                }
            }
            detail.HeightF = Layout == ReportLayout.Columnar ? fields.Length * 25 : 25;
        }

        private static XRLabel CreateLabel(string field, float x, float y, float width, bool bound)
        {
            // Point truncates x and y to whole units, while the width keeps its fraction.
            XRLabel label = new XRLabel { Name = (bound ? "lbl" : "lblCaption") + field, Location = new Point((int)x, (int)y), SizeF = new SizeF(width, 25F) };
            if (bound)
            {
                // A null data source binds to the report's own source and its "Cables" member.
                label.DataBindings.Add("Text", null, field);
            }
            else
            {
                label.Text = field;
            }
            return label;
        }
    }
}
