/*
 * Runs the main window with its Advanced window through the same clicks a user makes: the title
 * and key names come from the user's copy of the language file, a command chosen in the Advanced
 * window is stored under its key only, and dragging the Advanced window docks or undocks it.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace GenericHid.Tests
{
    public class MainWindowTests : WindowTests
    {
        [Fact]
        public void TheMainWindowStartsWithItsTitleFromTheLanguageFile()
        {
            string english = Path.Combine(userLanguages, "English.xml");
            // Changing only the user copy proves the title is read from it rather than from the
            // shipped file.
            File.WriteAllText(english, File.ReadAllText(english).Replace(">m800BW Driver<", ">Title from file<"));

            StartMain();

            Assert.Same(main, FrmMain.FrmMy);
            Assert.Equal("Title from file", main.Text);
            ComboBox keys = Find<ComboBox>(main, "comboBoxKey");
            Assert.Equal(new object[] { "Left button", "Right button", "Middle button", "4th button", "5th button", "Tilt left", "Tilt Right" },
                         keys.Items.Cast<object>().ToArray());
        }

        [Fact]
        public void AChosenCommandIsStoredForItsKeyAndShownOnReopening()
        {
            StartMain();
            Advanced advanced = ToggleAdvanced(2);
            Find<ComboBox>(advanced, "comboBoxExOrder").SelectedIndex = 3;
            ToggleAdvanced(2);

            Assert.True(advanced.IsDisposed);
            // Closing the window both disposes it and writes its value into slot 2 alone; the
            // other keys keep 100.
            Assert.Equal(new[] { 100, 100, 23, 100, 100, 100, 100 }, main.keyData);
            advanced = ToggleAdvanced(2);
            Assert.Equal(3, Find<ComboBox>(advanced, "comboBoxExOrder").SelectedIndex);
            Assert.Equal(-1, Find<ComboBox>(advanced, "comboBoxBasic").SelectedIndex);
            ToggleAdvanced(2);

            Find<ComboBox>(ToggleAdvanced(0), "comboBoxBasic").SelectedIndex = 4;
            ToggleAdvanced(0);
            Find<ComboBox>(ToggleAdvanced(6), "comboBoxMedia").SelectedIndex = 2;
            ToggleAdvanced(6);
            Assert.Equal(new[] { 4, 100, 23, 100, 100, 100, 42 }, main.keyData);
        }

        static void Drag(Advanced advanced, Point target)
        {
            // Mouse events are raised through the protected Control methods by reflection; the
            // cursor is put where the grab point (10, 10) would be with the window at target,
            // frame border added, so with a 4-pixel border and target (300, 200) it goes to (314,
            // 214).
            Invoke(advanced, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
            Size border = SystemInformation.FrameBorderSize;
            Cursor.Position = new Point(target.X + 10 + border.Width, target.Y + 10 + border.Height);
            Invoke(advanced, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 10, 10, 0));
            Invoke(advanced, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
        }

        static void Invoke(Control control, string method, MouseEventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        [Fact]
        public void DraggingTheAdvancedWindowToTheMainWindowsEdgeDocksIt()
        {
            StartMain();
            Advanced advanced = ToggleAdvanced(0);
            // The main window starts at (0, 0), so the docked window opens at (472, 0).
            Assert.Equal(new Point(472, 0), advanced.Location);
            Assert.True(main.advanLocation);

            Drag(advanced, new Point(300, 200));
            Assert.False(main.advanLocation);
            main.Location = new Point(20, 10);
            Assert.Equal(new Point(300, 200), advanced.Location);

            // Dropping at x 492, the main window's 20 plus 472, docks again and moves y to the
            // main window's 10; later moves then carry it along, here to (512, 30).
            Drag(advanced, new Point(492, 200));
            Assert.True(main.advanLocation);
            Assert.Equal(new Point(492, 10), advanced.Location);
            main.Location = new Point(40, 30);
            Assert.Equal(new Point(512, 30), advanced.Location);
        }
    }
}
