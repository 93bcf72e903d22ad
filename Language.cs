/*
 * Loads the user-interface strings for the language named in the current user's registry settings.
 * GetLanguage reads the language name, and GetLanguageList falls back to English when that name is
 * empty. GetLanguageList then finds that language's XML file and collects the text of each child
 * of the element named after the language. On OS major version 6 or above, it first copies the
 * language files from the install folder into a per-user application-data folder. SetLanguage
 * copies those texts by position into the public string fields, which otherwise keep their
 * built-in English defaults. The shared list liCurrentLan is cleared and refilled on every
 * GetLanguageList call.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using Microsoft.Win32;

namespace GenericHid
{
    class Language
    {


        /// <summary>
        /// Returns true when the running OS reports a major version of 6 or higher. GetLanguageList
        /// uses this to decide whether to read language files from the per-user folder or straight
        /// from the install folder.
        /// </summary>
        public bool IsHighSystemVersion()
        {
            OperatingSystem OSVer = Environment.OSVersion;
            if (OSVer.Version.Major >= 6)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Recursively copies every file and subfolder under sPath into dPath, creating dPath if
        /// needed. Existing files with the same name are overwritten because CopyTo is called with
        /// overwrite set to true.
        /// </summary>
        public void CopyFolder(string sPath, string dPath)
        {
            if (! Directory.Exists(dPath)) {
                Directory.CreateDirectory(dPath);
            }

            DirectoryInfo dir = new DirectoryInfo(sPath);
            // Only the files directly in sPath are copied here; nested folders are handled by the
            // recursive calls below.
            FileInfo[] file = dir.GetFiles();
            foreach (FileInfo fi in file)
            {
                fi.CopyTo(dPath + "\\" + fi.Name, true);
            }

            DirectoryInfo[] dirinfo = dir.GetDirectories();
            foreach (DirectoryInfo childDir in dirinfo)
            {
                // Each child folder gets its own call, which creates the matching destination
                // folder before copying into it.
                CopyFolder(childDir.FullName, dPath + "//" + childDir.Name);
            }
        }


        // return a list that has all texts of the current language resource

        public List<string> GetLanguageList()
        {
            // The same list instance is cleared and returned each time, so any list an earlier
            // caller kept will change on the next call.
            liCurrentLan.Clear();
            string lanFilePath = string.Empty;
            string lanName = string.Empty;
            //read language now
            CurrentLan = GetLanguage();
            // For example, a registry value of "English" gives "English.xml", which is later read
            // from the chosen folder and searched with the XPath "//English".
            lanName = CurrentLan + ".xml";
            //if reading the language returns an empty string, 
            //use "English"
            if (CurrentLan == "")
            {
                // An empty result covers both a missing registry value and any registry read
                // failure, since GetLanguage maps both to "".
                CurrentLan = "English";
                lanName = CurrentLan + ".xml";
            }

            string sPath = LanFolderDir;
            // On newer systems the file is read from the per-user copy rather than from the
            // application folder.
            if (IsHighSystemVersion())
            {
                string dPath = UserLanFolderDir;
                // The first time the per-user folder is missing, the whole language folder is
                // copied. After that, only a language file absent from the user copy is copied
                // over, and existing user files are left untouched.
                if (!Directory.Exists(dPath))
                {
                    Directory.CreateDirectory(dPath);
                    CopyFolder(sPath, dPath);                 
                }
                else if (!File.Exists(dPath + "\\" + lanName))
                {
                    // File.Copy without the overwrite flag is reached only when the target file
                    // does not exist, so it never replaces a file already there.
                    File.Copy(sPath + "\\" + lanName, dPath + "\\" + lanName);
                }
                lanFilePath = UserLanFolderDir + "\\" + lanName;

            }
            else
            {
                lanFilePath = LanFolderDir + "\\" + lanName;
            }
            XmlDocument xmlLan = new XmlDocument();
            xmlLan.Load(lanFilePath);
            // Selects the first element anywhere in the document whose name equals the language
            // name. The element name must therefore match the registry value exactly, including
            // case.
            XmlNode xmlLanguage = xmlLan.SelectSingleNode("//" + CurrentLan);
            // The document order of the child elements defines the index of each string that
            // SetLanguage reads. Adding, removing or reordering entries in the XML file shifts
            // every later field.
            foreach (XmlNode node in xmlLanguage.ChildNodes)
            {
                liCurrentLan.Add(node.InnerText);
            }
     
            return liCurrentLan;

        }

        /// <summary>
        /// Reads the LANGUAGE value from the current user's settings key. If the value is absent,
        /// an empty string is returned. Any exception raised while opening or reading the key is
        /// also caught and turns into an empty string, so callers never see a registry error.
        /// </summary>
        public static string GetLanguage()
        {
            try
            {
                RegistryKey Reg = null;
                string Lan = null;

                // The key is opened with write access even though only a read follows.
                Reg = Registry.CurrentUser.OpenSubKey("Software\\m800BW\\m800BW Driver\\Settings", true);
                if (Reg.GetValue("LANGUAGE") != null)
                {
                    // The value is read a second time and converted with ToString, so non-string
                    // registry values are returned in their string form.
                    Lan = Reg.GetValue("LANGUAGE").ToString();
                    Reg.Close();
                    return Lan;
                }
                else
                {
                    Reg.Close();
                    return "";
                }

            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Refreshes the language list and assigns its entries by fixed index to the public fields.
        /// An empty list leaves every field at its current value.
        /// </summary>
        public void SetLanguage()
        {
            liCurrentLan = GetLanguageList();
            // A non-empty list must hold at least 79 entries, indices 0 to 78, in this order. A
            // shorter list throws when an index past its end is read.
            if (liCurrentLan.Count > 0 )
            {
                LanAppName = liCurrentLan[0];
                LanMLeft = liCurrentLan[1];
                LanMRight = liCurrentLan[2];
                LanMMiddle = liCurrentLan[3];
                LanMDClick = liCurrentLan[4];
                Lan4Key = liCurrentLan[5];
                Lan5Key = liCurrentLan[6];
                LanTLeft = liCurrentLan[7];
                LanTRight = liCurrentLan[8];
                LanADFeature = liCurrentLan[9];
                LanALT = liCurrentLan[10];
                LanCTRL = liCurrentLan[11];
                LanSHIFT = liCurrentLan[12];
                LanWIN = liCurrentLan[13];
                LanButtOff = liCurrentLan[14];
                LanSetting = liCurrentLan[15];
                LanCloseSetting = liCurrentLan[16];
                LanDefault = liCurrentLan[17];
                LanReptRate = liCurrentLan[18];
                LanDPI = liCurrentLan[19];
                LanModeSwitch = liCurrentLan[20];
                LanOffice = liCurrentLan[21];
                LanEnterainment = liCurrentLan[22];
                LanChat = liCurrentLan[23];
                LanOK = liCurrentLan[24];
                LanCancel = liCurrentLan[25];
                LanApply = liCurrentLan[26];
                LanOpen = liCurrentLan[27];
                LanExit = liCurrentLan[28];
                LanSetupADFeature = liCurrentLan[29];
                LanStart = liCurrentLan[30];
                LanEnd = liCurrentLan[31];
                LanByTime = liCurrentLan[32];
                LanBasicComm = liCurrentLan[33];
                LanClip = liCurrentLan[34];
                LanCopy = liCurrentLan[35];
                LanPaste = liCurrentLan[36];
                LanDelete = liCurrentLan[37];
                LanRevoke = liCurrentLan[38];
                LanAll = liCurrentLan[39];
                LanSearch = liCurrentLan[40];
                LanNew = liCurrentLan[41];
                LanPrint = liCurrentLan[42];
                LanSave = liCurrentLan[43];
                LanAddiComm = liCurrentLan[44];
                LanExchWindow = liCurrentLan[45];
                LanCloseWindow = liCurrentLan[46];
                LanResManage = liCurrentLan[47];
                LanRun = liCurrentLan[48];
                LanShowDesktop = liCurrentLan[49];
                LanZoomin = liCurrentLan[50];
                LanZoomOut = liCurrentLan[51];
                LanMediaFunction = liCurrentLan[52];
                LanMPlay = liCurrentLan[53];
                LanMStop = liCurrentLan[54];
                LanMPre = liCurrentLan[55];
                LanMNext = liCurrentLan[56];
                LanMVoumeup = liCurrentLan[57];
                LanMVoumedown = liCurrentLan[58];
                LanMMute = liCurrentLan[59];
                LanSenseSetting = liCurrentLan[60];
                LanXaxis = liCurrentLan[61];
                LanYaxis = liCurrentLan[62];
                LanSense = liCurrentLan[63];
                LanXYaxisAdj = liCurrentLan[64];
                LanTotalAdj = liCurrentLan[65];
                LanPointSpeed = liCurrentLan[66];
                LanVerticalWhe = liCurrentLan[67];
                LanLevelWheelNum = liCurrentLan[68];
                LanFast = liCurrentLan[69];
                LanSlow = liCurrentLan[70];
                LanTestSpeed = liCurrentLan[71];
                LanCanFindM = liCurrentLan[72];
                LanAdvanced = liCurrentLan[73];
                LanKeyMacro = liCurrentLan[74];
                LanQQReceive = liCurrentLan[75];
                LanQQSend = liCurrentLan[76];
                LanQQScreenshots = liCurrentLan[77];
                // Index 78 is the last entry read. Any further child elements in the XML file are
                // loaded into the list but not assigned to a field.
                LanWarning = liCurrentLan[78];

            }
  
        }

        /// <summary>
        /// The defaults below are the English texts used until SetLanguage succeeds, or whenever
        /// the loaded list is empty. Several contain deliberate leading or trailing spaces that
        /// reach the user interface as they stand.
        /// </summary>
        public string LanAppName = "m800BW Driver";
        public string LanMLeft = "Left button";
        public string LanMRight = "Right button";
        public string LanMMiddle = "Middle button";
        public string LanMDClick = "Double click";
        public string Lan4Key = "4th button";
        public string Lan5Key = "5th button";
        public string LanTLeft = "Tilt left";
        public string LanTRight = "Tilt Right";
        public string LanADFeature = " Advanced feature";
        public string LanALT = "ALT";
        public string LanCTRL = "CTRL";
        public string LanSHIFT = "SHIFT";
        public string LanWIN = "WIN";
        public string LanButtOff = "Button off";

        public string LanSetting = "SETTING";
        public string LanCloseSetting = "CLOSE";
        public string LanDefault = "Default";
        public string LanReptRate = "Report rate";
        public string LanDPI = "DPI";
        public string LanModeSwitch = "Mode switched";
        public string LanOffice = "Office";
        public string LanEnterainment = "Entertainment";
        public string LanChat = "Chat";
        public string LanOK = " OK ";
        public string LanCancel = "Cancel";
        public string LanApply = "Apply";
        public string LanOpen = "Open";
        public string LanExit = "Exit";
        public string LanSetupADFeature = "Set up advanced feature";
        public string LanStart = "Start";
        public string LanEnd = "End";
        public string LanByTime = "By time";
        public string LanBasicComm = "Basic commands";
        public string LanClip = "Clip";
        public string LanCopy = "Copy";
        public string LanPaste = "Paste";
        public string LanDelete = "Delete";
        public string LanRevoke = "Revoke";
        public string LanAll = "All";
        public string LanSearch = "Search";
        public string LanNew = "New";
        public string LanPrint = "Print";
        public string LanSave = "Save";
        public string LanAddiComm = "Additional command";
        public string LanExchWindow = "Exchange window";
        public string LanCloseWindow = "Close window";
        public string LanResManage = "Resource management";
        public string LanRun = "Run";
        public string LanShowDesktop = "Show desktop ";
        public string LanZoomin = "Zoom in";
        public string LanZoomOut = "Zoom out";
        public string LanMediaFunction = "Media function";
        public string LanMPlay = "Play/Pause";
        public string LanMStop = "Stop";
        public string LanMPre = "Previous";
        public string LanMNext = "Next";
        public string LanMVoumeup = "Volume up";
        public string LanMVoumedown = "Volume down";
        public string LanMMute = "Mute";
        public string LanSenseSetting = "Sensitivity setting";
        public string LanXaxis = "x-axis";
        public string LanYaxis = "y-axis";
        public string LanSense = "Sensitivity";
        public string LanXYaxisAdj = "X / Y-axis adjustment";
        public string LanTotalAdj = "Total adjustment";
        public string LanPointSpeed = "Pointer speed";
        public string LanVerticalWhe = "Vertical wheel";
        public string LanLevelWheelNum = "Level wheel number";
        public string LanFast = "fast";
        public string LanSlow = "slow";
        public string LanTestSpeed = "test the speed of Double-click ";
        public string LanCanFindM = "can not find the mouse";
        /// <summary>
        /// LanAdvanced has no default text; it stays empty unless index 73 of the language file
        /// supplies one.
        /// </summary>
        public string LanAdvanced = "";
        public string LanKeyMacro = "Keyboard macro";
        public string LanQQReceive = "QQ Receive Message";
        public string LanQQSend = "Send message";
        public string LanQQScreenshots = "Screenshots";
        public string LanWarning = "Make sure the mouse is connected to USB port, after that you can start working. Thanks!";

        /// <summary>
        /// Points to the language files shipped beside the executable, evaluated once when the
        /// object is built. Older systems read from here directly, and newer ones copy from here.
        /// </summary>
        public string LanFolderDir = Application.StartupPath + "\\DataFile" + "\\LanguageFile";
        /// <summary>
        /// Per-user copy of the language folder under the roaming application-data path.
        /// GetLanguageList creates and fills it on first use.
        /// </summary>
        public string UserLanFolderDir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + 
                @"\m800BWDriver\LanguageFile";

        /// <summary>
        /// Holds the language name resolved by the last GetLanguageList call, already replaced by
        /// "English" when the registry gave nothing.
        /// </summary>
        public string CurrentLan = string.Empty;

        /// <summary>
        /// Backing list filled by GetLanguageList and reused across calls; SetLanguage reads it by
        /// position.
        /// </summary>
        public List<string> liCurrentLan = new List<string>();



    }
}
