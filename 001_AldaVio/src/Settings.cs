using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GALVAVIK.Utils;
using AldaVio.Delegates;

namespace AldaVio
{
	public partial class Settings
	{
		private Workspace workSpace;

		private string userSettingsFilePath;

		private string applicationSettingsFilePath;

		private string projectSettingsFilePath;

		private string supportPathFilePath;

		private string userMRUFilePath;

		private ApplicationSettings applicationSettings;

		private UserSettings userSettings;

		private ProjectSettings projectSettings;

		private MruList<string, MRUItem> mruList;

		private List<string> skinNamesList;

		public Settings(Workspace ws)
		{
			workSpace = ws;
			// A project change reloads that project's settings and the MRU list.
			workSpace.CurrentProjectConnectionChanged += workSpace_CurrentProjectConnectionChanged;
			InitMRU();
			// A DefaultSettings.xml in the working directory takes precedence over Settings.xml.
			// The same rule holds for the user settings below.
			if (File.Exists(Environment.CurrentDirectory + "\\DefaultSettings.xml"))
			{
				ApplicationSettingsFilePath = "/DefaultSettings.xml";
			}
			else
			{
				ApplicationSettingsFilePath = "\\Settings.xml";
			}
			if (File.Exists(Environment.CurrentDirectory + "/DefaultUserSettings.xml"))
			{
				UserSettingsFilePath = "/DefaultUserSettings.xml";
			}
			else
			{
				UserSettingsFilePath = "/UserSettings.xml";
			}
			// The user settings path has to be set before this load.
			UserSettings = (UserSettings)GALVAVIK.Utils.Settings.Load(UserSettingsFilePath, typeof(UserSettings));
			// There is no project settings file until a project connects.
			ProjectSettingsFilePath = "";
			UserMRUFilePath = "/MRUList.txt";
			SupportPathFilePath = "/SuppPatchList.txt";
		}

		private void workSpace_CurrentProjectConnectionChanged(WCCurrentProjectChangedEventArgs e)
		{
			ProjectSettingsFilePath = workSpace.CurrentProjectLocation.ProjectPath + "/ProjectSettings.xml";
			ProjectSettings = (ProjectSettings)GALVAVIK.Utils.Settings.Load(ProjectSettingsFilePath, typeof(ProjectSettings));
			MRUList.LoadMru();
			// The settings are written back into the project folder right after loading.
			SaveProjectSettings();
		}

		public string ApplicationSettingsFilePath
		{
			get
			{
				return applicationSettingsFilePath;
			}
			set
			{
				// The setter joins by plain concatenation, so the value must begin with a
				// separator, e.g. the working directory + "\\Settings.xml".
				applicationSettingsFilePath = Environment.CurrentDirectory + value;
			}
		}

		public string UserSettingsFilePath
		{
			get
			{
				return userSettingsFilePath;
			}
			set
			{
				// The value is appended after Path.Combine, so it too must begin with a separator:
				// "…\\AldaVio" + "/UserSettings.xml".
				userSettingsFilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "AldaVio") + value;
			}
		}

		public string ProjectSettingsFilePath
		{
			get
			{
				return projectSettingsFilePath;
			}
			set
			{
				projectSettingsFilePath = value;
			}
		}

		public string SupportPathFilePath
		{
			get
			{
				return supportPathFilePath;
			}
			set
			{
				supportPathFilePath = Environment.CurrentDirectory + value;
			}
		}

		public string UserMRUFilePath
		{
			get
			{
				return userMRUFilePath;
			}
			set
			{
				userMRUFilePath = Environment.ExpandEnvironmentVariables("%userprofile%") + "\\Local Settings\\Application Data\\AldaVio" + value;
			}
		}

		public ApplicationSettings ApplicationSettings
		{
			get
			{
				return applicationSettings;
			}
			set
			{
				applicationSettings = value;
			}
		}

		public UserSettings UserSettings
		{
			get
			{
				return userSettings;
			}
			set
			{
				userSettings = value;
			}
		}

		public ProjectSettings ProjectSettings
		{
			get
			{
				return projectSettings;
			}
			set
			{
				projectSettings = value;
			}
		}

