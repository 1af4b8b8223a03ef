using System;
using System.Drawing;
using System.IO;
using System.Linq;
using AldaVio.Plugins;
using AldaVio.ReportDesign;
using FolderZipper;
using GALVAVIK.Utils;
using ObdeNex;
using Xunit;

namespace AldaVio.Tests
{
    public class SettingsFilesTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own folder. Dispose
        /// deletes it with everything in it.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "aldavio-tests-" + Guid.NewGuid().ToString("N"));

        public SettingsFilesTests() { Directory.CreateDirectory(folder); }

        public void Dispose() { Directory.Delete(folder, true); }

        public class KeySettings : GALVAVIKAppConfiguration
        {
            public KeySettings() : base("DatabasePassword", GALVAVIKEncrypt.Key) { }
            public string DatabasePassword { get; set; }
            public int AutoSaveMinutes { get; set; }
        }

        [Fact]
        public void EncryptedKeyFileIsWrittenAndReadBack()
        {
            string file = Path.Combine(folder, "AldaVio.exe.config");
            KeySettings written = new KeySettings { FileNameAndPath = file, DatabasePassword = "s3cret", AutoSaveMinutes = 15 };
            Assert.True(written.WriteKeysToConfig());

            // Given the .exe.config path, the keys land in AldaVio.config beside it. The password
            // must not appear there in plain text.
            string text = File.ReadAllText(Path.Combine(folder, "AldaVio.config"));
            Assert.Contains("<AutoSaveMinutes>15</AutoSaveMinutes>", text);
            Assert.DoesNotContain("s3cret", text);

            KeySettings read = new KeySettings { FileNameAndPath = file };
            read.ReadKeysFromConfig();
            Assert.Equal("s3cret", read.DatabasePassword);
            Assert.Equal(15, read.AutoSaveMinutes);
        }

        [Fact]
        public void RecentFilesKeepNewestFirstUpToCapacityAndSurviveAFile()
        {
            MruList<string, MRUItem> list = new MruList<string, MRUItem>(3, (key, item) => key == item.ToString());
            // With capacity 3: adding a again moves it to the front, giving a, c, b. Then d pushes
            // b out, leaving d, a, c.
            foreach (string name in new[] { "a.avp", "b.avp", "c.avp", "a.avp", "d.avp" })
                list.Add(new MRUItem(Path.Combine(folder, name)));

            Assert.Equal(new[] { "d.avp", "a.avp", "c.avp" }, list.Select(i => i.FileName));

            string file = Path.Combine(folder, "MRUList.txt");
            list.SaveToFile(file);
            MruList<string, MRUItem> loaded = MruList<string, MRUItem>.LoadFromFile(file);
            Assert.Equal(new[] { "d.avp", "a.avp", "c.avp" }, loaded.Select(i => i.FileName));
            // The capacity is stored in the file, not only the items.
            Assert.Equal(3, loaded.MaxCapacity);
        }

        [Fact]
        public void PluginDescriptorIsSavedAndLoaded()
        {
            string file = Path.Combine(folder, "plugin.xml");
            PluginSerializer.SaveAs(file, new PluginInfo { Name = "Cable report", AssemblyNameAndPath = "Reports.dll", NameSpaceDotClass1 = "Reports.Entry", StaticMethodName = "Run", RibbonPage = "Tools", RibbonGroup = "Reports" });

            PluginInfo loaded = PluginSerializer.LoadFromFile(file);
            Assert.Equal("Cable report", loaded.Name);
            Assert.Equal("Reports.Entry", loaded.NameSpaceDotClass1);
            Assert.Equal("Run", loaded.StaticMethodName);
            Assert.Equal("Reports", loaded.RibbonGroup);
        }

        [Fact]
        public void SplashItemFileIsCreatedSavedAndLoaded()
        {
            SplashItem created = SplashItemFileOperations.CreateNew(folder, "PluginMenuCAD", true);
            // A new splash item starts at progress 10 and is not dismissed.
            Assert.Equal(10, created.Progress);
            Assert.False(created.Dismiss);

            created.Message = "Loading libraries";
            created.AppMode = "ESSINTEL";
            created.PluginIcon = new Bitmap(4, 3);
            string file = Path.Combine(folder, "PluginMenuCAD.xml");
            SplashItemFileOperations.SaveAs(file, created);

            SplashItem loaded = SplashItemFileOperations.LoadFromFile(file);
            Assert.Equal("Loading libraries", loaded.Message);
            Assert.Equal("ESSINTEL", loaded.AppMode);
            // Only the icon's size is checked after the round trip.
            Assert.Equal(new Size(4, 3), loaded.PluginIcon.Size);
        }

        [Fact]
        public void AFolderZippedWithAPasswordUnzipsToTheSameFiles()
        {
            string project = Path.Combine(folder, "Project");
            Directory.CreateDirectory(Path.Combine(project, "Drawings"));
            File.WriteAllText(Path.Combine(project, "cables.txt"), "W1;W2");
            File.WriteAllBytes(Path.Combine(project, "Drawings", "plan.vdml"), new byte[] { 1, 2, 3 });

            string zip = Path.Combine(folder, "project.zip");
            ZipUtilities.ZipFiles(project, zip, "secret");
            string target = Path.Combine(folder, "out");
            ZipUtilities.UnZipFiles(zip, target, "secret", true, null);

            // The archive keeps the top folder's name, so the files come back under out/Project.
            Assert.Equal("W1;W2", File.ReadAllText(Path.Combine(target, "Project", "cables.txt")));
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.Combine(target, "Project", "Drawings", "plan.vdml")));
            // With true passed, the archive is gone after unzipping.
            Assert.False(File.Exists(zip));
        }

        [Fact]
        public void LabelsPerPageFollowThePaperSize()
        {
            PaperKindList papers = new PaperKindList(100f);
            papers.CurrentID = 1;
            LabelInfo label = new LabelInfo { LabelWidth = 262.5f, LabelHeight = 100f, HPitch = 275f, VPitch = 100f, SideMargin = 18.75f, TopMargin = 50f, PrintableHeight = 1050f };

            // (850 - 2*18.75 + 275 - 262.5) / 275 = 3 across, ceil((1050 - 50 + 100 - 100) / 100) = 10 down
            Assert.Equal("Letter", papers.PaperName);
            // 3 across times 10 down gives 30.
            Assert.Equal(30, label.CalculateLabelCount(papers.SizeInReportUnits));
        }
    }
}
