/*
 * Backs a borderless window where the user assigns one key either a single command or a recorded
 * macro, stored as one integer code: 0–19 basic command, 20–39 additional command, 40–59 media
 * command, 100 macro. The constructor receives the current code, the key slot and the record list.
 * Load turns the code back into a combo selection or, for 100, into the macro text. The Start/End
 * button toggles keyReHook and uses its own text as the recording state. On closing, the selection
 * is encoded again and passed with the slot and list to FrmMain.FrmMy.ReveAdvancedData, while the
 * mouse handlers drag the window and snap it beside the main form.
 */
using System;
using System.Collections;
using System.IO ;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Drawing2D;


namespace GenericHid
{
    public partial class Advanced : Form
    {
        string strShow;             //文本框显示内容
        KeyRecord keyCmd;           // 基本命令
        /// <summary>
        /// Recorded key list. Load joins each entry's vKName for display when data is 100, and
        /// FormClosing uses its Count to decide whether to report a macro.
        /// </summary>
        ArrayList _adKeyRecordList; // 录制命令
        Point mouseOffset;
        public ArrayList AdKeyRecordList
        {
            get { return _adKeyRecordList; }
            set { _adKeyRecordList = value; }
        }
        /// <summary>
        /// The setter appends instead of replacing: assigning "A" and then "B" leaves "AB" in
        /// _strShow and in the text box. Code that needs a reset writes _strShow directly, as the
        /// Start and combo handlers do.
        /// </summary>
        public string StrShow
        { 
            get { return _strShow; }
            set 
            {
                _strShow += value;
                txboxKeyOrder.Text = _strShow;
            } 
        }
        string _strShow;
        string _seleName;

        /// <summary>
        /// Action code for this key: the basic combo index, the additional index + 20, the media
        /// index + 40, or 100 for a macro.
        /// </summary>
        int data = 0;           //下位机发送的数据
        /// <summary>
        /// Key slot, 0–10 after the constructor check. It picks the label bitmap and is passed back
        /// on close.
        /// </summary>
        int keyTag = 0;         //键位
        bool isMouseDown = false;//BMP异型窗体拖动
        // 按键所有录制信息
        ArrayList krAll = new ArrayList();

        Language lan = new Language();

        KeyBordHook keyReHook = new KeyBordHook();

        /// <summary>
        /// Starts as an instance made by the static initializer and is replaced by each form whose
        /// Load runs to the end without an exception.
        /// </summary>
        public static Advanced AdvancedParam = new Advanced();

        /// <summary>
        /// The font is set before InitializeComponent, so controls with no font of their own, such
        /// as txboxKeyOrder, inherit IconTitleFont. Controls given a font in the designer keep
        /// theirs.
        /// </summary>
        public Advanced()
        {
            // 字体大小修改为9号
            this.Font = SystemFonts.IconTitleFont;

            InitializeComponent();
            
        }

        /// <summary>
        /// Out-of-range inputs fall back to defaults: a DataTem of 150 becomes 20, which Load shows
        /// as the first additional command, and a kTag of 11 becomes 0. The list is kept by
        /// reference, not copied.
        /// </summary>
        public Advanced(int DataTem, int kTag,ArrayList krAllInTem)
            : this()                // 重新实例化
        {
            try
            {
                if (DataTem > 100 || DataTem < 0)
                {
                    DataTem = 20;
                }
            }
            catch (Exception ex)
            {
                DataTem = 20;
            }
            try
            {
                if (kTag < 0 || kTag > 10)
                {
                    kTag = 0;
                }
            }
            catch (Exception ex)
            {
                kTag = 0;
            }

           
            data = DataTem;         // 下位机数据           
            keyTag = kTag;          // 键位
            try
            {
                _adKeyRecordList = krAllInTem;      //获取暂时性高级强化功能
            }
            catch (Exception ex)
            {

            }
            
        }
        // 语言转换
        private void LanguageName()
        {
            this.lbaSetup.Text = lan.LanSetupADFeature;
            this.lbaByTime.Text = lan.LanByTime;
            this.btnStarStop.Text = lan.LanStart;
            this.lbaBasic.Text = lan.LanBasicComm;
            this.lbaExOrder.Text = lan.LanAddiComm;
            this.lbaMedia.Text = lan.LanMediaFunction;
            // Item position is the index that ends up in data, so reordering entries changes what
            // stored codes mean. Each list must stay under 20 items so its codes don't run into
            // the next band.
            comboBoxBasic.Items.AddRange(new object[]
                     {lan.LanClip,lan.LanCopy,lan.LanPaste,lan.LanDelete,lan.LanRevoke,lan.LanAll,lan.LanSearch,
                      lan.LanNew,lan.LanPrint,lan.LanSave});
            comboBoxExOrder.Items.AddRange(new object[]{lan.LanExchWindow,lan.LanCloseWindow,
                                               lan.LanResManage,lan.LanRun,lan.LanShowDesktop,lan.LanZoomin,lan.LanZoomOut});
           comboBoxMedia.Items.AddRange(new object[]{lan.LanMPlay,lan.LanMStop,lan.LanMPre,lan.LanMNext,lan.LanMVoumeup,
                                              lan.LanMVoumedown,lan.LanMMute});
        }

