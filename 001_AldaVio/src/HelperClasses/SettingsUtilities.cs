using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Runtime.CompilerServices;

namespace AldaVio.HelperClasses
{
    /// <summary>
    /// A Class grouping all the relevant methods to handle Settings Files
    /// </summary>
    public partial class SettingsUtilities : ISettingsUtilities
    {
        /// <summary>
        /// Creates the paths and files if not found.
        /// </summary>
        /// <returns>
        /// <c>true</c> if it SUCCEEDS to create the paths or files in case they do not find them <c>false</c> otherwise.
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CreatePathsAndFilesIfNotFound()
        {
            // The user's own copy of the application settings, unlike the bare template name used
            // below.
            String ApplicationSettingsFile = Strings.DirectoryPathForSettingsFiles + "\\" + Strings.ApplicationSettingsFile;
            String Settings = String.Empty;
            // An exception in this block skips its remaining steps, and the method still goes on
            // to the application settings.
            try
            {
                // CreateDirectory also creates any missing parent folders.
                if (!Directory.Exists(Strings.DirectoryApplicationCommon))
                    Directory.CreateDirectory(Strings.DirectoryApplicationCommon);

                if (!Directory.Exists(Strings.DirectoryPathForSettingsFiles))
                    Directory.CreateDirectory(Strings.DirectoryPathForSettingsFiles);
                if (!Directory.Exists(Strings.DirectoryUserApplicationData))
                    Directory.CreateDirectory(Strings.DirectoryUserApplicationData);
                if (!Directory.Exists(Strings.DirectoryPathForProjectSettingsFiles))
                    Directory.CreateDirectory(Strings.DirectoryPathForProjectSettingsFiles);


                if (!File.Exists(Strings.SupportPathsFile))
                {
                    if (!CreateSupportPathsFile())
                    {
                        return false;
                    }
                }

                if (!File.Exists(Strings.DirectoryPathForSettingsFiles + "\\Drawing1.VDCT"))
                {
                    // The template drawing comes from the user's documents folder; if it is absent
                    // there, File.Copy throws.
                    File.Copy(Strings.DirectoryCommonDocuments + "\\Drawing1.VDCT", Strings.DirectoryPathForSettingsFiles + "\\Drawing1.VDCT");
                }
            }
            catch(Exception ex)
            {

            }

            if (!File.Exists(ApplicationSettingsFile))
            {
                // The source is a bare file name, so it is looked up in the process's current
                // directory; the target's absence is checked just above, so the copy without
                // overwrite finds no existing file.
                File.Copy(Strings.ApplicationSettingsFile, ApplicationSettingsFile, false);

                Settings = File.ReadAllText(ApplicationSettingsFile);
                // The placeholder key in the template becomes the Data folder under
                // DirectoryCommonDocuments.
                Settings = Settings.Replace("ProjectsPath" + Strings.DAL_Version, Strings.DirectoryCommonDocuments + "\\Data");
                File.WriteAllText(ApplicationSettingsFile, Settings);
            }
            if (File.Exists(ApplicationSettingsFile))
            {
                var AppSettings = GetProjectSettings(SettingsPaths.Application, "ApplicationSettings");
                Settings = File.ReadAllText(ApplicationSettingsFile);

                String DataPath = Strings.DirectoryCommonDocuments + "\\Data";
                // The data path found in the file's text, up to the next "</Value>", replaces any
                // placeholder still left; e.g. "...\Data\P1</Value>" gives "...\Data\P1".
                int DataPathIndex = Settings.IndexOf(DataPath);
                if (DataPathIndex >= 0)
                {
                    String Val = Settings.Substring(DataPathIndex);
                    Val = Val.Substring(0, Val.IndexOf("</Value>"));

                    Settings = Settings.Replace("ProjectsPath" + Strings.DAL_Version, Val);
                    File.WriteAllText(ApplicationSettingsFile, Settings);
                }
            }

            return true;
        }


