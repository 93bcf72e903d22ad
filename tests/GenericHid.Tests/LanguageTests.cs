/*
 * Checks Language against real folders and the per-user registry value LANGUAGE: which file is
 * chosen, that the shipped file is copied to the user folder, that a user copy is preferred, and
 * that CopyFolder copies recursively. Each test points LanFolderDir and UserLanFolderDir at fresh
 * temporary folders.
 */
using System;
using System.IO;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GenericHid.Tests
{
    public class LanguageTests
    {
        const string SettingsKey = "Software\\m800BW\\m800BW Driver\\Settings";

        static string TempDir()
        {
            // A unique path that is not created here, so the code under test is run against
            // folders that do not yet exist.
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        }

        [Fact]
        public void WithNoLanguageSetTheEnglishFileIsCopiedAndRead()
        {
            // Deleting the value, without throwing if it is absent, leaves no language chosen, so
            // English is used.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(SettingsKey))
                key.DeleteValue("LANGUAGE", false);
            Language lan = new Language();
            lan.LanFolderDir = WindowTests.ShippedLanguages;
            lan.UserLanFolderDir = TempDir();

            lan.SetLanguage();

            Assert.Equal(79, lan.liCurrentLan.Count);
            Assert.Equal("m800BW Driver", lan.LanAppName);
            Assert.Equal(" Advanced feature", lan.LanADFeature);
            Assert.StartsWith("Make sure the mouse", lan.LanWarning);
            Assert.True(File.Exists(Path.Combine(lan.UserLanFolderDir, "English.xml")));

            File.Delete(Path.Combine(lan.UserLanFolderDir, "English.xml"));
            lan.SetLanguage();
            // With the user copy removed, a second call still loads all 79 entries.
            Assert.Equal(79, lan.liCurrentLan.Count);
        }

        [Fact]
        public void TheRegistryLanguageSelectsItsFileAndAnExistingUserCopyWins()
        {
            Language lan = new Language();
            lan.LanFolderDir = TempDir();
            lan.UserLanFolderDir = TempDir();
            Directory.CreateDirectory(lan.LanFolderDir);
            File.WriteAllText(Path.Combine(lan.LanFolderDir, "Deutsch.xml"), "<Deutsch><a>Maus</a><b>Links</b></Deutsch>");
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(SettingsKey))
                key.SetValue("LANGUAGE", "Deutsch");
            try
            {
                // The entries come back as the root's child element texts in document order; this
                // call must also leave the user folder in place, or the write below would fail.
                Assert.Equal(new[] { "Maus", "Links" }, lan.GetLanguageList());

                File.WriteAllText(Path.Combine(lan.UserLanFolderDir, "Deutsch.xml"), "<Deutsch><a>Eigene</a></Deutsch>");
                Assert.Equal(new[] { "Eigene" }, lan.GetLanguageList());
            }
            finally
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(SettingsKey))
                    key.DeleteValue("LANGUAGE", false);
            }
        }

        [Fact]
        public void CopyFolderCopiesFilesAndSubfolders()
        {
            string source = TempDir(), target = TempDir();
            Directory.CreateDirectory(Path.Combine(source, "sub"));
            File.WriteAllText(Path.Combine(source, "a.xml"), "a");
            File.WriteAllText(Path.Combine(source, "sub", "b.xml"), "b");

            new Language().CopyFolder(source, target);

            Assert.Equal("a", File.ReadAllText(Path.Combine(target, "a.xml")));
            Assert.Equal("b", File.ReadAllText(Path.Combine(target, "sub", "b.xml")));
        }
    }
}