		public MruList<string, MRUItem> MRUList
		{
			get
			{
				return mruList;
			}
			set
			{
				mruList = value;
			}
		}

		private static bool KeyCompare(string key, MRUItem item)
		{
			// Paths that differ only in letter case count as one MRU entry.
			return string.Equals(key, item.FilePath, StringComparison.OrdinalIgnoreCase);
		}

		public List<string> SkinNamesList
		{
			get
			{
				return skinNamesList;
			}
			set
			{
				skinNamesList = value;
			}
		}

		public void InitSkinNames()
		{
			skinNamesList = new List<string>();
			AccessModifiers accessModifiers = AccessModifiers.Read;
			// The folder must exist: Directory.GetFiles throws when it does not. The permission
			// files are never offered as skins.
			foreach (string item in from fName in Directory.GetFiles(Environment.CurrentDirectory + "\\Plugin\\AldaVio.FormPersistence\\", "*.xml")
				select Path.GetFileNameWithoutExtension(fName) into fName
				where !fName.StartsWith("AldaVio.UserPermissions")
				select fName)
			{
				// The rights are checked for the Windows user name, not the signed-in program
				// user.
				if (SecurityDAL.IsUserAllowedForActionWithoutCheckingCurrentUser(Environment.UserName, item, accessModifiers.ToString(), workSpace.ActiveProfile.App))
				{
					skinNamesList.Add(item);
				}
			}
		}

		public void InitMRU()
		{
			// A DefaultMRUList.txt takes precedence over MRUList.txt.
			if (File.Exists(Environment.CurrentDirectory + "//DefaultMRUList.txt"))
			{
				MRUList = new MruList<string, MRUItem>(Environment.CurrentDirectory + "//DefaultMRUList.txt", 16);
			}
			else
			{
				MRUList = new MruList<string, MRUItem>(Environment.CurrentDirectory + "/MRUList.txt", 16);
			}
			MRUList.LoadMru();
		}

		public void AddMRUFileName(string filePath)
		{
			MRUItem mRUItem = new MRUItem();
			mRUItem.FilePath = filePath;
			MRUList.Add(filePath, mRUItem, KeyCompare);
			// Listeners are raised after the add, so they see the new entry.
			workSpace.RaiseMRUChanged();
		}

		public void RaiseSettingsChanged()
		{
			// All three events are raised every time, whichever settings changed.
			workSpace.RaiseApplicationSettingsChanged();
			workSpace.RaiseUserSettingsChanged();
			workSpace.RaiseProjectSettingsChanged();
		}

		public void SaveApplicationSettings()
		{
			// There is no catch here: failures reach the caller, unlike the two saves below.
			GALVAVIK.Utils.Settings.Save(ApplicationSettingsFilePath, typeof(ApplicationSettings), ApplicationSettings);
		}

		public void SaveUserSettings()
		{
			try
			{
				// If this save throws, the MRU list below is not saved either. The error is only
				// logged.
				GALVAVIK.Utils.Settings.Save(UserSettingsFilePath, typeof(UserSettings), UserSettings);
				MRUList.SaveMru();
			}
			catch (Exception ex)
			{
				Logger.WriteLine("SaveUserSettings >> <Error MSG> : " + ex.Message + "<StackTrace> : " + ex.StackTrace);
			}
		}

		public void SaveProjectSettings()
		{
			try
			{
				// File attributes are reset so that a read-only file can be overwritten. A failure
				// here is logged, and the save is still tried.
				if (File.Exists(ProjectSettingsFilePath))
				{
					File.SetAttributes(ProjectSettingsFilePath, FileAttributes.Normal);
				}
			}
			catch (Exception ex)
			{
				Logger.WriteLine("SaveProjectSettings >> Error " + ex.StackTrace);
			}
			try
			{
				GALVAVIK.Utils.Settings.Save(ProjectSettingsFilePath, typeof(ProjectSettings), ProjectSettings);
			}
			catch (Exception ex2)
			{
				Logger.WriteLine("SaveProjectSettings >> Error " + ex2.StackTrace);
			}
		}
	}
}