        /// <summary>
        /// Creates the support paths file.
        /// </summary>
        /// <returns>
        /// <c>true</c> if it SUCCEEDS to create the files <c>false</c> otherwise.
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CreateSupportPathsFile()
        {
            // When the file already exists nothing below runs, so the folders and scripts are set
            // up only while the file is absent.
            if (!File.Exists(Strings.SupportPathsFile))
            {
                DataSet ds = new DataSet();
                DataTable dt = new DataTable();
                dt.Columns.Add(new DataColumn(Strings.Folder, typeof(string)));
                dt.Columns.Add(new DataColumn(Strings.Path, typeof(string)));

                DataRow dr;

                dr = dt.NewRow();
                dr[Strings.Folder] = "Include";
                dr[Strings.Path] = Strings.DirectoryCommonDocuments + "\\Include";
                dt.Rows.Add(dr);

                dr = dt.NewRow();
                dr[Strings.Folder] = "Script";
                dr[Strings.Path] = Strings.DirectoryCommonDocuments + "\\Script";
                dt.Rows.Add(dr);

                dr = dt.NewRow();
                dr[Strings.Folder] = "CutSheet";
                dr[Strings.Path] = Strings.DirectoryCommonDocuments + "\\CutSheet";
                dt.Rows.Add(dr);

                // These names become the XML element names that readers of the file look for.
                dt.TableName = Strings.TableSupportPaths;
                ds.Tables.Add(dt);
                ds.DataSetName = Strings.SupportPathsDataSet;
                ds.WriteXml(Strings.SupportPathsFile);


                // VDRAW Scipts files
                if (!Directory.Exists(Strings.DirectoryCommonDocuments + "\\Script"))
                {
                    Directory.CreateDirectory(Strings.DirectoryCommonDocuments + "\\Script");
                }

                if (!Directory.Exists(Strings.DirectoryCommonDocuments + "\\Data"))
                {
                    Directory.CreateDirectory(Strings.DirectoryCommonDocuments + "\\Data");
                }
                if (!Directory.Exists(Strings.DirectoryCommonDocuments + "\\Technical Fields"))
                {
                    Directory.CreateDirectory(Strings.DirectoryCommonDocuments + "\\Technical Fields");
                }

                if (!Directory.Exists(Strings.DirectoryCommonDocuments + "\\CutSheet"))
                {
                    Directory.CreateDirectory(Strings.DirectoryCommonDocuments + "\\CutSheet");
                }
                if (!Directory.Exists(Strings.DirectoryCommonDocuments + "\\Building Definition"))
                {
                    Directory.CreateDirectory(Strings.DirectoryCommonDocuments + "\\Building Definition");
                }

                // Scripts found in the settings folder go to the Script folder; File.Copy without
                // overwrite throws if a script is already there.
                if (File.Exists(Strings.DirectoryPathForSettingsFiles + "\\VDrawScript.cs"))
                {
                    File.Copy(Strings.DirectoryPathForSettingsFiles + "\\VDrawScript.cs", Strings.DirectoryCommonDocuments + "\\Script\\VDrawScript.cs");
                }

                if (File.Exists(Strings.DirectoryPathForSettingsFiles + "\\ReadPhysicalModel.cs"))
                {
                    File.Copy(Strings.DirectoryPathForSettingsFiles + "\\ReadPhysicalModel.cs", Strings.DirectoryCommonDocuments + "\\Script\\ReadPhysicalModel.cs");
                }
                if (File.Exists(Strings.DirectoryPathForSettingsFiles + "\\ReadAllVdr.cs"))
                {
                    File.Copy(Strings.DirectoryPathForSettingsFiles + "\\ReadAllVdr.cs", Strings.DirectoryCommonDocuments + "\\Script\\ReadAllVdr.cs");
                }
            }
            return true;
        }

        /// <summary>
        /// Gets the paths for settings files as string.
        /// </summary>
        /// <param name="Path">The path.</param>
        /// <param name="workspace">The workspace.</param>
        /// <returns>
        /// System.String.
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static String GetPathsForSettingsFilesAsString(SettingsPaths Path, Workspace workspace)
        {
            String ret = String.Empty;

            switch (Path)
            {

                case SettingsPaths.Application:
                    // A bare file name, so it resolves against the process's current directory.
                    ret = Strings.ApplicationSettingsFile;
                    break;
                case SettingsPaths.LastDocumentsOpened:
                    ret = Strings.LastDocumentsOpenedFileFullName;
                    break;

                case SettingsPaths.Layout:
                    ret = Strings.DirectoryPathForProjectSettingsFiles + "\\" + Strings.DirectoryPathForLayoutOptionsFile;
                    break;

                case SettingsPaths.Permissions:
                    ret = Strings.DirectoryPathForProjectSettingsFiles + "\\" + Strings.DirectoryPathForPerrmissionsFile;
                    break;

                case SettingsPaths.Project:
                    ret = Strings.DirectoryPathForProjectSettingsFiles + "\\" + Strings.ProjectSettingsFile;
                    break;


                case SettingsPaths.SupportPaths:
                    ret = Strings.SupportPathsFile;
                    break;

                case SettingsPaths.UserApplicationSettings:
                    ret = System.IO.Path.Combine(Strings.DirectoryPathForSettingsFiles, Strings.UserApplicationSettingsFile);
                    break;

            }

            // A value without a case, such as DefaultDrawing, gives an empty string.
            return ret;
        }

