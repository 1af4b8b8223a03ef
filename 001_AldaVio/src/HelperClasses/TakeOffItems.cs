using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;

namespace AldaVio.HelperClasses
{
    /// <summary>
    /// One row of a material take-off: a cable of the project or a counted insert of its drawings, with the material,
    /// its amount and units.
    /// </summary>
    public class TakeOffItems : TakeOffItem
    {
        /// <summary>
        /// A row that stands for no entity of a drawing.
        /// </summary>
        public TakeOffItems()
            : base((vdFigure)null)
        {
        }

        /// <summary>
        /// The row of an insert of a drawing.
        /// </summary>
        public TakeOffItems(vdInsert ins)
            : base(ins)
        {
        }

        /// <summary>True once the amount was entered by hand.</summary>
        public bool NewFlag { get; set; }

        /// <summary>The row's number in the take-off.</summary>
        public int ID { get; set; }

        /// <summary>The number of the cable the row is for; empty for an insert.</summary>
        public string CableEntryRef { get; set; } = string.Empty;

        /// <summary>True when the row is the sheath of the cable.</summary>
        public bool SheathFlag { get; set; }

        /// <summary>True when the row is the screen of the cable.</summary>
        public bool ScreenFlag { get; set; }

        /// <summary>True when the row is the armour of the cable.</summary>
        public bool ArmourFlag { get; set; }

        /// <summary>The entity type of the row (CABLE, SYSTEM …).</summary>
        public string Type { get; set; } = string.Empty;

        /// <summary>The kind of the material (the cable's insulation).</summary>
        public string MaterialType { get; set; } = string.Empty;

        /// <summary>The stock code of the material.</summary>
        public string DescriptionCode { get; set; } = string.Empty;

        /// <summary>The make-up of the material (the cable's topology).</summary>
        public string Morphology { get; set; } = string.Empty;

        /// <summary>How much of the material the row takes, in its units.</summary>
        public double MaterialAmount { get; set; }

        /// <summary>The units of the amount (m, pcs); empty while the amount is not known.</summary>
        public string MaterialUnits { get; set; } = string.Empty;

        /// <summary>The part number of the material.</summary>
        public string NPNN { get; set; } = string.Empty;

        /// <summary>The material: the cable type or the block of the insert.</summary>
        public string Material { get; set; } = string.Empty;

        /// <summary>What the row is for: the cable's ends or the insert's system.</summary>
        public string Description { get; set; } = string.Empty;
    }
}
