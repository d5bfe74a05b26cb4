/*
 * Opens a fresh Assistant for each test and drives it through reflection on its private fields and
 * its protected OnClick. The message loop is pumped by hand until each expected state appears.
 * Device rows come from a temporary file named in PNP_DEVICE_TABLE. Firmware images are served by
 * a FirmwareServer from a temporary folder, which only the tests that need the service start.
 * Tests run one at a time because they share the environment variable, the program's download
 * folder and the configured service port.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FirmwareService;
using ProTrackAssistant.Models;
using ProTrackAssistant.Utils;
using ReaLTaiizor.Controls;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ProTrackAssistant.Tests
{
    /// <summary>
    /// Drives the Assistant window as a user would, under a display (xvfb-run), with the device
    /// table of the device manager stand-in and the firmware service stand-in.
    /// </summary>
    public class AssistantTests : IDisposable
    {
        /// <summary>
        /// These are opaque Customization values, compared only as text: Lit is expected on the
        /// separator of the selected menu entry, and Idle on every other separator.
        /// </summary>
        const string Lit = "08aq/9PGqv/Txqr/08aq/w==";
        const string Idle = "ICAg/yAgIP8gICD/ICAg/w==";
        /// <summary>
        /// Tab-separated device rows for the PNP_DEVICE_TABLE file. Both captions end in
        /// (/dev/ttyS0), which SerialPortManager's PortInCaption pattern takes as the port name,
        /// but only the first row's VID/PID is expected to produce a ProTrack card.
        /// </summary>
        const string ProTrackOnS0 = "USB JTAG/serial debug unit (/dev/ttyS0)\tProTrack\tUSB\\VID_303A&PID_1001&MI_00\\1";
        const string OtherOnS0 = "USB Serial (/dev/ttyS0)\tOther device\tUSB\\VID_10C4&PID_EA60\\1";

        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own device table file
        /// and image folder.
        /// </summary>
        readonly string m_csDevices = Path.GetTempFileName();
        readonly string m_csImages = Path.Combine(Path.GetTempPath(), "protrack-images-" + Guid.NewGuid().ToString("N"));
        FirmwareServer m_cServer;
        Assistant m_cForm;

        public AssistantTests()
        {
            // With this context installed, await continuations in the form code return to this
            // thread, where Pump runs them through Application.DoEvents.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // This is set before any Assistant exists, so the form's device queries read this
            // file.
            Environment.SetEnvironmentVariable("PNP_DEVICE_TABLE", m_csDevices);
            // Emptying the shared download folder makes every firmware start as not downloaded, so
            // its button reads Download unless a test writes the image there first.
            foreach (string csFile in Directory.GetFiles(ProtrackUtils.GetFirmwaresDownloadPath()))
                File.Delete(csFile);
            Directory.CreateDirectory(m_csImages);
            // Three served files: 2.0.1 holds 5000 bytes of the pattern 0..255 repeated, with a
            // .txt beside it whose text the ChangeLog test expects as its changes, and 2.1.0 holds
            // 3000 zero bytes with no .txt.
            File.WriteAllBytes(Path.Combine(m_csImages, "protrack_2.0.1.bin"), Enumerable.Range(0, 5000).Select(i => (byte)i).ToArray());
            File.WriteAllText(Path.Combine(m_csImages, "protrack_2.0.1.bin.txt"), "Nuovo cronometro");
            File.WriteAllBytes(Path.Combine(m_csImages, "protrack_2.1.0.bin"), new byte[3000]);
        }

        public void Dispose()
        {
            // The form is disposed before the server it may still be calling. The download folder
            // is left as it is for the next constructor to clear.
            m_cForm?.Dispose();
            m_cServer?.Dispose();
            File.Delete(m_csDevices);
            Directory.Delete(m_csImages, true);
        }

        void StartService()
        {
            // The server listens on the port of the configured service URL, so the Assistant's
            // ApiClient reaches it; tests that skip this call see the service as down.
            m_cServer = new FirmwareServer(new Uri(ProtrackUtils.GetServiceUrl()).Port, m_csImages);
            m_cServer.Start();
        }

        Assistant Open(params string[] vcDevices)
        {
            // The rows are written before the form is built, so its first scan finds them.
            File.WriteAllLines(m_csDevices, vcDevices);
            m_cForm = new Assistant();
            m_cForm.Show();
            Pump(() => m_cForm.Visible);
            return m_cForm;
        }

        /// <summary>
        /// Runs queued messages, timers and continuations every 10 ms until the condition holds or
        /// the timeout passes, then checks the condition once more. A missed state therefore fails
        /// the test instead of hanging it; with the 15000 ms default that is at most about 1500
        /// rounds.
        /// </summary>
        static void Pump(Func<bool> until, int nTimeoutMs = 15000)
        {
            Stopwatch cWatch = Stopwatch.StartNew();
            while (!until() && cWatch.ElapsedMilliseconds < nTimeoutMs)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(until(), "condition not reached in time");
        }

        /// <summary>
        /// Reads a field of the current form by name. GetField returns null for an unknown name, so
        /// a wrong name ends in a NullReferenceException here.
        /// </summary>
        T Get<T>(string csField) => (T)typeof(Assistant).GetField(csField, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(m_cForm);

        /// <summary>
        /// Calling the protected OnClick raises Click directly, with no mouse input and no hit
        /// testing.
        /// </summary>
        static void Click(Control cControl) => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(cControl, new object[] { EventArgs.Empty });

        /// <summary>
        /// Clicks, and answers the message dialog the click opens; returns its text, or null when
        /// bDone is reached with no dialog.
        /// </summary>
        static string ClickAndCloseDialog(Control cControl, Func<bool> bDone = null)
        {
            string csText = null;
            // A Windows Forms timer ticks on the UI thread and keeps ticking inside the modal loop
            // that MessageBox.Show runs. It can therefore close a dialog that the click opened
            // while Click is still blocked on that dialog.
            System.Windows.Forms.Timer cTimer = new System.Windows.Forms.Timer { Interval = 50 };
            cTimer.Tick += (s, e) =>
            {
                Form cDialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (cDialog != null)
                {
                    // Mono's MessageBox keeps its text in a private field.
                    csText = (string)cDialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(cDialog);
                    cDialog.Close();
                    // Only the first dialog is read and closed.
                    cTimer.Stop();
                }
            };
            cTimer.Start();
            // The timer has to be running before Click, because Click does not return until the
            // dialog is closed.
            Click(cControl);
            // Without bDone this waits for dialog text. With bDone it returns when bDone holds, so
            // csText stays null when no dialog appeared, which the failed-flash case asserts.
            Pump(() => bDone == null ? csText != null : bDone());
            cTimer.Dispose();
            return csText;
        }

        /// <summary>
        /// These read the designer fields afresh on each access.
        /// </summary>
        TabControl Pages => Get<TabControl>("Pages");
        TabControl HomePages => Get<TabControl>("HomePages");
        Control DevicesPanel => Get<Control>("devicesPanel");
        Control FirmwaresPanel => Get<Control>("firmwaresPanel");

        [Fact]
        public void Start_OpensOnIntroAndTheControlBoxClosesItAndItsEsptool()
        {
            Open();
            Assert.Equal("ProTrack Assistant 1.0", m_cForm.Text);
            Assert.Equal("HomePage", Pages.SelectedTab.Name);
            Assert.Equal("Intro", HomePages.SelectedTab.Name);

            // A long-lived child process is placed in the form's private Process field, to show
            // whether closing the window ends a running child.
            Process cRunning = Process.Start(new ProcessStartInfo("sleep", "60") { UseShellExecute = false });
            int nPid = cRunning.Id;
            typeof(Assistant).GetField("Process", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(m_cForm, cRunning);
            NightControlBox cBox = Get<NightControlBox>("nightControlBox1");
            // A left click 10 px in from the control box's right edge and 10 px from its top,
            // where the test expects the close button to be.
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(cBox, new object[] { new MouseEventArgs(MouseButtons.Left, 1, cBox.Width - 10, 10, 0) });
            // Closing hides the form. The second wait then needs the planted process to have
            // exited or to be gone from the process list.
            Pump(() => !m_cForm.Visible);
            Pump(() => Process.GetProcesses().All(p => p.Id != nPid || p.HasExited));
        }

        [Fact]
        public void SideMenu_OpensEachPageAndLightsOnlyItsSeparator()
        {
            Open();
            // Each menu click is checked right after Click, so page switching and separator
            // styling must happen synchronously inside the click handler.
            Click(Get<Control>("GameMenu"));
            Assert.Equal("GamePage", Pages.SelectedTab.Name);
            Assert.Equal(Lit, Get<SpaceSeparatorVertical>("GameSeparator").Customization);
            Assert.Equal(Idle, Get<SpaceSeparatorVertical>("HomeSeparator").Customization);
            // The selected entry's panel side is Right; every other entry's side is Left.
            Assert.Equal(NightPanel.PanelSide.Right, Get<NightPanel>("GameMenu").Side);
            Assert.Equal(NightPanel.PanelSide.Left, Get<NightPanel>("HomeMenu").Side);

            // The Firmware page asks the service, which is down here: the page stays empty.
            Click(Get<Control>("FirmwareMenu"));
            Assert.Equal("FirmwaresPage", Pages.SelectedTab.Name);
            Assert.Equal(Lit, Get<SpaceSeparatorVertical>("FirmwareAppSeparator").Customization);
            Assert.Equal(Idle, Get<SpaceSeparatorVertical>("LibrarySeparator").Customization);
            Assert.Equal(Idle, Get<SpaceSeparatorVertical>("GameSeparator").Customization);
            Assert.Empty(FirmwaresPanel.Controls);

            Click(Get<Control>("HomeMenu"));
            Assert.Equal("HomePage", Pages.SelectedTab.Name);
            Assert.Equal(Lit, Get<SpaceSeparatorVertical>("HomeSeparator").Customization);
            Assert.Equal(Idle, Get<SpaceSeparatorVertical>("FirmwareAppSeparator").Customization);
            Assert.Equal(NightPanel.PanelSide.Left, Get<NightPanel>("FirmwareMenu").Side);
        }

        [Fact]
        public void DeviceDetection_ShowsACardPerProTrackAndFollowsPlugAndUnplug()
        {
            Open(ProTrackOnS0);
            Assert.Equal("Devices", HomePages.SelectedTab.Name);
            // There must be exactly one card, a ProtrackSelPanel whose ProTrack holds the port
            // taken from the caption. Its label and the combo box show the GetTitle text.
            ProtrackSelPanel cCard = Assert.IsType<ProtrackSelPanel>(Assert.Single(DevicesPanel.Controls));
            Assert.Equal("/dev/ttyS0", cCard.ProTrack.Port);
            Assert.Contains(cCard.Controls.OfType<Label>(), l => l.Text == "ProTrack /dev/ttyS0");
            Assert.Equal("ProTrack /dev/ttyS0", Get<CrownDropDownList>("comboBoxComPorts").Text);

            // Unplugged: another vendor's device now holds the port.
            File.WriteAllLines(m_csDevices, new[] { OtherOnS0 });
            // SerialPortManager polls once a second, so the removal is waited for by pumping
            // instead of being asserted at once.
            Pump(() => HomePages.SelectedTab.Name == "Intro");
            Assert.Empty(DevicesPanel.Controls);
            Assert.Equal("", Get<CrownDropDownList>("comboBoxComPorts").Text);

            File.WriteAllLines(m_csDevices, new[] { ProTrackOnS0 });
            Pump(() => HomePages.SelectedTab.Name == "Devices");
            Assert.Single(DevicesPanel.Controls);

            // The refresh button re-renders from the device manager as it is now.
            File.WriteAllLines(m_csDevices, new string[0]);
            // Unlike the polling, the refresh is checked right after the click, with no pumping.
            Click(Get<Control>("btnRefreshPorts"));
            Assert.Empty(DevicesPanel.Controls);
        }

        [Fact]
        public void SelectDevice_CardOrItsButtonOpensTheFirmwarePage()
        {
            Open(ProTrackOnS0);
            ProtrackSelPanel cCard = (ProtrackSelPanel)DevicesPanel.Controls[0];
            Click(cCard);
            Assert.Same(cCard.ProTrack, m_cForm.CurProTrack);
            Assert.Equal("FirmwaresPage", Pages.SelectedTab.Name);
            Assert.Equal(Lit, Get<SpaceSeparatorVertical>("FirmwareAppSeparator").Customization);
            Assert.Equal(Idle, Get<SpaceSeparatorVertical>("LibrarySeparator").Customization);

            // Going back to the home page and clearing CurProTrack makes the next assertions prove
            // that the button click alone sets both.
            Pages.SelectedTab = Get<TabPage>("HomePage");
            m_cForm.CurProTrack = null;
            Click(cCard.Controls.OfType<ProtrackSelBtn>().Single());
            Assert.Same(cCard.ProTrack, m_cForm.CurProTrack);
            Assert.Equal("FirmwaresPage", Pages.SelectedTab.Name);
        }

        FirmwareSelBtn OpenFirmwarePage()
        {
            StartService();
            Open(ProTrackOnS0);
            Click(DevicesPanel.Controls[0]);
            // The first card is read right after the click with no pumping, so these tests depend
            // on the firmware list being drawn by the time Click returns.
            return FirmwaresPanel.Controls[0].Controls.OfType<FirmwareSelBtn>().Single();
        }

        [Fact]
        public void FirmwareList_DrawsACardPerImageOfTheService()
        {
            // Only 2.1.0 is placed in the download folder, so its card offers Installa while the
            // 2.0.1 card offers Download.
            File.WriteAllBytes(Path.Combine(ProtrackUtils.GetFirmwaresDownloadPath(), "protrack_2.1.0.bin"), new byte[3000]);
            OpenFirmwarePage();
            Assert.Equal(2, FirmwaresPanel.Controls.Count);
            // The expected order is 2.0.1 then 2.1.0, both in the Firmwares list and in the drawn
            // cards.
            Assert.Equal(new[] { "protrack_2.0.1.bin", "protrack_2.1.0.bin" }, m_cForm.Firmwares.Select(f => f.FileName));
            string[] vcFirst = FirmwaresPanel.Controls[0].Controls.OfType<Label>().Select(l => l.Text).ToArray();
            Assert.Contains("2.0.1", vcFirst);
            // The card's date is the served file's last write time, in the dd/MM/yyyy form of
            // FirmwareRestModel.GetDate.
            Assert.Contains(File.GetLastWriteTime(Path.Combine(m_csImages, "protrack_2.0.1.bin")).ToString("dd/MM/yyyy"), vcFirst);
            Assert.Equal(new[] { "Download", "Installa" }, FirmwaresPanel.Controls.Cast<Control>().Select(c => c.Controls.OfType<FirmwareSelBtn>().Single().Text));
        }

        [Fact]
        public void ChangeLog_ShowsTheFirmwareNameAndItsChanges()
        {
            OpenFirmwarePage();
            string csText = ClickAndCloseDialog(FirmwaresPanel.Controls[0].Controls.OfType<FirmwareSelNightLinkLabel>().Single());
            // The name and the changes are joined by \n followed by \r, in that order.
            Assert.Equal("Firmware protrack_2.0.1.bin\n\rNuovo cronometro", csText);
        }

        [Fact]
        public void Download_FetchesTheImageWithProgressThenOffersToInstall()
        {
            FirmwareSelBtn cButton = OpenFirmwarePage();
            int nMaxProgress = 0;
            // Invalidated fires on each repaint request, so recording the value there catches the
            // highest percentage reached even though the bar is hidden at the end.
            cButton.ProgressBar.Invalidated += (s, e) => nMaxProgress = Math.Max(nMaxProgress, cButton.ProgressBar.Value);
            Click(cButton);
            // The button text turns to Installa once the download completes, and the downloaded
            // copy must then equal the served bytes.
            Pump(() => cButton.Text == "Installa");
            Assert.Equal(File.ReadAllBytes(Path.Combine(m_csImages, "protrack_2.0.1.bin")), File.ReadAllBytes(Path.Combine(ProtrackUtils.GetFirmwaresDownloadPath(), "protrack_2.0.1.bin")));
            Assert.Equal(100, nMaxProgress);
            Assert.False(cButton.ProgressBar.Visible);
            Assert.True(cButton.Enabled);
        }

        [Fact]
        public void Download_RefusesAFileNameThatIsNotPlain()
        {
            FirmwareSelBtn cButton = OpenFirmwarePage();
            // A name with a parent-folder step must be rejected before anything is downloaded.
            cButton.Firmware.FileName = "../protrack_2.0.1.bin";
            Click(cButton);
            ToolStripStatusLabel cStatus = Get<ToolStripStatusLabel>("toolStripStatusLabelActionStatus");
            Assert.Equal("Invalid firmware file name", cStatus.Text);
            Assert.Equal(System.Drawing.Color.Red, cStatus.ForeColor);
            // Nothing lands in the download folder, and the button stays on Download.
            Assert.Empty(Directory.GetFiles(ProtrackUtils.GetFirmwaresDownloadPath()));
            Assert.Equal("Download", cButton.Text);
        }

        [Fact]
        public void Flash_RunsEsptoolOnTheSelectedPortAndShowsItsOutput()
        {
            // An already downloaded image of 2048 zero bytes makes the button offer Installa and
            // gives esptool a file to write.
            File.WriteAllBytes(Path.Combine(ProtrackUtils.GetFirmwaresDownloadPath(), "protrack_2.0.1.bin"), new byte[2048]);
            // Under the test host the program's folder is this one, not the host's.
            typeof(Assistant).GetField("esptool", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "esptool", "esptool.exe"));
            FirmwareSelBtn cButton = OpenFirmwarePage();
            Assert.Equal("Installa", cButton.Text);
            // Waits for the button to come back enabled, which marks the end of the flash, and
            // returns the text of the dialog shown meanwhile.
            string csMessage = ClickAndCloseDialog(cButton, () => cButton.Enabled);

            Assert.Equal("Firmware protrack_2.0.1.bin installato con successo", csMessage);
            Assert.Equal("Flashing Done!", Get<ToolStripStatusLabel>("toolStripStatusLabelActionStatus").Text);
            string csLog = Get<RichTextBox>("richTextBoxConsoleLog").Text;
            // The esptool log must name the chosen device's port, the 115200 baud rate and the
            // 2048-byte write at offset 0. The MD5 line is matched exactly as the log prints it.
            Assert.Contains("Serial port /dev/ttyS0", csLog);
            Assert.Contains("Baud rate 115200", csLog);
            Assert.Contains("Wrote 2048 bytes at 0x00000000", csLog);
            Assert.Contains("MD5 c99a74c555371a433d121f551d6c6398", csLog);

            // With the image gone from disk esptool fails: the failure is shown, not the success.
            File.Delete(Path.Combine(ProtrackUtils.GetFirmwaresDownloadPath(), "protrack_2.0.1.bin"));
            // No dialog appears this time, so the result is null, and the status and the log show
            // the failure.
            Assert.Null(ClickAndCloseDialog(cButton, () => cButton.Enabled));
            Assert.Equal("Flashing Failed!", Get<ToolStripStatusLabel>("toolStripStatusLabelActionStatus").Text);
            Assert.Contains("protrack_2.0.1.bin' not found", Get<RichTextBox>("richTextBoxConsoleLog").Text);
        }

        [Fact]
        public void Flash_FromTheMenuWithNoDeviceChosenAsksForThePort()
        {
            File.WriteAllBytes(Path.Combine(ProtrackUtils.GetFirmwaresDownloadPath(), "protrack_2.0.1.bin"), new byte[2048]);
            StartService();
            Open(ProTrackOnS0);
            // Opening the firmware page from the menu, with no card clicked, leaves no device
            // chosen even though one is plugged in.
            Click(Get<Control>("FirmwareMenu"));
            FirmwareSelBtn cButton = FirmwaresPanel.Controls[0].Controls.OfType<FirmwareSelBtn>().Single();
            // Instead of flashing, the click shows this dialog. Nothing is logged and the button
            // keeps Installa.
            Assert.Equal("Set COM Port...", ClickAndCloseDialog(cButton, () => cButton.Enabled));
            Assert.Empty(Get<RichTextBox>("richTextBoxConsoleLog").Text);
            Assert.Equal("Installa", cButton.Text);
        }
    }
}