        /// <summary>
        /// Gets the paths for settings files as string for the current workspace.
        /// </summary>
        /// <param name="Path">The path.</param>
        /// <returns>
        /// System.String.
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static String GetPathsForSettingsFilesAsString(SettingsPaths Path)
        {
            return GetPathsForSettingsFilesAsString(Path, Workspace.CurrentWorkspace);
        }

        /// <summary>
        /// Gets the project settings.
        /// </summary>
        /// <param name="sp">The settings path.</param>
        /// <param name="dsName">Name of the ds.</param>
        /// <returns>
        /// DataSet.
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataSet GetProjectSettings(SettingsPaths sp, String dsName)
        {
            return GetProjectSettings(sp, dsName, Workspace.CurrentWorkspace);
        }

        /// <summary>
        /// Gets the project settings.
        /// </summary>
        /// <param name="sp">The settings path.</param>
        /// <param name="dsName">Name of the ds.</param>
        /// <param name="ws">The ws.</param>
        /// <returns>
        /// DataSet.
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataSet GetProjectSettings(SettingsPaths sp, String dsName, Workspace ws)
        {
            DataSet ds = new DataSet();
            ds.DataSetName = dsName;

            string Path = GetPathsForSettingsFilesAsString(sp, ws);
            // A missing file gives an empty data set of that name rather than an error.
            if (!File.Exists(Path))
            {
                return ds;
            }
            ds.ReadXml(Path);
            return ds;

        }

        /// <summary>
        /// Gets the setting.
        /// </summary>
        /// <param name="ds">The ds.</param>
        /// <param name="SettingName">Name of the setting.</param>
        /// <param name="DefaultValue">The default value.</param>
        /// <returns>
        /// System.String.
        /// </returns>
        private static String GetSetting(DataSet ds, String SettingName, String DefaultValue)
        {
            DataTable dt;
            // Settings are rows of Name and Value in a table named "Set"; the table is created in
            // memory when missing and is not written to disk here.
            dt = ds.Tables["Set"];

            if (dt == null)
            {
                ds.Tables.Add(new System.Data.DataTable("Set"));
                dt = ds.Tables["Set"];
                DataColumn dtcol;
                dtcol = new DataColumn("Name");
                dtcol.ReadOnly = false;
                dt.Columns.Add(dtcol);
                dtcol = new DataColumn("Value");
                dtcol.ReadOnly = false;
                dt.Columns.Add(dtcol);
            }
            DataRow[] drs = dt.Select(String.Format("Name = '{0}'", SettingName));
            DataRow dr;
            // A missing setting is added with the default in this data set only, so later reads of
            // the same data set return the default.
            if (drs.Length == 0)
            {
                dr = dt.NewRow();
                dr["Name"] = SettingName;
                dr["Value"] = DefaultValue;
                dt.Rows.Add(dr);
            }
            // Both paths read the stored row back; a DBNull value gives an empty string.
            drs = dt.Select(String.Format("Name = '{0}'", SettingName));
            return Convert.ToString(drs[0]["Value"]);
        }

        /// <summary>
        /// Gets the project setting.
        /// </summary>
        /// <param name="sp">The settings path.</param>
        /// <param name="SettingName">Name of the setting.</param>
        /// <param name="DefaultValue">The default value.</param>
        /// <returns>
        /// System.String.
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String GetProjectSetting(SettingsPaths sp, String SettingName, String DefaultValue)
        {
            return GetProjectSetting(sp, SettingName, DefaultValue, Workspace.CurrentWorkspace);
        }

