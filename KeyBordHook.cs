using System;
using System.Collections;
using System.Windows.Forms;

namespace GenericHid
{
    // Records the program's key-downs into the open Advanced window (Advanced.AdvancedParam).
    // A message filter rather than SetWindowsHookEx: it works on Windows and under Mono alike.
    public class KeyBordHook : IMessageFilter
    {
        const int WM_KEYDOWN = 0x100;
        const int WM_SYSKEYDOWN = 0x104;

        DateTime? lastKeyTime;      // when the previous key was recorded

        public void Start()
        {
            // This discards any earlier recording. AdvancedParam must already be the shown window.
            Advanced.AdvancedParam.AdKeyRecordList = new ArrayList();
            lastKeyTime = null;
            Application.AddMessageFilter(this);
        }

        public void Stop()
        {
            Application.RemoveMessageFilter(this);
        }

        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg != WM_KEYDOWN && m.Msg != WM_SYSKEYDOWN)
            {
                return false;
            }
            Advanced advanced = Advanced.AdvancedParam;
            DateTime now = DateTime.Now;
            KeyRecord kr = new KeyRecord();
            // For key-down messages, WParam holds the virtual-key code; for example, 0x41 is named
            // "A ".
            kr.vKCode = (int)m.WParam.ToInt64();
            kr.vKName = ((Keys)kr.vKCode).ToString() + " ";
            // This is the gap since the previous key in milliseconds; keys at 0 and 250 ms give
            // 250. The first key gets none, and lastKeyTime moves even when unchecked.
            if (advanced.chkSleep.Checked && lastKeyTime.HasValue)
            {
                kr.sleepTime = (int)(now - lastKeyTime.Value).TotalMilliseconds;
            }
            lastKeyTime = now;
            advanced.AdKeyRecordList.Add(kr);
            advanced.StrShow = kr.vKName;
            return true;                // the key is consumed
        }
    }
}
