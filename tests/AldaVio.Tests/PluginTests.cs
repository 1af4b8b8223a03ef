// Plug-ins as the program loads them at start from the plug-in folder of its settings.
using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Linq;
using AldaVio.Plugins;
using DevExpress.XtraBars.Ribbon;
using Microsoft.CSharp;
using Xunit;

namespace AldaVio.Tests
{
    public class PluginTests
    {
        /// <summary>
        /// The private singleton field of Workspace. Setting it to null makes the next GetWorkSpace
        /// build a new workspace.
        /// </summary>
        static readonly System.Reflection.FieldInfo Instance = typeof(Workspace).GetField("_instance", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);

        // A plug-in assembly with its entry object and a command that writes to the marker file, and its descriptor beside it.
        static void BuildPlugin(string folder, string name, string marker, bool hidden)
        {
            // Count appends the plug-in's name and a newline to the marker, so the marker file
            // records how many times each command ran and which one.
            string source = "namespace " + name + " { public class Core : AldaVio.Plugins.IPluginCore { public void OnVectorDrawSelectedPagedChanged(AldaVio.Delegates.WCGenericEventArgs ea) { } }"
                + " public static class Commands { public static void Count() { System.IO.File.AppendAllText(@\"" + marker + "\", \"" + name + "\\n\"); } } }";
            // The program's own assembly is referenced so that Core can implement IPluginCore.
            var options = new CompilerParameters(new[] { "System.dll", typeof(Workspace).Assembly.Location }, Path.Combine(folder, name + ".dll"));
            CompilerResults built = new CSharpCodeProvider().CompileAssemblyFromSource(options, source);
            Assert.False(built.Errors.HasErrors, string.Join("\n", built.Errors.Cast<CompilerError>()));
            // The descriptor is written next to the DLL and carries the same name.
            PluginSerializer.SaveAs(Path.Combine(folder, name + ".xml"), new PluginInfo
            {
                Name = name,
                Caption = name + " zählen",
                NameSpaceDotClass1 = name + ".Commands",
                StaticMethodName = "Count",
                RibbonPage = "Extras",
                RibbonGroup = "Zähler",
                ButtonHidden = hidden,
            });
        }

        [Fact]
        public void APluginOfThePluginFolderLoadsAtStartAndItsRibbonCommandRuns()
        {
            string folder = ProjectTests.NewFolder("Plugins");
            Directory.CreateDirectory(folder);
            string marker = Path.Combine(folder, "ran.txt");
            BuildPlugin(folder, "Tally", marker, false);
            BuildPlugin(folder, "Hidden", marker, true);
            // The singleton is cleared before the folder setting is written, then cleared again so
            // the run below starts with a workspace that reads the setting.
            Instance.SetValue(null, null);
            Workspace.GetWorkSpace(new string[0]).SetGetExtr_UserPluginPAth = new[] { folder };
            Instance.SetValue(null, null);

            string report = Path.Combine(folder, "report.txt");
            string[] captions = null;
            try
            {
                // The program runs until the report file exists, and the captions of the Zähler
                // group are read from its window.
                RunningProgram.Run(new[] { "-m", "Tally zählen", "-e", report }, window => File.Exists(report), window =>
                {
                    RibbonPageGroup group = window.TheRibbon.Pages.GetPageByText("Extras").Groups.GetGroupByText("Zähler");
                    captions = group.ItemLinks.Cast<DevExpress.XtraBars.BarItemLink>().Select(l => l.Item.Caption).ToArray();
                });
            }
            finally
            {
                // The plug-in folder setting is deleted even when the run fails, so later runs do
                // not load these plug-ins.
                File.Delete(Path.Combine(Environment.CurrentDirectory, "PluginFolders.txt"));
            }

            // A descriptor with ButtonHidden set puts no button in the group.
            Assert.Equal(new[] { "Tally zählen" }, captions);
            Assert.Equal("Tally\n", File.ReadAllText(marker));
            Workspace ws = Program.MainWorkSpace;
            Assert.Equal("Tally", ws.LoadedPlugins.Keys.Single().Name);
            // The hidden plug-in is listed among the unloaded ones, not the loaded ones.
            Assert.Equal("Hidden", ws.UnLoadedPlugins.Keys.Single().Name);
            Assert.Equal("Tally.Commands", ws.Commands.Single().NameSpaceAndClass);
            // The command that ran becomes LastCommand.
            Assert.Same(ws.Commands.Single(), ws.LastCommand);
        }
    }
}
