using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace AldaVio.Dialogs
{
    /// <summary>
    /// The texts and images of the save-as wizard, under the ids that its code asks for them by
    /// </summary>
    internal static class IT
    {
        /// <summary>
        /// Ids are looked up exactly as written. The folder entry is built once, when the class is
        /// first used, from the user's Documents folder.
        /// </summary>
        private static readonly Dictionary<string, string> texts = new Dictionary<string, string>
        {
            { "400", "folder" },
            { "274", "information" },
            { "47c", Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "AldaVio") },
            { "480", "Projekt unter neuem Namen speichern" },
            { "481", "Blockgeometrien und Schemata aus der Bausteindatei übernehmen" },
            { "482", "Nur die Blockdefinitionen speichern" },
            { "4d7", "Der Assistent hat seine Arbeit abgeschlossen." },
            { "13c", Environment.NewLine + Environment.NewLine },
            { "4f0", "Das Projekt wurde mit seinen Zeichnungen, seiner Datenbank und seiner Projektdatei unter dem neuen Namen im gewählten Ordner gespeichert und wird geöffnet." },
            { "522", "Die Blockgeometrien und Schemata wurden aus der Bausteindatei des Projekts übernommen." },
            { "556", "Die Blockdefinitionen des Projekts wurden gespeichert." },
            { "13d", Environment.NewLine + Environment.NewLine + "Schließen beendet den Assistenten." },
            { "8ba", "completionWizardPage" },
            { "8bf", "Schließen" },
            { "307", Environment.NewLine + Environment.NewLine + Environment.NewLine },
            { "8e4", "Ohne Schemadaten übersprungen: " },
            { "914", "Blockdatei fehlt: " },
            { "8f1", ": Blockdatei gesperrt oder nicht lesbar" },
            { "942", ".vdml" },
        };

        /// <summary>
        /// The images of the wizard: a folder for the browse button, the information sign for notes
        /// </summary>
        public static readonly ImageList scuImageLibrary = CreateImageLibrary();

        /// <summary>
        /// The text of the id
        /// </summary>
        public static string X6aMJ5SLkP(string id)
        {
            // An id that is not in the table throws KeyNotFoundException; there is no fallback
            // text.
            return texts[id];
        }

        /// <summary>
        /// Called by the static initializer of scuImageLibrary and reads texts. Static fields are
        /// initialised in the order they are declared, so texts must stay above scuImageLibrary.
        /// </summary>
        private static ImageList CreateImageLibrary()
        {
            // A 16×16 folder drawn in code: a 6×3 tab at (1,3) above a 14×9 body at (1,5),
            // outlined over pixels 1–14 by 5–13.
            Bitmap folder = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(folder))
            {
                g.FillRectangle(Brushes.Goldenrod, 1, 3, 6, 3);
                g.FillRectangle(Brushes.Gold, 1, 5, 14, 9);
                g.DrawRectangle(Pens.DarkGoldenrod, 1, 5, 13, 8);
            }
            ImageList images = new ImageList();
            // Images are keyed by the texts of these ids, so wizard controls select them by those
            // keys.
            images.Images.Add(X6aMJ5SLkP("400"), folder);
            images.Images.Add(X6aMJ5SLkP("274"), SystemIcons.Information.ToBitmap());
            return images;
        }
    }
}
