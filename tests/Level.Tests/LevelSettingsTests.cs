/*
 * xUnit tests for saving, loading and looking up LevelSettings, each working in its own random
 * folder under the system temp path. xUnit builds a new class instance per test, so the
 * constructor creates the folder, Dispose deletes it with its contents, and TempFile only builds
 * paths inside it. The tests expect Save then LoadSettings to give back every field, Save to
 * overwrite a longer earlier file, loading a missing, non-XML or wrong-root file to give an empty
 * list instead of an exception, and Get to return the first match or null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace Level.Tests
{
    public class LevelSettingsTests : IDisposable
    {
        /// <summary>
        /// A random file name used as the folder name gives each instance a folder unlikely to
        /// clash with another run's.
        /// </summary>
        private readonly string directory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public LevelSettingsTests()
        {
            Directory.CreateDirectory(directory);
        }

        public void Dispose()
        {
            // Recursive, because the tests leave XML files inside the folder.
            Directory.Delete(directory, true);
        }

        private string TempFile(string name)
        {
            return Path.Combine(directory, name);
        }

        /// <summary>
        /// Sets only ID and Name; the Cave level uses this to check that a level saved with no
        /// parts loads back with an empty, non-null PartSettings list.
        /// </summary>
        private static LevelSetting LevelNamed(int id, string name)
        {
            return new LevelSetting { ID = id, Name = name };
        }

        [Fact]
        public void SaveThenLoadGivesEveryFieldBack()
        {
            string file = TempFile("levels.xml");
            LevelSettings settings = new LevelSettings();
            settings.Settings.Add(new LevelSetting
            {
                ID = 1,
                Name = "Harbour",
                ModelLocation = "Models/Harbour",
                SkyBoxTexture = new List<string> { "Sky/Up", "Sky/Down" },
                CubeMapLocation = "Maps/HarbourCube",
                WaterSetting = 2,
                PartSettings = new List<LevelPartSetting>
                {
                    new LevelPartSetting
                    {
                        // One part with one shadow flag true and the other false, so swapping or
                        // dropping either flag fails the checks below.
                        Key = "Pier",
                        DiffuseTextureLocation = "Textures/PierDiffuse",
                        SpecularTextureLocation = "Textures/PierSpecular",
                        LuminosityTextureLocation = "Textures/PierLuminosity",
                        DrawShadows = true,
                        ReceiveShadows = false,
                    },
                },
            });
            settings.Settings.Add(LevelNamed(7, "Cave"));

            settings.Save(file);
            LevelSettings loaded = LevelSettings.LoadSettings(file);

            Assert.Equal(2, loaded.Settings.Count);
            LevelSetting level = loaded.Get(1);
            Assert.Equal("Harbour", level.Name);
            Assert.Equal("Models/Harbour", level.ModelLocation);
            Assert.Equal(new[] { "Sky/Up", "Sky/Down" }, level.SkyBoxTexture);
            Assert.Equal("Maps/HarbourCube", level.CubeMapLocation);
            Assert.Equal(2, level.WaterSetting);
            LevelPartSetting part = Assert.Single(level.PartSettings);
            Assert.Equal("Pier", part.Key);
            Assert.Equal("Textures/PierDiffuse", part.DiffuseTextureLocation);
            Assert.Equal("Textures/PierSpecular", part.SpecularTextureLocation);
            Assert.Equal("Textures/PierLuminosity", part.LuminosityTextureLocation);
            Assert.True(part.DrawShadows);
            Assert.False(part.ReceiveShadows);
            Assert.Equal("Cave", loaded.Get(7).Name);
            Assert.Empty(loaded.Get(7).PartSettings);
        }

        [Fact]
        public void SaveReplacesWhatTheFileHeld()
        {
            string file = TempFile("levels.xml");
            LevelSettings longer = new LevelSettings();
            longer.Settings.Add(LevelNamed(1, "Harbour"));
            longer.Settings.Add(LevelNamed(2, "Cave"));
            longer.Settings.Add(LevelNamed(3, "Tower"));
            longer.Save(file);

            LevelSettings shorter = new LevelSettings();
            shorter.Settings.Add(LevelNamed(4, "Desert"));
            // Writes one level over a file that held three; Assert.Single below fails if any
            // earlier level is still read back.
            shorter.Save(file);

            LevelSetting level = Assert.Single(LevelSettings.LoadSettings(file).Settings);
            Assert.Equal("Desert", level.Name);
        }

        [Fact]
        public void LoadGivesAnEmptyListForAMissingOrUnreadableFile()
        {
            string notXml = TempFile("notxml.xml");
            File.WriteAllText(notXml, "these are not levels");
            string otherRoot = TempFile("other.xml");
            // Well-formed XML, yet the test expects LoadSettings to give an empty list for this
            // root as well.
            File.WriteAllText(otherRoot, "<?xml version=\"1.0\"?><Levels><LevelSetting /></Levels>");

            foreach (string file in new[] { TempFile("missing.xml"), notXml, otherRoot })
            {
                Assert.Empty(LevelSettings.LoadSettings(file).Settings);
            }
        }

        [Fact]
        public void GetGivesTheFirstLevelWithTheIdOrNull()
        {
            LevelSettings settings = new LevelSettings();
            settings.Settings.Add(LevelNamed(5, "First"));
            // Both levels share ID 5, and Get must return the one added first.
            settings.Settings.Add(LevelNamed(5, "Second"));

            Assert.Equal("First", settings.Get(5).Name);
            Assert.Null(settings.Get(6));
        }
    }
}
