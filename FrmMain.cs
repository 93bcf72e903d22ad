/*
 * Holds the mouse-key settings and opens the Advanced window for the key picked in the combo box.
 * Each of the seven keys has a command value in keyData and a macro list in keyRecordList, both
 * indexed by the combo box position. The Advanced window is built from one key's pair and returns
 * its choice through ReveAdvancedData when it closes. The button toggles that window, and while
 * advanLocation is set the window follows this one's moves at its right edge, 472 being this
 * form's designed width.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace GenericHid
{
    public partial class FrmMain : Form
    {
        public static FrmMain FrmMy;        // the running main window
        public bool advanLocation;          // the Advanced window is docked at X + 472

        /// <summary>
        /// Must equal the seven combo box entries added on load, whose index is the key tag.
        /// </summary>
        const int KeyCount = 7;
        internal int[] keyData = new int[KeyCount];                     // chosen command of each mouse key
        internal ArrayList[] keyRecordList = new ArrayList[KeyCount];   // recorded macro of each mouse key
        Advanced advanced;
        Language lan = new Language();

        public FrmMain()
        {
            InitializeComponent();
            for (int i = 0; i < KeyCount; i++)
            {
                keyData[i] = 100;           // nothing chosen
                keyRecordList[i] = new ArrayList();
            }
            FrmMy = this;
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            lan.SetLanguage();
            this.Text = lan.LanAppName;
            this.btnAdvanced.Text = lan.LanADFeature;
            comboBoxKey.Items.AddRange(new object[] {lan.LanMLeft, lan.LanMRight, lan.LanMMiddle,
                                                     lan.Lan4Key, lan.Lan5Key, lan.LanTLeft, lan.LanTRight});
            // Selecting the first entry keeps SelectedIndex within 0..6, since a drop-down list
            // cannot be cleared by the user, so the click handler can always index the arrays.
            comboBoxKey.SelectedIndex = 0;
        }

        // what the Advanced window chose for one mouse key
        public void ReveAdvancedData(int data, int keyTag, ArrayList krAll)
        {
            keyData[keyTag] = data;
            keyRecordList[keyTag] = krAll;
        }

        private void btnAdvanced_Click(object sender, EventArgs e)
        {
            if (advanced != null && !advanced.IsDisposed)
            {
                advanced.Close();           // its FormClosing hands the choice back
                return;
            }
            int key = comboBoxKey.SelectedIndex;
            advanced = new Advanced(keyData[key], key, keyRecordList[key]);
            advanced.Location = new Point(this.Location.X + 472, this.Location.Y);
            advanLocation = true;
            advanced.Show(this);
        }

        private void FrmMain_LocationChanged(object sender, EventArgs e)
        {
            if (advanLocation && advanced != null && !advanced.IsDisposed)
            {
                advanced.Location = new Point(this.Location.X + 472, this.Location.Y);
            }
        }
    }
}
