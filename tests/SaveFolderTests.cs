/*
 * Tests for the save-folder lookups, the ini reader behind them and the registry lookup of the
 * platform route. Game IDs map either through the GameStore root in the ini file or to fixed
 * folders. An unknown ID comes back unchanged from both lookups.
 */
using System;
using System.IO;
using Microsoft.Win32;
using Xunit;

namespace ArchivalPreservation.Tests
{
    public class SaveFolderTests
    {
        [Fact]
        public void SaveFolder_MapsGameIds()
        {
            // Spaces around the key, the equals sign and the value are dropped, and the comment
            // line is skipped.
            string iniFile = TestFiles.WriteGameStoreIni("; the platform's folders\n[GameStore]\n GameStore = D:\\Games\\ \n");
            try
            {
                Assert.Equal("D:\\Games\\qnptmapps\\common\\DyingLightGame\\", 游戏存档路径.ID("70"));
                Assert.Equal("Profile", 游戏存档名称.ID("70"));
            }
            finally
            {
                File.Delete(iniFile);
            }
            // Game 59 does not use the ini file; its path lies under the documents folder.
            Assert.Equal(GlobalSet.我的文档 + "\\My Games\\Runic Games\\", 游戏存档路径.ID("59"));
            Assert.Equal("Torchlight 2", 游戏存档名称.ID("59"));
            // An unmapped ID such as 999 is returned as it is by both lookups.
            Assert.Equal("999", 游戏存档路径.ID("999"));
            Assert.Equal("999", 游戏存档名称.ID("999"));
        }

        [Fact]
        public void IniReadValue_MissingKeySectionOrFile_GivesEmpty()
        {
            string iniFile = Path.GetTempFileName();
            File.WriteAllText(iniFile, "[GameStore]\nGameStore=/games/\n[Other]\nKey=value\n");
            try
            {
                IniFile2 ini = new IniFile2(iniFile);
                // Section and key match without regard to case.
                Assert.Equal("/games/", ini.IniReadValue("gamestore", "GAMESTORE"));
                // A key is looked up only in its own section, and Key exists only under Other.
                Assert.Equal("", ini.IniReadValue("GameStore", "Key"));
                Assert.Equal("", ini.IniReadValue("Missing", "GameStore"));
            }
            finally
            {
                File.Delete(iniFile);
            }
            // Once the file is gone, the reader gives an empty string instead of throwing.
            Assert.Equal("", new IniFile2(iniFile).IniReadValue("GameStore", "GameStore"));
        }

        [Fact]
        public void PlatformRoute_ComesFromRegistry()
        {
            // Mono keeps the machine's registry in files; this moves it to a folder of the test's own.
            string registry = TestFiles.NewFolder();
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", registry);
            using (RegistryKey icon = Registry.ClassesRoot.CreateSubKey("altenex\\DefaultIcon"))
                icon.SetValue("Route", "/opt/altenex/");
            // The route returned is the Route value written above, whatever the argument.
            Assert.Equal("/opt/altenex/", Gameli.获取注册表("unset"));
        }
    }
}
