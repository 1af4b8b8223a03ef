using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using AldaVio.HelperClasses;
using AldaVio.VectorDrawSet.Objects;

namespace AldaVio.DataEntity
{
    /// <summary>
    /// The owner of the drawings: the company with its address and contact
    /// </summary>
    public class Owners
    {
        public string Abbreviation { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string ZipCode { get; set; }
        public string Contact { get; set; }
        public string PhoneNumber { get; set; }
        public string FaxNumber { get; set; }
        public string Email { get; set; }
    }

    /// <summary>
    /// When and how the project's deleted elements are removed for good
    /// </summary>
    public class ProjectDeletes
    {
        public bool ActAsGlobal { get; set; }
        public bool ActAsLocal { get; set; }
        public int DeletePeriodAfterNDays { get; set; }
        public bool DeleteUnreusedElementsYN { get; set; }
    }
}

namespace AldaVio.VectorDrawSet.Objects
{
    /// <summary>
    /// The owners of the drawings
    /// </summary>
    public class OwnersList
    {
        public List<AldaVio.DataEntity.Owners> Items { get; set; } = new List<AldaVio.DataEntity.Owners>();
    }
}

namespace AldaVio.VectorDrawSet
{
    /// <summary>
    /// The owners of the drawings, kept in the user's settings folder; there is always one to edit
    /// </summary>
    public class OwnersHelper
    {
        private static OwnersHelper _instance;

        public static OwnersHelper Instance
        {
            // Created on first use; that first access reads the owners file, so a malformed file
            // surfaces here as an exception from XmlSerializer.
            get { return _instance ?? (_instance = new OwnersHelper()); }
        }

        private OwnersHelper()
        {
            if (File.Exists(FileName))
            {
                using (StreamReader reader = new StreamReader(FileName))
                {
                    Owners = (OwnersList)Serializer.Deserialize(reader);
                }
            }
            else
            {
                Owners = new OwnersList();
            }
            // An empty list, from a new or emptied file, gets one blank owner so there is always
            // one to edit.
            if (Owners.Items.Count == 0)
            {
                Owners.Items.Add(new AldaVio.DataEntity.Owners());
            }
        }

        public OwnersList Owners { get; private set; }

        public static string FileName
        {
            get { return Path.Combine(Strings.DirectoryPathForSettingsFiles, "Owners.xml"); }
        }

        /// <summary>
        /// Writes the owners to their file
        /// </summary>
        public static void Save()
        {
            // Creates the settings folder on first save; does nothing if it already exists.
            Directory.CreateDirectory(Path.GetDirectoryName(FileName));
            // Overwrites any existing file.
            using (StreamWriter writer = new StreamWriter(FileName))
            {
                // Going through Instance loads the file first if nothing has yet, so saving before
                // any read writes back what was on disk, or one blank owner.
                Serializer.Serialize(writer, Instance.Owners);
            }
        }

        private static XmlSerializer Serializer
        {
            get { return new XmlSerializer(typeof(OwnersList)); }
        }
    }

    /// <summary>
    /// Folders of the system
    /// </summary>
    public static class paths
    {
        /// <summary>
        /// The Windows folder, which holds the help viewer
        /// </summary>
        public static string WindowsDirectory
        {
            // windir first; when it is unset, the framework's Windows folder.
            get { return Environment.GetEnvironmentVariable("windir") ?? Environment.GetFolderPath(Environment.SpecialFolder.Windows); }
        }
    }
}
