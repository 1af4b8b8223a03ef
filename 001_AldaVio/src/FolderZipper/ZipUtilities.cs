using System;
using System.IO;
using System.Collections;
using ICSharpCode.SharpZipLib.Zip;
using AldaVio;

namespace FolderZipper
{
    /// <summary>
    /// Only static members are used; the event is static too, so every handler attached to it hears
    /// every ZipFiles call.
    /// </summary>
    public abstract class ZipUtilities
    {
        public static event ProgressHandler ZipProgressGross;

        /// <summary>
        /// Zips the folder and everything under it into one archive whose entry names begin with
        /// the folder's own name; an empty or null password leaves the archive unencrypted.
        /// </summary>
        public static void ZipFiles(string inputFolderPath, string outputPathAndFile, string password)
        {
            ArrayList ar = GenerateFileList(inputFolderPath); // generate file list
            // inputFolderPath must have a parent folder: for a root path GetParent gives null and
            // this line throws. With "C:\data\proj", the parent "C:\data" is 7 chars, so
            // TrimLength becomes 8 and "C:\data\proj\a.txt" is stored as "proj\a.txt".
            int TrimLength = (Directory.GetParent(inputFolderPath)).ToString().Length;
            // find number of chars to remove     // from orginal file path
            TrimLength += 1; //remove '\'
            FileStream ostream;
            byte[] obuffer;
            string outPath = outputPathAndFile;
            ZipOutputStream oZipStream = new ZipOutputStream(File.Create(outPath)); // create zip stream

            if (password != null && password != String.Empty)
                oZipStream.Password = password;

            oZipStream.SetLevel(1); // fast compression
            ZipEntry oZipEntry;
            int percent = 0;
            int progressstep = 0;
            // One percent is counted per step of files, and the step is never below 1. With 250
            // files the step is 2, and since the test is '>', an event fires every third file.
            int _progressstep = ar.Count / 100;
            if (_progressstep == 0)
                _progressstep = 1;
            foreach (string Fil in ar) // for each file, generate a zipentry
            {
                if (progressstep > _progressstep)
                {
                    progressstep = 0;

                    percent += 1;
                    // The event is raised with a null sender and a total of 100.
                    if (ZipProgressGross != null)
                        ZipProgressGross(null, new ProgressEventArgs(percent, 100));

                }
                progressstep += 1;

                oZipEntry = new ZipEntry(Fil.Remove(0, TrimLength));
                oZipStream.PutNextEntry(oZipEntry);

                // GenerateFileList marks an empty folder with a trailing '/', so it becomes an
                // entry with no data.
                if (!Fil.EndsWith(@"/")) // if a file ends with '/' its a directory
                {
                    ostream = File.OpenRead(Fil);
                    // Each file is read whole into a single buffer sized by its length.
                    obuffer = new byte[ostream.Length];
                    ostream.Read(obuffer, 0, obuffer.Length);
                    oZipStream.Write(obuffer, 0, obuffer.Length);
                    ostream.Close();
                }
            }
            // Finish writes the archive's central directory; without it the zip cannot be read.
            oZipStream.Finish();
            oZipStream.Close();  
        }

        /// <summary>
        /// Same as ZipFiles, but skips the current project file and reports progress on the status
        /// message instead of the event.
        /// </summary>
        public static void ZipProjectFolder(string inputFolderPath, string outputPathAndFile, string password, bool includeArchive)
        {
            ArrayList ar = GenerateFileList(inputFolderPath); // generate file list
            int TrimLength = (Directory.GetParent(inputFolderPath)).ToString().Length;
 
            TrimLength += 1; //remove '\'
            FileStream ostream;
            byte[] obuffer;
            string outPath = outputPathAndFile;
 
            ZipOutputStream oZipStream = new ZipOutputStream(File.Create(outPath)); // create zip stream

            if (password != null && password != String.Empty)
                oZipStream.Password = password;

            oZipStream.SetLevel(1); // fast compression
            ZipEntry oZipEntry;
            int percent = 0;
            int progressstep = 0;
            int _progressstep = ar.Count / 100;
            if (_progressstep == 0)
                _progressstep = 1;

            foreach (string Fil in ar) // for each file, generate a zipentry
            {
                if (progressstep > _progressstep)
                {
                    progressstep = 0;
                    percent += 1;
                    AldaVio.VectorDrawFunctions.ShowMessage("", "Compressing " + (percent).ToString() + "%");


                }

                // A file is skipped only when both its extension (ignoring case) and its name
                // (case-sensitive) match Globals.projectFileName.
                if (!Fil.ToLower().EndsWith(Path.GetExtension(AldaVio.Globals.projectFileName).ToLower()) || (Path.GetFileNameWithoutExtension(Fil) != Path.GetFileNameWithoutExtension(AldaVio.Globals.projectFileName)))
                {
                    // Only files that are included advance the progress count.
                    progressstep += 1;
                    try
                    {
                        oZipEntry = new ZipEntry(Fil.Remove(0, TrimLength));
                    }
                    catch
                    {
                        // Remove throws when the path is shorter than TrimLength; the name then
                        // keeps one more leading char.
                        oZipEntry = new ZipEntry(Fil.Remove(0, TrimLength - 1));
                    }
                    oZipStream.PutNextEntry(oZipEntry);

                    if (!Fil.EndsWith(@"/")) // if a file ends with '/' its a directory
                    {
                        ostream = File.OpenRead(Fil);
                        obuffer = new byte[ostream.Length];
                        ostream.Read(obuffer, 0, obuffer.Length);
                        oZipStream.Write(obuffer, 0, obuffer.Length);
                        ostream.Close();
                    }
                }

            }

            oZipStream.Finish();
            oZipStream.Close();
        }

