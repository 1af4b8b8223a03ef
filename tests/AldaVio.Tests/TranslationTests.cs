using System;
using System.IO;
using AldaVio.Translation;
using Mono.Data.Sqlite;
using Xunit;

namespace AldaVio.Tests
{
    public class TranslationTests
    {
        [Fact]
        public void TextsAreTranslatedFromTheLanguageColumnOfTheTranslationsTable()
        {
            string file = Path.Combine(Path.GetTempPath(), "aldavio-lang-" + Guid.NewGuid().ToString("N") + ".vdb5");
            using (var cn = new SqliteConnection("Data Source=" + file + ";Version=3"))
            {
                cn.Open();
                using (var cmd = cn.CreateCommand())
                {
                    // a %s in ali_format takes the translation; a NULL format gives it unchanged;
                    // an empty DE cell falls back to the English text
                    cmd.CommandText = "CREATE TABLE translations (english_text TEXT, ali_format TEXT, DE TEXT);"
                        + "INSERT INTO translations VALUES ('Save', '%s', 'Speichern');"
                        + "INSERT INTO translations VALUES ('Open', NULL, 'Öffnen');"
                        + "INSERT INTO translations VALUES ('Cables', '%s (Kabel)', 'Leitungen');"
                        + "INSERT INTO translations VALUES ('Exit', '%s', '');";
                    cmd.ExecuteNonQuery();
                }
            }

            xlate.Initialize(file, "DE");

            Assert.Equal("Speichern", xlate.TR("Save", "DE", "test"));
            Assert.Equal("Öffnen", xlate.TR("Open", "DE", "test"));
            // "%s (Kabel)" with "Leitungen" gives "Leitungen (Kabel)"
            Assert.Equal("Leitungen (Kabel)", xlate.TR("Cables", "DE", "test"));
            Assert.Equal("Exit", xlate.TR("Exit", "DE", "test"));
            Assert.Equal("Exit", xlate.TR("Exit"));
            // a text not in the table comes back as given
            Assert.Equal("Print", xlate.TR("Print", "DE", "test"));
        }
    }
}
