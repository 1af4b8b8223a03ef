using System.Collections.Generic;
using System.Runtime.Serialization;

namespace AldaVio.Report
{
    /// <summary>
    /// A column that a take-off report can show: the field of the take-off rows, its title, and whether it is chosen.
    /// </summary>
    [DataContract]
    public class ReportType
    {
        /// <summary>The field of the take-off rows that the column shows.</summary>
        [DataMember]
        public string ReportColumnName { get; set; }

        /// <summary>The column's title.</summary>
        [DataMember]
        public string ReportColumnTitle { get; set; }

        /// <summary>True when the column is chosen for the report.</summary>
        [DataMember]
        public bool Selected { get; set; }

        /// <summary>The column's title, as lists show it.</summary>
        public override string ToString()
        {
            // Lists show the title rather than ReportColumnName; the title is null until set.
            return ReportColumnTitle;
        }
    }

    /// <summary>
    /// The columns that a take-off report can show, in their order.
    /// </summary>
    [CollectionDataContract]
    public class ReportTypesCollection : List<ReportType>
    {
        /// <summary>
        /// Adds the program's take-off columns: the cable, material, description, amount and units chosen, the
        /// material type and code not.
        /// </summary>
        public void AddDefaults()
        {
            // The order of these adds is the report's column order. AddDefaults appends without
            // checking, so a second call gives every column twice.
            Add(new ReportType { ReportColumnName = "CableEntryRef", ReportColumnTitle = "Cable", Selected = true });
            Add(new ReportType { ReportColumnName = "Material", ReportColumnTitle = "Material", Selected = true });
            Add(new ReportType { ReportColumnName = "Description", ReportColumnTitle = "Description", Selected = true });
            Add(new ReportType { ReportColumnName = "MaterialAmount", ReportColumnTitle = "Amount (m)", Selected = true });
            Add(new ReportType { ReportColumnName = "MaterialUnits", ReportColumnTitle = "Units", Selected = true });
            // The last two start unchosen, so a fresh collection has five chosen columns.
            Add(new ReportType { ReportColumnName = "MaterialType", ReportColumnTitle = "Material type", Selected = false });
            Add(new ReportType { ReportColumnName = "DescriptionCode", ReportColumnTitle = "Code", Selected = false });
        }
    }
}
