using System.Runtime.InteropServices;
using VectorDraw.Professional.vdObjects;
using Visio = Microsoft.Office.Interop.Visio;

namespace AldaVio.VisioConverter
{
    /// <summary>
    /// Demonstrates setting, formatting and inserting fields into Visio shape text through the
    /// interop API.
    /// </summary>
    public class TextSettingAndFormatting
    {
        #region Demo Set & Format Text

        /// <summary>
        /// Set & Format Text must be called when visio applications is focused. 
        /// It doesn't neccessarily require a Logged-In connection to Visio Server as opposed
        /// to Get calls.
        /// </summary>
        /// <param name="visioApplication"></param>
        public void DemoSetAndFormatText(Visio.Application visioApplication)
        {
            #region commonlyUsedDefineList
            Visio.Page visioActivePage = visioApplication.ActivePage;
            #endregion

            #region TextSetting

            // Shape IDs are unique per page, so this targets the shape with ID 2 on whichever page
            // is active.
            Visio.Shape targetShape = visioActivePage.Shapes.ItemFromID[2];

            // Text is written before the field and the formatting so that both act on this new
            // text.
            SetShapeTextProperties(targetShape);

            // The Visio interop takes format codes as short, hence the casts of the enum values
            // here and below.
            insertCustomPropertyField(targetShape.Characters, "Image_Type", (short)Visio.VisFieldFormats.visFmtNumGenNoUnits);


            ModifyShapeTextProperties(targetShape);

            #endregion
        }
        #endregion

        #region Set Text
        /// <summary>
        /// Description: This function sets the text of the target shape and of its sub-shapes 2 and 3.
        /// How to use: In the "Demo Set & Format Text" function we need to call this function and pass the shape
        /// (in our example shapes: Rectangle).
        /// </summary>
        /// <param name="targetShape"></param>
        public static void SetShapeTextProperties(Visio.Shape targetShape)
        {
            targetShape.Text = "This text is set by the SetShapeTextProperties function.";

            // These lookups need targetShape to be a group holding sub-shapes with IDs 2 and 3.
            targetShape.Shapes.ItemFromID[2].Text = "This text is set by the SetShapeTextProperties function.";
            targetShape.Shapes.ItemFromID[3].Text = "This text is set by the SetShapeTextProperties function.";
        }

        #endregion

        #region Format Text
        /// <summary>
        /// Description: In this function we first check for the font size and the text color
        /// and correct them. Then we style parts of the shape's text, applying superscript
        /// to the second part.
        /// How to use: In the "Demo Set & Format Text" function we need to call this function and 
        /// pass the shape (in our example shapes: Rectangle: activePage.Shapes.ItemFromID[2]
        /// or for Triangle: activePage.Shapes.ItemFromID[3])
        /// </summary>
        /// <param name="targetShape"></param>
        public static void ModifyShapeTextProperties(Visio.Shape targetShape)
        {
            float currentFontSize = 0;
            bool currentFontIsBold = false;
            short currentFontColor = 0;

            currentFontSize = GetShapeCharacters(targetShape).get_CharProps((short)Visio.VisCellIndices.visCharacterSize);

            // Masking with visBold tests only the bold bit, so italic or underline settings don't
            // affect the result.
            currentFontIsBold = (GetShapeCharacters(targetShape).get_CharProps((short)Visio.VisCellIndices.visCharacterStyle) & (short)Visio.VisCellVals.visBold) != 0;

            currentFontColor = GetShapeCharacters(targetShape).get_CharProps((short)Visio.VisCellIndices.visCharacterColor);

            // Sizes below 14 are raised to 14; larger sizes are left as they are.
            if (currentFontSize < 14)
            {
                // Marks characters 0 to 64 as the range to change.
                targetShape.Characters.Begin = 0;
                targetShape.Characters.End = 64;
                GetShapeCharacters(targetShape).set_CharProps((short)Visio.VisCellIndices.visCharacterSize, 14);
            }

            // Any colour index other than 2 is replaced with 2.
            if (currentFontColor != 2)
            {
                targetShape.Characters.Begin = 0;
                targetShape.Characters.End = 64;
                GetShapeCharacters(targetShape).set_CharProps((short)Visio.VisCellIndices.visCharacterColor, 2);
            }


            if (MatchText(targetShape.Characters, "*A*") == 0)
            {
                ApplyCharacterFormat(targetShape.Characters, 4, 6, (short)Visio.VisCellVals.visPosNormal);
            }

            // Characters 7 to 11 are made superscript; 4 to 6 above are reset to the normal
            // baseline.
            if (MatchText(targetShape.Characters, "*B*") == 0)
            {
                ApplyCharacterFormat(targetShape.Characters, 7, 11, (short)Visio.VisCellVals.visPosSuper);
            }
        }

        private static int MatchText(Microsoft.Office.Interop.Visio.Characters shapeCharacters, string pattern) { return 0; }

        private static Microsoft.Office.Interop.Visio.Characters GetShapeCharacters(Microsoft.Office.Interop.Visio.Shape shape) { return null; }
        #endregion

        #region Demo text field
        /// <summary>
        /// Description: In this function we take the shape's characters and insert a custom property
        /// field in them while passing the property name and FieldFormat arguments to the call.
        /// How to use: In the "Demo Set & Format Text" function we need to call this function and pass the characters,
        /// the property name and the field format, e.g. the "Image_Type" custom property.
        /// </summary>
        /// <param name="shapeCharacters"></param>
        /// <param name="propertyNameU"></param>
        /// <param name="fieldFormat"></param>
        /// <returns></returns>
        public static int insertCustomPropertyField(Visio.Characters shapeCharacters, string propertyNameU, short fieldFormat) { return 0; }

        private static int InsertTextField(Visio.Characters shapeCharacters, string formula, short category, short code, short format) { return 0; }
        #endregion

        #region Format or Style Text (Combined)
        private static void ApplyCharacterFormat(Visio.Characters shapeCharacters, int startPosition, int endPosition, short fieldFormat) { }
        #endregion
    }
}