        private static bool enableflg = false;

        /// <summary>
        /// Convert.ToInt32 rounds a fractional PercentComplete half to even, so 12.5 is shown as
        /// 12.
        /// </summary>
        private static void MyHandler(object sender, ICSharpCode.SharpZipLib.Core.ProgressEventArgs e)
        {
            int percent = Convert.ToInt32(e.PercentComplete);
            VectorDrawFunctions.ShowMessage("", "Uncompressing " + (percent).ToString() + "%");
        }

        /// <summary>
        /// Stores a single file under its bare file name, without a password and at the default
        /// level.
        /// </summary>
        public static void ZipFile(string inputFileNameAndPath, string outputPathAndFile)
        {
            FileStream ostream1;
            byte[] obuffer1;
            ZipOutputStream oZipStream1 = new ZipOutputStream(File.Create(outputPathAndFile)); // create zip stream
            ZipEntry oZipEntry1;
            oZipEntry1 = new ZipEntry(Path.GetFileName(inputFileNameAndPath));
            oZipStream1.PutNextEntry(oZipEntry1);
            ostream1 = File.OpenRead(inputFileNameAndPath);
            obuffer1 = new byte[ostream1.Length];
            ostream1.Read(obuffer1, 0, obuffer1.Length);
            oZipStream1.Write(obuffer1, 0, obuffer1.Length);
            ostream1.Close();
            oZipStream1.Finish();
            oZipStream1.Close();
        }

        /// <summary>
        /// Lists a folder's files first, then those of its subfolders, depth-first. A folder with
        /// no files and no subfolders is added as path + "/". A folder holding only subfolders is
        /// not listed itself.
        /// </summary>
        private static ArrayList GenerateFileList(string path)
        {
            ArrayList ret = new ArrayList();
            bool Empty = true;

            foreach (string file in Directory.GetFiles(path)) // add each file in directory
            {
                ret.Add(file);
                Empty = false;
            }

            string[] directories = Directory.GetDirectories(path);
            if (Empty && directories.Length == 0)
                ret.Add(path + @"/"); // add empty directory

            foreach (string dir in directories) // recursive
            {
                foreach (object obj in GenerateFileList(dir))
                    ret.Add(obj);
            }
            return ret; // return file list
        }

        /// <summary>
        /// Extracts every entry, overwriting existing files, and restores the entries' timestamps.
        /// ws may be null; when it is set, its busy flag is held for the length of the extraction.
        /// </summary>
        public static void UnZipFiles(string zipPathAndFile, string outputFolder, string password, bool deleteZipFile, Workspace ws)
        {
            if (ws != null)
                ws.LongProcessIsBusy = true;

            FastZipEvents events = new FastZipEvents();
            events.Progress = new ICSharpCode.SharpZipLib.Core.ProgressHandler(MyHandler);
            FastZip mix = new FastZip(events);
            string Target = outputFolder;
            mix.Password = password;
            mix.ExtractZip(zipPathAndFile, Target, FastZip.Overwrite.Always, new FastZip.ConfirmOverwriteDelegate(ConfirmOverwrite), null, null, true); 

            // A failed delete is ignored, and the zip stays on disk.
            if (deleteZipFile)
                try
                {
                    File.Delete(zipPathAndFile);
                }
                catch
                {
                }
            if (ws != null)
                ws.LongProcessIsBusy = false;
        }

        /// <summary>
        /// Always deletes the zip afterwards and never touches a workspace.
        /// </summary>
        public static void FastUnzip(string ZipFile, string Target, string passWord)
        {
            UnZipFiles(ZipFile, Target, passWord, true, null);
        }

        /// <summary>
        /// Answers yes for every path, so nothing is kept.
        /// </summary>
        private static bool ConfirmOverwrite(string path)
        {
            return true;
        }
    }
}
