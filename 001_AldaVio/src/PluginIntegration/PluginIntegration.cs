using System;
using System.IO;
using System.Diagnostics;
using System.Reflection;
using DevExpress.XtraBars.Ribbon;
using AldaVio.Plugins;
using DevExpress.XtraBars;

namespace AldaVio.PluginIntegration
{
    //A very simple main plugin integration class

    //Users have to instantiate a new instance of this class, pass their Workspace's instance and call LoadPlugins

    public class PluginIntegration
    {
        #region Last Load Exception Properties
        //Stores last load exception
        private Exception lastLoadException;
        //Stores the same exception, but already converted to string
        private string lastLoadExceptionString;

        //Last Load Exception Getter
        public Exception LastLoadException
        {
            get
            {
                return lastLoadException;
            }
        }

        //Last Exception String Getter
        public string LastLoadExceptionString
        {
            get
            {
                return lastLoadExceptionString;
            }
        }
        #endregion

        //The workspace the plugins are integrated into
        private Workspace workSpace;
        private int exceptionLevel;

        /// <summary>
        /// LoadPlugins replaces this workspace with the one it is given.
        /// </summary>
        public PluginIntegration(Workspace ws)
        {
            workSpace = ws;
        }

        //An overload that doesn't take a workspace, but uses the active form as one
        public PluginIntegration()
        {
            //Get the active form as our workspace
            Workspace _workspace = ((AldaVio.Workspace)System.Windows.Forms.Form.ActiveForm);

            //Attach it
            this.workSpace = _workspace;
        }

        /// <summary>
        /// Shows the exception modally and records it only after the window closes. ShowDialog does
        /// not dispose the form, so it is disposed here.
        /// </summary>
        public void DisplayException(Exception ex)
        {
            //Log and display stuff on screen
            ExceptionWindow ew = new ExceptionWindow(ex);
            ew.ShowDialog();

            //Store the last load exception data
            lastLoadException = ex;
            lastLoadExceptionString = ex.ToString();

            //Dispose
            ew.Dispose();
        }

