using System;
using System.IO;
using System.Windows.Forms;

namespace GenericHid.Tests
{
    // Starts the main window as the program does, with a new copy of the shipped language files as the user's.
    // The test host runs from elsewhere, so the program's own folder is the test's base directory.
    public abstract class WindowTests : IDisposable
    {
        /// <summary>
        /// The shipped language files sit next to the test binaries.
        /// </summary>
        internal static readonly string ShippedLanguages =
            Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DataFile", "LanguageFile");
        protected readonly string userLanguages;
        protected FrmMain main;

        protected WindowTests()
        {
            string configHome = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            // Where .NET takes the application-data folder from XDG_CONFIG_HOME, each test gets
            // its own user language folder. Edits made by one test then never reach another.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", configHome);
            userLanguages = Path.Combine(configHome, "m800BWDriver", "LanguageFile");
            new Language().CopyFolder(ShippedLanguages, userLanguages);
        }

        protected void StartMain()
        {
            main = new FrmMain();
            main.Show();
        }

        protected T Find<T>(Control parent, string name) where T : Control
        {
            // Searches nested controls and takes the first match. It throws if no control has that
            // name.
            return (T)parent.Controls.Find(name, true)[0];
        }

        // presses the main window's advanced-feature button for one mouse key
        protected Advanced ToggleAdvanced(int keyTag)
        {
            Find<ComboBox>(main, "comboBoxKey").SelectedIndex = keyTag;
            Find<Button>(main, "btnAdvanced").PerformClick();
            // Lets the work queued by the click run before the form is returned.
            Application.DoEvents();
            return Advanced.AdvancedParam;
        }

        public void Dispose()
        {
            if (main != null)
                main.Close();
            // Clears the variable so later tests start without it.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", null);
        }
    }
}