        private void txboxKeyOrder_Leave(object sender, EventArgs e)
        {
        }
        // 关闭窗体
        private void Advanced_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // 结束钩子
                if (btnStarStop.Text == lan.LanEnd)
                {
                    keyReHook.Stop();
                }

                // 基本命令、附加命令和媒体命令都为空
                if (comboBoxBasic.SelectedIndex == -1 && comboBoxExOrder.SelectedIndex == -1 &&
                    comboBoxMedia.SelectedIndex == -1)
                {
                    // With no combo selection, a non-empty list becomes the macro code 100. An
                    // empty list leaves data as it came in.
                    if (_adKeyRecordList.Count > 0)                   // 宏任务
                    {
                        data = 100;
                        _seleName = lan.LanKeyMacro;               // 宏任务
                    }
                 
                }

                   // 基本命令
                if (comboBoxBasic.SelectedIndex != -1)
                {
                    // Each later check would override an earlier one, but the SelectedIndexChanged
                    // handlers keep at most one list selected, so only one of these branches
                    // applies.
                    data = comboBoxBasic.SelectedIndex;
                  
                    _seleName = comboBoxBasic.SelectedItem.ToString();
                   
                }

                 // 附加命令
                if (comboBoxExOrder.SelectedIndex != -1)
                {
                    // Example: the third additional item (index 2) gives code 22.
                    data = comboBoxExOrder.SelectedIndex + 20;
                    _seleName = comboBoxExOrder.SelectedItem.ToString();
                }

                  // 媒体命令
                if (comboBoxMedia.SelectedIndex != -1)
                {
                    // Example: media index 6 gives code 46.
                    data = comboBoxMedia.SelectedIndex + 40;
                    _seleName = comboBoxMedia.SelectedItem.ToString();
                  
                }

