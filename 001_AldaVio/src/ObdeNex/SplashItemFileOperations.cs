using System;
using System.IO;
using System.Xml.Serialization;
using System.Text;

namespace ObdeNex
{
    public class SplashItemFileOperations
    {
        // Delete file.
        public static void DeleteFile(string fileName)
        {
            if (File.Exists(fileName))
            {
                File.Delete(fileName);
            }
        }

        /// <summary>
        /// Reads the whole file as text before deserializing. A missing file or bad XML throws to
        /// the caller.
        /// </summary>
        public static SplashItem LoadFromFile(string fileName)
        {
            using (FileStream reader = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                TextReader textReader = new StreamReader(reader);
                return (SplashItem)Serializer.GetFromXml(textReader.ReadToEnd(), typeof(SplashItem));
            }
        }

        public static void SaveAs(string filename, SplashItem item)
        {
            using (FileStream fileStream = new FileStream(filename, FileMode.Create))
            {
                TextWriter textWriter = new StreamWriter(fileStream);
                textWriter.Write(Serializer.SaveToXml(item, typeof(SplashItem)));
                // Flushes buffered text before the stream is disposed; without it the file could
                // stay empty.
                textWriter.Close();
            }
        }

        /// <summary>
        /// Returns the item stored as filePath/fileName.xml, creating or migrating it first when
        /// missing. fileName may be replaced, so the file finally read can have another name.
        /// </summary>
        public static SplashItem CreateNew(string filePath, string fileName, bool CreateIfNotFound)
        {
            string text = PathAndFilename.EnsureEndsWithSlash(filePath) + fileName + ".xml";
            if (!System.IO.File.Exists(text))
            {
                // Writes below go to this validated folder, while the final read uses filePath.
                string text2 = PathAndFilename.EnsureEndsWithSlash(PathAndFilename.RecursiveValidateLocalPathSkipLastSlash(filePath));
                if (CreateIfNotFound)
                {
                    SplashItem splashItem = new SplashItem();
                    splashItem.Dismiss = false;
                    splashItem.Message = GlobalLocalization.GetString("System.Description", "GLOBAL.LANG", GlobalStringsLocal.GetLanguage(), true, false, "");
                    splashItem.Progress = 10;
                    SplashItemFileOperations.SaveAs(PathAndFilename.Concat(text2, Path.DirectorySeparatorChar, fileName, ".xml"), splashItem);
                }
                else
                {
                    // Without CreateIfNotFound, a missing file falls back to the shared
                    // PluginMenu.xml, and an absent one yields an empty item.
                    fileName = "PluginMenu";
                    SplashItem splashItem = System.IO.File.Exists(PathAndFilename.Concat(text2, Path.DirectorySeparatorChar, fileName, ".xml")) ? SplashItemFileOperations.LoadFromFile(PathAndFilename.Concat(text2, Path.DirectorySeparatorChar, fileName, ".xml")) : new SplashItem();
                    // Moves the item to its mode's file and removes PluginMenu.xml, so fileName
                    // now names the moved file.
                    if (splashItem.AppMode == "ESSINTEL")
                    {
                        fileName = "PluginMenuESS";
                        SplashItemFileOperations.SaveAs(PathAndFilename.Concat(text2, Path.DirectorySeparatorChar, fileName, ".xml"), splashItem);
                        SplashItemFileOperations.DeleteFile(PathAndFilename.Concat(text2, Path.DirectorySeparatorChar, "PluginMenu", ".xml"));
                    }
                    else if (splashItem.AppMode == "ESSBPM")
                    {
                        fileName = "PluginMenuBPM";
                        SplashItemFileOperations.SaveAs(PathAndFilename.Concat(text2, Path.DirectorySeparatorChar, fileName, ".xml"), splashItem);
                        SplashItemFileOperations.DeleteFile(PathAndFilename.Concat(text2, Path.DirectorySeparatorChar, "PluginMenu", ".xml"));
                    }
                    else
                    {
                        // An unknown or empty mode rewrites PluginMenu.xml with defaults,
                        // discarding what was loaded.
                        SplashItem splashItem2 = new SplashItem();
                        splashItem2.Dismiss = false;
                        splashItem2.Message = GlobalLocalization.GetString("System.Description", "GLOBAL.LANG", GlobalStringsLocal.GetLanguage(), true, false, "");
                        splashItem2.Progress = 10;
                        SplashItemFileOperations.SaveAs(PathAndFilename.Concat(text2, Path.DirectorySeparatorChar, fileName, ".xml"), splashItem2);
                    }
                }
            }
            string fileName2 = PathAndFilename.EnsureEndsWithSlash(filePath) + fileName + ".xml";
            SplashItem splashItem4;
            // Any load failure overwrites the file with defaults. If the reload fails too, that
            // exception propagates.
            try
            {
                splashItem4 = SplashItemFileOperations.LoadFromFile(fileName2);
            }
            catch (Exception)
            {
                SplashItem splashItem5 = new SplashItem();
                splashItem5.Dismiss = false;
                splashItem5.Message = GlobalLocalization.GetString("System.Description", "GLOBAL.LANG", GlobalStringsLocal.GetLanguage(), true, false, "");
                splashItem5.Progress = 10;
                SplashItemFileOperations.SaveAs(fileName2, splashItem5);
                return SplashItemFileOperations.LoadFromFile(fileName2);
            }
            return splashItem4;
        }
    }
}
