/*
 * Hosts the main window of a client that finds its server over UDP, then talks to it over TCP and
 * shows state with text taken from a SQLite language database. Init must run first: it loads the
 * XML client configuration, opens the language database, creates the queues, starts UDP discovery
 * and starts both timers. A discovery datagram leads to Connect_To_Server, which starts a
 * background reader thread. That thread hands each chunk of bytes to the UI thread, where
 * Sort_Message splits the stream into '$'-terminated messages in messageQ. App acts on the
 * connectInit and disconnectInit flags, calls Message_Process and Set_Display, and refreshes the
 * status strip, while Resize_Controls lays out the map and panels from the window size.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Threading;
using System.Threading.Tasks;
using System.Drawing;
using System.IO;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Resources;
using Microsoft.Win32;
using System.Data.SQLite;


namespace VelvoBex
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Resource lookup for the "english_Lang" table in this assembly; the status strip and
        /// Read_Lang_DB take their text from the SQLite database instead.
        /// </summary>
        ResourceManager rm = new ResourceManager("VelvoBex.english_Lang", System.Reflection.Assembly.GetExecutingAssembly());


        Queue<FlashInfoStruct> flashQ = new Queue<FlashInfoStruct>();
        /// <summary>
        /// Created anew by each successful Connect_To_Server and set to null when a disconnect is
        /// processed in App.
        /// </summary>
        TcpClient clientSocket;
        /// <summary>
        /// Stream of clientSocket, shared by the reader thread in Get_Message and by Send_Command
        /// on the UI thread.
        /// </summary>
        NetworkStream serverStream;
        const int serverPort = 8889;    // TCP port on which the server accepts clients
        Thread ctThread;                // listening socket thread
        appStates appState;             // control state of the “server”, CONNECTING/CONNECTED/DISCONNECTED/ERROR
        /// <summary>
        /// Request flag read by App: when set while appState is CONNECTING, App clears it and
        /// starts a new UDP discovery.
        /// </summary>
        bool connectInit;
        /// <summary>
        /// Request flag read by App: when set, App closes the stream and socket once and clears the
        /// flag.
        /// </summary>
        bool disconnectInit;
        /// <summary>
        /// Complete messages, each ending in '$', produced by Sort_Message on the UI thread.
        /// </summary>
        Queue<string> messageQ;
        Queue<byte> byteQ;              // queue for byte packets received from server
        Queue<string> readQ;            // queue for string packets - server data
        bool mapInit;                   // initialization handshake flag
        Pen blackP;                     // pen for outline of fan-shaped sections
        Pen redP;                       // pen for outline of fan-shaped section after lightning has been detected within
        Pen bBlackP;                    // pen for direction indicator arcs - indicate radius
        Brush yellowB;                  // color for the direction indicator arcs - indicate flash(bearing) within section
        Brush redB;                     // color for the outline of fan sections - stored outline color
        Brush blackB;                   // default outline color of fan sections
        int ohStart;
        int ohEnd;
        int vStart;
        int vEnd;
        private string saveFilePath;    // path to save flash data to
        Mapping mapClass = new Mapping();
        SaveFile csvFileHandle = new SaveFile();
        /// <summary>
        /// Signature used to marshal received byte chunks from the reader thread to Sort_Message on
        /// the UI thread.
        /// </summary>
        delegate void byteSortDelegate(byte[] binStr);  // sort data received from server
        byteSortDelegate byteDel;
        int connectToggle;

        int warningToggle;
        int alertToggle;
        int statusToggle;
        BTDInfoStruct btdConfiguration;
        ClientInfoStruct clientConfiguration;
        StatusInfoStruct systemStatus;
        DFRegionStruct dfRegions;
        bool adminEnabled;
        bool warningActive;
        bool alertActive;
        bool warningSnooze;
        bool alertSnooze;
        int sounderCount;
        int warningSnoozeCount;
        int alertSnoozeCount;
        int distantFlashesG;
        int vicinityFlashesG;
        int overheadFlashesG;
        int siteCorrectionA;
        int siteCorrectionR;
        FormWindowState formState;
        byte messageNum;
        bool demoMode;
        bool jumpHappened;
        string versionString = "1.1.5";
        Stopwatch connectionMonitor = new Stopwatch();
        Stopwatch activityMonitor = new Stopwatch();
        Point[] wVicin;
        Point[] eVicin;
        Point[] neVicin;
        Point[] nwVicin;
        Point[] seVicin;
        Point[] swVicin;
        Point[] nVicin;
        Point[] sVicin;
        Point[] wDist;
        Point[] eDist;
        Point[] neDist;
        Point[] nwDist;
        Point[] seDist;
        Point[] swDist;
        Point[] nDist;
        Point[] sDist;
        string extraFilesPath = "";
        string langDBPath = "";
        SQLiteConnection languageDatabase;
        bool warningTest;
        bool alertTest;
        bool bLanguageChanged;
        /// <summary>
        /// Last tags written to the status strip, so App only queries the language database when a
        /// tag changes.
        /// </summary>
        string serverStateTag;          // language tags shown in the status strip
        string btdStateTag;
        System.Media.SoundPlayer sounder;  // the local warning or alert sound last played
        DebugLogFile ClientDebugFile;

        System.ComponentModel.IContainer components;
        TextBox dataBox;
        System.Windows.Forms.Timer mainTimer;
        PictureBox flashMapBox;
        TabControl tabControl1;
        TabPage mainTab;
        TabPage cliSetTab;
        Button exportDataButton;
        DateTimePicker startTimeSelect;
        StatusStrip statusStrip;
        MenuStrip menuStrip1;
        ToolStripMenuItem fileToolStripMenuItem;
        ToolStripMenuItem helpToolStripMenuItem;
        ToolStripStatusLabel serverConnected;
        TabPage adminTab;
        Panel adminPanel;
        GroupBox mapGroup;
        Label longitudeLabel;
        Label latitudeLabel;
        TextBox longitudeBox;
        TextBox latitudeBox;
        GroupBox timeBox;
        Label bsTimeLabel;
        Button setBSTimeButton;
        GroupBox rangesBox;
        Label vicinityLabel;
        Label overheadLabel;
        Label distantRangeUnit;
        Label overheadRangeUnit;
        Button updateRangeButton;
        NumericUpDown overheadRangeNum;
        NumericUpDown vicinityRangeNum;
        GroupBox relayGroup;
        Label relayModeLabel;
        RadioButton relayMode2;
        RadioButton relayMode1;
        ToolTip toolTip1;
        DateTimePicker relaySilenceTimeTo;
        DateTimePicker relaySilenceTimeFrom;
        Label distantLabel;
        Label vicinityRangeUnit;
        NumericUpDown distantRangeNum;
        Label alPers2Label;
        Label alPersPerLabel;
        Label warPers2Label;
        Label cancelOpLabel;
        Label waPersPerLabel;
        Label alAcOffLabel;
        Label waAcOffLabel;
        Label alAcOnLabel;
        Label waAcOnLabel;
        NumericUpDown alertPersPeriodMode2;
        NumericUpDown alertPersPeriodNum;
        NumericUpDown warningPersPeriodMode2;
        NumericUpDown cancellationOpLimitNum;
        NumericUpDown warningPersPeriodNum;
        NumericUpDown alertActiveOffTimeNum;
        NumericUpDown warningActiveOffTimeNum;
        NumericUpDown alertActiveOnTimeNum;
        NumericUpDown warningActiveOnTimeNum;
        Button updateLocationButton;
        Label alertOffUnitLabel;
        Label alertOnUnitLabel;
        Label warningOffUnitLabel;
        Label warningOnUnitLabel;
        Label alertPersUnitLabel;
        Label alPers2UnitLabel;
        Label warPers2UnitLabel;
        Label warningPersUnitLabel;
        Label cancelOpUnitLabel;
        Button updateRelayOptionsButton;
        Label selfTestOffLabel;
        Label selfTestOnLabel;
        NumericUpDown selfTestOffTimeNum;
        NumericUpDown selfTestOnTimeNum;
        Label selfTestLabel;
        Label selfTestOffUnitLabel;
        Label selfTestOnUnitLabel;
        GroupBox flashWarningBox;
        Label dFlashesLabel;
        Label vFlashesLabel;
        Label dRangeLabel;
        Label vRangeLabel;
        Label silenceRelayLabel;
        Button adminLogOffButton;
        Button updateFlashWarningButton;
        ToolStripStatusLabel serverConnInd;
        ToolStripStatusLabel toolStripStatusLabel3;
        ToolStripStatusLabel btdConnInd;
        ToolStripStatusLabel btdConnected;
        Panel mainControlPanel;
        GroupBox systemStatusBox;
        Button adminClearButton;
        Label activityLogLabel;
        TextBox activityLog;
        GroupBox operatingModeBox;
        Label changePassLabel;
        Button changePassButton;
        Label delayPeriod;
        Label delayPeriodUnits;
        NumericUpDown warningDelayPeriod;
        Button stopButton;
        Button startButton;
        Label operatingModeDesc;
        GroupBox exportDataGroupBox;
        Label exportDataLabel;
        GroupBox localWarningGroup;
        NumericUpDown alertSnoozeTime;
        Label aSnoozeTimeLabel;
        NumericUpDown warningSnoozeTime;
        Label wSnoozeTimeLabel;
        Label soundSelectA;
        Label soundSelectW;
        ComboBox localAlertSound;
        ComboBox localWarningSound;
        Label localSounderAlert;
        Label localSounderWarning;
        CheckBox localAlertEnabled;
        CheckBox localWarningEnabled;
        Button updateSounderSettingsButton;
        CheckBox autoAdminEnable;
        System.Windows.Forms.Timer oneSecTimer;
        CheckBox jumpToFrontEnable;
        Label alertSnoozeUnits;
        Label warningSnoozeUnits;
        PictureBox logoPicture;
        GroupBox flashDispSettings;
        Label flashTimeUnits;
        Label maxFlashTimeLabel;
        Button saveFlashDispSettingsButton;
        NumericUpDown maxFlashTime;
        Label localSounderLabel;
        Label jumpToFrontLabel;
        GroupBox flashCountBox;
        Label overheadFlashLabel;
        Label vicinityFlashLabel;
        Label distantFlashLabel;
        Button viewAdminStatusButton;
        ToolStripMenuItem fileConnect;
        ToolStripSeparator toolStripSeparator1;
        ToolStripMenuItem fileExit;
        ToolStripMenuItem aboutToolStripMenuItem;
        GroupBox bratevelBox;
        Label label3;
        Button bratevelCommandSend;
        TextBox bratevelCommand;
        GroupBox siteCorrectionBox;
        Label rDistLabel;
        Label aDistLabel;
        Button calcSiteCorrectionButton;
        TextBox scR;
        TextBox scA;
        ToolStripStatusLabel versionLabel;
        ToolStripStatusLabel versionNum;
        ToolStripStatusLabel toolStripStatusLabel2;
        Panel lightPanel;
        PictureBox alertBox;
        PictureBox warningBox;
        PictureBox connectBox;
        ProgressBar exportProgress;
        Button alertClearButton;
        Button warningClearButton;
        Label alertLightLabel;
        Label warningLightLabel;
        Label connectedLightLabel;
        GroupBox unitsBox;
        Button saveUnitsButton;
        ComboBox distanceUnitsSelector;
        Label distanceUnitsLabel;
        PictureBox pictureBox1;
        TabPage bratevelTab;
        Label statusLabel;
        PictureBox statusLED;
        Button button1;
        Panel logoPanel;
        Label notSamplingLabel;
        Label systemStatusDetailLabel;
        Label distantCount;
        Label overheadCount;
        Label vicinityCount;
        ComboBox distantWarningFlashes;
        ComboBox vicinityWarningFlashes;
        Button button2;
        Button button3;
        Button button4;
        GroupBox adminSettingsBox;
        Button actLogSaveButton;
        Button actLogClearButton;
        GroupBox autoStartBox;
        Button autoStartSaveButton;
        CheckBox autoStartMin;
        CheckBox autoStart;
        GroupBox resetDefaultsBox;
        Button resetFactoryButton;
        Label resetDefaultsLabel;
        Button serverVersButton;
        Label btdTimeSync;
        Button button5;
        CheckBox amsterdamOver;
        Label currentSCFLabel;
        Label currentSCFBox;
        Button button6;
        Button button7;
        CheckBox dswest;
        CheckBox dsouth;
        CheckBox swest;
        CheckBox dneast;
        CheckBox south;
        CheckBox dseast;
        CheckBox neast;
        CheckBox dnorth;
        CheckBox seast;
        CheckBox deast;
        CheckBox north;
        CheckBox dnwest;
        CheckBox east;
        CheckBox dwest;
        CheckBox nwest;
        CheckBox west;
        Label overheadRangeLabel;
        Label vicinityRangeLabel;
        Label distantRangeLabel;
        Label noDirOverhead;
        Label noDirVicinity;
        Label noDirDistant;
        GroupBox languageBox;
        ComboBox languageSelector;
        Label languageLabel;
        Button saveLanguageButton;
        GroupBox relayTestBox;
        Label alertTestLabel;
        Label warningTestLabel;
        Button alertTestButton;
        Button warningTestButton;
        Label relayTestLabel;
        Label noDirectionLabel;
        Label totalFlashesLabel;
        Button button8;
        GroupBox dfOffsetBox;
        Button dfOffsetButton;
        Label dfOffsetLabel;
        #region WINDOWS STUFF
        /// <summary>
        /// The window is maximised before Init runs, so Init can still minimise it when the
        /// configuration asks for auto-start minimised.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            this.WindowState = FormWindowState.Maximized;
            Init();
        }
        /// <summary>
        /// Order matters here: the configuration must be loaded before the window state, the
        /// language list and the admin controls read it, and the database must be opened before any
        /// language text is read. The queues and byteDel must also exist before udpRx can lead to a
        /// connection. udpRx returns a Task that is not awaited, so listening carries on after Init
        /// returns.
        /// </summary>
        private void Init()
        {
            this.tabControl1.TabPages.Remove(bratevelTab);
            // Configuration and other files live in a subfolder of the machine-wide application
            // data folder, which is created on first run.
            extraFilesPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "/Bratevel/Lightning Works Client";
            if (!Directory.Exists(extraFilesPath))
            {
                Directory.CreateDirectory(extraFilesPath);
            }
            // When no configuration file exists, Save_XML(true) writes one and Read_XML loads it
            // back, so both paths load clientConfiguration from the file.
            if (File.Exists(extraFilesPath + "/clientConfig.xml") == true)
            {
                Read_XML();

            }
            else
            {
                Save_XML(true);
                Read_XML();
            }
            // Starts minimised only when both autoStart and autoStartMin are set; autoStartMin on
            // its own has no effect.
            if (clientConfiguration.autoStartMin == true && (clientConfiguration.autoStart == true))
            {
                this.WindowState = FormWindowState.Minimized;
            }
            Open_Language_Database();
            Get_Languages();
            Set_Client_Controls(true);
            warningTest = false;
            alertTest = false;
            Set_Labels();
            this.warningClearButton.Visible = false;
            this.alertClearButton.Visible = false;
            this.btdTimeSync.Visible = false;
            // The admin tab, the admin flag and the admin status button all follow the
            // autoAdministrator setting.
            adminTab.Enabled = clientConfiguration.autoAdministrator;
            adminEnabled = clientConfiguration.autoAdministrator;
            viewAdminStatusButton.Visible = clientConfiguration.autoAdministrator;
            fileConnect.Enabled = true;
            // Sort_Message is the target for every chunk that Get_Message posts to the UI thread.
            byteDel = new byteSortDelegate(Sort_Message);
            mapInit = false;
            messageQ = new Queue<string>();
            byteQ = new Queue<byte>();
            readQ = new Queue<string>();
            // The client begins in CONNECTING, which is the state App checks before it restarts
            // discovery.
            appState = appStates.CONNECTING;
            flashMapBox.SizeMode = PictureBoxSizeMode.StretchImage;
            blackP = new Pen(Color.Black, 2f);
            redP = new Pen(Color.Red, 2f);
            bBlackP = new Pen(Color.Black, 5f);
            // Alpha values 115 and 102 make the yellow and red fills translucent, so what is under
            // them on the map still shows.
            yellowB = new SolidBrush(Color.FromArgb(115, 255, 255, 0));
            redB = new SolidBrush(Color.FromArgb(102, 255, 0, 0));
            blackB = new SolidBrush(Color.Black);
            Resize_Controls();
            Init_DF_Regions();
            toolTip1.SetToolTip(this.relayMode1, "This sets the relay to....");
            udpRx();
            this.adminClearButton.Text = "";
            // The main timer runs every 100 ms and the second timer every 1000 ms.
            mainTimer.Interval = 100;
            mainTimer.Start();
            oneSecTimer.Interval = 1000;
            oneSecTimer.Start();
        }
        /// <summary>
        /// Returns the folder of the running assembly; languages.db is read from there, not from
        /// the application data folder.
        /// </summary>
        private string MyDirectory()
        {
            return Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
        }

        /// <summary>
        /// Only builds the connection object, and each query opens and closes it through Open_DB
        /// and Close_DB. If the file is missing or construction throws, languageDatabase stays
        /// null, so Open_DB later catches the resulting exception and returns false.
        /// </summary>
        private void Open_Language_Database()
        {
            
            string langDB = Path.Combine(MyDirectory(), "languages.db");
            langDBPath = langDB;
            if (File.Exists(langDB) == true)
            {
                try
                {
                    languageDatabase = new SQLiteConnection("Data Source=" + langDB + ";Version=3;");
                }
                catch(SQLiteException e)
                {
                    MessageBox.Show("SQlite Exception :" + e.ErrorCode.ToString());
                }
                catch(Exception e)
                {
                    MessageBox.Show("Generic Exception :" + e.ToString());
                }
            }
            else
            {
                MessageBox.Show("Failed to open: " + langDB);
            }
        }
        /// <summary>
        /// Fills the language selector from the column names of the Strings table, then selects the
        /// entry equal to clientConfiguration.language; if no name matches, nothing is selected.
        /// </summary>
        public void Get_Languages()
        {
            string newString = "";
            Queue<string> langColQ = new Queue<string>();

            if(Open_DB())
            {
                SQLiteDataReader reader = new SQLiteCommand("pragma table_info(Strings)", languageDatabase).ExecuteReader();
                while (reader.Read())
                {
                    // Show only language column names
                    newString = reader.GetString(1);
                    langColQ.Enqueue(newString);
                }
                Close_DB();
                // The first two columns are taken to be Tag and Description, so they are dropped
                // and every remaining column is offered as a language.
                langColQ.Dequeue();  // Remove Tag
                langColQ.Dequeue(); // Remove Description
                int nLangs = langColQ.Count;
                for (int i = 0; i < nLangs; i++)
                {
                    newString = langColQ.Dequeue();
                    languageSelector.Items.Add(newString);
                }
            }
            int numLangs = languageSelector.Items.Count;
            for (int i = 0; i < numLangs; i++)
            {
                // Exact, case-sensitive string comparison against the configured language name.
                if(languageSelector.Items[i].ToString() == clientConfiguration.language)
                {
                    languageSelector.SelectedItem = languageSelector.Items[i];
                }
            }
        }
        /// <summary>
        /// Looks up the text for a tag in the column of the configured language and joins every
        /// matching row. When that gives an empty string, it repeats the lookup in the English
        /// column, then falls back to "NO TRANSLATION". Any exception closes the database and
        /// returns "Error". For example, a tag with an empty cell in the configured column but
        /// "Connected" under English returns "Connected".
        /// </summary>
        public string Read_Lang_DB(string tag)
        {
            try
            {
                string newString = "";
                if (Open_DB())
                {
                    string language = clientConfiguration.language;
                    // A column name cannot be passed as a parameter, so the language name is
                    // quoted with Quote_Column while the tag value goes in as the @tag parameter.
                    SQLiteCommand command = new SQLiteCommand("SELECT " + Quote_Column(language) + " FROM `Strings` WHERE(Tag=@tag)", languageDatabase);
                    command.Parameters.AddWithValue("@tag", tag);
                    SQLiteDataReader reader = command.ExecuteReader();
                    while (reader.Read())
                    {
                        // The reader is indexed by the unquoted language name, which matches the
                        // column returned by the quoted SELECT.
                        newString = newString + reader[language].ToString();
                    }
                    Close_DB();
                }
                // An empty result covers both a missing row and an empty cell, and both fall back
                // to English.
                if (newString == "")
                {
                    if (Open_DB())
                    {
                        string language = "English";
                        SQLiteCommand command = new SQLiteCommand("SELECT " + Quote_Column(language) + " FROM `Strings` WHERE(Tag=@tag)", languageDatabase);
                        command.Parameters.AddWithValue("@tag", tag);
                        SQLiteDataReader reader = command.ExecuteReader();
                        while (reader.Read())
                        {
                            newString = newString + reader[language].ToString();
                        }
                        if (newString == "")
                        {
                            newString = "NO TRANSLATION";
                        }
                        Close_DB();
                    }
                }
                return newString;
            }
            catch
            {
                Close_DB();
                return "Error";
            }
        }
        /// <summary>
        /// Wraps a name in double quotes and doubles any quote inside it, so a"b becomes "a""b" and
        /// the whole text is read as a single column identifier.
        /// </summary>
        private static string Quote_Column(string column)
        {
            return "\"" + column.Replace("\"", "\"\"") + "\"";
        }
        /// <summary>
        /// Returns false instead of throwing, so callers skip the query when the connection is null
        /// or cannot be opened.
        /// </summary>
        private bool Open_DB()
        {
            
            try
            {
                languageDatabase.Open();
                return true;
            }
            catch(Exception E)
            {
                Console.WriteLine(E.ToString());
                return false;

            }
        }
        /// <summary>
        /// After closing, it forces a collection and waits for finalizers, so the commands and
        /// readers that callers leave undisposed are finalised before the next open.
        /// </summary>
        private bool Close_DB()
        {
            try
            {
                languageDatabase.Close();
                GC.Collect();
                GC.WaitForPendingFinalizers();
                return true;
            }
            catch
            {
                return false;

            }
        }
        private async Task udpRx()
        {
            bool run = true;
            // The using block disposes the UdpClient when the loop ends, which frees port 8888 for
            // the next udpRx started by App.
            using (var udpClient = new UdpClient(8888))
            {
                while (run == true)
                {
                    var result = await udpClient.ReceiveAsync();
                    string s = System.Text.Encoding.ASCII.GetString(result.Buffer);
                    dataBox.Text = dataBox.Text + "UDP STRING : " + s + " \r\n";
                    if(s.Contains("BTD-200") && s.Contains(","))
                    {
                        string connectString = (s.Split(','))[1];
                        // BeginInvoke posts the connection attempt to the UI thread and returns at
                        // once, and the loop then exits.
                        this.BeginInvoke(new ConnectToServerDelegate(this.Connect_To_Server), new object[] { connectString });
                        run = false;
                    }
                 }
            }
        }
        /// <summary>
        /// On success it stores the stream, starts the reader thread and sets CONNECTED; on any
        /// exception it sets ERROR. The Connect menu item is disabled only while connected, so a
        /// failed attempt can be retried from the menu.
        /// </summary>
        private void Connect_To_Server(string ipString)
        {
            try
            {
                clientSocket = new TcpClient();
                // Connect blocks the calling UI thread until the TCP connection to port 8889
                // succeeds or fails.
                clientSocket.Connect(ipString, serverPort);
                serverStream = clientSocket.GetStream();
                ctThread = new Thread(Get_Message);
                // A background thread does not keep the process alive after the window closes.
                ctThread.IsBackground = true;
                ctThread.Start();
                appState = appStates.CONNECTED;
                fileConnect.Enabled = false;
            }
            catch (Exception)
            {
                appState = appStates.ERROR;
                fileConnect.Enabled = true;
            }
        }
        /// <summary>
        /// Runs on the reader thread. Read returns 0 when the server closes the connection, which
        /// ends the loop, and an exception ends it when the stream is closed locally.
        /// </summary>
        private void Get_Message()
        {
            byte[] inStream = new byte[4096];
            try
            {
                int count;
                while ((count = serverStream.Read(inStream, 0, inStream.Length)) > 0)
                {
                    // The 4096-byte buffer is reused on every read, so exactly count bytes are
                    // copied before they are posted to the UI thread.
                    byte[] received = new byte[count];
                    Array.Copy(inStream, received, count);
                    // BeginInvoke queues Sort_Message on the UI thread, so byteQ and messageQ are
                    // changed only there and need no locking.
                    this.BeginInvoke(byteDel, new object[] { received });
                }
            }
            catch (Exception)
            {
                // The stream was closed by a disconnect.
            }
        }
        /// <summary>
        /// byteQ holds a partial message between calls. For example, the chunks "AB$C" and "D$"
        /// produce the messages "AB$" and "CD$", each keeping its '$'.
        /// </summary>
        private void Sort_Message(byte[] binStr)
        {
            // A message ends with '$'; it may come in pieces or several in one read.
            foreach (byte b in binStr)
            {
                byteQ.Enqueue(b);
                if (b == '$')
                {
                    // Bytes are decoded as ASCII, so any byte above 127 becomes a replacement
                    // character.
                    messageQ.Enqueue(System.Text.Encoding.ASCII.GetString(byteQ.ToArray()));
                    byteQ.Clear();
                }
            }
        }
        /// <summary>
        /// Handles pending connect and disconnect requests, then processes messages and updates the
        /// display.
        /// </summary>
        private void App()
        {
            if (appState == appStates.CONNECTING && connectInit)
            {
                connectInit = false;
                // Starts a new discovery listener without awaiting it; the flag is cleared first
                // so only one listener is started per request.
                udpRx();
            }
            if (disconnectInit)
            {
                disconnectInit = false;
                serverStream.Close();
                clientSocket.Close();
                // Setting clientSocket to null leaves the next Connect_To_Server to create a new
                // TcpClient.
                clientSocket = null;
            }
            Message_Process();
            Set_Display();
            // Any state other than CONNECTING, CONNECTED or DISCONNECTED, such as ERROR, is shown
            // as notConnected.
            string serverTag = "notConnected";
            if (appState == appStates.CONNECTING) serverTag = "searching";
            else if (appState == appStates.CONNECTED) serverTag = "connected";
            else if (appState == appStates.DISCONNECTED) serverTag = "disconnected";
            string btdTag = "notConnected";
            // The second status label shows connecting or connected from
            // btdConfiguration.connected only while the server link is CONNECTED; otherwise it
            // shows notConnected.
            if (appState == appStates.CONNECTED) btdTag = btdConfiguration.connected ? "connected" : "connecting";
            // Comparing with the last tag avoids a database round trip on every call when nothing
            // has changed.
            if (serverTag != serverStateTag)
            {
                serverStateTag = serverTag;
                serverConnected.Text = Read_Lang_DB(serverTag);
            }
            if (btdTag != btdStateTag)
            {
                btdStateTag = btdTag;
                btdConnected.Text = Read_Lang_DB(btdTag);
            }
        }
        /// <summary>
        /// Writes the whole command and flushes it. Any failure is ignored, including the
        /// null-reference exception raised when no stream exists yet, so a command sent while
        /// disconnected is dropped without notice.
        /// </summary>
        private void Send_Command(byte[] command)
        {
            try
            {
                serverStream.Write(command, 0, command.Length);
                serverStream.Flush();
            }
            catch (Exception)
            {
            }
        }
        private void Send_Password(string passHash)
        {
            // Frames the hash as "PASSWORD,<hash>$"; the '$' terminator is the same message
            // delimiter that Sort_Message uses for incoming data.
            Send_Command(System.Text.Encoding.ASCII.GetBytes("PASSWORD," + passHash + "$"));
        }
        /// <summary>
        /// formState records the last maximised or normal state and is not overwritten while the
        /// window is minimised.
        /// </summary>
        private void Resize_Controls()
        {
            if ((this.WindowState == FormWindowState.Maximized) || (this.WindowState == FormWindowState.Normal))
            {
                formState = this.WindowState;
            }
            int w = this.Width;
            int h = this.Height;
            tabControl1.Height = statusStrip.Location.Y - 40;
            tabControl1.Width = w - 60;
            for (int i = 0; i < tabControl1.TabCount; i++)
            {
                tabControl1.TabPages[i].Width = tabControl1.Width - 5;
                tabControl1.TabPages[i].Height = tabControl1.Height - 5;
                tabControl1.TabPages[i].BackColor = System.Drawing.SystemColors.Control;
            }

            // The map is square, with a side limited by both the tab height and half the tab
            // width. For a 800×600 tab, the side is min(430, 380) = 380, totalHeight is 500, and
            // the top is 300 − 250 = 50.
            int flashMapSide = Math.Min(mainTab.Height - 170, mainTab.Width / 2 - 20);
            int centerY = mainTab.Height / 2;
            int tempY;
            int totalHeight = flashMapSide + 120;
            tempY = centerY - totalHeight / 2;
            flashMapBox.Location = new Point(20, tempY);
            flashMapBox.Height = flashMapSide;
            flashMapBox.Width = flashMapSide;
            // The flash count box is pinned 20 px above the bottom of the tab and matches the map
            // width.
            flashCountBox.Location = new Point(20, mainTab.Height - 20 - flashCountBox.Height);
            flashCountBox.Width = flashMapSide;
            // Calc_Regions runs after the map box has its new size and position.
            Calc_Regions();
            
            this.notSamplingLabel.Width = this.flashMapBox.Width;
            // Centres the not-sampling label vertically over the map and matches its width.
            this.notSamplingLabel.Location = new Point(20, flashMapBox.Top + (flashMapBox.Height/2 - this.notSamplingLabel.Height/2));
            this.mainControlPanel.Location = new Point(flashMapBox.Right + 20, 100);
            // The control panel takes the width left of the tab after the map and a 60 px margin,
            // starting 100 px down to leave room for the logo panel.
            mainControlPanel.Width = mainTab.Width - flashMapBox.Width - 60;
            mainControlPanel.Height = mainTab.Height -100 - 150;
            this.logoPanel.Location = new Point(flashMapBox.Right + 20, 0);
            this.logoPanel.Width = this.mainControlPanel.Width;
            lightPanel.Location = new Point(0, 0);
            activityLog.Location = new Point(lightPanel.Right + 20, 23);
            // The activity log fills the control panel to the right of the light panel, and its
            // clear and save buttons are placed 30 px inside its left and right edges.
            activityLog.Width = mainControlPanel.Width - 20 - lightPanel.Width;
            activityLog.Height = mainControlPanel.Height - 23 - 30;
            actLogClearButton.Left = activityLog.Left + 30;
            actLogSaveButton.Left = activityLog.Right - actLogSaveButton.Width - 30;
            systemStatusBox.Location = new Point(flashCountBox.Right + 20, flashCountBox.Top);
            systemStatusBox.Width = mainControlPanel.Width;
            

        }
        /// <summary>
        /// Resets every direction flag, each plain and D variant plus overhead, to false, and sets
        /// the three nd counters to zero; Init calls it once after the layout is computed.
        /// </summary>
        private void Init_DF_Regions()
        {
            dfRegions.north = false;
            dfRegions.northEast = false;
            dfRegions.east = false;
            dfRegions.southEast = false;
            dfRegions.south = false;
            dfRegions.southWest = false;
            dfRegions.west = false;
            dfRegions.northWest = false;
            dfRegions.northD = false;
            dfRegions.northEastD = false;
            dfRegions.eastD = false;
            dfRegions.southEastD = false;
            dfRegions.southD = false;
            dfRegions.southWestD = false;
            dfRegions.westD = false;
            dfRegions.northWestD = false;
            dfRegions.overhead = false;
            dfRegions.ndDistant = 0;
            dfRegions.ndVicinity = 0;
            dfRegions.ndOverhead = 0;

        }
        #endregion
    }
}
