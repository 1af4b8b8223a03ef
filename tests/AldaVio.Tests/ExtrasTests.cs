// The dictionary editor and the about dialog, as the main window's Extras page opens them.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AldaVio.Translation;
using DevExpress.XtraBars;
using Xunit;

namespace AldaVio.Tests
{
    public class ExtrasTests
    {
        /// <summary>
        /// Starts the program and clicks the ribbon item with this caption. Each dialog shown
        /// meanwhile is handed to answer.
        /// </summary>
        static void ClickExtrasItem(string caption, Func<Form, DialogResult> answer)
        {
            RunningProgram.Run(new string[0], window => true, window =>
            {
                using (new Dialogs(answer))
                    window.TheRibbon.Items.Cast<BarItem>().Single(i => i.Caption == caption).PerformClick();
            });
        }

        [Fact]
        public void AnEntryAddedThroughTheDictionaryEditorIsTranslatedAfterARestart()
        {
            // added twice: the second entry takes the place of the first
            foreach (string text in new[] { "Kabelrinne", "Kabelpritsche" })
                ClickExtrasItem("Wörterbuch", dialog =>
                {
                    dialog.Controls.Find("textEdit0", true).Single().Text = "Cable tray";
                    dialog.Controls.Find("textEdit1", true).Single().Text = text;
                    ((Button)dialog.Controls.Find("btnSave", true).Single()).PerformClick();
                    return DialogResult.None;
                });
            // The translator is initialised again before the restart, so the next run reads the
            // dictionary that was saved.
            xlate.Initialize(Path.GetTempFileName(), "EN");

            string translated = null;
            RunningProgram.Run(new string[0], window => true, window => translated = xlate.TR("Cable tray", "DE", "test"));

            // The second save replaced the first entry, so the later text wins.
            Assert.Equal("Kabelpritsche", translated);
        }

        [Fact]
        public void TheAboutDialogOpensFromTheMainWindow()
        {
            string title = null, support = null;
            ClickExtrasItem("Über AldaVio", dialog =>
            {
                title = dialog.Text;
                support = dialog.Controls.Find("richEditResources", true).Single().Text;
                return DialogResult.Cancel;
            });

            Assert.Equal("Über AldaVio", title);
            Assert.StartsWith("Support Information:", support);
        }

        [Fact]
        public void HelpInTheMainWindowTellsTheUserThatTheHelpFileIsMissing()
        {
            string[] shown = null;
            RunningProgram.Run(new string[0], window => true, window =>
            {
                using (var dialogs = new Dialogs(d => DialogResult.OK))
                {
                    typeof(Control).GetMethod("OnHelpRequested", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(window, new object[] { new HelpEventArgs(System.Drawing.Point.Empty) });
                    shown = dialogs.Shown;
                }
            });

            // This test creates no help file, so its absence is reported in one message box.
            Assert.Equal(new[] { "Die Hilfedatei " + Program.MainWorkSpace.HelpFileLocation + " fehlt." }, shown);
        }

        [Fact]
        public void TheHelpWindowListsTheTopicsOfTheHelpFolder()
        {
            string[] files = null;
            string caption = null;
            string[] topics = null;
            RunningProgram.Run(new string[0], window => true, window =>
            {
                string folder = Path.GetDirectoryName(Program.MainWorkSpace.HelpFileLocation);
                Directory.CreateDirectory(folder);
                files = new[] { Path.Combine(folder, "Kabel verlegen.htm"), Path.Combine(folder, "Erste Schritte.htm") };
                // Empty files are enough, because only their names are listed.
                foreach (string file in files)
                    File.WriteAllText(file, "");
                using (new Dialogs(dialog =>
                {
                    caption = dialog.Text;
                    topics = ((ListBox)dialog.Controls.Find("lstHelpTopics", true).Single()).Items.Cast<string>().ToArray();
                    return DialogResult.Cancel;
                }))
                    window.TheRibbon.Items.Cast<BarItem>().Single(i => i.Caption == "Hilfe").PerformClick();
            });
            // The topic files are removed after the run so other tests find the folder without
            // them.
            foreach (string file in files)
                File.Delete(file);

            Assert.Equal("Hilfe", caption);
            // Topics are listed sorted by name and without the .htm extension, although they were
            // written in the other order.
            Assert.Equal(new[] { "Erste Schritte", "Kabel verlegen" }, topics);
        }
    }
}