        /// <summary>
        /// Gets the project setting.
        /// </summary>
        /// <param name="sp">The settings path.</param>
        /// <param name="SettingName">Name of the setting.</param>
        /// <param name="DefaultValue">The default value.</param>
        /// <param name="ws">The ws.</param>
        /// <returns>
        /// System.String.
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String GetProjectSetting(SettingsPaths sp, String SettingName, String DefaultValue, Workspace ws)
        {
            // The file is read anew on every call.
            DataSet ds = GetProjectSettings(sp, "Settings", ws);

            return GetSetting(ds, SettingName, DefaultValue);
        }

        /// <summary>
        /// Sets the setting.
        /// </summary>
        /// <param name="sp">The settings path.</param>
        /// <param name="ds">The ds.</param>
        /// <param name="SettingName">Name of the setting.</param>
        /// <param name="Value">The value.</param>
        private static void SetSetting(SettingsPaths sp, DataSet ds, String SettingName, String Value)
        {
            DataTable dt;
            dt = ds.Tables["Set"];
            if (dt == null)
            {
                ds.Tables.Add("Set");
                dt = ds.Tables["Set"];
                DataColumn dtcol;
                dtcol = new DataColumn("Name");
                dtcol.ReadOnly = false;
                dt.Columns.Add(dtcol);
                dtcol = new DataColumn("Value");
                dtcol.ReadOnly = false;
                dt.Columns.Add(dtcol);
            }
            DataRow[] drs = dt.Select(String.Format("Name = '{0}'", SettingName));
            DataRow dr;
            if (drs.Length == 0)
            {
                dr = dt.NewRow();
                dr["Name"] = SettingName;
                dr["Value"] = Value;
                dt.Rows.Add(dr);
            }
            else
            {
                drs[0]["Value"] = Value;
            }
            dt.AcceptChanges();
            // The whole data set, with its schema, replaces the file for sp.
            ds.WriteXml(GetPathsForSettingsFilesAsString(sp, Workspace.CurrentWorkspace), XmlWriteMode.WriteSchema);
        }

        /// <summary>
        /// Sets the project setting.
        /// </summary>
        /// <param name="sp">The settings path.</param>
        /// <param name="SettingName">Name of the setting.</param>
        /// <param name="Value">The value.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetProjectSetting(SettingsPaths sp, String SettingName, String Value)
        {
            SetProjectSetting(sp, SettingName, Value, Workspace.CurrentWorkspace);
        }

        /// <summary>
        /// Sets the project setting.
        /// </summary>
        /// <param name="sp">The settings path.</param>
        /// <param name="SettingName">Name of the setting.</param>
        /// <param name="Value">The value.</param>
        /// <param name="ws">The ws.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetProjectSetting(SettingsPaths sp, String SettingName, String Value, Workspace ws)
        {
            // Reads the file, changes one row, then writes the whole file back.
            DataSet ds = GetProjectSettings(sp, "Settings", ws);
            SetSetting(sp, ds, SettingName, Value);
        }

