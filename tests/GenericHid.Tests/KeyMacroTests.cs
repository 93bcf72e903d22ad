/*
 * Drives macro recording through the message filter: keys are fed as WM_KEYDOWN messages while the
 * Advanced window's start/stop button is on, then the test checks what was shown, stored and
 * handed back to the main window.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace GenericHid.Tests
{
    public class KeyMacroTests : WindowTests
    {
        const int WM_KEYDOWN = 0x100;

        static bool KeyDown(Keys key)
        {
            // The key code travels in WParam, where the filter reads it; FilterMessage returns
            // true only when a registered filter consumed the message.
            Message m = Message.Create(IntPtr.Zero, WM_KEYDOWN, (IntPtr)key, IntPtr.Zero);
            return Application.FilterMessage(ref m);
        }

        [Fact]
        public void RecordedKeysAreShownStoredForTheKeyAndShownOnReopening()
        {
            StartMain();
            Advanced advanced = ToggleAdvanced(1);
            Button startStop = Find<Button>(advanced, "btnStarStop");
            startStop.PerformClick();
            Assert.True(KeyDown(Keys.A));
            Assert.True(KeyDown(Keys.B));
            startStop.PerformClick();
            // After the second click the filter is no longer registered, so C passes through
            // unconsumed and is not recorded.
            Assert.False(KeyDown(Keys.C));

            Assert.Equal("A B ", Find<TextBox>(advanced, "txboxKeyOrder").Text);
            Assert.Equal(2, advanced.AdKeyRecordList.Count);
            Assert.Equal((int)Keys.B, ((KeyRecord)advanced.AdKeyRecordList[1]).vKCode);
            ToggleAdvanced(1);

            Assert.Equal(100, main.keyData[1]);
            Assert.Equal(2, main.keyRecordList[1].Count);
            Assert.Empty(main.keyRecordList[0]);
            Assert.Equal("A B ", Find<TextBox>(ToggleAdvanced(1), "txboxKeyOrder").Text);
        }

        [Fact]
        public void ByTimeRecordsThePauseBeforeEachKey()
        {
            StartMain();
            Advanced advanced = ToggleAdvanced(0);
            Button startStop = Find<Button>(advanced, "btnStarStop");
            foreach (bool byTime in new[] { true, false })
            {
                advanced.chkSleep.Checked = byTime;
                startStop.PerformClick();
                KeyDown(Keys.A);
                Thread.Sleep(50);
                KeyDown(Keys.B);
                startStop.PerformClick();

                // The first key of a run has no earlier key to measure from and stays 0; the
                // second gets the 50 ms pause only when By time is ticked.
                Assert.Equal(0, ((KeyRecord)advanced.AdKeyRecordList[0]).sleepTime);
                Assert.Equal(byTime, ((KeyRecord)advanced.AdKeyRecordList[1]).sleepTime > 0);
            }
        }
    }
}