        //LoadPlugins, filter *.dll and go through it
        public void LoadPlugins(string Path, Workspace ws)
        {
            //Verify the active thread doesn't cause problems
            VerifyMainThread();

            //Check that the workspace isn't null and all
            if (ws == null)
                throw new ArgumentNullException(ExceptionLegend.PLUGIN_INSTANCE_BAD);
            // Checked after the workspace, so a null workspace is reported first even when the
            // folder is also missing.
            if (!System.IO.Directory.Exists(Path))
                throw new DirectoryNotFoundException(ExceptionLegend.DIR_NOT_FOUND);
            workSpace = ws;

            // An exception while listing the folder ends the scan, and only its message goes to
            // debug output. Errors inside one plug-in are handled in LoadAutoDiscoveredPlugin.
            try
            {
                //Check the directory, only files with the dll extension
                DirectoryInfo p = new DirectoryInfo(Path);
                
                // Only the top folder is searched, and every DLL is loaded, plug-in or not.
                foreach (var f in p.GetFiles("*.dll"))
                    LoadAutoDiscoveredPlugin(f);
                
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
        }
        
        //Loads a plugin with a handle to it's file, and returns its load exit code
        private PluginLoadReturnValues LoadAutoDiscoveredPlugin(FileInfo f)
        {
            // The assembly is loaded before its descriptor is read. A DLL counts as a plug-in only
            // with a descriptor of the same name beside it, e.g. Foo.dll and Foo.xml.
            try
            {
                //Load the assembly
                Assembly assembly = Assembly.LoadFile(f.FullName);

                //Its descriptor beside it makes it a plugin; the workspace keeps it in its lists
                PluginInfo pi = PluginSerializer.LoadFromFile(System.IO.Path.ChangeExtension(f.FullName, ".xml"));
                // Without a readable descriptor the assembly stays loaded but enters none of the
                // workspace lists.
                if (pi == null)
                    return PluginLoadReturnValues.UNKNOWN_INDETERMINATE;
                // This must happen before the first read of Commands, which copies the path once
                // and caches it.
                if (String.IsNullOrEmpty(pi.AssemblyNameAndPath))
                    pi.AssemblyNameAndPath = f.FullName;
                // Keyed by full path, so loading the same file again replaces the entry instead of
                // throwing.
                workSpace.DynamicallyLoadedAssemblies[f.FullName] = assembly;
                // Takes the first exported non-abstract type implementing IPluginCore. It needs a
                // public parameterless constructor, or CreateInstance throws into the catch below.
                Type coreType = Array.Find(assembly.GetExportedTypes(), t => typeof(IPluginCore).IsAssignableFrom(t) && !t.IsAbstract);
                IPluginCore core = coreType == null ? null : (IPluginCore)Activator.CreateInstance(coreType);
                // Without a core type the descriptor is not checked, and the result is Failed.
                PluginLoadReturnValues result = core == null ? PluginLoadReturnValues.Failed : LoadPlugin(pi);
                // Failures go into UnLoadedPlugins, with a null core when no core type was found.
                if (result != PluginLoadReturnValues.OK)
                {
                    workSpace.UnLoadedPlugins[pi] = core;
                    return result;
                }
                // Only an OK plug-in reaches the loaded lists and gets its commands registered.
                workSpace.LoadedPlugins[pi] = core;
                workSpace.PluginControllers.Add(core);
                workSpace.Commands.Add(pi.Commands);
                return result;
            }
            catch (Exception ex)
            {
                //On an exception level
                if (workSpace.ExceptionLevel == 0)
                {
                    //At 0, an exception window is spawned
                    DisplayException(ex);
                }
            }
            //Return our load codes
            return PluginLoadReturnValues.UNKNOWN_INDETERMINATE;
        }

        /// <summary>
        /// Throws ThreadStateException when the thread is not STA. LoadPlugins runs this before any
        /// argument check.
        /// </summary>
        private void VerifyMainThread()
        {
            //Make sure our container form is STA
            if (System.Threading.Thread.CurrentThread.GetApartmentState() != System.Threading.ApartmentState.STA)
                throw new System.Threading.ThreadStateException(ExceptionLegend.MTA_THREAD_ERROR);
        }

        /// <summary>
        /// Checks run in this order, and the first failing one decides the code: disabled, hidden,
        /// empty extensions, no commands. A null ButtonEnabled or ButtonHidden passes.
        /// </summary>
        internal PluginLoadReturnValues LoadPlugin(PluginInfo pi)
        {
            try
            {
                #region Path Processing

                //Handle enabled and disabled, if those are true or false
                //And only send null if it's null, which is different
                if (pi.ButtonEnabled == true)
                    Debug.WriteLine("Enabled");
                else if (pi.ButtonEnabled == false)
                {
                    Debug.WriteLine("Not Enabled");
                    return PluginLoadReturnValues.ERROR_BUTTON_DISABLED;
                }
                if (pi.ButtonHidden == false)
                    Debug.WriteLine("Enabled");
                else if (pi.ButtonHidden == true)
                {
                    Debug.WriteLine("Not Enabled");
                    return PluginLoadReturnValues.ERROR_BUTTON_HIDDEN;
                }
                // Only String.Empty fails here. A null SupportedExtensions passes.
                if (pi.SupportedExtensions == String.Empty)
                {
                    Debug.WriteLine("Not Enabled");
                    return PluginLoadReturnValues.ERROR_UNSUPPORTED_EXTENSION;
                }
                // Commands is null when StaticMethodName is null. Reading it here builds and
                // caches it.
                if (pi.Commands == null)
                {
                    Debug.WriteLine("Not Enabled");
                    return PluginLoadReturnValues.ERROR_NO_COMMANDS_INSTALLED;
                }

                #endregion

                //The PluginActionPath is comma separated
                if (pi.Commands.PluginActionPath == null)
                {
                    //Nothing to do without an action path
                }
                else //if it's not null
                {
                    // Only a command with an action path gets a button. A null path still ends in
                    // OK.
                    string[] configurationFileData = pi.Commands.PluginActionPath.Split(',');
                    InstallButton(pi, pi.Commands);
                }
            }
            catch (Exception ex)
            {
                // ERROR_INTERNAL_EXCEPTION is returned at every exception level. Only level 0
                // shows the window.
                if (workSpace.ExceptionLevel == 0) 
                {
                    //At 0, an exception window is spawned
                    DisplayException(ex);
                }
                //Return our exception
                return PluginLoadReturnValues.ERROR_INTERNAL_EXCEPTION;
            }
            //Return our codes
            return PluginLoadReturnValues.OK;
        }

        //Adds button to a ribbon item
        private void InstallButton(PluginInfo pi, CommandInfo ci)
        {
            //First get our ActionPath, comma-separated
            var split = ci.PluginActionPath.Split(',');

            //The page and the group of the path, added when the ribbon has none
            RibbonControl ribbon = workSpace.MainForm.RibbonControl;
            // The path holds page, group and caption, e.g. "Tools,Export,Save PDF", and only the
            // first two parts are read here. With fewer than two parts, split[1] throws, and a
            // comma inside a name shifts the parts.
            RibbonPage page = ribbon.Pages.GetPageByText(split[0]);
            // Missing pages and groups are added, so plug-ins naming the same page and group share
            // them.
            if (page == null)
                ribbon.Pages.Add(page = new RibbonPage(split[0]));
            RibbonPageGroup group = GetGroupByText(page, split[1]);
            if (group == null)
                page.Groups.Add(group = new RibbonPageGroup(split[1]));

            PluginButton button = new PluginButton(workSpace, pi, ci);
            // Index is the count before adding, so the first button of a group gets 0.
            button.Index = group.ItemLinks.Count;
            ribbon.Items.Add(button);
            group.ItemLinks.Add(button);
        }

        //Helper function to get the Group by text
        private RibbonPageGroup GetGroupByText(RibbonPage page, string text)
        {
            // Exact, case-sensitive text match. The first group with that text wins.
            foreach (RibbonPageGroup group in page.Groups)
            {
                if (group.Text == text)
                    return group;
            }
            return null;
        }

        //UNinstallButton family
        private void UnInstallButton(PluginInfo pi, CommandInfo ci)
        {
            // The same sweep runs once per module. Buttons are matched by caption, not by plug-in.
            var path = ci.PluginActionPath.Split(',');


            DestroyButtonItem(workSpace.XmlLanguage.ModuleTemplate,
                path, workSpace.BarManager1, pi);
            DestroyButtonItem(workSpace.XmlLanguage.ModuleProject,
                path, workSpace.BarManager1, pi);
            DestroyButtonItem(workSpace.XmlLanguage.ModuleMaterial,
                path, workSpace.BarManager1, pi);
            DestroyButtonItem(workSpace.XmlLanguage.ModuleOthers,
                path, workSpace.BarManager1, pi);
            DestroyButtonItem(workSpace.XmlLanguage.ModuleManufacturing,
                path, workSpace.BarManager1, pi);
            DestroyButtonItem(workSpace.XmlLanguage.ModuleHelp,
                path, workSpace.BarManager1, pi);
        }

        private void DestroyButtonItem(DevExpress.XtraBars.BarItem bbi, 
            string[] pathArray, BarManager bm, PluginInfo pi)
        {
            foreach (var path in pathArray)
            {
                // Walks a copy, so disposing an item cannot change the collection being walked.
                foreach (object objInner in new System.Collections.ArrayList(bm.Items))
                {
                    if (objInner is PluginButton noce)
                    {
                        // Disposes every PluginButton whose caption equals any path part, except a
                        // button with Index 0.
                        if (noce.Caption == path && noce.Index != 0)
                        {
                            noce.Dispose();
                        }
                    }
                }
            }
        }
        

        public void UnloadPlugins()
        {

        }

        public void UnloadPlugin(PluginInfo pi)
        {

        }

    }
}