        /// <summary>
        /// Sets the project settings.
        /// </summary>
        /// <param name="sp">The settings path.</param>
        /// <param name="dt">The dt.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void setProjectSettings(SettingsPaths sp, DataTable dt)
        {
        }
        /// <summary>
        /// Sets the project settings.
        /// </summary>
        /// <param name="sp">The settings path.</param>
        /// <param name="dt">The dt.</param>
        /// <param name="ws">The ws.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void setProjectSettings(SettingsPaths sp, DataTable dt, Workspace ws)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ResetUserSettings()
        {
            DateTime time = DateTime.Now;
            string d = "";
            // The same folder as Strings.DirectoryPathForSettingsFiles, here with a trailing
            // backslash.
            String FolderName = Strings.DirectoryMachineApplicationData + "\\LocalLow\\NorteTia\\AldaVio\\";
            // Without the backslash, so the appended "Bak" names a folder next to the settings
            // folder.
            String BakFolderName = FolderName.TrimEnd('\\');
            String BakstringIx;
            int d1 = 0;

            // d is still empty here, so this tests the Bak folder itself; its number of subfolders
            // becomes the backup index, e.g. 3 becomes "003" and then 3 again.
            if (Directory.Exists(BakFolderName + "Bak\\" + d))
            {
                BakstringIx = Directory.GetDirectories(BakFolderName + "Bak\\" + d).Length.ToString(new String('0', 3));
                d1 = Convert.ToInt32(BakstringIx);
            }
            // Year and month as six digits, yyyyMM.
            d = time.Year.ToString(new String('0', 4)) + time.Month.ToString(new String('0', 2));

            int mAldaVioIndex = d1;
            if (Directory.Exists(FolderName))
            {
                if (Directory.Exists(BakFolderName + "Bak\\" + d))
                {

                    // The folder moves to Bak\yyyyMM followed by the index, e.g. yyyyMM003 for
                    // index 3.
                    Directory.Move(FolderName, BakFolderName + "Bak\\" + d + mAldaVioIndex.ToString(new String('0', 3)));
                }
                else
                {
                    String[] files;

                    if (!Directory.Exists(BakFolderName + "Bak"))
                        Directory.CreateDirectory(BakFolderName + "Bak");

                    files = Directory.GetDirectories(BakFolderName + "Bak");
                    string S = "";

                    if (files.Length != 0)
                    {
                        S = files[files.Length - 1];
                        // The last four characters of the last subfolder path, in GetDirectories'
                        // order; empty when Bak has none.
                        S = S.Substring(S.Length - 4);
                    }
                    // Tries Bak\<S><index>, then Bak\<S>_<index>, then Bak\<S>_<index+1>; with an
                    // empty Bak the folder becomes Bak\000.
                    if (Directory.Exists(BakFolderName + "Bak\\" + S + mAldaVioIndex.ToString(new String('0', 3))))
                    {
                        if (Directory.Exists(BakFolderName + "Bak\\" + S + "_" + mAldaVioIndex.ToString(new String('0', 3))))
                        {
                            Directory.Move(FolderName, BakFolderName + "Bak\\" + S + "_" +
                            (mAldaVioIndex + 1).ToString(new String('0', 3)));
                        }
                        else
                        {
                            Directory.Move(FolderName, BakFolderName + "Bak\\" + S + "_" + mAldaVioIndex.ToString(new String('0', 3)));
                        }
                    }
                    else
                    {
                        Directory.Move(FolderName, BakFolderName + "Bak\\" + S + mAldaVioIndex.ToString(new String('0', 3)));
                    }

                }
            }

            // After the move the settings folder no longer exists, so it is created again empty
            // and filled with default files.
            if (!Directory.Exists(FolderName))
            {
                Directory.CreateDirectory(FolderName);
            }

            // The source is a bare file name read from the current directory; the folder was just
            // created empty, so no target exists yet.
            File.Copy(Strings.UserApplicationSettingsFile, FolderName + "\\" + Strings.UserApplicationSettingsFile);
            File.Copy(Strings.DirectoryCommonDocuments + "\\Drawing1.VDCT", FolderName + "\\" + Strings.Drawing1);

            var ws = Workspace.CurrentWorkspace;
            // Requires Workspace.CurrentWorkspace to be set; it rebuilds and saves the default
            // block library.
            ws.CustomBlockManager.CreateDefaultLibrary();
            ws.CustomBlockManager.SaveChanges();

            string _s1 = Strings.DirectoryApplicationCommon + "\\";
            string _s2 = Strings.DirectoryMachineApplicationData + "\\LocalLow\\NorteTia\\AldaVio";
            // The machine-wide defaults supply the files that DrawingSettings reads and
            // ResetDrawingSettings deletes.
            File.Copy(_s1 + "CommonSettings.ini", _s2 + "\\CommonSettings.ini");
            File.Copy(_s1 + "WireElements.ini", _s2 + "\\WireElements.ini");


        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ResetProjectSettings()
        {
            DataSet ds = new DataSet();
            // Defaults are built only when the project settings have no "Set" table.
            ds = GetProjectSettings(SettingsPaths.Project, "SettingsPaths");
            if (ds.Tables["Set"] == null)
            {
                DataTable dt = new DataTable("Set");
                DataColumn dtcol;
                dtcol = new DataColumn("Name");
                dtcol.ReadOnly = false;
                dt.Columns.Add(dtcol);
                dtcol = new DataColumn("Value");
                dtcol.ReadOnly = false;
                dt.Columns.Add(dtcol);
                DataRow dr;
                dr = dt.NewRow();
                dr["Name"] = "ProjectPath";

                dr["Value"] = Strings.Project;
                dt.Rows.Add(dr);
                dr = dt.NewRow();

                dr["Name"] = "SystemName";

                dr["Value"] = Strings.SystemObject;
                dt.Rows.Add(dr);
                dr = dt.NewRow();

                dr["Name"] = "ModelName";

                dr["Value"] = Strings.Model;
                dt.Rows.Add(dr);
                dr = dt.NewRow();

                dr["Name"] = "SotriciolName";

                dr["Value"] = Strings.Soticiol;
                dt.Rows.Add(dr);
                dr = dt.NewRow();
                String sPath;

                dr["Name"] = "ModelsPath";

                // E.g. "D:\Data\Proj\Sub" drops "\Sub", keeps "\Proj" with its backslash and gives
                // "Data\\Proj"; a value without a backslash makes Substring throw.
                sPath = Workspace.CurrentWorkspace.WireSettings.ProjectSetting("ProjectsPath" + Strings.DAL_Version);

                sPath = sPath.Substring(0, sPath.LastIndexOf(@"\"));
                sPath = "Data\\" + sPath.Substring(sPath.LastIndexOf(@"\"));
                dr["Value"] = sPath;
                dt.Rows.Add(dr);
                ds.Tables.Add(dt);

            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ResetDrawingSettings()
        {
            string UserRoaming = Strings.DirectoryMachineApplicationData + "\\LocalLow\\NorteTia\\AldaVio\\CommonSettings.ini";
            if (File.Exists(UserRoaming))
            {
                // WireElements.ini is deleted only when CommonSettings.ini exists; File.Delete of
                // a missing file does not throw.
                File.Delete(UserRoaming);
                UserRoaming = Strings.DirectoryMachineApplicationData + "\\LocalLow\\NorteTia\\AldaVio\\WireElements.ini";
                File.Delete(UserRoaming);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ResetApplicationSettings()
        {
            // The same file that CreatePathsAndFilesIfNotFound copies again from the template on
            // its next call.
            string UserRoaming = Strings.DirectoryMachineApplicationData + "\\LocalLow\\NorteTia\\AldaVio\\ApplicationSettings.xml";
            if (File.Exists(UserRoaming))
            {
                File.Delete(UserRoaming);
            }
        }

        /// <summary>
        /// The user's drawing settings, stored as XML in CommonSettings.ini and WireElements.ini.
        /// </summary>
        public class DrawingSettings
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static DataTable GetUserDrawingSettings()
            {
                DataSet ds = new DataSet();
                DataTable dt;
                // Only the file's first table is used; a missing file makes ReadXml throw.
                ds.ReadXml(Strings.DirectoryMachineApplicationData + "\\LocalLow\\NorteTia\\AldaVio\\CommonSettings.ini");
                dt = ds.Tables[0];
                return dt;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static string GetUserDrawingSetting(string DrawingSettingName)
            {
                DataTable dt = GetUserDrawingSettings();
                DataRow R;
                try
                {
                    // Find needs a primary key and throws without one; the search then falls back
                    // to Select by Name.
                    R = dt.Rows.Find(DrawingSettingName);
                    if (R == null) { return ""; }
                    else { return R["Value"].ToString(); }
                }
                catch
                {
                    try
                    {
                        // With no matching row the index throws, which is caught and gives an
                        // empty string.
                        R = dt.Select("Name = '" + DrawingSettingName + "'")[0];
                        if (R == null) { return ""; }
                        else { return R["Value"].ToString(); }
                    }
                    catch { return ""; }
                }
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static void SetUserDrawingSetting(string DrawingSettingName, string SettingValue)
            {
                // The table always comes from CommonSettings.ini, and setDrawingSettings picks the
                // file it is written to by the table's name.
                DataTable dt = UpdateDataTable(GetUserDrawingSettings(), DrawingSettingName, SettingValue);
                setDrawingSettings(dt);
            }


            [MethodImpl(MethodImplOptions.NoInlining)]
            public static void setDrawingSettings(DataTable dt)
            {
                // A SettingsValues table goes to CommonSettings.ini and any other table to
                // WireElements.ini, replacing the file along with its schema.
                if (dt.TableName == Strings.TableSettingsValues)
                    dt.WriteXml(Strings.DirectoryMachineApplicationData + "\\LocalLow\\NorteTia\\AldaVio\\CommonSettings.ini", XmlWriteMode.WriteSchema);
                else
                    dt.WriteXml(Strings.DirectoryMachineApplicationData + "\\LocalLow\\NorteTia\\AldaVio\\WireElements.ini", XmlWriteMode.WriteSchema);

            }
        }
    }
}
