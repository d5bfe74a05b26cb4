/*
 * Finds ProTrack serial devices, lists firmware builds fetched from an OTA API client, downloads
 * them and flashes the chosen one with esptool. Plug and unplug events from SerialPortManager are
 * marshalled onto the UI thread and rebuild the device cards and the COM port drop-down. Selecting
 * the firmware tab calls RenderFirmwareList through Pages_Selected, which draws one card per
 * firmware. A firmware button either downloads the file or, once it exists on disk, runs esptool
 * write_flash against the port of CurProTrack. CurProTrack is set by clicking a device card or its
 * button, and CurFirmware by a firmware button, so a device must be picked before installing;
 * CheckSettings enforces this.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using FontAwesome.Sharp;
using log4net;
using log4net.Appender;
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ProTrackAssistant.Managers;
using ProTrackAssistant.Models;
using ProTrackAssistant.Service;
using ProTrackAssistant.Service.Apis.Ota.ApiResults;
using ProTrackAssistant.Service.Models;
using ProTrackAssistant.Utils;
using ReaLTaiizor.Child.Crown;
using ReaLTaiizor.Controls;
using RJCP.IO.Ports;
using static System.Windows.Forms.LinkLabel;
using Result = Utility.Status.Result;

namespace ProTrackAssistant
{
    public partial class Assistant : System.Windows.Forms.Form
    {

        /// <summary>
        /// The trailing backslash lets the other paths be appended directly, so an executable
        /// folder "dir" gives "dir\config\" and "dir\esptool\esptool.exe".
        /// </summary>
        private static readonly string AppExecPath = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\";
        private static readonly string Config = AppExecPath + @"config\";
        /// <summary>
        /// Both values are inserted verbatim into the esptool command line, as the --baud value and
        /// as the write_flash offset.
        /// </summary>
        public static string baudRate = "115200";
        public static string flashPartition = "0x0";
        private static readonly string esptool = AppExecPath + @"esptool\esptool.exe";
        private static readonly string firmware_urls = Config + "firmware_urls.txt";
        /// <summary>
        /// Keyed by port name and rebuilt from scratch by every RenderDeviceList call.
        /// </summary>
        public Dictionary<string, ProtrackModel> ProTracks = new Dictionary<string, ProtrackModel>();
        /// <summary>
        /// Refilled from the API result each time RenderFirmwareList runs.
        /// </summary>
        public List<FirmwareRestModel> Firmwares = new List<FirmwareRestModel>();        
        /// <summary>
        /// Set just before a flash to the downloaded file's full path, which is quoted into the
        /// esptool arguments.
        /// </summary>
        private string FirmwareFileWithPath = "";

        /// <summary>
        /// IsProtrackPort looks for "VID_" plus this value inside a device's PNPDeviceID, ignoring
        /// case.
        /// </summary>
        public const string controllerVid = "303A";
        public const string controllerPid = "1001";

        /// <summary>
        /// Null until a device card or its button is clicked; CheckSettings refuses to flash while
        /// it is null, and its Port is the one esptool writes to.
        /// </summary>
        public ProtrackModel CurProTrack;
        /// <summary>
        /// Assigned on every firmware button click that passes the file name check, including
        /// clicks that only start a download.
        /// </summary>
        public FirmwareRestModel CurFirmware;

        public ApiClient ApiRestClient;
        public SerialPortManager serialPortManager;
        /// <summary>
        /// Non-null only while ExecuteCommand is waiting on esptool, so FormClosing can tell
        /// whether a flash is still running.
        /// </summary>
        private Process Process;
        /// <summary>
        /// Holds every stdout and stderr line of the current esptool run; the console log is
        /// redrawn from it after each line.
        /// </summary>
        private StringBuilder OutputBuffer;

        /// <summary>
        /// Only closed in FormClosing when it is open.
        /// </summary>
        private SerialPortStream BuiltInSerialPort;
        private readonly ExeConfigurationFileMap appConfigMap = new ExeConfigurationFileMap
        {
            ExeConfigFilename = Config + @"appSettings.xml"
        };




        /// <summary>
        /// The API client exists before InitializeComponent, so the first RenderFirmwareList can
        /// use it whenever the firmware tab is selected.
        /// </summary>
        public Assistant()
        {
            ApiRestClient = new ApiClient();
            InitializeComponent();
            Load += Assistant_Load;
        }
        /// <summary>
        /// The port manager is built here rather than in the constructor; its event handlers drop
        /// events while the form has no window handle, because of their IsHandleCreated checks.
        /// </summary>
        private void Assistant_Load(object sender, EventArgs e)
        {
            // The numbers are the same vendor and product ids as the hex string constants
            // controllerVid and controllerPid.
            serialPortManager = new SerialPortManager(0x303A, 0x1001);
            serialPortManager.OnPortFoundEvent += SerialPortManager_OnPortFoundEvent;          
            serialPortManager.OnPortAddedEvent += SerialPortManager_OnPortAddedEvent;
            serialPortManager.OnPortRemovedEvent += SerialPortManager_OnPortRemovedEvent;
            // The three handlers are attached before scanning, so any port the scan reports
            // reaches them.
            serialPortManager.scanPorts();
            
        }
        /// <summary>
        /// Invoke runs the body on the UI thread and blocks the caller until it finishes. The view
        /// returns to Intro only when Devices is showing and no port passes IsProtrackPort any
        /// more; the list is re-rendered in every case.
        /// </summary>
        private void SerialPortManager_OnPortRemovedEvent(object sender, SerialPortEventArgs e)
        {
            if (this.IsHandleCreated)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    if(HomePages.SelectedTab == Devices)
                        if (!IsProtrackAvailable())
                            HomePages.SelectedTab = Intro;
                    // refresh the insertion...
                    RenderDeviceList();
                }));
            }
        }
        /// <summary>
        /// Moves from Intro to Devices when a port appears. If another home tab or another main
        /// page is active, the selection is left alone and only the list is rebuilt.
        /// </summary>
        private void SerialPortManager_OnPortAddedEvent(object sender, SerialPortEventArgs e)
        {
            Console.WriteLine($"{e.DeviceID} VendorID: {e.VendorID} ProductID: {e.ProductID} Added");
            if (this.IsHandleCreated)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    if (HomePages.SelectedTab == Intro)
                        HomePages.SelectedTab = Devices;
                    // refresh the insertion...
                    RenderDeviceList();
                }));
            }
        }
        /// <summary>
        /// Handled the same way as an added port: Intro gives way to Devices, and the device list
        /// is rebuilt.
        /// </summary>
        private void SerialPortManager_OnPortFoundEvent(object sender, SerialPortEventArgs e)
        {
            Console.WriteLine($"{e.DeviceID} VendorID: {e.VendorID} ProductID: {e.ProductID} Found");
            if (this.IsHandleCreated)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    if (HomePages.SelectedTab == Intro)
                        HomePages.SelectedTab = Devices;
                    // refresh the insertion...
                    RenderDeviceList();
                }));
            }
        }
        /// <summary>
        /// Each of HomeMenu, GameMenu and FirmwareMenu is highlighted (Side Right plus the first
        /// separator pattern) when it is the clicked panel and reset to Side Left otherwise. Only
        /// the matching branch changes Pages. LibraryMenu and HelpMenu are also wired here but
        /// match no name, so clicking them un-highlights all three and leaves the current page
        /// showing.
        /// </summary>
        private void Menu_Click(object sender, EventArgs e)
        {
            NightPanel cPanel = sender as NightPanel;

            // The designer Name strings decide the match, so renaming a menu panel in the designer
            // silently drops it from these branches.
            if (cPanel.Name == "HomeMenu")
            {
                HomeSeparator.Customization = "08aq/9PGqv/Txqr/08aq/w==";
                cPanel.Side = NightPanel.PanelSide.Right;
                Pages.SelectedTab = HomePage;
            }
            else
            {
                HomeSeparator.Customization = "ICAg/yAgIP8gICD/ICAg/w==";
                HomeMenu.Side = NightPanel.PanelSide.Left;
            }

            if (cPanel.Name == "GameMenu")
            {
                GameSeparator.Customization = "08aq/9PGqv/Txqr/08aq/w==";
                cPanel.Side = NightPanel.PanelSide.Right;
                Pages.SelectedTab = GamePage;
            }
            else
            {
                GameSeparator.Customization = "ICAg/yAgIP8gICD/ICAg/w==";
                GameMenu.Side = NightPanel.PanelSide.Left;
            }

            if (cPanel.Name == "FirmwareMenu")
            {
                FirmwareAppSeparator.Customization = "08aq/9PGqv/Txqr/08aq/w==";
                cPanel.Side = NightPanel.PanelSide.Right;
                Pages.SelectedTab = FirmwaresPage;
            }
            else
            {
                FirmwareAppSeparator.Customization = "ICAg/yAgIP8gICD/ICAg/w==";
                FirmwareMenu.Side = NightPanel.PanelSide.Left;
            }

            // Refresh repaints the clicked panel at once; the other panels' Side changes are drawn
            // when they repaint.
            cPanel.Refresh();
            cPanel.Invalidate();
        }


        private void UserPicture_MouseEnter(object sender, EventArgs e)
        {
            UserPicture.FilterEnabled = true;
        }

        private void UserPicture_MouseLeave(object sender, EventArgs e)
        {
            UserPicture.FilterEnabled = false;
        }

        /// <summary>
        /// Hover highlight shared by the designer's panel1 and by every firmware card built in
        /// RenderFirmwareList. The leave colour (50, 50, 52) is the cards' normal BackColor.
        /// </summary>
        private void LibraryApp_MouseEnter(object sender, EventArgs e)
        {
            (sender as ReaLTaiizor.Controls.Panel).BackColor = Color.FromArgb(57, 57, 57);
        }

        private void LibraryApp_MouseLeave(object sender, EventArgs e)
        {
            (sender as ReaLTaiizor.Controls.Panel).BackColor = Color.FromArgb(50, 50, 52);
        }

        private void PageChanger_Tick(object sender, EventArgs e)
        {
          
        }
         
        /// <summary>
        /// The loop keeps going after a match, so each call runs one WMI query per port name the
        /// system reports.
        /// </summary>
        private bool IsProtrackAvailable()
        {
            bool isProtrackAvailable = false;
            foreach (string sPort in SerialPort.GetPortNames())
            {
                if (IsProtrackPort(sPort))
                {
                    isProtrackAvailable = true;
                }

            }
            return isProtrackAvailable;
        }

        /// <summary>
        /// Asks WMI for Plug and Play entities whose Caption contains the port name. Backslashes
        /// and apostrophes are escaped so the name stays inside the quoted WQL LIKE pattern; a null
        /// name becomes an empty pattern.
        /// </summary>
        private bool IsProtrackPort(string csPort)
        {
            string escapedPort = (csPort ?? string.Empty).Replace("\\", "\\\\").Replace("'", "\\'");
            var searcher = new ManagementObjectSearcher(@"SELECT * FROM Win32_PnPEntity WHERE Caption like '%" + escapedPort + "%'");

            ManagementObjectCollection collection = searcher.Get();

            string sDescription = "";
            string sPnpDeviceId = "";

            // If several entities match, the last non-empty Description and the last non-empty
            // PNPDeviceID are kept, and the two may come from different entities.
            foreach (var device in collection.Cast<ManagementObject>())
            {
                var deviceName = device["Description"]?.ToString();
                if (!string.IsNullOrEmpty(deviceName))
                    sDescription = deviceName;

                var sDeviceId = device["PNPDeviceID"]?.ToString();
                if (!string.IsNullOrEmpty(sDeviceId))
                    sPnpDeviceId = sDeviceId;
            }
            // The collection and searcher hold WMI resources, so they are disposed before the
            // result is decided.
            collection.Dispose();
            searcher.Dispose();

            // A port counts only when some matching entity has a description and the kept PnP id
            // contains "VID_303A". Only the vendor id is compared here; controllerPid takes no
            // part.
            if (string.IsNullOrEmpty(sDescription))
                return false;
            else
                if (sPnpDeviceId.IndexOf("VID_" + controllerVid, StringComparison.CurrentCultureIgnoreCase) < 0)
                return false;

            return true;
        }
        private void panel9_Click(object sender, EventArgs e)
        {

        }

        private bool RenderDeviceList()
        {
            // Disposing the old cards frees their window handles and takes them off the panel.
            foreach (Control control in devicesPanel.Controls.Cast<Control>().ToArray())
                control.Dispose();
            // After the dispose loop the collection should already be empty; Clear makes sure it
            // is before new cards are added.
            devicesPanel.Controls.Clear();
            // The drop-down and the dictionary are emptied together so both reflect only the ports
            // found in this pass.
            comboBoxComPorts.Items.Clear();
            ProTracks.Clear();
            bool connectionFlag = false;

            foreach (string sPort in SerialPort.GetPortNames())
            {
                if (IsProtrackPort(sPort))
                {
                    ProtrackModel protrack = new ProtrackModel(sPort);
                    // GetPortNames can report a name twice, and Dictionary.Add throws on a
                    // duplicate key, so only the first occurrence is stored.
                    if (!ProTracks.ContainsKey(sPort))
                    {
                        ProTracks.Add(sPort, protrack);
                    }
                }
            }


            int positionY = 0;
            int i = 0;
            // With no devices, the panel and the drop-down stay empty.
            if (ProTracks.Any())
            {
                // One resource manager serves every card, reusing the designer's
                // "pictureBox27.Image" bitmap as each card's picture.
                ComponentResourceManager resources = new ComponentResourceManager(typeof(Assistant));
                foreach (var protrack in ProTracks)
                {
                    CrownDropDownItem crownDropDownItem = new CrownDropDownItem();
                    crownDropDownItem.Text = protrack.Value.GetTitle();
                    comboBoxComPorts.Items.Add(crownDropDownItem);


                    // The panel and its button carry the model, so ProtrackPanel_Click and
                    // CSelectBtn_Click can recover the device without searching ProTracks.
                    ProtrackSelPanel panelA = new ProtrackSelPanel();
                    panelA.ProTrack = protrack.Value;
                    devicesPanel.Controls.Add(panelA);
                    panelA.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                    panelA.AutoScroll = true;
                    panelA.BackColor = Color.FromArgb(50, 50, 52);

                    PictureBox picture = new PictureBox();
                    picture.Enabled = false;
                    picture.Image = (Image)resources.GetObject("pictureBox27.Image");
                    picture.Location = new Point(18, 19);
                    // Child names carry the loop index i, so each card's controls get distinct
                    // names such as picture0 and picture1.
                    picture.Name = "picture" + i.ToString();
                    picture.Size = new Size(102, 155);
                    picture.SizeMode = PictureBoxSizeMode.Zoom;
                    picture.TabIndex = 15;
                    picture.TabStop = false;
                    panelA.Controls.Add(picture);

                    ProtrackSelBtn foreverButton = new ProtrackSelBtn();
                    foreverButton.Anchor = AnchorStyles.Left;
                    foreverButton.BackColor = Color.Transparent;
                    foreverButton.BaseColor = Color.FromArgb(60, 63, 65);
                    foreverButton.Cursor = Cursors.Hand;
                    foreverButton.Font = new Font("Segoe UI", 15F, FontStyle.Regular, GraphicsUnit.Point, 0);
                    foreverButton.ForeColor = Color.White;
                    // The button sits lower on the card than in the designer sample (y 97 instead
                    // of 57).
                    foreverButton.Location = new Point(685, 97);
                    foreverButton.Name = "foreverButton" + i.ToString();
                    foreverButton.Rounded = true;
                    foreverButton.Size = new Size(130, 48);
                    foreverButton.TabIndex = 25;
                    foreverButton.Text = "Seleziona";
                    foreverButton.TextColor = Color.White;
                    foreverButton.ProTrack = protrack.Value;
                    foreverButton.Click += CSelectBtn_Click;
                    panelA.Controls.Add(foreverButton);
                    
                    NightLabel titleLabel = new NightLabel();
                    titleLabel.AutoSize = true;
                    titleLabel.BackColor = Color.Transparent;
                    titleLabel.Font = new Font("Segoe UI", 17F, FontStyle.Bold);
                    titleLabel.ForeColor = Color.White;
                    titleLabel.Location = new Point(135, 40);
                    titleLabel.Name = "titleLabel" + i.ToString();
                    titleLabel.Size = new Size(188, 31);
                    titleLabel.TabIndex = 16;
                    titleLabel.Text =protrack.Value.GetTitle();
                    panelA.Controls.Add(titleLabel);
                    
                    NightLabel subtitleLabel = new NightLabel();
                    subtitleLabel.AutoSize = true;
                    subtitleLabel.BackColor = Color.Transparent;
                    subtitleLabel.Font = new Font("Segoe UI", 11F);
                    subtitleLabel.ForeColor = Color.WhiteSmoke;
                    subtitleLabel.Location = new Point(143, 85);
                    subtitleLabel.Name = "subtitleLabel" + i.ToString();
                    subtitleLabel.Size = new Size(104, 20);
                    subtitleLabel.TabIndex = 17;
                    subtitleLabel.Text = protrack.Value.Description;
                    panelA.Controls.Add(subtitleLabel);

                    panelA.EdgeColor = Color.FromArgb(32, 41, 50);
                    // Cards go at y = 0, 220, 440 and so on: each is 200 px tall, which leaves a
                    // 20 px gap, so the third card starts at 2 × 220 = 440.
                    panelA.Location = new Point(20, positionY);
                    panelA.Name = "panel" + i.ToString();
                    panelA.Padding = new Padding(5);
                    panelA.Size = new Size(860, 200);
                    panelA.SmoothingType = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    panelA.TabIndex = 26;
                    panelA.Text = "panel" + i.ToString();
                    panelA.Enabled = true;
                    panelA.Cursor = Cursors.Hand;
                    // Both hover handlers have empty bodies, so hovering a device card changes
                    // nothing.
                    panelA.MouseHover += PanelA_MouseHover;
                    panelA.MouseLeave += PanelA_MouseLeave;
                    panelA.Click += ProtrackPanel_Click;

                    positionY += 220;
                    i++;
                }
            }
            return connectionFlag;
        }

        /// <summary>
        /// Picks the device behind a clicked card and switches to the firmware tab, which fires
        /// Pages_Selected and re-renders the firmware list. Only the firmware separator is
        /// restyled; the menu panels' Side values stay as they were.
        /// </summary>
        private void ProtrackPanel_Click(object sender, EventArgs e)
        {
            if (sender is ProtrackSelPanel cPanel)
            {
                ProtrackModel cModel = cPanel.ProTrack;
                if (cModel == null) return;

                CurProTrack = cModel;

                FirmwareAppSeparator.Customization = "08aq/9PGqv/Txqr/08aq/w==";
                Pages.SelectedTab = FirmwaresPage;
            }

        }
        /// <summary>
        /// The old cards and the list are cleared before the API call, so on failure the panel
        /// stays empty and a Result carrying the API status is returned.
        /// </summary>
        private Result RenderFirmwareList()
        {
            // Disposing the old cards frees their window handles and takes them off the panel.
            foreach (Control control in firmwaresPanel.Controls.Cast<Control>().ToArray())
                control.Dispose();
            firmwaresPanel.Controls.Clear();
            Firmwares.Clear();

            // Task.Run moves the request onto a pool thread and .Result blocks the UI thread until
            // it completes. Because the await runs on the pool thread, its continuation does not
            // need the blocked UI thread.
            FirmwaresResult result = Task.Run(async () => await ApiRestClient.Ota.GetFirmwares()).Result;
            if (result.Status != Utility.Status.eStatus.SUCCESS)
                return new Result(result.Status);
    

            foreach (var fw in result.Firmwares)
            {
                Firmwares.Add(fw);
            }

            int positionY = 0;
            int i = 0;
            if (Firmwares.Any())
            {
                ComponentResourceManager resources = new ComponentResourceManager(typeof(Assistant));
                foreach (var firmware in Firmwares)
                {
                    // The download state is read from disk on every render, so a file removed
                    // between renders turns the button back into Download.
                    firmware.Downloaded = ProtrackUtils.ExistsFirmware(firmware.FileName);

                    ReaLTaiizor.Controls.Panel firmwarePanel = new ReaLTaiizor.Controls.Panel();
                    firmwaresPanel.Controls.Add(firmwarePanel);
                    firmwarePanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                    firmwarePanel.BackColor = Color.FromArgb(50, 50, 52);

                    System.Windows.Forms.PictureBox firmwarePicture = new System.Windows.Forms.PictureBox();
                    firmwarePicture.Enabled = false;
                    firmwarePicture.Image = (Image)resources.GetObject("pictureBox1.Image");
                    firmwarePicture.Location = new System.Drawing.Point(8, 8);
                    firmwarePicture.Name = "firmwarePicture" + i.ToString();
                    firmwarePicture.Size = new System.Drawing.Size(50, 50);
                    firmwarePicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
                    firmwarePicture.TabStop = false;
                    firmwarePanel.Controls.Add(firmwarePicture);

                    FirmwareSelNightLinkLabel firmwareLink = new FirmwareSelNightLinkLabel();
                    firmwareLink.ActiveLinkColor = System.Drawing.Color.Teal;
                    firmwareLink.AutoSize = true;
                    firmwareLink.BackColor = System.Drawing.Color.Transparent;
                    firmwareLink.Font = new System.Drawing.Font("Segoe UI", 9F);
                    firmwareLink.LinkBehavior = LinkBehavior.HoverUnderline;
                    firmwareLink.LinkColor = System.Drawing.Color.FromArgb(0, 192, 192);
                    firmwareLink.Location = new System.Drawing.Point(458, 26);
                    firmwareLink.Name = "firmwareLink" + i.ToString();
                    firmwareLink.Size = new System.Drawing.Size(68, 15);
                    firmwareLink.TabStop = true;
                    firmwareLink.Text = "Change log";
                    firmwareLink.VisitedLinkColor = System.Drawing.Color.Blue;
                    firmwareLink.Firmware = firmware;
                    firmwareLink.Click += CChangeLogBtn_Click;
                    firmwarePanel.Controls.Add(firmwareLink);


                    // Each card's bar starts hidden at 0 and is handed to its button through
                    // ProgressBar, so FirmwareBtn_Click can show and fill it during that card's
                    // download.
                    ForeverProgressBar foreverProgressBar = new ForeverProgressBar();
                    foreverProgressBar.BackColor = Color.Transparent;
                    foreverProgressBar.BaseColor = Color.FromArgb(45, 47, 49);
                    foreverProgressBar.DarkerProgress = Color.FromArgb(23, 148, 92);
                    foreverProgressBar.ForeColor = Color.FromArgb(35, 168, 109);
                    foreverProgressBar.Location = new System.Drawing.Point(598, 0);
                    foreverProgressBar.Maximum = 100;
                    foreverProgressBar.MoveBalloon = true;
                    foreverProgressBar.Name = "firmwareProgressBar" + i.ToString();
                    foreverProgressBar.Pattern = true;
                    foreverProgressBar.PercentSign = false;
                    foreverProgressBar.ProgressColor = Color.FromArgb(35, 168, 109);
                    foreverProgressBar.ShowBalloon = false;
                    foreverProgressBar.Size = new Size(143, 42);
                    foreverProgressBar.Value = 0;
                    foreverProgressBar.Visible = false;
                    firmwarePanel.Controls.Add(foreverProgressBar);

                    NightLabel DateLabel = new NightLabel();
                    DateLabel.AutoSize = true;
                    DateLabel.BackColor = System.Drawing.Color.Transparent;
                    DateLabel.Font = new System.Drawing.Font("Segoe UI", 11F);
                    DateLabel.ForeColor = System.Drawing.Color.White;
                    DateLabel.Location = new System.Drawing.Point(275, 22);
                    DateLabel.Name = "firmwareDate" + i.ToString();
                    DateLabel.Size = new System.Drawing.Size(110, 20);
                    DateLabel.Text = firmware.GetDate();
                    DateLabel.TextAlign = ContentAlignment.TopCenter;
                    firmwarePanel.Controls.Add(DateLabel);

                    FirmwareSelBtn firmwareButton = new FirmwareSelBtn();
                    firmwareButton.BackColor = Color.Transparent;
                    // The button's text and colour also tell FirmwareBtn_Click's user which mode a
                    // click will run: Installa (90, 90, 45) for a file already on disk, Download
                    // (60, 63, 65) otherwise.
                    if (firmware.Downloaded)
                    {
                        firmwareButton.Text = "Installa";
                        firmwareButton.BaseColor = Color.FromArgb(90, 90, 45);
                    }
                    else
                    {
                        firmwareButton.Text = "Download";
                        firmwareButton.BaseColor = Color.FromArgb(60, 63, 65);
                        
                    }

                    firmwareButton.Cursor = Cursors.Hand;
                    firmwareButton.Font = new Font("Segoe UI", 12F);
                    firmwareButton.ForeColor = Color.White;
                    firmwareButton.Location = new Point(762, 16);
                    firmwareButton.Name = "firmwareBtn" + i.ToString();
                    firmwareButton.Rounded = true;
                    firmwareButton.Size = new Size(120, 32);
                    firmwareButton.TextColor = Color.White;
                    firmwareButton.Firmware = firmware;
                    firmwareButton.ProgressBar = foreverProgressBar;
                    firmwareButton.Click += FirmwareBtn_Click;
                    firmwarePanel.Controls.Add(firmwareButton);

                    
                    NightLabel VersionLabel = new NightLabel();
                    VersionLabel.AutoSize = true;
                    VersionLabel.BackColor = System.Drawing.Color.Transparent;
                    VersionLabel.Font = new System.Drawing.Font("Segoe UI", 11F);
                    VersionLabel.ForeColor = System.Drawing.Color.White;
                    VersionLabel.Location = new System.Drawing.Point(191, 22);
                    VersionLabel.Name = "firmwareVersion" + i.ToString();
                    VersionLabel.Size = new System.Drawing.Size(39, 20);
                    // The version label shows the model's Incremental value.
                    VersionLabel.Text = firmware.Incremental;
                    VersionLabel.TextAlign = ContentAlignment.TopCenter;
                    firmwarePanel.Controls.Add(VersionLabel);
                    
                    // The description and title labels use fixed text rather than values from the
                    // firmware model.
                    NightLabel firmwareDescLabel = new NightLabel()
                    {
                        AutoSize = true,
                        BackColor = Color.Transparent,
                        Font = new Font("Segoe UI", 9F),
                        ForeColor = Color.WhiteSmoke,
                        Location = new Point(64, 35),
                        Name = "firmwareDesc" + i.ToString(),
                        Size = new Size(79, 15),
                        Text = "Contoso Labs"
                    };
                    firmwarePanel.Controls.Add(firmwareDescLabel);

                    NightLabel firmwareTitleLabel = new NightLabel()
                    {
                        AutoSize = true,
                        BackColor = Color.Transparent,
                        Font = new Font("Segoe UI", 9F, FontStyle.Bold),
                        ForeColor = Color.White,
                        Location = new Point(64, 14),
                        Name = "firmwareTitle" + i.ToString(),
                        Size = new Size(59, 15),                      
                        Text = "ProTrack"
                    };
                    firmwarePanel.Controls.Add(firmwareTitleLabel);


                    firmwarePanel.EdgeColor = Color.FromArgb(32, 41, 50);
                    // Cards keep x = 4 inside firmwaresPanel, the same inset as the designer's
                    // panel1.
                    firmwarePanel.Location = new Point(4, positionY);
                    firmwarePanel.Name = "firmwarePanel" + i.ToString();
                    firmwarePanel.Padding = new Padding(5);
                    firmwarePanel.Size = new Size(900, 64);
                    firmwarePanel.SmoothingType = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    firmwarePanel.TabIndex = 14;
                    firmwarePanel.Text = "firmwarePanel" + i.ToString();
                    firmwarePanel.MouseEnter += LibraryApp_MouseEnter;
                    firmwarePanel.MouseLeave += LibraryApp_MouseLeave;


                    // Cards are 64 px tall and stacked 72 px apart.
                    positionY += 72;
                    i++;
                }
            }

            // A default Result is returned once all cards are built, including when the API
            // returns no firmware.
            return new Result();
        }

        private void CChangeLogBtn_Click(object sender, EventArgs e)
        {
            // The link carries its firmware model, so no lookup in Firmwares is needed.
            if (sender is FirmwareSelNightLinkLabel cLink)
            {
                FirmwareRestModel cModel = cLink.Firmware;
                if (cModel == null) 
                    return;

                // The message shows the file name, then "\n\r", then the model's Changes text.
                PoisonMessageBox.Show(this,"Firmware " + cModel.FileName + "\n\r" + cModel.Changes,"Change log");
            }
        }

        /// <summary>
        /// A card button works in two modes chosen by Downloaded: download the file with progress,
        /// or flash it with esptool. Being async void, an exception from the awaited calls is not
        /// returned to any caller.
        /// </summary>
        private async void FirmwareBtn_Click(object sender, EventArgs e)
        {          
            if (sender is FirmwareSelBtn cButton)
            {
                FirmwareRestModel cModel = cButton.Firmware;              
                if (cModel == null) 
                    return;

                ForeverProgressBar cProgressBar = cButton.ProgressBar;

                // The name is joined onto the download folder, so it must be a single plain file
                // name. On Windows the path separators are invalid file name characters, so
                // "sub\fw.bin" is rejected, and "." and ".." are rejected explicitly.
                if (!IsPlainFileName(cModel.FileName))
                {
                    ActionStatus("Invalid firmware file name", "red");
                    return;
                }

                // Set before either mode runs, so CheckSettings sees a firmware even on a click
                // that only downloads.
                CurFirmware = cModel;

                if (!cModel.Downloaded)
                {
                    cButton.Enabled = false;
                    
                    // If the internet check fails, nothing is downloaded and the button is
                    // re-enabled still reading Download.
                    if (await ProtrackUtils.CheckInternet())
                    {
                        var cancellationTokenSource = new CancellationTokenSource();
                        string DownloadFirmwarePath = ProtrackUtils.GetFirmwaresDownloadPath();
                        
                        cProgressBar.Value = 0;
                        cProgressBar.Visible = true;

                        // Saves to the download folder under the model's file name. The install
                        // branch rebuilds the same path, which is how it finds this file.
                        await ProtrackUtils.DlFilewithProgress(cModel.DownloadUrl, $"{DownloadFirmwarePath}\\{cModel.FileName}", cProgressBar, cancellationTokenSource.Token);

                        // Marking the model as downloaded lets the next click install it without
                        // re-rendering the list.
                        cModel.Downloaded = true;

                        cProgressBar.Value = 0;
                        cProgressBar.Visible = false;

                        cButton.Text = "Installa";
                        cButton.BaseColor = Color.FromArgb(90, 90, 45);

                        cButton.Enabled = true;
                    }
                    // Re-enables the button on both the online and the offline path.
                    cButton.Enabled = true;
                }
                else
                {
                    cButton.Enabled = false;

                    // Runs before any visible change, so a failed check leaves the button as it
                    // was apart from re-enabling it.
                    if (!CheckSettings())
                    {
                        cButton.Enabled = true;
                        return;
                    }
                    ActionStatus("Flashing...","orange");
                    cButton.Text = "In corso";
                    cButton.BaseColor = Color.FromArgb(90, 45, 90);
                    
                    FirmwareFileWithPath = $"{ProtrackUtils.GetFirmwaresDownloadPath()}\\{cModel.FileName}";

                    // For port COM5 and file fw.bin this yields " --port COM5 --baud 115200
                    // write_flash 0x0 \"<download folder>\\fw.bin\"". The quotes keep a path
                    // containing spaces as one argument.
                    string parameters = $" --port {CurProTrack.Port}" +
                                        $" --baud {baudRate}" +
                                        $" write_flash {flashPartition} \"{FirmwareFileWithPath}\"";

                    // The done status and message are shown once the esptool process has exited
                    // with code 0; any other exit code is a failed flash.
                    if (await ExecuteCommand(parameters) == 0)
                    {
                        ActionStatus("Flashing Done!", "green");
                        CrownMessageBox.ShowInformation("Firmware " + cModel.FileName + " installato con successo", "Aggiornamento Firmware");
                    }
                    else
                        ActionStatus("Flashing Failed!", "red");
                    
                    // Whatever the result, the button returns to Installa, but with colour (30,
                    // 90, 65) rather than the (90, 90, 45) used when the card is rendered.
                    cButton.Text = "Installa";
                    cButton.BaseColor = Color.FromArgb(30, 90, 65);
                    cButton.Enabled = true;
                }
            }
        }

        /// <summary>
        /// True only for a non-empty name with no character from Path.GetInvalidFileNameChars that
        /// is not "." or "..".
        /// </summary>
        private static bool IsPlainFileName(string fileName)
        {
            return !string.IsNullOrEmpty(fileName)
                && fileName.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
                && fileName != "."
                && fileName != "..";
        }

        /// <summary>
        /// Maps "red", "green" and "orange" to status colours; any other string, such as "blue",
        /// gives white. The text always replaces the label's previous text.
        /// </summary>
        private void ActionStatus(string text, string color)
        {
            if(color == "red")
                this.toolStripStatusLabelActionStatus.ForeColor = Color.Red;
            else if(color == "green")
                this.toolStripStatusLabelActionStatus.ForeColor = Color.LightGreen;
            else if (color == "orange")
                this.toolStripStatusLabelActionStatus.ForeColor = Color.Orange;
            else
                this.toolStripStatusLabelActionStatus.ForeColor = Color.White;

            this.toolStripStatusLabelActionStatus.Text = text;
        }

        /// <summary>
        /// A port text, a selected device (whose port the flash writes to) and a current firmware
        /// are required; each failure shows a warning and returns false.
        /// </summary>
        private bool CheckSettings()
        {
            
            if (comboBoxComPorts.Text == "" || CurProTrack == null)
            {
                MessageBox.Show("Set COM Port...", "ProTrackAssistant", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            
            if (CurFirmware == null)
            {
                MessageBox.Show("Select Firmware...", "ProTrackAssistant", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }
        /// <summary>
        /// Same selection as clicking the device card itself: store the model, restyle the firmware
        /// separator and open the firmware tab.
        /// </summary>
        private void CSelectBtn_Click(object sender, EventArgs e)
        {

            if (sender is ProtrackSelBtn cButton)
            {
                ProtrackModel cModel = cButton.ProTrack;
                if (cModel == null) return;

                CurProTrack = cModel;

                FirmwareAppSeparator.Customization = "08aq/9PGqv/Txqr/08aq/w==";
                Pages.SelectedTab = FirmwaresPage;
            }
        }
       
        private void PanelA_MouseLeave(object sender, EventArgs e)
        {
        }

        private void PanelA_MouseHover(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the cards and the drop-down without waiting for a port event.
        /// </summary>
        private void btnRefreshPorts_Click(object sender, EventArgs e)
        {
            RenderDeviceList();
        }
       
        /// <summary>
        /// Runs esptool with the given arguments and completes with its exit code when the process
        /// exits. The Process field is kept while it runs so FormClosing can kill it.
        /// </summary>
        private async Task<int> ExecuteCommand(string command)
        {
            // A fresh buffer per run means the console log shows only the current esptool run.
            OutputBuffer = new StringBuilder();
            // Output redirection requires UseShellExecute false; CreateNoWindow keeps a console
            // window from opening.
            var processStartInfo = new ProcessStartInfo
            {
                FileName = esptool,
                Arguments = " " + command,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                UseShellExecute = false,
                CreateNoWindow = true,
                StandardOutputEncoding = Encoding.UTF8
            };
            Process = new Process
            {
                StartInfo = processStartInfo
            };
            // Raised on a pool thread, once per stdout or stderr line. A null Data marks the end
            // of the stream and is skipped.
            DataReceivedEventHandler outputHandler = (s, e) =>
            {
                if (e.Data != null)
                {
                    // The two streams' handlers can run at once on different threads.
                    lock (OutputBuffer)
                        OutputBuffer.AppendLine(e.Data);
                    // Called after the lock is released; each line rewrites the whole log text on
                    // the UI thread.
                    UpdateOutput();
                }
            };
            Process.OutputDataReceived += outputHandler;
            Process.ErrorDataReceived += outputHandler;

            // The asynchronous line reading can only begin after Start.
            Process.Start();
            Process.BeginOutputReadLine();
            Process.BeginErrorReadLine();
            // WaitForExit runs on a pool thread so the UI stays responsive. The parameterless
            // overload also waits for redirected output to reach end of stream, so every line has
            // been handled before ExitCode is read.
            await Task.Run(() => Process.WaitForExit());
            int exitCode = Process.ExitCode;
            // The field is cleared after disposal so FormClosing no longer treats this run as
            // active.
            Process.Dispose();
            Process = null;
            return exitCode;
        }

        /// <summary>
        /// Called from the pool threads that read esptool output. Invoke re-enters this method on
        /// the UI thread and blocks the reading thread until the log is redrawn.
        /// </summary>
        private void UpdateOutput()
        {
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate
                {
                    UpdateOutput();
                });
            }
            else
            {
                richTextBoxConsoleLog.Text = OutputBuffer.ToString();
                // Putting the caret after the last character and scrolling to it keeps the newest
                // line in view.
                richTextBoxConsoleLog.SelectionStart = richTextBoxConsoleLog.Text.Length;
                richTextBoxConsoleLog.ScrollToCaret();
            }
        }

        /// <summary>
        /// Kills an esptool run still in progress so it does not outlive the window, then closes
        /// the built-in serial port if it is open.
        /// </summary>
        private void Assistant_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Process != null && !Process.HasExited)
            {
                Process.Kill();
                Process.Dispose();
            }
            if (BuiltInSerialPort?.IsOpen ?? false)
            {
                BuiltInSerialPort.Close();
            }
        }

    }
}
