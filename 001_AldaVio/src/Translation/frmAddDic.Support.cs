using System;
using System.Windows.Forms;
using VistaDB.Provider;

namespace AldaVio.Translation
{
    // Adds the entry of the dialog to the translations table of the language database that xlate reads.
    public partial class frmAddDic
    {
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The list holds only the current language, so entries go to the language xlate is
            // using.
            comboLang.Properties.Items.Add(xlate.CurrentTwoLetterISOCode);
            comboLang.EditValue = xlate.CurrentTwoLetterISOCode;
            btnSave.Click += btnSave_Click;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string language = Convert.ToString(comboLang.EditValue);
            using (VistaDBConnection connection = new VistaDBConnection("Data Source=" + xlate.LanguagesDbLocation))
            {
                connection.Open();
                // A column name can't be a parameter, so it is quoted instead. Only the two texts
                // go in as parameters.
                using (VistaDBCommand command = new VistaDBCommand("INSERT OR REPLACE INTO translations (english_text, " + Tweaks.TweakTableName(null, language) + ") VALUES (@code, @text)", connection))
                {
                    command.Parameters.AddWithValue("@code", textEdit0.Text);
                    command.Parameters.AddWithValue("@text", textEdit1.Text);
                    command.ExecuteNonQuery();
                }
            }
            // Rebuilding after the write puts the new entry into the dictionary xlate holds.
            xlate.RebuildDictionary(xlate.CurrentTwoLetterISOCode);
        }
    }
}
