using System;
using System.Globalization;
using System.Reflection;

namespace AldaVio.Utils
{
    /// <summary>
    /// The version and release date of the running program, from its assembly's attributes
    /// </summary>
    public static class AssemblyVersion
    {
        private static readonly Assembly Program = typeof(AssemblyVersion).Assembly;

        /// <summary>
        /// The release date of the program (its assembly's "date" metadata, day/month/year)
        /// </summary>
        public static DateTime BuildDate
        {
            get
            {
                // Only the first "date" entry is read.
                foreach (AssemblyMetadataAttribute metadata in Program.GetCustomAttributes(typeof(AssemblyMetadataAttribute), false))
                {
                    if (metadata.Key == "date")
                        return DateTime.ParseExact(metadata.Value, "dd/MM/yyyy", CultureInfo.InvariantCulture);
                }
                // Without a "date" entry, the file's last write time, in local time, is used.
                return System.IO.File.GetLastWriteTime(Program.Location);
            }
        }

        public static ProgramFileVersion FileVersionInfo
        {
            get { return new ProgramFileVersion(Program.GetName().Version.ToString(), BuildDate.ToShortDateString()); }
        }
    }

    /// <summary>
    /// The program's file version and its date
    /// </summary>
    public class ProgramFileVersion
    {
        public ProgramFileVersion(string fileVersion, string fileDate)
        {
            FileVersion = fileVersion;
            FileDate = fileDate;
        }

        public string FileVersion { get; private set; }

        public string FileDate { get; private set; }
    }
}