                // Codes from 0 to 100 are forwarded together with the key slot and the same record
                // list.
                if (data >= 0 && data < 101)
                {
                    FrmMain.FrmMy.ReveAdvancedData(data, keyTag, _adKeyRecordList);
                }
            }
            catch (Exception ex)
            {

            }
        }
        private void Advanced_Load(object sender, EventArgs e)
        {
            // SetLanguage must run before LanguageName reads the lan strings. The combos must also
            // be filled before the SelectedIndex assignments below, which would otherwise be out
            // of range.
            lan.SetLanguage();
            LanguageName();              //语言
            // Example: keyTag 3 loads bmp\label3.bmp under the startup folder. A missing file
            // leaves the picture box empty.
            string pathT =Application.StartupPath+ "\\bmp\\label" + keyTag + ".bmp";
            FileInfo fitPic = new FileInfo(pathT);
            if (fitPic.Exists)
            {
                picBoxLabel.Image = Image.FromFile(pathT);
            }
                try
                {
                    if (data == 100)    //录制
                    {
                        _strShow = "";
                        foreach( KeyRecord kr in _adKeyRecordList )
                        {
                            _strShow +=kr.vKName ;
                        }
                        txboxKeyOrder.Text= _strShow ;
                        comboBoxBasic.SelectedIndex = -1;
                        comboBoxExOrder.SelectedIndex = -1 ;
                        comboBoxMedia.SelectedIndex = -1;
                    }
                    if (data >= 0 && data < 20)  // 基本命令
                    {
                        // Setting SelectedIndex raises comboBoxBasic_SelectedIndexChanged, which
                        // already clears the other two lists and the text box.
                        comboBoxBasic.SelectedIndex = data;
                        comboBoxExOrder.SelectedIndex = -1;
                        comboBoxMedia.SelectedIndex = -1;
                    }
                    if (data > 19 && data < 40)  // 附加命令
                    {
                        comboBoxBasic.SelectedIndex = -1;
                        // Example: data 25 selects index 5 of the additional list.
                        comboBoxExOrder.SelectedIndex = data - 20;
                        comboBoxMedia.SelectedIndex = -1;
                    }
                    if (data > 39 && data < 60)  // 媒体命令
                    {
                        comboBoxBasic.SelectedIndex = -1;
                        comboBoxExOrder.SelectedIndex = -1;
                        comboBoxMedia.SelectedIndex = data - 40;
                    }
                    // Runs only after the selection above succeeds.
                    AdvancedParam = this;
                }
                catch (Exception ex)
                {
                }
        }

        private void btnStarStop_Click(object sender, EventArgs e)
        {
            try
            {
                // Focus goes to picBoxLabel here and in txboxKeyOrder_Enter, which keeps it off
                // the button and the read-only text box while recording.
                picBoxLabel.Focus();
                // The button's text holds the recording state: LanEnd while recording, LanStart
                // otherwise.
                if (btnStarStop.Text == lan.LanEnd)
                {
                    btnStarStop.Text = lan.LanStart;
                    keyReHook.Stop();             // 钩子结束
                    comboBoxBasic.Enabled = true;
                    comboBoxExOrder.Enabled = true;
                    comboBoxMedia.Enabled = true;
                }
                else
                {
                    btnStarStop.Text = lan.LanEnd;
                    _strShow = "";
                    txboxKeyOrder.Text = _strShow ;        // 命令序列置空                   
                    // Each new recording starts with empty text and a fresh keyCmd.
                    keyCmd = new KeyRecord();              // 刷新数据

                    keyReHook.Start();                // 钩子动作开始
                    // Selections are cleared so that, on closing, only the macro branch can set
                    // the code. The lists stay disabled until recording stops.
                    comboBoxBasic.SelectedIndex = -1;
                    comboBoxExOrder.SelectedIndex = -1;
                    comboBoxMedia.SelectedIndex = -1;
                    comboBoxBasic.Enabled = false;
                    comboBoxExOrder.Enabled = false;
                    comboBoxMedia.Enabled = false;
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void comboBoxBasic_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Choosing an entry deselects the other two lists and clears the macro text. Their
                // -1 assignments re-enter the other handlers, which ignore -1.
                if (comboBoxBasic.SelectedIndex != -1)
                {
                    comboBoxExOrder.SelectedIndex = -1;
                    comboBoxMedia.SelectedIndex = -1;
                    _strShow = "";
                    txboxKeyOrder.Text = _strShow;
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void comboBoxExOrder_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Same exclusion as the basic list, seen from the additional list.
                if (comboBoxExOrder.SelectedIndex != -1)
                {
                    comboBoxBasic.SelectedIndex = -1;
                    comboBoxMedia.SelectedIndex = -1;
                    _strShow = "";
                    txboxKeyOrder.Text = _strShow;
                }

            }
            catch (Exception ex)
            {

            }
        }

        private void comboBoxMedia_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Same exclusion as the basic list, seen from the media list.
                if (comboBoxMedia.SelectedIndex != -1)
                {
                    comboBoxBasic.SelectedIndex = -1;
                    comboBoxExOrder.SelectedIndex = -1;
                    _strShow = "";
                    txboxKeyOrder.Text = _strShow;
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void txboxKeyOrder_Enter(object sender, EventArgs e)
        {
            picBoxLabel.Focus();//获得焦点，方便录制
        }       
    
        #region 拖动BMP异型窗体

        private void Advanced_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Left)
                {
                    // The offset is the negative of the click point inside the window, reduced
                    // further by the frame border size. MouseMove adds it to the cursor's screen
                    // position, so the window follows the drag.
                    int xOffset = -e.X - SystemInformation.FrameBorderSize.Width;
                    int yOffset = -e.Y - SystemInformation.FrameBorderSize.Height;
                    mouseOffset = new Point(xOffset, yOffset);
                    isMouseDown = true;
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void Advanced_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (isMouseDown)
                {
                    Point mousePos = Control.MousePosition;
                    mousePos.Offset(mouseOffset.X, mouseOffset.Y);
                    this.Location = mousePos;
                    //吸附效果
                    if (this.Location.X - FrmMain.FrmMy.Location.X > 471 && this.Location.X - FrmMain.FrmMy.Location.X< 473)
                    {
                        this.Location = new Point(FrmMain.FrmMy.Location.X + 472, FrmMain.FrmMy.Location.Y);
                        FrmMain.FrmMy.advanLocation = true;
                        isMouseDown = false;

                    }
                    else
                    {
                        // Any other position clears advanLocation.
                        FrmMain.FrmMy.advanLocation = false;
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void Advanced_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Left)
                {
                    // Releasing the left button ends the drag.
                    isMouseDown = false;
                }
            }
            catch (Exception ex)
            {

            }
        }
        #endregion
    }
}
