using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace VelvoBex
{
    public partial class Form1 : Form
    {
        private void serverVersButton_Click(object sender, EventArgs e)
        {
            if (serverConnected.Text == Read_Lang_DB("connected"))
            {
                string sendMessage = "SERVER-VERSION?$";
                byte[] outStream = System.Text.Encoding.ASCII.GetBytes(sendMessage);
                serverStream.Write(outStream, 0, outStream.Length);
                serverStream.Flush();
            }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            about aboutForm = new about();
            aboutForm.Show();
        }

        private void button5_Click(object sender, EventArgs e)
        {
            byte[] msg = new byte[14]
            {
                2, 11, 0, 0, 0, 0, 0, 1, 1, 0,
                0, 0, 0, 0
            };
            Send_Command(msg);
        }

        private void Set_Local_Warnings_Save_Button()
        {
            updateSounderSettingsButton.Enabled = true;
        }

        private void languageSelector_SelectedIndexChanged(object sender, EventArgs e)
        {
            saveLanguageButton.Enabled = true;
        }

        private void saveLanguageButton_Click(object sender, EventArgs e)
        {
            saveLanguageButton.Enabled = false;
            clientConfiguration.language = languageSelector.SelectedItem.ToString();
            bLanguageChanged = true;
            serverStateTag = null;  // App shows the connection states again in the new language
            btdStateTag = null;
            Set_Labels();
            distanceUnitsSelector.Items.Clear();
            distanceUnitsSelector.Items.Add(Read_Lang_DB("km"));
            distanceUnitsSelector.Items.Add(Read_Lang_DB("miles"));
            distanceUnitsSelector.SelectedItem = distanceUnitsSelector.Items[clientConfiguration.distanceUnitIndex];
            Save_XML(init: false);
        }

        private void button8_Click(object sender, EventArgs e)
        {
            warningActive = true;
        }

        private void warningTestButton_Click(object sender, EventArgs e)
        {
            byte[] msg = new byte[6] { 2, 48, 0, 0, 0, 0 };
            if (warningTestButton.Text == Read_Lang_DB("start"))
            {
                msg[4] = 1;
                warningTestButton.Text = Read_Lang_DB("stop");
                warningTest = true;
            }
            else
            {
                msg[4] = 0;
                warningTestButton.Text = Read_Lang_DB("start");
                warningTest = false;
            }
            if (alertTestButton.Text == Read_Lang_DB("start"))
            {
                msg[5] = 0;
            }
            else
            {
                msg[5] = 1;
            }
            Send_Command(msg);
        }

        private void resetDefaultsLabel_Click(object sender, EventArgs e)
        {
        }

        private void alertTestButton_Click(object sender, EventArgs e)
        {
            byte[] msg = new byte[6] { 2, 48, 0, 0, 0, 0 };
            if (alertTestButton.Text == Read_Lang_DB("start"))
            {
                alertTest = true;
                msg[5] = 1;
                alertTestButton.Text = Read_Lang_DB("stop");
            }
            else
            {
                alertTest = false;
                msg[5] = 0;
                alertTestButton.Text = Read_Lang_DB("start");
            }
            if (warningTestButton.Text == Read_Lang_DB("start"))
            {
                msg[4] = 0;
            }
            else
            {
                msg[4] = 1;
            }
            Send_Command(msg);
        }

        private void dfOffsetButton_Click(object sender, EventArgs e)
        {
            Send_DF_Offset_Get();
        }

        private void Show_DF_Form(int currentValue)
        {
            dfOffsetForm offsetForm = new dfOffsetForm(currentValue, clientConfiguration.language, langDBPath);
            offsetForm.FormClosed += delegate
            {
                if (offsetForm.newOffset != 360)
                {
                    Send_DF_Offset_Set(offsetForm.newOffset);
                }
            };
            offsetForm.Show();
        }

        private void Send_DF_Offset_Get()
        {
            byte[] msg = new byte[14]
            {
                2, 38, 0, 0, Convert.ToByte('D'), Convert.ToByte('F'), Convert.ToByte('-'), Convert.ToByte('O'), Convert.ToByte('F'), Convert.ToByte('F'),
                Convert.ToByte('S'), Convert.ToByte('E'), Convert.ToByte('T'), Convert.ToByte('?')
            };
            Send_Command(msg);
        }

        private void Send_DF_Offset_Set(int offsetValue)
        {
            byte[] offsetArray = System.Text.Encoding.ASCII.GetBytes(offsetValue.ToString());
            byte[] msg = new byte[13 + offsetArray.Length];
            msg[0] = 2;
            msg[1] = 38;
            msg[2] = 0;
            msg[3] = 0;
            msg[4] = Convert.ToByte('D');
            msg[5] = Convert.ToByte('F');
            msg[6] = Convert.ToByte('-');
            msg[7] = Convert.ToByte('O');
            msg[8] = Convert.ToByte('F');
            msg[9] = Convert.ToByte('F');
            msg[10] = Convert.ToByte('S');
            msg[11] = Convert.ToByte('E');
            msg[12] = Convert.ToByte('T');
            for (int i = 13; i < msg.Length; i++)
            {
                msg[i] = offsetArray[i - 13];
            }
            Send_Command(msg);
        }

        private void Set_Startup_Save_Button()
        {
            autoStartSaveButton.Enabled = true;
        }

        private void Set_Flash_Save_Button()
        {
            saveFlashDispSettingsButton.Enabled = true;
        }

        private void Set_Save_Units_Button()
        {
            saveUnitsButton.Enabled = true;
        }

        private void localWarningEnabled_CheckedChanged(object sender, EventArgs e)
        {
            Set_Local_Warnings_Save_Button();
        }

        private void warningSnoozeTime_ValueChanged(object sender, EventArgs e)
        {
            Set_Local_Warnings_Save_Button();
        }

        private void jumpToFrontEnable_CheckedChanged(object sender, EventArgs e)
        {
            Set_Local_Warnings_Save_Button();
        }

        private void localAlertEnabled_CheckedChanged(object sender, EventArgs e)
        {
            Set_Local_Warnings_Save_Button();
        }

        private void alertSnoozeTime_ValueChanged(object sender, EventArgs e)
        {
            Set_Local_Warnings_Save_Button();
        }

        private void autoStart_CheckedChanged(object sender, EventArgs e)
        {
            Set_Startup_Save_Button();
        }

        private void autoStartMin_CheckedChanged(object sender, EventArgs e)
        {
            Set_Startup_Save_Button();
        }

        private void maxFlashTime_ValueChanged(object sender, EventArgs e)
        {
            Set_Flash_Save_Button();
        }

        private void distanceUnitsSelector_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bLanguageChanged)
            {
                bLanguageChanged = false;
            }
            else
            {
                Set_Save_Units_Button();
            }
        }

        private void amsterdamOver_CheckedChanged(object sender, EventArgs e)
        {
            demoMode = amsterdamOver.Checked;
            Enable_Admin_Controls(toggleValue: true);
            btdConfiguration.operatingMode = 0;
            Load_Map(false);
        }

        private void button6_Click(object sender, EventArgs e)
        {
            string sendMessage = "Set_Clients$";
            byte[] outStream = System.Text.Encoding.ASCII.GetBytes(sendMessage);
            serverStream.Write(outStream, 0, outStream.Length);
            serverStream.Flush();
        }

        private void button7_Click(object sender, EventArgs e)
        {
            FlashInfoStruct newFlashInfo = default(FlashInfoStruct);
            newFlashInfo.flashCentisec = 0;
            newFlashInfo.flashTime = DateTime.Now;
            newFlashInfo.flashDistance = 3642;
            newFlashInfo.flashDirection = 223;
            flashQ.Enqueue(newFlashInfo);
        }

        private void flashMapBox_Paint(object sender, PaintEventArgs e)
        {
            Draw_Lines(flashMapBox.Width, e);
        }

        public void calc_OH(int radius, int size)
        {
            int startPos = size * radius / btdConfiguration.dRange;
            ohStart = size - startPos;
            ohEnd = startPos * 2;
        }

        private void calc_V(int radius, int size)
        {
            int startPos = size * radius / btdConfiguration.dRange;
            vStart = size - startPos;
            vEnd = startPos * 2;
        }

        private void Set_Labels()
        {
            rm = new System.Resources.ResourceManager(clientConfiguration.language == "Chinese" ? "VelvoBex.chinese_Lang" : "VelvoBex.english_Lang", System.Reflection.Assembly.GetExecutingAssembly());
            mainTab.Text = Read_Lang_DB("mainTab");
            cliSetTab.Text = Read_Lang_DB("clientTab");
            adminTab.Text = Read_Lang_DB("adminTab");
            activityLogLabel.Text = Read_Lang_DB("activityLog");
            distantWarningFlashes.Items[0] = Read_Lang_DB("none");
            notSamplingLabel.Text = Read_Lang_DB("notSampling");
            adminLogOffButton.Text = Read_Lang_DB("adminLogOff");
            alPersPerLabel.Text = Read_Lang_DB("alertPersPeriod");
            alPers2Label.Text = Read_Lang_DB("alertPersPeriod");
            alAcOnLabel.Text = Read_Lang_DB("alertActiveOnTime");
            alAcOffLabel.Text = Read_Lang_DB("alertActiveOffTime");
            timeBox.Text = Read_Lang_DB("bsTime");
            btdConnInd.Text = Read_Lang_DB("btdConnection");
            cancelOpLabel.Text = Read_Lang_DB("cancelOpLimit");
            statusLabel.Text = Read_Lang_DB("systemStatus");
            distantLabel.Text = Read_Lang_DB("distant");
            dRangeLabel.Text = Read_Lang_DB("dRange");
            flashWarningBox.Text = Read_Lang_DB("flashWarningSettings");
            vFlashesLabel.Text = Read_Lang_DB("flashes");
            dFlashesLabel.Text = Read_Lang_DB("flashes");
            Text = Read_Lang_DB("formText");
            latitudeLabel.Text = Read_Lang_DB("latitude");
            longitudeLabel.Text = Read_Lang_DB("longitude");
            adminLogOffButton.Text = Read_Lang_DB("logOff");
            mapGroup.Text = Read_Lang_DB("mapSettings");
            warningPersUnitLabel.Text = Read_Lang_DB("minutes");
            alertPersUnitLabel.Text = Read_Lang_DB("minutes");
            warPers2UnitLabel.Text = Read_Lang_DB("minutes");
            alPers2UnitLabel.Text = Read_Lang_DB("minutes");
            selfTestOffUnitLabel.Text = Read_Lang_DB("minutes");
            selfTestOnUnitLabel.Text = Read_Lang_DB("minutes");
            relayMode1.Text = Read_Lang_DB("mode1");
            relayMode2.Text = Read_Lang_DB("mode2");
            overheadLabel.Text = Read_Lang_DB("overhead");
            btdTimeSync.Text = Read_Lang_DB("timeSync");
            rangesBox.Text = Read_Lang_DB("rangeSettings");
            relayModeLabel.Text = Read_Lang_DB("relayMode");
            relayGroup.Text = Read_Lang_DB("relaySettings");
            currentSCFLabel.Text = Read_Lang_DB("currentSCFLabel");
            warningOnUnitLabel.Text = Read_Lang_DB("seconds");
            warningOffUnitLabel.Text = Read_Lang_DB("seconds");
            alertOnUnitLabel.Text = Read_Lang_DB("seconds");
            alertOffUnitLabel.Text = Read_Lang_DB("seconds");
            cancelOpUnitLabel.Text = Read_Lang_DB("seconds");
            selfTestLabel.Text = Read_Lang_DB("selfTestRelay");
            selfTestOnLabel.Text = Read_Lang_DB("selfTestOnTime");
            selfTestOffLabel.Text = Read_Lang_DB("selfTestOffTime");
            serverConnInd.Text = Read_Lang_DB("serverConnection");
            bsTimeLabel.Text = Read_Lang_DB("setTimeInst");
            silenceRelayLabel.Text = Read_Lang_DB("silenceRelays");
            vicinityLabel.Text = Read_Lang_DB("vicinity");
            vRangeLabel.Text = Read_Lang_DB("vRange");
            waAcOffLabel.Text = Read_Lang_DB("warningActiveOffTime");
            waAcOnLabel.Text = Read_Lang_DB("warningActiveOnTime");
            waPersPerLabel.Text = Read_Lang_DB("warningPersPeriod");
            warPers2Label.Text = Read_Lang_DB("warningPersPeriod");
            delayPeriod.Text = Read_Lang_DB("delayPeriod");
            delayPeriodUnits.Text = Read_Lang_DB("minutes");
            startButton.Text = Read_Lang_DB("start");
            stopButton.Text = Read_Lang_DB("stop");
            exportDataGroupBox.Text = Read_Lang_DB("exportData");
            exportDataLabel.Text = Read_Lang_DB("exportInst");
            exportDataButton.Text = Read_Lang_DB("export");
            localWarningGroup.Text = Read_Lang_DB("localWarningAlert");
            localSounderWarning.Text = Read_Lang_DB("warning");
            localWarningEnabled.Text = Read_Lang_DB("enabled");
            soundSelectW.Text = Read_Lang_DB("sound");
            wSnoozeTimeLabel.Text = Read_Lang_DB("soundSnoozeTime");
            localSounderAlert.Text = Read_Lang_DB("alert");
            localAlertEnabled.Text = Read_Lang_DB("enabled");
            soundSelectA.Text = Read_Lang_DB("sound");
            localSounderLabel.Text = Read_Lang_DB("localSounderSettings");
            aSnoozeTimeLabel.Text = Read_Lang_DB("soundSnoozeTime");
            updateSounderSettingsButton.Text = Read_Lang_DB("save");
            jumpToFrontLabel.Text = Read_Lang_DB("jumpToFront");
            jumpToFrontEnable.Text = Read_Lang_DB("enabled");
            warningSnoozeUnits.Text = Read_Lang_DB("minutes");
            alertSnoozeUnits.Text = Read_Lang_DB("minutes");
            flashDispSettings.Text = Read_Lang_DB("flashDispSettings");
            maxFlashTimeLabel.Text = Read_Lang_DB("maxFlashTime");
            flashTimeUnits.Text = Read_Lang_DB("minutes");
            operatingModeBox.Text = Read_Lang_DB("operatingMode");
            operatingModeDesc.Text = Read_Lang_DB("operatingModeDesc");
            startButton.Text = Read_Lang_DB("start");
            stopButton.Text = Read_Lang_DB("stop");
            autoAdminEnable.Text = Read_Lang_DB("autoAdmin");
            flashCountBox.Text = Read_Lang_DB("flashCountLabel") + " " + clientConfiguration.flashDisplayTime.ToString() + " " + Read_Lang_DB("minutes");
            if (rm.BaseName == "VelvoBex.chinese_Lang")
            {
                flashCountBox.Text = Read_Lang_DB("recently") + " " + clientConfiguration.flashDisplayTime.ToString() + " " + Read_Lang_DB("minutesOfLightning");
            }
            distantFlashLabel.Text = Read_Lang_DB("distant");
            vicinityFlashLabel.Text = Read_Lang_DB("vicinity");
            overheadFlashLabel.Text = Read_Lang_DB("overhead");
            unitsBox.Text = Read_Lang_DB("units");
            distanceUnitsLabel.Text = Read_Lang_DB("distance");
            saveUnitsButton.Text = Read_Lang_DB("save");
            adminSettingsBox.Text = Read_Lang_DB("adminSettings");
            siteCorrectionBox.Text = Read_Lang_DB("siteCorrection");
            aDistLabel.Text = Read_Lang_DB("actualDist");
            rDistLabel.Text = Read_Lang_DB("reportedDist");
            calcSiteCorrectionButton.Text = Read_Lang_DB("calculate");
            autoStartBox.Text = Read_Lang_DB("autoStartBox");
            autoStart.Text = Read_Lang_DB("autoStart");
            autoStartMin.Text = Read_Lang_DB("autoStartMin");
            autoStartSaveButton.Text = Read_Lang_DB("save");
            versionLabel.Text = Read_Lang_DB("version");
            versionNum.Text = versionString;
            connectedLightLabel.Text = Read_Lang_DB("connection");
            warningLightLabel.Text = Read_Lang_DB("warning");
            alertLightLabel.Text = Read_Lang_DB("alert");
            if (clientConfiguration.distanceUnitIndex == 0)
            {
                overheadRangeUnit.Text = Read_Lang_DB("km");
                vicinityRangeUnit.Text = Read_Lang_DB("km");
                distantRangeUnit.Text = Read_Lang_DB("km");
            }
            else
            {
                overheadRangeUnit.Text = Read_Lang_DB("miles");
                vicinityRangeUnit.Text = Read_Lang_DB("miles");
                distantRangeUnit.Text = Read_Lang_DB("miles");
            }
            resetDefaultsBox.Text = Read_Lang_DB("resetDefaultsBox");
            resetDefaultsLabel.Text = Read_Lang_DB("resetDefaultsLabel");
            resetFactoryButton.Text = Read_Lang_DB("resetFactoryButton");
            viewAdminStatusButton.Text = Read_Lang_DB("viewMore");
            updateFlashWarningButton.Text = Read_Lang_DB("update");
            updateLocationButton.Text = Read_Lang_DB("update");
            updateRangeButton.Text = Read_Lang_DB("update");
            updateRelayOptionsButton.Text = Read_Lang_DB("update");
            adminLogOffButton.Text = Read_Lang_DB("logOff");
            setBSTimeButton.Text = Read_Lang_DB("setTime");
            actLogSaveButton.Text = Read_Lang_DB("save");
            actLogClearButton.Text = Read_Lang_DB("clear");
            changePassLabel.Text = Read_Lang_DB("changePassLabel");
            changePassButton.Text = Read_Lang_DB("changePassword");
            fileExit.Text = Read_Lang_DB("exit");
            aboutToolStripMenuItem.Text = Read_Lang_DB("about");
            fileToolStripMenuItem.Text = Read_Lang_DB("file");
            fileConnect.Text = Read_Lang_DB("connect");
            helpToolStripMenuItem.Text = Read_Lang_DB("help");
            saveFlashDispSettingsButton.Text = Read_Lang_DB("save");
            if (clientConfiguration.distanceUnitIndex == 0)
            {
                distantRangeLabel.Text = vicinityRangeNum.Value + "-" + distantRangeNum.Value + " " + Read_Lang_DB("km");
                vicinityRangeLabel.Text = overheadRangeNum.Value + "-" + vicinityRangeNum.Value + " " + Read_Lang_DB("km");
                overheadRangeLabel.Text = "0-" + overheadRangeNum.Value + " " + Read_Lang_DB("km");
            }
            else
            {
                distantRangeLabel.Text = vicinityRangeNum.Value + "-" + distantRangeNum.Value + " " + Read_Lang_DB("miles");
                vicinityRangeLabel.Text = overheadRangeNum.Value + "-" + vicinityRangeNum.Value + " " + Read_Lang_DB("miles");
                overheadRangeLabel.Text = "0-" + overheadRangeNum.Value + " " + Read_Lang_DB("miles");
            }
            saveLanguageButton.Text = Read_Lang_DB("save");
            languageLabel.Text = Read_Lang_DB("lang");
            languageBox.Text = Read_Lang_DB("lang");
            relayTestBox.Text = Read_Lang_DB("relayTestBox");
            relayTestLabel.Text = Read_Lang_DB("relayTest");
            warningTestLabel.Text = Read_Lang_DB("warning");
            alertTestLabel.Text = Read_Lang_DB("alert");
            if (warningTest)
            {
                warningTestButton.Text = Read_Lang_DB("stop");
            }
            else
            {
                warningTestButton.Text = Read_Lang_DB("start");
            }
            if (alertTest)
            {
                alertTestButton.Text = Read_Lang_DB("stop");
            }
            else
            {
                alertTestButton.Text = Read_Lang_DB("start");
            }
            totalFlashesLabel.Text = Read_Lang_DB("totalFlashes");
            noDirectionLabel.Text = Read_Lang_DB("noDirection");
            dfOffsetBox.Text = Read_Lang_DB("dfOffsetBox");
            dfOffsetLabel.Text = Read_Lang_DB("dfOffsetLabel");
            dfOffsetButton.Text = Read_Lang_DB("set");
        }

        private void Handle_Status()
        {
            if (systemStatus.bsStatus > 1 || systemStatus.bcbStatus > 1 || systemStatus.wasStatus > 1 || systemStatus.dfStatus > 1)
            {
                statusLED.Image = VelvoBex.Properties.Resources.red_on;
            }
            else
            {
                statusLED.Image = VelvoBex.Properties.Resources.green_on;
            }
        }

        private void Read_XML()
        {
            string filepath = extraFilesPath + "/clientConfig.xml";
            if (File.Exists(filepath))
            {
                XmlDocument settings = new XmlDocument();
                settings.XmlResolver = null;
                settings.Load(filepath);
                int lineCount = 0;
                foreach (XmlNode node in settings.DocumentElement.ChildNodes)
                {
                    string text = node.InnerText;
                    if (lineCount == 0)
                    {
                        clientConfiguration.autoAdministrator = bool.Parse(text);
                    }
                    else if (lineCount == 1)
                    {
                        clientConfiguration.language = text;
                    }
                    else if (lineCount == 2)
                    {
                        clientConfiguration.localWarningEnabled = bool.Parse(text);
                    }
                    else if (lineCount == 3)
                    {
                        clientConfiguration.warningSoundIndex = int.Parse(text);
                    }
                    else if (lineCount == 4)
                    {
                        clientConfiguration.warningSnoozeTime = int.Parse(text);
                    }
                    else if (lineCount == 5)
                    {
                        clientConfiguration.localAlertEnabled = bool.Parse(text);
                    }
                    else if (lineCount == 6)
                    {
                        clientConfiguration.alertSoundIndex = int.Parse(text);
                    }
                    else if (lineCount == 7)
                    {
                        clientConfiguration.alertSnoozeTime = int.Parse(text);
                    }
                    else if (lineCount == 8)
                    {
                        clientConfiguration.jumpToFrontEnabled = bool.Parse(text);
                    }
                    else if (lineCount == 9)
                    {
                        clientConfiguration.maxFlashes = int.Parse(text);
                    }
                    else if (lineCount == 10)
                    {
                        clientConfiguration.flashDisplayTime = int.Parse(text);
                    }
                    else if (lineCount == 11)
                    {
                        clientConfiguration.distanceUnitIndex = int.Parse(text);
                    }
                    else if (lineCount == 12)
                    {
                        clientConfiguration.autoStart = bool.Parse(text);
                    }
                    else if (lineCount == 13)
                    {
                        clientConfiguration.autoStartMin = bool.Parse(text);
                    }
                    lineCount++;
                }
            }
        }

        private void Save_XML(bool init)
        {
            string filepath = extraFilesPath + "/clientConfig.xml";
            if (init)
            {
                clientConfiguration.autoAdministrator = false;
                clientConfiguration.language = "English";
                clientConfiguration.localWarningEnabled = true;
                clientConfiguration.warningSoundIndex = 0;
                clientConfiguration.warningSnoozeTime = 10;
                clientConfiguration.localAlertEnabled = true;
                clientConfiguration.alertSoundIndex = 0;
                clientConfiguration.alertSnoozeTime = 10;
                clientConfiguration.jumpToFrontEnabled = true;
                clientConfiguration.maxFlashes = 1000;
                clientConfiguration.flashDisplayTime = 60;
                clientConfiguration.distanceUnitIndex = 0;
                clientConfiguration.autoStart = false;
                clientConfiguration.autoStartMin = false;
                string s = "<xml><autoAdmin>false</autoAdmin><language>English</language><warningEnabled>true</warningEnabled><warningSound>0</warningSound><warningSnoozeTime>10</warningSnoozeTime><alertEnabled>true</alertEnabled><alertSound>0</alertSound><alertSnoozeTime>10</alertSnoozeTime><jumpEnabled>true</jumpEnabled><maxFlashes>1000</maxFlashes><maxFlashTime>60</maxFlashTime><distanceUnit>0</distanceUnit><autoStart>false</autoStart><autoStartMin>false</autoStartMin></xml>";
                XmlDocument settings = new XmlDocument();
                settings.LoadXml(s);
                settings.Save(filepath);
            }
            else
            {
                string s = "<xml><autoAdmin>" + clientConfiguration.autoAdministrator + "</autoAdmin><language>" + clientConfiguration.language + "</language><warningEnabled>" + clientConfiguration.localWarningEnabled + "</warningEnabled><warningSound>" + clientConfiguration.warningSoundIndex + "</warningSound><warningSnoozeTime>" + clientConfiguration.warningSnoozeTime + "</warningSnoozeTime><alertEnabled>" + clientConfiguration.localAlertEnabled + "</alertEnabled><alertSound>" + clientConfiguration.alertSoundIndex + "</alertSound><alertSnoozeTime>" + clientConfiguration.alertSnoozeTime + "</alertSnoozeTime><jumpEnabled>" + clientConfiguration.jumpToFrontEnabled + "</jumpEnabled><maxFlashes>" + clientConfiguration.maxFlashes + "</maxFlashes><maxFlashTime>" + clientConfiguration.flashDisplayTime + "</maxFlashTime>" + "<distanceUnit>" + clientConfiguration.distanceUnitIndex + "</distanceUnit><autoStart>" + clientConfiguration.autoStart + "</autoStart><autoStartMin>" + clientConfiguration.autoStartMin + "</autoStartMin></xml>";
                XmlDocument settings = new XmlDocument();
                settings.LoadXml(s);
                settings.Save(filepath);
            }
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileConnect = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.fileExit = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.serverConnInd = new System.Windows.Forms.ToolStripStatusLabel();
            this.serverConnected = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.btdConnInd = new System.Windows.Forms.ToolStripStatusLabel();
            this.btdConnected = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.versionLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.versionNum = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.mainTab = new System.Windows.Forms.TabPage();
            this.cliSetTab = new System.Windows.Forms.TabPage();
            this.adminTab = new System.Windows.Forms.TabPage();
            this.bratevelTab = new System.Windows.Forms.TabPage();
            this.notSamplingLabel = new System.Windows.Forms.Label();
            this.flashMapBox = new System.Windows.Forms.PictureBox();
            this.flashCountBox = new System.Windows.Forms.GroupBox();
            this.totalFlashesLabel = new System.Windows.Forms.Label();
            this.noDirectionLabel = new System.Windows.Forms.Label();
            this.distantFlashLabel = new System.Windows.Forms.Label();
            this.distantRangeLabel = new System.Windows.Forms.Label();
            this.distantCount = new System.Windows.Forms.Label();
            this.noDirDistant = new System.Windows.Forms.Label();
            this.dnorth = new System.Windows.Forms.CheckBox();
            this.dneast = new System.Windows.Forms.CheckBox();
            this.deast = new System.Windows.Forms.CheckBox();
            this.dseast = new System.Windows.Forms.CheckBox();
            this.dsouth = new System.Windows.Forms.CheckBox();
            this.dswest = new System.Windows.Forms.CheckBox();
            this.dwest = new System.Windows.Forms.CheckBox();
            this.dnwest = new System.Windows.Forms.CheckBox();
            this.vicinityFlashLabel = new System.Windows.Forms.Label();
            this.vicinityRangeLabel = new System.Windows.Forms.Label();
            this.vicinityCount = new System.Windows.Forms.Label();
            this.noDirVicinity = new System.Windows.Forms.Label();
            this.north = new System.Windows.Forms.CheckBox();
            this.neast = new System.Windows.Forms.CheckBox();
            this.east = new System.Windows.Forms.CheckBox();
            this.seast = new System.Windows.Forms.CheckBox();
            this.south = new System.Windows.Forms.CheckBox();
            this.swest = new System.Windows.Forms.CheckBox();
            this.west = new System.Windows.Forms.CheckBox();
            this.nwest = new System.Windows.Forms.CheckBox();
            this.overheadFlashLabel = new System.Windows.Forms.Label();
            this.overheadRangeLabel = new System.Windows.Forms.Label();
            this.overheadCount = new System.Windows.Forms.Label();
            this.noDirOverhead = new System.Windows.Forms.Label();
            this.logoPanel = new System.Windows.Forms.Panel();
            this.logoPicture = new System.Windows.Forms.PictureBox();
            this.mainControlPanel = new System.Windows.Forms.Panel();
            this.lightPanel = new System.Windows.Forms.Panel();
            this.connectedLightLabel = new System.Windows.Forms.Label();
            this.connectBox = new System.Windows.Forms.PictureBox();
            this.warningLightLabel = new System.Windows.Forms.Label();
            this.warningBox = new System.Windows.Forms.PictureBox();
            this.warningClearButton = new System.Windows.Forms.Button();
            this.alertLightLabel = new System.Windows.Forms.Label();
            this.alertBox = new System.Windows.Forms.PictureBox();
            this.alertClearButton = new System.Windows.Forms.Button();
            this.adminClearButton = new System.Windows.Forms.Button();
            this.activityLogLabel = new System.Windows.Forms.Label();
            this.activityLog = new System.Windows.Forms.TextBox();
            this.actLogClearButton = new System.Windows.Forms.Button();
            this.actLogSaveButton = new System.Windows.Forms.Button();
            this.systemStatusBox = new System.Windows.Forms.GroupBox();
            this.statusLED = new System.Windows.Forms.PictureBox();
            this.statusLabel = new System.Windows.Forms.Label();
            this.systemStatusDetailLabel = new System.Windows.Forms.Label();
            this.btdTimeSync = new System.Windows.Forms.Label();
            this.viewAdminStatusButton = new System.Windows.Forms.Button();
            this.localWarningGroup = new System.Windows.Forms.GroupBox();
            this.localSounderLabel = new System.Windows.Forms.Label();
            this.localSounderWarning = new System.Windows.Forms.Label();
            this.localWarningEnabled = new System.Windows.Forms.CheckBox();
            this.soundSelectW = new System.Windows.Forms.Label();
            this.localWarningSound = new System.Windows.Forms.ComboBox();
            this.wSnoozeTimeLabel = new System.Windows.Forms.Label();
            this.warningSnoozeTime = new System.Windows.Forms.NumericUpDown();
            this.warningSnoozeUnits = new System.Windows.Forms.Label();
            this.localSounderAlert = new System.Windows.Forms.Label();
            this.localAlertEnabled = new System.Windows.Forms.CheckBox();
            this.soundSelectA = new System.Windows.Forms.Label();
            this.localAlertSound = new System.Windows.Forms.ComboBox();
            this.aSnoozeTimeLabel = new System.Windows.Forms.Label();
            this.alertSnoozeTime = new System.Windows.Forms.NumericUpDown();
            this.alertSnoozeUnits = new System.Windows.Forms.Label();
            this.jumpToFrontLabel = new System.Windows.Forms.Label();
            this.jumpToFrontEnable = new System.Windows.Forms.CheckBox();
            this.updateSounderSettingsButton = new System.Windows.Forms.Button();
            this.exportDataGroupBox = new System.Windows.Forms.GroupBox();
            this.exportDataLabel = new System.Windows.Forms.Label();
            this.startTimeSelect = new System.Windows.Forms.DateTimePicker();
            this.exportDataButton = new System.Windows.Forms.Button();
            this.exportProgress = new System.Windows.Forms.ProgressBar();
            this.flashDispSettings = new System.Windows.Forms.GroupBox();
            this.maxFlashTimeLabel = new System.Windows.Forms.Label();
            this.maxFlashTime = new System.Windows.Forms.NumericUpDown();
            this.flashTimeUnits = new System.Windows.Forms.Label();
            this.saveFlashDispSettingsButton = new System.Windows.Forms.Button();
            this.unitsBox = new System.Windows.Forms.GroupBox();
            this.distanceUnitsLabel = new System.Windows.Forms.Label();
            this.distanceUnitsSelector = new System.Windows.Forms.ComboBox();
            this.saveUnitsButton = new System.Windows.Forms.Button();
            this.languageBox = new System.Windows.Forms.GroupBox();
            this.languageLabel = new System.Windows.Forms.Label();
            this.languageSelector = new System.Windows.Forms.ComboBox();
            this.saveLanguageButton = new System.Windows.Forms.Button();
            this.autoStartBox = new System.Windows.Forms.GroupBox();
            this.autoStart = new System.Windows.Forms.CheckBox();
            this.autoStartMin = new System.Windows.Forms.CheckBox();
            this.autoStartSaveButton = new System.Windows.Forms.Button();
            this.autoAdminEnable = new System.Windows.Forms.CheckBox();
            this.adminPanel = new System.Windows.Forms.Panel();
            this.mapGroup = new System.Windows.Forms.GroupBox();
            this.latitudeLabel = new System.Windows.Forms.Label();
            this.latitudeBox = new System.Windows.Forms.TextBox();
            this.longitudeLabel = new System.Windows.Forms.Label();
            this.longitudeBox = new System.Windows.Forms.TextBox();
            this.updateLocationButton = new System.Windows.Forms.Button();
            this.rangesBox = new System.Windows.Forms.GroupBox();
            this.overheadLabel = new System.Windows.Forms.Label();
            this.overheadRangeNum = new System.Windows.Forms.NumericUpDown();
            this.overheadRangeUnit = new System.Windows.Forms.Label();
            this.vicinityLabel = new System.Windows.Forms.Label();
            this.vicinityRangeNum = new System.Windows.Forms.NumericUpDown();
            this.vicinityRangeUnit = new System.Windows.Forms.Label();
            this.distantLabel = new System.Windows.Forms.Label();
            this.distantRangeNum = new System.Windows.Forms.NumericUpDown();
            this.distantRangeUnit = new System.Windows.Forms.Label();
            this.updateRangeButton = new System.Windows.Forms.Button();
            this.flashWarningBox = new System.Windows.Forms.GroupBox();
            this.vRangeLabel = new System.Windows.Forms.Label();
            this.vicinityWarningFlashes = new System.Windows.Forms.ComboBox();
            this.vFlashesLabel = new System.Windows.Forms.Label();
            this.dRangeLabel = new System.Windows.Forms.Label();
            this.distantWarningFlashes = new System.Windows.Forms.ComboBox();
            this.dFlashesLabel = new System.Windows.Forms.Label();
            this.delayPeriod = new System.Windows.Forms.Label();
            this.warningDelayPeriod = new System.Windows.Forms.NumericUpDown();
            this.delayPeriodUnits = new System.Windows.Forms.Label();
            this.updateFlashWarningButton = new System.Windows.Forms.Button();
            this.timeBox = new System.Windows.Forms.GroupBox();
            this.bsTimeLabel = new System.Windows.Forms.Label();
            this.setBSTimeButton = new System.Windows.Forms.Button();
            this.operatingModeBox = new System.Windows.Forms.GroupBox();
            this.operatingModeDesc = new System.Windows.Forms.Label();
            this.startButton = new System.Windows.Forms.Button();
            this.stopButton = new System.Windows.Forms.Button();
            this.relayGroup = new System.Windows.Forms.GroupBox();
            this.relayModeLabel = new System.Windows.Forms.Label();
            this.relayMode1 = new System.Windows.Forms.RadioButton();
            this.relayMode2 = new System.Windows.Forms.RadioButton();
            this.waAcOnLabel = new System.Windows.Forms.Label();
            this.warningActiveOnTimeNum = new System.Windows.Forms.NumericUpDown();
            this.warningOnUnitLabel = new System.Windows.Forms.Label();
            this.waAcOffLabel = new System.Windows.Forms.Label();
            this.warningActiveOffTimeNum = new System.Windows.Forms.NumericUpDown();
            this.warningOffUnitLabel = new System.Windows.Forms.Label();
            this.waPersPerLabel = new System.Windows.Forms.Label();
            this.warningPersPeriodNum = new System.Windows.Forms.NumericUpDown();
            this.warningPersUnitLabel = new System.Windows.Forms.Label();
            this.alAcOnLabel = new System.Windows.Forms.Label();
            this.alertActiveOnTimeNum = new System.Windows.Forms.NumericUpDown();
            this.alertOnUnitLabel = new System.Windows.Forms.Label();
            this.alAcOffLabel = new System.Windows.Forms.Label();
            this.alertActiveOffTimeNum = new System.Windows.Forms.NumericUpDown();
            this.alertOffUnitLabel = new System.Windows.Forms.Label();
            this.alPersPerLabel = new System.Windows.Forms.Label();
            this.alertPersPeriodNum = new System.Windows.Forms.NumericUpDown();
            this.alertPersUnitLabel = new System.Windows.Forms.Label();
            this.cancelOpLabel = new System.Windows.Forms.Label();
            this.cancellationOpLimitNum = new System.Windows.Forms.NumericUpDown();
            this.cancelOpUnitLabel = new System.Windows.Forms.Label();
            this.warPers2Label = new System.Windows.Forms.Label();
            this.warningPersPeriodMode2 = new System.Windows.Forms.NumericUpDown();
            this.warPers2UnitLabel = new System.Windows.Forms.Label();
            this.alPers2Label = new System.Windows.Forms.Label();
            this.alertPersPeriodMode2 = new System.Windows.Forms.NumericUpDown();
            this.alPers2UnitLabel = new System.Windows.Forms.Label();
            this.silenceRelayLabel = new System.Windows.Forms.Label();
            this.relaySilenceTimeFrom = new System.Windows.Forms.DateTimePicker();
            this.relaySilenceTimeTo = new System.Windows.Forms.DateTimePicker();
            this.selfTestLabel = new System.Windows.Forms.Label();
            this.selfTestOnLabel = new System.Windows.Forms.Label();
            this.selfTestOnTimeNum = new System.Windows.Forms.NumericUpDown();
            this.selfTestOnUnitLabel = new System.Windows.Forms.Label();
            this.selfTestOffLabel = new System.Windows.Forms.Label();
            this.selfTestOffTimeNum = new System.Windows.Forms.NumericUpDown();
            this.selfTestOffUnitLabel = new System.Windows.Forms.Label();
            this.updateRelayOptionsButton = new System.Windows.Forms.Button();
            this.relayTestBox = new System.Windows.Forms.GroupBox();
            this.relayTestLabel = new System.Windows.Forms.Label();
            this.warningTestLabel = new System.Windows.Forms.Label();
            this.warningTestButton = new System.Windows.Forms.Button();
            this.alertTestLabel = new System.Windows.Forms.Label();
            this.alertTestButton = new System.Windows.Forms.Button();
            this.siteCorrectionBox = new System.Windows.Forms.GroupBox();
            this.currentSCFLabel = new System.Windows.Forms.Label();
            this.currentSCFBox = new System.Windows.Forms.Label();
            this.aDistLabel = new System.Windows.Forms.Label();
            this.scA = new System.Windows.Forms.TextBox();
            this.rDistLabel = new System.Windows.Forms.Label();
            this.scR = new System.Windows.Forms.TextBox();
            this.calcSiteCorrectionButton = new System.Windows.Forms.Button();
            this.dfOffsetBox = new System.Windows.Forms.GroupBox();
            this.dfOffsetLabel = new System.Windows.Forms.Label();
            this.dfOffsetButton = new System.Windows.Forms.Button();
            this.resetDefaultsBox = new System.Windows.Forms.GroupBox();
            this.resetDefaultsLabel = new System.Windows.Forms.Label();
            this.resetFactoryButton = new System.Windows.Forms.Button();
            this.adminSettingsBox = new System.Windows.Forms.GroupBox();
            this.changePassLabel = new System.Windows.Forms.Label();
            this.changePassButton = new System.Windows.Forms.Button();
            this.adminLogOffButton = new System.Windows.Forms.Button();
            this.dataBox = new System.Windows.Forms.TextBox();
            this.bratevelBox = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.bratevelCommand = new System.Windows.Forms.TextBox();
            this.bratevelCommandSend = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.serverVersButton = new System.Windows.Forms.Button();
            this.amsterdamOver = new System.Windows.Forms.CheckBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.mainTimer = new System.Windows.Forms.Timer(this.components);
            this.oneSecTimer = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip1.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.mainTab.SuspendLayout();
            this.cliSetTab.SuspendLayout();
            this.adminTab.SuspendLayout();
            this.bratevelTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flashMapBox)).BeginInit();
            this.flashCountBox.SuspendLayout();
            this.logoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoPicture)).BeginInit();
            this.mainControlPanel.SuspendLayout();
            this.lightPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.connectBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warningBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertBox)).BeginInit();
            this.systemStatusBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusLED)).BeginInit();
            this.localWarningGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.warningSnoozeTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertSnoozeTime)).BeginInit();
            this.exportDataGroupBox.SuspendLayout();
            this.flashDispSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maxFlashTime)).BeginInit();
            this.unitsBox.SuspendLayout();
            this.languageBox.SuspendLayout();
            this.autoStartBox.SuspendLayout();
            this.adminPanel.SuspendLayout();
            this.mapGroup.SuspendLayout();
            this.rangesBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.overheadRangeNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vicinityRangeNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.distantRangeNum)).BeginInit();
            this.flashWarningBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.warningDelayPeriod)).BeginInit();
            this.timeBox.SuspendLayout();
            this.operatingModeBox.SuspendLayout();
            this.relayGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.warningActiveOnTimeNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warningActiveOffTimeNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warningPersPeriodNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertActiveOnTimeNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertActiveOffTimeNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertPersPeriodNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancellationOpLimitNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warningPersPeriodMode2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertPersPeriodMode2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selfTestOnTimeNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selfTestOffTimeNum)).BeginInit();
            this.relayTestBox.SuspendLayout();
            this.siteCorrectionBox.SuspendLayout();
            this.dfOffsetBox.SuspendLayout();
            this.resetDefaultsBox.SuspendLayout();
            this.adminSettingsBox.SuspendLayout();
            this.bratevelBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1280, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileConnect,
            this.toolStripSeparator1,
            this.fileExit});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "fileToolStripMenuItem";
            // 
            // fileConnect
            // 
            this.fileConnect.Name = "fileConnect";
            this.fileConnect.Size = new System.Drawing.Size(180, 22);
            this.fileConnect.Text = "fileConnect";
            this.fileConnect.Click += new System.EventHandler(this.fileConnect_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(177, 6);
            // 
            // fileExit
            // 
            this.fileExit.Name = "fileExit";
            this.fileExit.Size = new System.Drawing.Size(180, 22);
            this.fileExit.Text = "fileExit";
            this.fileExit.Click += new System.EventHandler(this.fileExit_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "helpToolStripMenuItem";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.aboutToolStripMenuItem.Text = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.serverConnInd,
            this.serverConnected,
            this.toolStripStatusLabel2,
            this.btdConnInd,
            this.btdConnected,
            this.toolStripStatusLabel3,
            this.versionLabel,
            this.versionNum});
            this.statusStrip.Location = new System.Drawing.Point(0, 778);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1280, 22);
            this.statusStrip.TabIndex = 1;
            // 
            // serverConnInd
            // 
            this.serverConnInd.Name = "serverConnInd";
            this.serverConnInd.Size = new System.Drawing.Size(80, 17);
            this.serverConnInd.Text = "serverConnInd";
            // 
            // serverConnected
            // 
            this.serverConnected.Name = "serverConnected";
            this.serverConnected.Size = new System.Drawing.Size(95, 17);
            this.serverConnected.Text = "serverConnected";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(22, 17);
            this.toolStripStatusLabel2.Text = "    ";
            // 
            // btdConnInd
            // 
            this.btdConnInd.Name = "btdConnInd";
            this.btdConnInd.Size = new System.Drawing.Size(65, 17);
            this.btdConnInd.Text = "btdConnInd";
            // 
            // btdConnected
            // 
            this.btdConnected.Name = "btdConnected";
            this.btdConnected.Size = new System.Drawing.Size(80, 17);
            this.btdConnected.Text = "btdConnected";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(800, 17);
            this.toolStripStatusLabel3.Spring = true;
            // 
            // versionLabel
            // 
            this.versionLabel.Name = "versionLabel";
            this.versionLabel.Size = new System.Drawing.Size(70, 17);
            this.versionLabel.Text = "versionLabel";
            // 
            // versionNum
            // 
            this.versionNum.Name = "versionNum";
            this.versionNum.Size = new System.Drawing.Size(68, 17);
            this.versionNum.Text = "versionNum";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.mainTab);
            this.tabControl1.Controls.Add(this.cliSetTab);
            this.tabControl1.Controls.Add(this.adminTab);
            this.tabControl1.Controls.Add(this.bratevelTab);
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Location = new System.Drawing.Point(12, 27);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1236, 738);
            this.tabControl1.TabIndex = 2;
            this.tabControl1.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl_Selecting);
            // 
            // mainTab
            // 
            this.mainTab.Controls.Add(this.notSamplingLabel);
            this.mainTab.Controls.Add(this.flashMapBox);
            this.mainTab.Controls.Add(this.flashCountBox);
            this.mainTab.Controls.Add(this.logoPanel);
            this.mainTab.Controls.Add(this.mainControlPanel);
            this.mainTab.Controls.Add(this.systemStatusBox);
            this.mainTab.Location = new System.Drawing.Point(4, 22);
            this.mainTab.Name = "mainTab";
            this.mainTab.Padding = new System.Windows.Forms.Padding(3);
            this.mainTab.Size = new System.Drawing.Size(1228, 712);
            this.mainTab.TabIndex = 0;
            this.mainTab.Text = "mainTab";
            this.mainTab.UseVisualStyleBackColor = true;
            // 
            // cliSetTab
            // 
            this.cliSetTab.Controls.Add(this.localWarningGroup);
            this.cliSetTab.Controls.Add(this.exportDataGroupBox);
            this.cliSetTab.Controls.Add(this.flashDispSettings);
            this.cliSetTab.Controls.Add(this.unitsBox);
            this.cliSetTab.Controls.Add(this.languageBox);
            this.cliSetTab.Controls.Add(this.autoStartBox);
            this.cliSetTab.Controls.Add(this.autoAdminEnable);
            this.cliSetTab.Location = new System.Drawing.Point(4, 22);
            this.cliSetTab.Name = "cliSetTab";
            this.cliSetTab.Padding = new System.Windows.Forms.Padding(3);
            this.cliSetTab.Size = new System.Drawing.Size(1228, 712);
            this.cliSetTab.TabIndex = 1;
            this.cliSetTab.Text = "cliSetTab";
            this.cliSetTab.UseVisualStyleBackColor = true;
            // 
            // adminTab
            // 
            this.adminTab.Controls.Add(this.adminPanel);
            this.adminTab.Location = new System.Drawing.Point(4, 22);
            this.adminTab.Name = "adminTab";
            this.adminTab.Padding = new System.Windows.Forms.Padding(3);
            this.adminTab.Size = new System.Drawing.Size(1228, 712);
            this.adminTab.TabIndex = 2;
            this.adminTab.Text = "adminTab";
            this.adminTab.UseVisualStyleBackColor = true;
            // 
            // bratevelTab
            // 
            this.bratevelTab.Controls.Add(this.dataBox);
            this.bratevelTab.Controls.Add(this.bratevelBox);
            this.bratevelTab.Controls.Add(this.button1);
            this.bratevelTab.Controls.Add(this.button2);
            this.bratevelTab.Controls.Add(this.button3);
            this.bratevelTab.Controls.Add(this.button4);
            this.bratevelTab.Controls.Add(this.button5);
            this.bratevelTab.Controls.Add(this.button6);
            this.bratevelTab.Controls.Add(this.button7);
            this.bratevelTab.Controls.Add(this.button8);
            this.bratevelTab.Controls.Add(this.serverVersButton);
            this.bratevelTab.Controls.Add(this.amsterdamOver);
            this.bratevelTab.Controls.Add(this.pictureBox1);
            this.bratevelTab.Location = new System.Drawing.Point(4, 22);
            this.bratevelTab.Name = "bratevelTab";
            this.bratevelTab.Padding = new System.Windows.Forms.Padding(3);
            this.bratevelTab.Size = new System.Drawing.Size(1228, 712);
            this.bratevelTab.TabIndex = 3;
            this.bratevelTab.Text = "Maintenance";
            this.bratevelTab.UseVisualStyleBackColor = true;
            // 
            // notSamplingLabel
            // 
            this.notSamplingLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.notSamplingLabel.ForeColor = System.Drawing.Color.Red;
            this.notSamplingLabel.Location = new System.Drawing.Point(20, 276);
            this.notSamplingLabel.Name = "notSamplingLabel";
            this.notSamplingLabel.Size = new System.Drawing.Size(542, 40);
            this.notSamplingLabel.TabIndex = 0;
            this.notSamplingLabel.Text = "notSamplingLabel";
            this.notSamplingLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // flashMapBox
            // 
            this.flashMapBox.Image = global::VelvoBex.Properties.Resources.diconnected;
            this.flashMapBox.Location = new System.Drawing.Point(20, 25);
            this.flashMapBox.Name = "flashMapBox";
            this.flashMapBox.Size = new System.Drawing.Size(542, 542);
            this.flashMapBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.flashMapBox.TabIndex = 1;
            this.flashMapBox.TabStop = false;
            this.flashMapBox.Paint += new System.Windows.Forms.PaintEventHandler(this.flashMapBox_Paint);
            // 
            // flashCountBox
            // 
            this.flashCountBox.Controls.Add(this.totalFlashesLabel);
            this.flashCountBox.Controls.Add(this.noDirectionLabel);
            this.flashCountBox.Controls.Add(this.distantFlashLabel);
            this.flashCountBox.Controls.Add(this.distantRangeLabel);
            this.flashCountBox.Controls.Add(this.distantCount);
            this.flashCountBox.Controls.Add(this.noDirDistant);
            this.flashCountBox.Controls.Add(this.dnorth);
            this.flashCountBox.Controls.Add(this.dneast);
            this.flashCountBox.Controls.Add(this.deast);
            this.flashCountBox.Controls.Add(this.dseast);
            this.flashCountBox.Controls.Add(this.dsouth);
            this.flashCountBox.Controls.Add(this.dswest);
            this.flashCountBox.Controls.Add(this.dwest);
            this.flashCountBox.Controls.Add(this.dnwest);
            this.flashCountBox.Controls.Add(this.vicinityFlashLabel);
            this.flashCountBox.Controls.Add(this.vicinityRangeLabel);
            this.flashCountBox.Controls.Add(this.vicinityCount);
            this.flashCountBox.Controls.Add(this.noDirVicinity);
            this.flashCountBox.Controls.Add(this.north);
            this.flashCountBox.Controls.Add(this.neast);
            this.flashCountBox.Controls.Add(this.east);
            this.flashCountBox.Controls.Add(this.seast);
            this.flashCountBox.Controls.Add(this.south);
            this.flashCountBox.Controls.Add(this.swest);
            this.flashCountBox.Controls.Add(this.west);
            this.flashCountBox.Controls.Add(this.nwest);
            this.flashCountBox.Controls.Add(this.overheadFlashLabel);
            this.flashCountBox.Controls.Add(this.overheadRangeLabel);
            this.flashCountBox.Controls.Add(this.overheadCount);
            this.flashCountBox.Controls.Add(this.noDirOverhead);
            this.flashCountBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.flashCountBox.Location = new System.Drawing.Point(20, 572);
            this.flashCountBox.Name = "flashCountBox";
            this.flashCountBox.Size = new System.Drawing.Size(542, 120);
            this.flashCountBox.TabIndex = 2;
            this.flashCountBox.TabStop = false;
            this.flashCountBox.Text = "flashCountBox";
            // 
            // totalFlashesLabel
            // 
            this.totalFlashesLabel.Location = new System.Drawing.Point(107, 16);
            this.totalFlashesLabel.Name = "totalFlashesLabel";
            this.totalFlashesLabel.Size = new System.Drawing.Size(84, 15);
            this.totalFlashesLabel.TabIndex = 0;
            this.totalFlashesLabel.Text = "totalFlashesLabel";
            this.totalFlashesLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // noDirectionLabel
            // 
            this.noDirectionLabel.Location = new System.Drawing.Point(191, 16);
            this.noDirectionLabel.Name = "noDirectionLabel";
            this.noDirectionLabel.Size = new System.Drawing.Size(84, 15);
            this.noDirectionLabel.TabIndex = 1;
            this.noDirectionLabel.Text = "noDirectionLabel";
            this.noDirectionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // distantFlashLabel
            // 
            this.distantFlashLabel.Location = new System.Drawing.Point(6, 33);
            this.distantFlashLabel.Name = "distantFlashLabel";
            this.distantFlashLabel.Size = new System.Drawing.Size(56, 22);
            this.distantFlashLabel.TabIndex = 2;
            this.distantFlashLabel.Text = "distantFlashLabel";
            this.distantFlashLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // distantRangeLabel
            // 
            this.distantRangeLabel.Location = new System.Drawing.Point(62, 33);
            this.distantRangeLabel.Name = "distantRangeLabel";
            this.distantRangeLabel.Size = new System.Drawing.Size(64, 22);
            this.distantRangeLabel.TabIndex = 3;
            this.distantRangeLabel.Text = "distantRangeLabel";
            this.distantRangeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // distantCount
            // 
            this.distantCount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.distantCount.Location = new System.Drawing.Point(126, 33);
            this.distantCount.Name = "distantCount";
            this.distantCount.Size = new System.Drawing.Size(46, 22);
            this.distantCount.TabIndex = 4;
            this.distantCount.Text = "";
            this.distantCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // noDirDistant
            // 
            this.noDirDistant.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.noDirDistant.Location = new System.Drawing.Point(210, 33);
            this.noDirDistant.Name = "noDirDistant";
            this.noDirDistant.Size = new System.Drawing.Size(46, 22);
            this.noDirDistant.TabIndex = 5;
            this.noDirDistant.Text = "";
            this.noDirDistant.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dnorth
            // 
            this.dnorth.Location = new System.Drawing.Point(264, 36);
            this.dnorth.Name = "dnorth";
            this.dnorth.Size = new System.Drawing.Size(34, 17);
            this.dnorth.TabIndex = 6;
            this.dnorth.Text = "N";
            this.dnorth.UseVisualStyleBackColor = true;
            // 
            // dneast
            // 
            this.dneast.Location = new System.Drawing.Point(298, 36);
            this.dneast.Name = "dneast";
            this.dneast.Size = new System.Drawing.Size(34, 17);
            this.dneast.TabIndex = 7;
            this.dneast.Text = "NE";
            this.dneast.UseVisualStyleBackColor = true;
            // 
            // deast
            // 
            this.deast.Location = new System.Drawing.Point(332, 36);
            this.deast.Name = "deast";
            this.deast.Size = new System.Drawing.Size(34, 17);
            this.deast.TabIndex = 8;
            this.deast.Text = "E";
            this.deast.UseVisualStyleBackColor = true;
            // 
            // dseast
            // 
            this.dseast.Location = new System.Drawing.Point(366, 36);
            this.dseast.Name = "dseast";
            this.dseast.Size = new System.Drawing.Size(34, 17);
            this.dseast.TabIndex = 9;
            this.dseast.Text = "SE";
            this.dseast.UseVisualStyleBackColor = true;
            // 
            // dsouth
            // 
            this.dsouth.Location = new System.Drawing.Point(400, 36);
            this.dsouth.Name = "dsouth";
            this.dsouth.Size = new System.Drawing.Size(34, 17);
            this.dsouth.TabIndex = 10;
            this.dsouth.Text = "S";
            this.dsouth.UseVisualStyleBackColor = true;
            // 
            // dswest
            // 
            this.dswest.Location = new System.Drawing.Point(434, 36);
            this.dswest.Name = "dswest";
            this.dswest.Size = new System.Drawing.Size(34, 17);
            this.dswest.TabIndex = 11;
            this.dswest.Text = "SW";
            this.dswest.UseVisualStyleBackColor = true;
            // 
            // dwest
            // 
            this.dwest.Location = new System.Drawing.Point(468, 36);
            this.dwest.Name = "dwest";
            this.dwest.Size = new System.Drawing.Size(34, 17);
            this.dwest.TabIndex = 12;
            this.dwest.Text = "W";
            this.dwest.UseVisualStyleBackColor = true;
            // 
            // dnwest
            // 
            this.dnwest.Location = new System.Drawing.Point(502, 36);
            this.dnwest.Name = "dnwest";
            this.dnwest.Size = new System.Drawing.Size(34, 17);
            this.dnwest.TabIndex = 13;
            this.dnwest.Text = "NW";
            this.dnwest.UseVisualStyleBackColor = true;
            // 
            // vicinityFlashLabel
            // 
            this.vicinityFlashLabel.Location = new System.Drawing.Point(6, 59);
            this.vicinityFlashLabel.Name = "vicinityFlashLabel";
            this.vicinityFlashLabel.Size = new System.Drawing.Size(56, 22);
            this.vicinityFlashLabel.TabIndex = 14;
            this.vicinityFlashLabel.Text = "vicinityFlashLabel";
            this.vicinityFlashLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // vicinityRangeLabel
            // 
            this.vicinityRangeLabel.Location = new System.Drawing.Point(62, 59);
            this.vicinityRangeLabel.Name = "vicinityRangeLabel";
            this.vicinityRangeLabel.Size = new System.Drawing.Size(64, 22);
            this.vicinityRangeLabel.TabIndex = 15;
            this.vicinityRangeLabel.Text = "vicinityRangeLabel";
            this.vicinityRangeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // vicinityCount
            // 
            this.vicinityCount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.vicinityCount.Location = new System.Drawing.Point(126, 59);
            this.vicinityCount.Name = "vicinityCount";
            this.vicinityCount.Size = new System.Drawing.Size(46, 22);
            this.vicinityCount.TabIndex = 16;
            this.vicinityCount.Text = "";
            this.vicinityCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // noDirVicinity
            // 
            this.noDirVicinity.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.noDirVicinity.Location = new System.Drawing.Point(210, 59);
            this.noDirVicinity.Name = "noDirVicinity";
            this.noDirVicinity.Size = new System.Drawing.Size(46, 22);
            this.noDirVicinity.TabIndex = 17;
            this.noDirVicinity.Text = "";
            this.noDirVicinity.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // north
            // 
            this.north.Location = new System.Drawing.Point(264, 62);
            this.north.Name = "north";
            this.north.Size = new System.Drawing.Size(34, 17);
            this.north.TabIndex = 18;
            this.north.Text = "N";
            this.north.UseVisualStyleBackColor = true;
            // 
            // neast
            // 
            this.neast.Location = new System.Drawing.Point(298, 62);
            this.neast.Name = "neast";
            this.neast.Size = new System.Drawing.Size(34, 17);
            this.neast.TabIndex = 19;
            this.neast.Text = "NE";
            this.neast.UseVisualStyleBackColor = true;
            // 
            // east
            // 
            this.east.Location = new System.Drawing.Point(332, 62);
            this.east.Name = "east";
            this.east.Size = new System.Drawing.Size(34, 17);
            this.east.TabIndex = 20;
            this.east.Text = "E";
            this.east.UseVisualStyleBackColor = true;
            // 
            // seast
            // 
            this.seast.Location = new System.Drawing.Point(366, 62);
            this.seast.Name = "seast";
            this.seast.Size = new System.Drawing.Size(34, 17);
            this.seast.TabIndex = 21;
            this.seast.Text = "SE";
            this.seast.UseVisualStyleBackColor = true;
            // 
            // south
            // 
            this.south.Location = new System.Drawing.Point(400, 62);
            this.south.Name = "south";
            this.south.Size = new System.Drawing.Size(34, 17);
            this.south.TabIndex = 22;
            this.south.Text = "S";
            this.south.UseVisualStyleBackColor = true;
            // 
            // swest
            // 
            this.swest.Location = new System.Drawing.Point(434, 62);
            this.swest.Name = "swest";
            this.swest.Size = new System.Drawing.Size(34, 17);
            this.swest.TabIndex = 23;
            this.swest.Text = "SW";
            this.swest.UseVisualStyleBackColor = true;
            // 
            // west
            // 
            this.west.Location = new System.Drawing.Point(468, 62);
            this.west.Name = "west";
            this.west.Size = new System.Drawing.Size(34, 17);
            this.west.TabIndex = 24;
            this.west.Text = "W";
            this.west.UseVisualStyleBackColor = true;
            // 
            // nwest
            // 
            this.nwest.Location = new System.Drawing.Point(502, 62);
            this.nwest.Name = "nwest";
            this.nwest.Size = new System.Drawing.Size(34, 17);
            this.nwest.TabIndex = 25;
            this.nwest.Text = "NW";
            this.nwest.UseVisualStyleBackColor = true;
            // 
            // overheadFlashLabel
            // 
            this.overheadFlashLabel.Location = new System.Drawing.Point(6, 85);
            this.overheadFlashLabel.Name = "overheadFlashLabel";
            this.overheadFlashLabel.Size = new System.Drawing.Size(56, 22);
            this.overheadFlashLabel.TabIndex = 26;
            this.overheadFlashLabel.Text = "overheadFlashLabel";
            this.overheadFlashLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // overheadRangeLabel
            // 
            this.overheadRangeLabel.Location = new System.Drawing.Point(62, 85);
            this.overheadRangeLabel.Name = "overheadRangeLabel";
            this.overheadRangeLabel.Size = new System.Drawing.Size(64, 22);
            this.overheadRangeLabel.TabIndex = 27;
            this.overheadRangeLabel.Text = "overheadRangeLabel";
            this.overheadRangeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // overheadCount
            // 
            this.overheadCount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.overheadCount.Location = new System.Drawing.Point(126, 85);
            this.overheadCount.Name = "overheadCount";
            this.overheadCount.Size = new System.Drawing.Size(46, 22);
            this.overheadCount.TabIndex = 28;
            this.overheadCount.Text = "";
            this.overheadCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // noDirOverhead
            // 
            this.noDirOverhead.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.noDirOverhead.Location = new System.Drawing.Point(210, 85);
            this.noDirOverhead.Name = "noDirOverhead";
            this.noDirOverhead.Size = new System.Drawing.Size(46, 22);
            this.noDirOverhead.TabIndex = 29;
            this.noDirOverhead.Text = "";
            this.noDirOverhead.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // logoPanel
            // 
            this.logoPanel.Controls.Add(this.logoPicture);
            this.logoPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.logoPanel.Location = new System.Drawing.Point(582, 0);
            this.logoPanel.Name = "logoPanel";
            this.logoPanel.Size = new System.Drawing.Size(626, 95);
            this.logoPanel.TabIndex = 3;
            // 
            // logoPicture
            // 
            this.logoPicture.Location = new System.Drawing.Point(3, 3);
            this.logoPicture.Name = "logoPicture";
            this.logoPicture.Size = new System.Drawing.Size(300, 89);
            this.logoPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.logoPicture.TabIndex = 0;
            this.logoPicture.TabStop = false;
            this.logoPicture.MouseClick += new System.Windows.Forms.MouseEventHandler(this.logoPicture_MouseClick);
            // 
            // mainControlPanel
            // 
            this.mainControlPanel.Controls.Add(this.lightPanel);
            this.mainControlPanel.Controls.Add(this.activityLogLabel);
            this.mainControlPanel.Controls.Add(this.activityLog);
            this.mainControlPanel.Controls.Add(this.actLogClearButton);
            this.mainControlPanel.Controls.Add(this.actLogSaveButton);
            this.mainControlPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mainControlPanel.Location = new System.Drawing.Point(582, 100);
            this.mainControlPanel.Name = "mainControlPanel";
            this.mainControlPanel.Size = new System.Drawing.Size(626, 462);
            this.mainControlPanel.TabIndex = 4;
            // 
            // lightPanel
            // 
            this.lightPanel.Controls.Add(this.connectedLightLabel);
            this.lightPanel.Controls.Add(this.connectBox);
            this.lightPanel.Controls.Add(this.warningLightLabel);
            this.lightPanel.Controls.Add(this.warningBox);
            this.lightPanel.Controls.Add(this.warningClearButton);
            this.lightPanel.Controls.Add(this.alertLightLabel);
            this.lightPanel.Controls.Add(this.alertBox);
            this.lightPanel.Controls.Add(this.alertClearButton);
            this.lightPanel.Controls.Add(this.adminClearButton);
            this.lightPanel.Location = new System.Drawing.Point(0, 0);
            this.lightPanel.Name = "lightPanel";
            this.lightPanel.Size = new System.Drawing.Size(160, 400);
            this.lightPanel.TabIndex = 0;
            // 
            // connectedLightLabel
            // 
            this.connectedLightLabel.Location = new System.Drawing.Point(0, 4);
            this.connectedLightLabel.Name = "connectedLightLabel";
            this.connectedLightLabel.Size = new System.Drawing.Size(160, 16);
            this.connectedLightLabel.TabIndex = 0;
            this.connectedLightLabel.Text = "connectedLightLabel";
            this.connectedLightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // connectBox
            // 
            this.connectBox.Image = global::VelvoBex.Properties.Resources.grey_on;
            this.connectBox.Location = new System.Drawing.Point(40, 22);
            this.connectBox.Name = "connectBox";
            this.connectBox.Size = new System.Drawing.Size(80, 80);
            this.connectBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.connectBox.TabIndex = 1;
            this.connectBox.TabStop = false;
            // 
            // warningLightLabel
            // 
            this.warningLightLabel.Location = new System.Drawing.Point(0, 110);
            this.warningLightLabel.Name = "warningLightLabel";
            this.warningLightLabel.Size = new System.Drawing.Size(160, 16);
            this.warningLightLabel.TabIndex = 2;
            this.warningLightLabel.Text = "warningLightLabel";
            this.warningLightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // warningBox
            // 
            this.warningBox.Image = global::VelvoBex.Properties.Resources.grey_on;
            this.warningBox.Location = new System.Drawing.Point(40, 128);
            this.warningBox.Name = "warningBox";
            this.warningBox.Size = new System.Drawing.Size(80, 80);
            this.warningBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.warningBox.TabIndex = 3;
            this.warningBox.TabStop = false;
            // 
            // warningClearButton
            // 
            this.warningClearButton.Location = new System.Drawing.Point(30, 212);
            this.warningClearButton.Name = "warningClearButton";
            this.warningClearButton.Size = new System.Drawing.Size(100, 23);
            this.warningClearButton.TabIndex = 4;
            this.warningClearButton.Text = "Clear";
            this.warningClearButton.UseVisualStyleBackColor = true;
            this.warningClearButton.Click += new System.EventHandler(this.warningClearButton_Click);
            // 
            // alertLightLabel
            // 
            this.alertLightLabel.Location = new System.Drawing.Point(0, 242);
            this.alertLightLabel.Name = "alertLightLabel";
            this.alertLightLabel.Size = new System.Drawing.Size(160, 16);
            this.alertLightLabel.TabIndex = 5;
            this.alertLightLabel.Text = "alertLightLabel";
            this.alertLightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // alertBox
            // 
            this.alertBox.Image = global::VelvoBex.Properties.Resources.grey_on;
            this.alertBox.Location = new System.Drawing.Point(40, 260);
            this.alertBox.Name = "alertBox";
            this.alertBox.Size = new System.Drawing.Size(80, 80);
            this.alertBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.alertBox.TabIndex = 6;
            this.alertBox.TabStop = false;
            // 
            // alertClearButton
            // 
            this.alertClearButton.Location = new System.Drawing.Point(30, 344);
            this.alertClearButton.Name = "alertClearButton";
            this.alertClearButton.Size = new System.Drawing.Size(100, 23);
            this.alertClearButton.TabIndex = 7;
            this.alertClearButton.Text = "Clear";
            this.alertClearButton.UseVisualStyleBackColor = true;
            this.alertClearButton.Click += new System.EventHandler(this.alertClearButton_Click);
            // 
            // adminClearButton
            // 
            this.adminClearButton.Location = new System.Drawing.Point(30, 372);
            this.adminClearButton.Name = "adminClearButton";
            this.adminClearButton.Size = new System.Drawing.Size(100, 23);
            this.adminClearButton.TabIndex = 8;
            this.adminClearButton.Text = "adminClearButton";
            this.adminClearButton.UseVisualStyleBackColor = true;
            this.adminClearButton.Click += new System.EventHandler(this.adminClearButton_Click);
            // 
            // activityLogLabel
            // 
            this.activityLogLabel.AutoSize = true;
            this.activityLogLabel.Location = new System.Drawing.Point(180, 5);
            this.activityLogLabel.Name = "activityLogLabel";
            this.activityLogLabel.Size = new System.Drawing.Size(100, 13);
            this.activityLogLabel.TabIndex = 1;
            this.activityLogLabel.Text = "activityLogLabel";
            // 
            // activityLog
            // 
            this.activityLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.activityLog.Location = new System.Drawing.Point(180, 23);
            this.activityLog.Multiline = true;
            this.activityLog.Name = "activityLog";
            this.activityLog.ReadOnly = true;
            this.activityLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.activityLog.Size = new System.Drawing.Size(446, 409);
            this.activityLog.TabIndex = 2;
            this.activityLog.DoubleClick += new System.EventHandler(this.activityLog_DoubleClick);
            // 
            // actLogClearButton
            // 
            this.actLogClearButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.actLogClearButton.Location = new System.Drawing.Point(210, 436);
            this.actLogClearButton.Name = "actLogClearButton";
            this.actLogClearButton.Size = new System.Drawing.Size(75, 23);
            this.actLogClearButton.TabIndex = 3;
            this.actLogClearButton.Text = "actLogClearButton";
            this.actLogClearButton.UseVisualStyleBackColor = true;
            this.actLogClearButton.Click += new System.EventHandler(this.actLogClearButton_Click);
            // 
            // actLogSaveButton
            // 
            this.actLogSaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.actLogSaveButton.Location = new System.Drawing.Point(521, 436);
            this.actLogSaveButton.Name = "actLogSaveButton";
            this.actLogSaveButton.Size = new System.Drawing.Size(75, 23);
            this.actLogSaveButton.TabIndex = 4;
            this.actLogSaveButton.Text = "actLogSaveButton";
            this.actLogSaveButton.UseVisualStyleBackColor = true;
            this.actLogSaveButton.Click += new System.EventHandler(this.actLogSaveButton_Click);
            // 
            // systemStatusBox
            // 
            this.systemStatusBox.Controls.Add(this.statusLED);
            this.systemStatusBox.Controls.Add(this.statusLabel);
            this.systemStatusBox.Controls.Add(this.systemStatusDetailLabel);
            this.systemStatusBox.Controls.Add(this.btdTimeSync);
            this.systemStatusBox.Controls.Add(this.viewAdminStatusButton);
            this.systemStatusBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.systemStatusBox.Location = new System.Drawing.Point(582, 572);
            this.systemStatusBox.Name = "systemStatusBox";
            this.systemStatusBox.Size = new System.Drawing.Size(626, 120);
            this.systemStatusBox.TabIndex = 5;
            this.systemStatusBox.TabStop = false;
            this.systemStatusBox.Text = "";
            // 
            // statusLED
            // 
            this.statusLED.Image = global::VelvoBex.Properties.Resources.grey_on;
            this.statusLED.Location = new System.Drawing.Point(15, 22);
            this.statusLED.Name = "statusLED";
            this.statusLED.Size = new System.Drawing.Size(32, 32);
            this.statusLED.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.statusLED.TabIndex = 0;
            this.statusLED.TabStop = false;
            // 
            // statusLabel
            // 
            this.statusLabel.AutoSize = true;
            this.statusLabel.Location = new System.Drawing.Point(55, 31);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(70, 13);
            this.statusLabel.TabIndex = 1;
            this.statusLabel.Text = "statusLabel";
            // 
            // systemStatusDetailLabel
            // 
            this.systemStatusDetailLabel.Location = new System.Drawing.Point(15, 62);
            this.systemStatusDetailLabel.Name = "systemStatusDetailLabel";
            this.systemStatusDetailLabel.Size = new System.Drawing.Size(420, 20);
            this.systemStatusDetailLabel.TabIndex = 2;
            this.systemStatusDetailLabel.Text = "systemStatusDetailLabel";
            this.systemStatusDetailLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btdTimeSync
            // 
            this.btdTimeSync.ForeColor = System.Drawing.Color.Red;
            this.btdTimeSync.Location = new System.Drawing.Point(15, 88);
            this.btdTimeSync.Name = "btdTimeSync";
            this.btdTimeSync.Size = new System.Drawing.Size(420, 20);
            this.btdTimeSync.TabIndex = 3;
            this.btdTimeSync.Text = "btdTimeSync";
            this.btdTimeSync.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // viewAdminStatusButton
            // 
            this.viewAdminStatusButton.Location = new System.Drawing.Point(490, 85);
            this.viewAdminStatusButton.Name = "viewAdminStatusButton";
            this.viewAdminStatusButton.Size = new System.Drawing.Size(120, 23);
            this.viewAdminStatusButton.TabIndex = 4;
            this.viewAdminStatusButton.Text = "viewAdminStatusButton";
            this.viewAdminStatusButton.UseVisualStyleBackColor = true;
            this.viewAdminStatusButton.Click += new System.EventHandler(this.viewAdminStatusButton_Click);
            // 
            // localWarningGroup
            // 
            this.localWarningGroup.Controls.Add(this.localSounderLabel);
            this.localWarningGroup.Controls.Add(this.localSounderWarning);
            this.localWarningGroup.Controls.Add(this.localWarningEnabled);
            this.localWarningGroup.Controls.Add(this.soundSelectW);
            this.localWarningGroup.Controls.Add(this.localWarningSound);
            this.localWarningGroup.Controls.Add(this.wSnoozeTimeLabel);
            this.localWarningGroup.Controls.Add(this.warningSnoozeTime);
            this.localWarningGroup.Controls.Add(this.warningSnoozeUnits);
            this.localWarningGroup.Controls.Add(this.localSounderAlert);
            this.localWarningGroup.Controls.Add(this.localAlertEnabled);
            this.localWarningGroup.Controls.Add(this.soundSelectA);
            this.localWarningGroup.Controls.Add(this.localAlertSound);
            this.localWarningGroup.Controls.Add(this.aSnoozeTimeLabel);
            this.localWarningGroup.Controls.Add(this.alertSnoozeTime);
            this.localWarningGroup.Controls.Add(this.alertSnoozeUnits);
            this.localWarningGroup.Controls.Add(this.jumpToFrontLabel);
            this.localWarningGroup.Controls.Add(this.jumpToFrontEnable);
            this.localWarningGroup.Controls.Add(this.updateSounderSettingsButton);
            this.localWarningGroup.Location = new System.Drawing.Point(20, 20);
            this.localWarningGroup.Name = "localWarningGroup";
            this.localWarningGroup.Size = new System.Drawing.Size(460, 330);
            this.localWarningGroup.TabIndex = 0;
            this.localWarningGroup.TabStop = false;
            this.localWarningGroup.Text = "localWarningGroup";
            // 
            // localSounderLabel
            // 
            this.localSounderLabel.AutoSize = true;
            this.localSounderLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.localSounderLabel.Location = new System.Drawing.Point(15, 24);
            this.localSounderLabel.Name = "localSounderLabel";
            this.localSounderLabel.Size = new System.Drawing.Size(106, 13);
            this.localSounderLabel.TabIndex = 0;
            this.localSounderLabel.Text = "localSounderLabel";
            // 
            // localSounderWarning
            // 
            this.localSounderWarning.AutoSize = true;
            this.localSounderWarning.Location = new System.Drawing.Point(15, 54);
            this.localSounderWarning.Name = "localSounderWarning";
            this.localSounderWarning.Size = new System.Drawing.Size(118, 13);
            this.localSounderWarning.TabIndex = 1;
            this.localSounderWarning.Text = "localSounderWarning";
            // 
            // localWarningEnabled
            // 
            this.localWarningEnabled.AutoSize = true;
            this.localWarningEnabled.Location = new System.Drawing.Point(200, 53);
            this.localWarningEnabled.Name = "localWarningEnabled";
            this.localWarningEnabled.Size = new System.Drawing.Size(138, 17);
            this.localWarningEnabled.TabIndex = 2;
            this.localWarningEnabled.Text = "localWarningEnabled";
            this.localWarningEnabled.UseVisualStyleBackColor = true;
            this.localWarningEnabled.CheckedChanged += new System.EventHandler(this.localWarningEnabled_CheckedChanged);
            // 
            // soundSelectW
            // 
            this.soundSelectW.AutoSize = true;
            this.soundSelectW.Location = new System.Drawing.Point(15, 83);
            this.soundSelectW.Name = "soundSelectW";
            this.soundSelectW.Size = new System.Drawing.Size(76, 13);
            this.soundSelectW.TabIndex = 3;
            this.soundSelectW.Text = "soundSelectW";
            // 
            // localWarningSound
            // 
            this.localWarningSound.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.localWarningSound.FormattingEnabled = true;
            this.localWarningSound.Location = new System.Drawing.Point(200, 80);
            this.localWarningSound.Name = "localWarningSound";
            this.localWarningSound.Size = new System.Drawing.Size(150, 21);
            this.localWarningSound.TabIndex = 4;
            this.localWarningSound.SelectedIndexChanged += new System.EventHandler(this.localWarningSound_SelectedIndexChanged);
            // 
            // wSnoozeTimeLabel
            // 
            this.wSnoozeTimeLabel.AutoSize = true;
            this.wSnoozeTimeLabel.Location = new System.Drawing.Point(15, 111);
            this.wSnoozeTimeLabel.Name = "wSnoozeTimeLabel";
            this.wSnoozeTimeLabel.Size = new System.Drawing.Size(100, 13);
            this.wSnoozeTimeLabel.TabIndex = 5;
            this.wSnoozeTimeLabel.Text = "wSnoozeTimeLabel";
            // 
            // warningSnoozeTime
            // 
            this.warningSnoozeTime.Location = new System.Drawing.Point(200, 109);
            this.warningSnoozeTime.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.warningSnoozeTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.warningSnoozeTime.Name = "warningSnoozeTime";
            this.warningSnoozeTime.Size = new System.Drawing.Size(60, 20);
            this.warningSnoozeTime.TabIndex = 6;
            this.warningSnoozeTime.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.warningSnoozeTime.ValueChanged += new System.EventHandler(this.warningSnoozeTime_ValueChanged);
            // 
            // warningSnoozeUnits
            // 
            this.warningSnoozeUnits.AutoSize = true;
            this.warningSnoozeUnits.Location = new System.Drawing.Point(265, 111);
            this.warningSnoozeUnits.Name = "warningSnoozeUnits";
            this.warningSnoozeUnits.Size = new System.Drawing.Size(112, 13);
            this.warningSnoozeUnits.TabIndex = 7;
            this.warningSnoozeUnits.Text = "warningSnoozeUnits";
            // 
            // localSounderAlert
            // 
            this.localSounderAlert.AutoSize = true;
            this.localSounderAlert.Location = new System.Drawing.Point(15, 150);
            this.localSounderAlert.Name = "localSounderAlert";
            this.localSounderAlert.Size = new System.Drawing.Size(106, 13);
            this.localSounderAlert.TabIndex = 8;
            this.localSounderAlert.Text = "localSounderAlert";
            // 
            // localAlertEnabled
            // 
            this.localAlertEnabled.AutoSize = true;
            this.localAlertEnabled.Location = new System.Drawing.Point(200, 149);
            this.localAlertEnabled.Name = "localAlertEnabled";
            this.localAlertEnabled.Size = new System.Drawing.Size(126, 17);
            this.localAlertEnabled.TabIndex = 9;
            this.localAlertEnabled.Text = "localAlertEnabled";
            this.localAlertEnabled.UseVisualStyleBackColor = true;
            this.localAlertEnabled.CheckedChanged += new System.EventHandler(this.localAlertEnabled_CheckedChanged);
            // 
            // soundSelectA
            // 
            this.soundSelectA.AutoSize = true;
            this.soundSelectA.Location = new System.Drawing.Point(15, 179);
            this.soundSelectA.Name = "soundSelectA";
            this.soundSelectA.Size = new System.Drawing.Size(76, 13);
            this.soundSelectA.TabIndex = 10;
            this.soundSelectA.Text = "soundSelectA";
            // 
            // localAlertSound
            // 
            this.localAlertSound.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.localAlertSound.FormattingEnabled = true;
            this.localAlertSound.Location = new System.Drawing.Point(200, 176);
            this.localAlertSound.Name = "localAlertSound";
            this.localAlertSound.Size = new System.Drawing.Size(150, 21);
            this.localAlertSound.TabIndex = 11;
            this.localAlertSound.SelectedIndexChanged += new System.EventHandler(this.localAlertSound_SelectedIndexChanged);
            // 
            // aSnoozeTimeLabel
            // 
            this.aSnoozeTimeLabel.AutoSize = true;
            this.aSnoozeTimeLabel.Location = new System.Drawing.Point(15, 207);
            this.aSnoozeTimeLabel.Name = "aSnoozeTimeLabel";
            this.aSnoozeTimeLabel.Size = new System.Drawing.Size(100, 13);
            this.aSnoozeTimeLabel.TabIndex = 12;
            this.aSnoozeTimeLabel.Text = "aSnoozeTimeLabel";
            // 
            // alertSnoozeTime
            // 
            this.alertSnoozeTime.Location = new System.Drawing.Point(200, 205);
            this.alertSnoozeTime.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.alertSnoozeTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.alertSnoozeTime.Name = "alertSnoozeTime";
            this.alertSnoozeTime.Size = new System.Drawing.Size(60, 20);
            this.alertSnoozeTime.TabIndex = 13;
            this.alertSnoozeTime.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.alertSnoozeTime.ValueChanged += new System.EventHandler(this.alertSnoozeTime_ValueChanged);
            // 
            // alertSnoozeUnits
            // 
            this.alertSnoozeUnits.AutoSize = true;
            this.alertSnoozeUnits.Location = new System.Drawing.Point(265, 207);
            this.alertSnoozeUnits.Name = "alertSnoozeUnits";
            this.alertSnoozeUnits.Size = new System.Drawing.Size(100, 13);
            this.alertSnoozeUnits.TabIndex = 14;
            this.alertSnoozeUnits.Text = "alertSnoozeUnits";
            // 
            // jumpToFrontLabel
            // 
            this.jumpToFrontLabel.AutoSize = true;
            this.jumpToFrontLabel.Location = new System.Drawing.Point(15, 246);
            this.jumpToFrontLabel.Name = "jumpToFrontLabel";
            this.jumpToFrontLabel.Size = new System.Drawing.Size(100, 13);
            this.jumpToFrontLabel.TabIndex = 15;
            this.jumpToFrontLabel.Text = "jumpToFrontLabel";
            // 
            // jumpToFrontEnable
            // 
            this.jumpToFrontEnable.AutoSize = true;
            this.jumpToFrontEnable.Location = new System.Drawing.Point(15, 266);
            this.jumpToFrontEnable.Name = "jumpToFrontEnable";
            this.jumpToFrontEnable.Size = new System.Drawing.Size(126, 17);
            this.jumpToFrontEnable.TabIndex = 16;
            this.jumpToFrontEnable.Text = "jumpToFrontEnable";
            this.jumpToFrontEnable.UseVisualStyleBackColor = true;
            this.jumpToFrontEnable.CheckedChanged += new System.EventHandler(this.jumpToFrontEnable_CheckedChanged);
            // 
            // updateSounderSettingsButton
            // 
            this.updateSounderSettingsButton.Location = new System.Drawing.Point(15, 290);
            this.updateSounderSettingsButton.Name = "updateSounderSettingsButton";
            this.updateSounderSettingsButton.Size = new System.Drawing.Size(100, 23);
            this.updateSounderSettingsButton.TabIndex = 17;
            this.updateSounderSettingsButton.Text = "updateSounderSettingsButton";
            this.updateSounderSettingsButton.UseVisualStyleBackColor = true;
            this.updateSounderSettingsButton.Click += new System.EventHandler(this.updateSounderSettingsButton_Click);
            // 
            // exportDataGroupBox
            // 
            this.exportDataGroupBox.Controls.Add(this.exportDataLabel);
            this.exportDataGroupBox.Controls.Add(this.startTimeSelect);
            this.exportDataGroupBox.Controls.Add(this.exportDataButton);
            this.exportDataGroupBox.Controls.Add(this.exportProgress);
            this.exportDataGroupBox.Location = new System.Drawing.Point(20, 365);
            this.exportDataGroupBox.Name = "exportDataGroupBox";
            this.exportDataGroupBox.Size = new System.Drawing.Size(460, 150);
            this.exportDataGroupBox.TabIndex = 1;
            this.exportDataGroupBox.TabStop = false;
            this.exportDataGroupBox.Text = "exportDataGroupBox";
            // 
            // exportDataLabel
            // 
            this.exportDataLabel.Location = new System.Drawing.Point(15, 20);
            this.exportDataLabel.Name = "exportDataLabel";
            this.exportDataLabel.Size = new System.Drawing.Size(430, 32);
            this.exportDataLabel.TabIndex = 0;
            this.exportDataLabel.Text = "exportDataLabel";
            // 
            // startTimeSelect
            // 
            this.startTimeSelect.CustomFormat = "dd/MM/yyyy HH:mm";
            this.startTimeSelect.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.startTimeSelect.Location = new System.Drawing.Point(15, 60);
            this.startTimeSelect.Name = "startTimeSelect";
            this.startTimeSelect.Size = new System.Drawing.Size(200, 20);
            this.startTimeSelect.TabIndex = 1;
            // 
            // exportDataButton
            // 
            this.exportDataButton.Location = new System.Drawing.Point(230, 58);
            this.exportDataButton.Name = "exportDataButton";
            this.exportDataButton.Size = new System.Drawing.Size(100, 23);
            this.exportDataButton.TabIndex = 2;
            this.exportDataButton.Text = "exportDataButton";
            this.exportDataButton.UseVisualStyleBackColor = true;
            this.exportDataButton.Click += new System.EventHandler(this.exportDataButton_Click);
            // 
            // exportProgress
            // 
            this.exportProgress.Location = new System.Drawing.Point(15, 100);
            this.exportProgress.Name = "exportProgress";
            this.exportProgress.Size = new System.Drawing.Size(430, 23);
            this.exportProgress.TabIndex = 3;
            // 
            // flashDispSettings
            // 
            this.flashDispSettings.Controls.Add(this.maxFlashTimeLabel);
            this.flashDispSettings.Controls.Add(this.maxFlashTime);
            this.flashDispSettings.Controls.Add(this.flashTimeUnits);
            this.flashDispSettings.Controls.Add(this.saveFlashDispSettingsButton);
            this.flashDispSettings.Location = new System.Drawing.Point(500, 20);
            this.flashDispSettings.Name = "flashDispSettings";
            this.flashDispSettings.Size = new System.Drawing.Size(400, 90);
            this.flashDispSettings.TabIndex = 2;
            this.flashDispSettings.TabStop = false;
            this.flashDispSettings.Text = "flashDispSettings";
            // 
            // maxFlashTimeLabel
            // 
            this.maxFlashTimeLabel.AutoSize = true;
            this.maxFlashTimeLabel.Location = new System.Drawing.Point(15, 28);
            this.maxFlashTimeLabel.Name = "maxFlashTimeLabel";
            this.maxFlashTimeLabel.Size = new System.Drawing.Size(106, 13);
            this.maxFlashTimeLabel.TabIndex = 0;
            this.maxFlashTimeLabel.Text = "maxFlashTimeLabel";
            // 
            // maxFlashTime
            // 
            this.maxFlashTime.Location = new System.Drawing.Point(200, 26);
            this.maxFlashTime.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.maxFlashTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.maxFlashTime.Name = "maxFlashTime";
            this.maxFlashTime.Size = new System.Drawing.Size(70, 20);
            this.maxFlashTime.TabIndex = 1;
            this.maxFlashTime.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.maxFlashTime.ValueChanged += new System.EventHandler(this.maxFlashTime_ValueChanged);
            // 
            // flashTimeUnits
            // 
            this.flashTimeUnits.AutoSize = true;
            this.flashTimeUnits.Location = new System.Drawing.Point(275, 28);
            this.flashTimeUnits.Name = "flashTimeUnits";
            this.flashTimeUnits.Size = new System.Drawing.Size(88, 13);
            this.flashTimeUnits.TabIndex = 2;
            this.flashTimeUnits.Text = "flashTimeUnits";
            // 
            // saveFlashDispSettingsButton
            // 
            this.saveFlashDispSettingsButton.Location = new System.Drawing.Point(15, 56);
            this.saveFlashDispSettingsButton.Name = "saveFlashDispSettingsButton";
            this.saveFlashDispSettingsButton.Size = new System.Drawing.Size(100, 23);
            this.saveFlashDispSettingsButton.TabIndex = 3;
            this.saveFlashDispSettingsButton.Text = "saveFlashDispSettingsButton";
            this.saveFlashDispSettingsButton.UseVisualStyleBackColor = true;
            this.saveFlashDispSettingsButton.Click += new System.EventHandler(this.saveFlashDispSettingsButton_Click);
            // 
            // unitsBox
            // 
            this.unitsBox.Controls.Add(this.distanceUnitsLabel);
            this.unitsBox.Controls.Add(this.distanceUnitsSelector);
            this.unitsBox.Controls.Add(this.saveUnitsButton);
            this.unitsBox.Location = new System.Drawing.Point(500, 120);
            this.unitsBox.Name = "unitsBox";
            this.unitsBox.Size = new System.Drawing.Size(400, 90);
            this.unitsBox.TabIndex = 3;
            this.unitsBox.TabStop = false;
            this.unitsBox.Text = "unitsBox";
            // 
            // distanceUnitsLabel
            // 
            this.distanceUnitsLabel.AutoSize = true;
            this.distanceUnitsLabel.Location = new System.Drawing.Point(15, 28);
            this.distanceUnitsLabel.Name = "distanceUnitsLabel";
            this.distanceUnitsLabel.Size = new System.Drawing.Size(112, 13);
            this.distanceUnitsLabel.TabIndex = 0;
            this.distanceUnitsLabel.Text = "distanceUnitsLabel";
            // 
            // distanceUnitsSelector
            // 
            this.distanceUnitsSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.distanceUnitsSelector.FormattingEnabled = true;
            this.distanceUnitsSelector.Location = new System.Drawing.Point(200, 25);
            this.distanceUnitsSelector.Name = "distanceUnitsSelector";
            this.distanceUnitsSelector.Size = new System.Drawing.Size(120, 21);
            this.distanceUnitsSelector.TabIndex = 1;
            this.distanceUnitsSelector.SelectedIndexChanged += new System.EventHandler(this.distanceUnitsSelector_SelectedIndexChanged);
            // 
            // saveUnitsButton
            // 
            this.saveUnitsButton.Location = new System.Drawing.Point(15, 56);
            this.saveUnitsButton.Name = "saveUnitsButton";
            this.saveUnitsButton.Size = new System.Drawing.Size(100, 23);
            this.saveUnitsButton.TabIndex = 2;
            this.saveUnitsButton.Text = "saveUnitsButton";
            this.saveUnitsButton.UseVisualStyleBackColor = true;
            this.saveUnitsButton.Click += new System.EventHandler(this.saveUnitsButton_Click);
            // 
            // languageBox
            // 
            this.languageBox.Controls.Add(this.languageLabel);
            this.languageBox.Controls.Add(this.languageSelector);
            this.languageBox.Controls.Add(this.saveLanguageButton);
            this.languageBox.Location = new System.Drawing.Point(500, 220);
            this.languageBox.Name = "languageBox";
            this.languageBox.Size = new System.Drawing.Size(400, 90);
            this.languageBox.TabIndex = 4;
            this.languageBox.TabStop = false;
            this.languageBox.Text = "languageBox";
            // 
            // languageLabel
            // 
            this.languageLabel.AutoSize = true;
            this.languageLabel.Location = new System.Drawing.Point(15, 28);
            this.languageLabel.Name = "languageLabel";
            this.languageLabel.Size = new System.Drawing.Size(82, 13);
            this.languageLabel.TabIndex = 0;
            this.languageLabel.Text = "languageLabel";
            // 
            // languageSelector
            // 
            this.languageSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.languageSelector.FormattingEnabled = true;
            this.languageSelector.Location = new System.Drawing.Point(200, 25);
            this.languageSelector.Name = "languageSelector";
            this.languageSelector.Size = new System.Drawing.Size(150, 21);
            this.languageSelector.TabIndex = 1;
            this.languageSelector.SelectedIndexChanged += new System.EventHandler(this.languageSelector_SelectedIndexChanged);
            // 
            // saveLanguageButton
            // 
            this.saveLanguageButton.Location = new System.Drawing.Point(15, 56);
            this.saveLanguageButton.Name = "saveLanguageButton";
            this.saveLanguageButton.Size = new System.Drawing.Size(100, 23);
            this.saveLanguageButton.TabIndex = 2;
            this.saveLanguageButton.Text = "saveLanguageButton";
            this.saveLanguageButton.UseVisualStyleBackColor = true;
            this.saveLanguageButton.Click += new System.EventHandler(this.saveLanguageButton_Click);
            // 
            // autoStartBox
            // 
            this.autoStartBox.Controls.Add(this.autoStart);
            this.autoStartBox.Controls.Add(this.autoStartMin);
            this.autoStartBox.Controls.Add(this.autoStartSaveButton);
            this.autoStartBox.Location = new System.Drawing.Point(500, 320);
            this.autoStartBox.Name = "autoStartBox";
            this.autoStartBox.Size = new System.Drawing.Size(400, 110);
            this.autoStartBox.TabIndex = 5;
            this.autoStartBox.TabStop = false;
            this.autoStartBox.Text = "autoStartBox";
            // 
            // autoStart
            // 
            this.autoStart.AutoSize = true;
            this.autoStart.Location = new System.Drawing.Point(15, 24);
            this.autoStart.Name = "autoStart";
            this.autoStart.Size = new System.Drawing.Size(78, 17);
            this.autoStart.TabIndex = 0;
            this.autoStart.Text = "autoStart";
            this.autoStart.UseVisualStyleBackColor = true;
            this.autoStart.CheckedChanged += new System.EventHandler(this.autoStart_CheckedChanged);
            // 
            // autoStartMin
            // 
            this.autoStartMin.AutoSize = true;
            this.autoStartMin.Location = new System.Drawing.Point(15, 48);
            this.autoStartMin.Name = "autoStartMin";
            this.autoStartMin.Size = new System.Drawing.Size(96, 17);
            this.autoStartMin.TabIndex = 1;
            this.autoStartMin.Text = "autoStartMin";
            this.autoStartMin.UseVisualStyleBackColor = true;
            this.autoStartMin.CheckedChanged += new System.EventHandler(this.autoStartMin_CheckedChanged);
            // 
            // autoStartSaveButton
            // 
            this.autoStartSaveButton.Location = new System.Drawing.Point(15, 76);
            this.autoStartSaveButton.Name = "autoStartSaveButton";
            this.autoStartSaveButton.Size = new System.Drawing.Size(100, 23);
            this.autoStartSaveButton.TabIndex = 2;
            this.autoStartSaveButton.Text = "autoStartSaveButton";
            this.autoStartSaveButton.UseVisualStyleBackColor = true;
            this.autoStartSaveButton.Click += new System.EventHandler(this.autoStartSaveButton_Click);
            // 
            // autoAdminEnable
            // 
            this.autoAdminEnable.AutoSize = true;
            this.autoAdminEnable.Location = new System.Drawing.Point(515, 450);
            this.autoAdminEnable.Name = "autoAdminEnable";
            this.autoAdminEnable.Size = new System.Drawing.Size(114, 17);
            this.autoAdminEnable.TabIndex = 6;
            this.autoAdminEnable.Text = "autoAdminEnable";
            this.autoAdminEnable.UseVisualStyleBackColor = true;
            this.autoAdminEnable.CheckedChanged += new System.EventHandler(this.autoAdminEnable_CheckedChanged);
            // 
            // adminPanel
            // 
            this.adminPanel.Controls.Add(this.mapGroup);
            this.adminPanel.Controls.Add(this.rangesBox);
            this.adminPanel.Controls.Add(this.flashWarningBox);
            this.adminPanel.Controls.Add(this.timeBox);
            this.adminPanel.Controls.Add(this.operatingModeBox);
            this.adminPanel.Controls.Add(this.relayGroup);
            this.adminPanel.Controls.Add(this.relayTestBox);
            this.adminPanel.Controls.Add(this.siteCorrectionBox);
            this.adminPanel.Controls.Add(this.dfOffsetBox);
            this.adminPanel.Controls.Add(this.resetDefaultsBox);
            this.adminPanel.Controls.Add(this.adminSettingsBox);
            this.adminPanel.Controls.Add(this.adminLogOffButton);
            this.adminPanel.AutoScroll = true;
            this.adminPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.adminPanel.Location = new System.Drawing.Point(3, 3);
            this.adminPanel.Name = "adminPanel";
            this.adminPanel.Size = new System.Drawing.Size(1222, 706);
            this.adminPanel.TabIndex = 0;
            // 
            // mapGroup
            // 
            this.mapGroup.Controls.Add(this.latitudeLabel);
            this.mapGroup.Controls.Add(this.latitudeBox);
            this.mapGroup.Controls.Add(this.longitudeLabel);
            this.mapGroup.Controls.Add(this.longitudeBox);
            this.mapGroup.Controls.Add(this.updateLocationButton);
            this.mapGroup.Location = new System.Drawing.Point(10, 10);
            this.mapGroup.Name = "mapGroup";
            this.mapGroup.Size = new System.Drawing.Size(380, 115);
            this.mapGroup.TabIndex = 0;
            this.mapGroup.TabStop = false;
            this.mapGroup.Text = "mapGroup";
            // 
            // latitudeLabel
            // 
            this.latitudeLabel.AutoSize = true;
            this.latitudeLabel.Location = new System.Drawing.Point(15, 25);
            this.latitudeLabel.Name = "latitudeLabel";
            this.latitudeLabel.Size = new System.Drawing.Size(82, 13);
            this.latitudeLabel.TabIndex = 0;
            this.latitudeLabel.Text = "latitudeLabel";
            // 
            // latitudeBox
            // 
            this.latitudeBox.Location = new System.Drawing.Point(150, 22);
            this.latitudeBox.Name = "latitudeBox";
            this.latitudeBox.Size = new System.Drawing.Size(150, 20);
            this.latitudeBox.TabIndex = 1;
            // 
            // longitudeLabel
            // 
            this.longitudeLabel.AutoSize = true;
            this.longitudeLabel.Location = new System.Drawing.Point(15, 54);
            this.longitudeLabel.Name = "longitudeLabel";
            this.longitudeLabel.Size = new System.Drawing.Size(88, 13);
            this.longitudeLabel.TabIndex = 2;
            this.longitudeLabel.Text = "longitudeLabel";
            // 
            // longitudeBox
            // 
            this.longitudeBox.Location = new System.Drawing.Point(150, 51);
            this.longitudeBox.Name = "longitudeBox";
            this.longitudeBox.Size = new System.Drawing.Size(150, 20);
            this.longitudeBox.TabIndex = 3;
            // 
            // updateLocationButton
            // 
            this.updateLocationButton.Location = new System.Drawing.Point(15, 82);
            this.updateLocationButton.Name = "updateLocationButton";
            this.updateLocationButton.Size = new System.Drawing.Size(100, 23);
            this.updateLocationButton.TabIndex = 4;
            this.updateLocationButton.Text = "updateLocationButton";
            this.updateLocationButton.UseVisualStyleBackColor = true;
            this.updateLocationButton.Click += new System.EventHandler(this.updateLocationButton_Click);
            // 
            // rangesBox
            // 
            this.rangesBox.Controls.Add(this.overheadLabel);
            this.rangesBox.Controls.Add(this.overheadRangeNum);
            this.rangesBox.Controls.Add(this.overheadRangeUnit);
            this.rangesBox.Controls.Add(this.vicinityLabel);
            this.rangesBox.Controls.Add(this.vicinityRangeNum);
            this.rangesBox.Controls.Add(this.vicinityRangeUnit);
            this.rangesBox.Controls.Add(this.distantLabel);
            this.rangesBox.Controls.Add(this.distantRangeNum);
            this.rangesBox.Controls.Add(this.distantRangeUnit);
            this.rangesBox.Controls.Add(this.updateRangeButton);
            this.rangesBox.Location = new System.Drawing.Point(10, 135);
            this.rangesBox.Name = "rangesBox";
            this.rangesBox.Size = new System.Drawing.Size(380, 145);
            this.rangesBox.TabIndex = 1;
            this.rangesBox.TabStop = false;
            this.rangesBox.Text = "rangesBox";
            // 
            // overheadLabel
            // 
            this.overheadLabel.AutoSize = true;
            this.overheadLabel.Location = new System.Drawing.Point(15, 27);
            this.overheadLabel.Name = "overheadLabel";
            this.overheadLabel.Size = new System.Drawing.Size(82, 13);
            this.overheadLabel.TabIndex = 0;
            this.overheadLabel.Text = "overheadLabel";
            // 
            // overheadRangeNum
            // 
            this.overheadRangeNum.Location = new System.Drawing.Point(150, 25);
            this.overheadRangeNum.Maximum = new decimal(new int[] {
            33,
            0,
            0,
            0});
            this.overheadRangeNum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.overheadRangeNum.Name = "overheadRangeNum";
            this.overheadRangeNum.Size = new System.Drawing.Size(60, 20);
            this.overheadRangeNum.TabIndex = 1;
            this.overheadRangeNum.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.overheadRangeNum.ValueChanged += new System.EventHandler(this.overheadRangeNum_ValueChanged);
            // 
            // overheadRangeUnit
            // 
            this.overheadRangeUnit.AutoSize = true;
            this.overheadRangeUnit.Location = new System.Drawing.Point(215, 27);
            this.overheadRangeUnit.Name = "overheadRangeUnit";
            this.overheadRangeUnit.Size = new System.Drawing.Size(106, 13);
            this.overheadRangeUnit.TabIndex = 2;
            this.overheadRangeUnit.Text = "overheadRangeUnit";
            // 
            // vicinityLabel
            // 
            this.vicinityLabel.AutoSize = true;
            this.vicinityLabel.Location = new System.Drawing.Point(15, 56);
            this.vicinityLabel.Name = "vicinityLabel";
            this.vicinityLabel.Size = new System.Drawing.Size(82, 13);
            this.vicinityLabel.TabIndex = 3;
            this.vicinityLabel.Text = "vicinityLabel";
            // 
            // vicinityRangeNum
            // 
            this.vicinityRangeNum.Location = new System.Drawing.Point(150, 54);
            this.vicinityRangeNum.Maximum = new decimal(new int[] {
            34,
            0,
            0,
            0});
            this.vicinityRangeNum.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.vicinityRangeNum.Name = "vicinityRangeNum";
            this.vicinityRangeNum.Size = new System.Drawing.Size(60, 20);
            this.vicinityRangeNum.TabIndex = 4;
            this.vicinityRangeNum.Value = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.vicinityRangeNum.ValueChanged += new System.EventHandler(this.vicinityRangeNum_ValueChanged);
            // 
            // vicinityRangeUnit
            // 
            this.vicinityRangeUnit.AutoSize = true;
            this.vicinityRangeUnit.Location = new System.Drawing.Point(215, 56);
            this.vicinityRangeUnit.Name = "vicinityRangeUnit";
            this.vicinityRangeUnit.Size = new System.Drawing.Size(106, 13);
            this.vicinityRangeUnit.TabIndex = 5;
            this.vicinityRangeUnit.Text = "vicinityRangeUnit";
            // 
            // distantLabel
            // 
            this.distantLabel.AutoSize = true;
            this.distantLabel.Location = new System.Drawing.Point(15, 85);
            this.distantLabel.Name = "distantLabel";
            this.distantLabel.Size = new System.Drawing.Size(76, 13);
            this.distantLabel.TabIndex = 6;
            this.distantLabel.Text = "distantLabel";
            // 
            // distantRangeNum
            // 
            this.distantRangeNum.Location = new System.Drawing.Point(150, 83);
            this.distantRangeNum.Maximum = new decimal(new int[] {
            35,
            0,
            0,
            0});
            this.distantRangeNum.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.distantRangeNum.Name = "distantRangeNum";
            this.distantRangeNum.Size = new System.Drawing.Size(60, 20);
            this.distantRangeNum.TabIndex = 7;
            this.distantRangeNum.Value = new decimal(new int[] {
            35,
            0,
            0,
            0});
            this.distantRangeNum.ValueChanged += new System.EventHandler(this.distantRangeNum_ValueChanged);
            // 
            // distantRangeUnit
            // 
            this.distantRangeUnit.AutoSize = true;
            this.distantRangeUnit.Location = new System.Drawing.Point(215, 85);
            this.distantRangeUnit.Name = "distantRangeUnit";
            this.distantRangeUnit.Size = new System.Drawing.Size(100, 13);
            this.distantRangeUnit.TabIndex = 8;
            this.distantRangeUnit.Text = "distantRangeUnit";
            // 
            // updateRangeButton
            // 
            this.updateRangeButton.Location = new System.Drawing.Point(15, 112);
            this.updateRangeButton.Name = "updateRangeButton";
            this.updateRangeButton.Size = new System.Drawing.Size(100, 23);
            this.updateRangeButton.TabIndex = 9;
            this.updateRangeButton.Text = "updateRangeButton";
            this.updateRangeButton.UseVisualStyleBackColor = true;
            this.updateRangeButton.Click += new System.EventHandler(this.updateFlashWarningButton_Click);
            // 
            // flashWarningBox
            // 
            this.flashWarningBox.Controls.Add(this.vRangeLabel);
            this.flashWarningBox.Controls.Add(this.vicinityWarningFlashes);
            this.flashWarningBox.Controls.Add(this.vFlashesLabel);
            this.flashWarningBox.Controls.Add(this.dRangeLabel);
            this.flashWarningBox.Controls.Add(this.distantWarningFlashes);
            this.flashWarningBox.Controls.Add(this.dFlashesLabel);
            this.flashWarningBox.Controls.Add(this.delayPeriod);
            this.flashWarningBox.Controls.Add(this.warningDelayPeriod);
            this.flashWarningBox.Controls.Add(this.delayPeriodUnits);
            this.flashWarningBox.Controls.Add(this.updateFlashWarningButton);
            this.flashWarningBox.Location = new System.Drawing.Point(10, 290);
            this.flashWarningBox.Name = "flashWarningBox";
            this.flashWarningBox.Size = new System.Drawing.Size(380, 150);
            this.flashWarningBox.TabIndex = 2;
            this.flashWarningBox.TabStop = false;
            this.flashWarningBox.Text = "flashWarningBox";
            // 
            // vRangeLabel
            // 
            this.vRangeLabel.AutoSize = true;
            this.vRangeLabel.Location = new System.Drawing.Point(15, 27);
            this.vRangeLabel.Name = "vRangeLabel";
            this.vRangeLabel.Size = new System.Drawing.Size(70, 13);
            this.vRangeLabel.TabIndex = 0;
            this.vRangeLabel.Text = "vRangeLabel";
            // 
            // vicinityWarningFlashes
            // 
            this.vicinityWarningFlashes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vicinityWarningFlashes.FormattingEnabled = true;
            this.vicinityWarningFlashes.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20"});
            this.vicinityWarningFlashes.Location = new System.Drawing.Point(180, 24);
            this.vicinityWarningFlashes.Name = "vicinityWarningFlashes";
            this.vicinityWarningFlashes.Size = new System.Drawing.Size(70, 21);
            this.vicinityWarningFlashes.TabIndex = 1;
            // 
            // vFlashesLabel
            // 
            this.vFlashesLabel.AutoSize = true;
            this.vFlashesLabel.Location = new System.Drawing.Point(255, 27);
            this.vFlashesLabel.Name = "vFlashesLabel";
            this.vFlashesLabel.Size = new System.Drawing.Size(82, 13);
            this.vFlashesLabel.TabIndex = 2;
            this.vFlashesLabel.Text = "vFlashesLabel";
            // 
            // dRangeLabel
            // 
            this.dRangeLabel.AutoSize = true;
            this.dRangeLabel.Location = new System.Drawing.Point(15, 56);
            this.dRangeLabel.Name = "dRangeLabel";
            this.dRangeLabel.Size = new System.Drawing.Size(70, 13);
            this.dRangeLabel.TabIndex = 3;
            this.dRangeLabel.Text = "dRangeLabel";
            // 
            // distantWarningFlashes
            // 
            this.distantWarningFlashes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.distantWarningFlashes.FormattingEnabled = true;
            this.distantWarningFlashes.Items.AddRange(new object[] {
            "none",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20"});
            this.distantWarningFlashes.Location = new System.Drawing.Point(180, 53);
            this.distantWarningFlashes.Name = "distantWarningFlashes";
            this.distantWarningFlashes.Size = new System.Drawing.Size(70, 21);
            this.distantWarningFlashes.TabIndex = 4;
            // 
            // dFlashesLabel
            // 
            this.dFlashesLabel.AutoSize = true;
            this.dFlashesLabel.Location = new System.Drawing.Point(255, 56);
            this.dFlashesLabel.Name = "dFlashesLabel";
            this.dFlashesLabel.Size = new System.Drawing.Size(82, 13);
            this.dFlashesLabel.TabIndex = 5;
            this.dFlashesLabel.Text = "dFlashesLabel";
            // 
            // delayPeriod
            // 
            this.delayPeriod.AutoSize = true;
            this.delayPeriod.Location = new System.Drawing.Point(15, 85);
            this.delayPeriod.Name = "delayPeriod";
            this.delayPeriod.Size = new System.Drawing.Size(70, 13);
            this.delayPeriod.TabIndex = 6;
            this.delayPeriod.Text = "delayPeriod";
            // 
            // warningDelayPeriod
            // 
            this.warningDelayPeriod.Location = new System.Drawing.Point(180, 83);
            this.warningDelayPeriod.Maximum = new decimal(new int[] {
            1092,
            0,
            0,
            0});
            this.warningDelayPeriod.Name = "warningDelayPeriod";
            this.warningDelayPeriod.Size = new System.Drawing.Size(70, 20);
            this.warningDelayPeriod.TabIndex = 7;
            // 
            // delayPeriodUnits
            // 
            this.delayPeriodUnits.AutoSize = true;
            this.delayPeriodUnits.Location = new System.Drawing.Point(255, 85);
            this.delayPeriodUnits.Name = "delayPeriodUnits";
            this.delayPeriodUnits.Size = new System.Drawing.Size(100, 13);
            this.delayPeriodUnits.TabIndex = 8;
            this.delayPeriodUnits.Text = "delayPeriodUnits";
            // 
            // updateFlashWarningButton
            // 
            this.updateFlashWarningButton.Location = new System.Drawing.Point(15, 115);
            this.updateFlashWarningButton.Name = "updateFlashWarningButton";
            this.updateFlashWarningButton.Size = new System.Drawing.Size(100, 23);
            this.updateFlashWarningButton.TabIndex = 9;
            this.updateFlashWarningButton.Text = "updateFlashWarningButton";
            this.updateFlashWarningButton.UseVisualStyleBackColor = true;
            this.updateFlashWarningButton.Click += new System.EventHandler(this.updateFlashWarningButton_Click);
            // 
            // timeBox
            // 
            this.timeBox.Controls.Add(this.bsTimeLabel);
            this.timeBox.Controls.Add(this.setBSTimeButton);
            this.timeBox.Location = new System.Drawing.Point(10, 450);
            this.timeBox.Name = "timeBox";
            this.timeBox.Size = new System.Drawing.Size(380, 100);
            this.timeBox.TabIndex = 3;
            this.timeBox.TabStop = false;
            this.timeBox.Text = "timeBox";
            // 
            // bsTimeLabel
            // 
            this.bsTimeLabel.Location = new System.Drawing.Point(15, 20);
            this.bsTimeLabel.Name = "bsTimeLabel";
            this.bsTimeLabel.Size = new System.Drawing.Size(350, 36);
            this.bsTimeLabel.TabIndex = 0;
            this.bsTimeLabel.Text = "bsTimeLabel";
            // 
            // setBSTimeButton
            // 
            this.setBSTimeButton.Location = new System.Drawing.Point(15, 64);
            this.setBSTimeButton.Name = "setBSTimeButton";
            this.setBSTimeButton.Size = new System.Drawing.Size(100, 23);
            this.setBSTimeButton.TabIndex = 1;
            this.setBSTimeButton.Text = "setBSTimeButton";
            this.setBSTimeButton.UseVisualStyleBackColor = true;
            this.setBSTimeButton.Click += new System.EventHandler(this.setBSTimeButton_Click);
            // 
            // operatingModeBox
            // 
            this.operatingModeBox.Controls.Add(this.operatingModeDesc);
            this.operatingModeBox.Controls.Add(this.startButton);
            this.operatingModeBox.Controls.Add(this.stopButton);
            this.operatingModeBox.Location = new System.Drawing.Point(10, 560);
            this.operatingModeBox.Name = "operatingModeBox";
            this.operatingModeBox.Size = new System.Drawing.Size(380, 110);
            this.operatingModeBox.TabIndex = 4;
            this.operatingModeBox.TabStop = false;
            this.operatingModeBox.Text = "operatingModeBox";
            // 
            // operatingModeDesc
            // 
            this.operatingModeDesc.Location = new System.Drawing.Point(15, 20);
            this.operatingModeDesc.Name = "operatingModeDesc";
            this.operatingModeDesc.Size = new System.Drawing.Size(350, 44);
            this.operatingModeDesc.TabIndex = 0;
            this.operatingModeDesc.Text = "operatingModeDesc";
            // 
            // startButton
            // 
            this.startButton.Location = new System.Drawing.Point(15, 72);
            this.startButton.Name = "startButton";
            this.startButton.Size = new System.Drawing.Size(75, 23);
            this.startButton.TabIndex = 1;
            this.startButton.Text = "startButton";
            this.startButton.UseVisualStyleBackColor = true;
            this.startButton.Click += new System.EventHandler(this.startButton_Click);
            // 
            // stopButton
            // 
            this.stopButton.Location = new System.Drawing.Point(100, 72);
            this.stopButton.Name = "stopButton";
            this.stopButton.Size = new System.Drawing.Size(75, 23);
            this.stopButton.TabIndex = 2;
            this.stopButton.Text = "stopButton";
            this.stopButton.UseVisualStyleBackColor = true;
            this.stopButton.Click += new System.EventHandler(this.stopButton_Click);
            // 
            // relayGroup
            // 
            this.relayGroup.Controls.Add(this.relayModeLabel);
            this.relayGroup.Controls.Add(this.relayMode1);
            this.relayGroup.Controls.Add(this.relayMode2);
            this.relayGroup.Controls.Add(this.waAcOnLabel);
            this.relayGroup.Controls.Add(this.warningActiveOnTimeNum);
            this.relayGroup.Controls.Add(this.warningOnUnitLabel);
            this.relayGroup.Controls.Add(this.waAcOffLabel);
            this.relayGroup.Controls.Add(this.warningActiveOffTimeNum);
            this.relayGroup.Controls.Add(this.warningOffUnitLabel);
            this.relayGroup.Controls.Add(this.waPersPerLabel);
            this.relayGroup.Controls.Add(this.warningPersPeriodNum);
            this.relayGroup.Controls.Add(this.warningPersUnitLabel);
            this.relayGroup.Controls.Add(this.alAcOnLabel);
            this.relayGroup.Controls.Add(this.alertActiveOnTimeNum);
            this.relayGroup.Controls.Add(this.alertOnUnitLabel);
            this.relayGroup.Controls.Add(this.alAcOffLabel);
            this.relayGroup.Controls.Add(this.alertActiveOffTimeNum);
            this.relayGroup.Controls.Add(this.alertOffUnitLabel);
            this.relayGroup.Controls.Add(this.alPersPerLabel);
            this.relayGroup.Controls.Add(this.alertPersPeriodNum);
            this.relayGroup.Controls.Add(this.alertPersUnitLabel);
            this.relayGroup.Controls.Add(this.cancelOpLabel);
            this.relayGroup.Controls.Add(this.cancellationOpLimitNum);
            this.relayGroup.Controls.Add(this.cancelOpUnitLabel);
            this.relayGroup.Controls.Add(this.warPers2Label);
            this.relayGroup.Controls.Add(this.warningPersPeriodMode2);
            this.relayGroup.Controls.Add(this.warPers2UnitLabel);
            this.relayGroup.Controls.Add(this.alPers2Label);
            this.relayGroup.Controls.Add(this.alertPersPeriodMode2);
            this.relayGroup.Controls.Add(this.alPers2UnitLabel);
            this.relayGroup.Controls.Add(this.silenceRelayLabel);
            this.relayGroup.Controls.Add(this.relaySilenceTimeFrom);
            this.relayGroup.Controls.Add(this.relaySilenceTimeTo);
            this.relayGroup.Controls.Add(this.selfTestLabel);
            this.relayGroup.Controls.Add(this.selfTestOnLabel);
            this.relayGroup.Controls.Add(this.selfTestOnTimeNum);
            this.relayGroup.Controls.Add(this.selfTestOnUnitLabel);
            this.relayGroup.Controls.Add(this.selfTestOffLabel);
            this.relayGroup.Controls.Add(this.selfTestOffTimeNum);
            this.relayGroup.Controls.Add(this.selfTestOffUnitLabel);
            this.relayGroup.Controls.Add(this.updateRelayOptionsButton);
            this.relayGroup.Location = new System.Drawing.Point(400, 10);
            this.relayGroup.Name = "relayGroup";
            this.relayGroup.Size = new System.Drawing.Size(470, 470);
            this.relayGroup.TabIndex = 5;
            this.relayGroup.TabStop = false;
            this.relayGroup.Text = "relayGroup";
            // 
            // relayModeLabel
            // 
            this.relayModeLabel.AutoSize = true;
            this.relayModeLabel.Location = new System.Drawing.Point(15, 25);
            this.relayModeLabel.Name = "relayModeLabel";
            this.relayModeLabel.Size = new System.Drawing.Size(88, 13);
            this.relayModeLabel.TabIndex = 0;
            this.relayModeLabel.Text = "relayModeLabel";
            // 
            // relayMode1
            // 
            this.relayMode1.AutoSize = true;
            this.relayMode1.Location = new System.Drawing.Point(260, 23);
            this.relayMode1.Name = "relayMode1";
            this.relayMode1.Size = new System.Drawing.Size(80, 17);
            this.relayMode1.TabIndex = 1;
            this.relayMode1.TabStop = true;
            this.relayMode1.Text = "relayMode1";
            this.relayMode1.UseVisualStyleBackColor = true;
            // 
            // relayMode2
            // 
            this.relayMode2.AutoSize = true;
            this.relayMode2.Location = new System.Drawing.Point(360, 23);
            this.relayMode2.Name = "relayMode2";
            this.relayMode2.Size = new System.Drawing.Size(80, 17);
            this.relayMode2.TabIndex = 2;
            this.relayMode2.Text = "relayMode2";
            this.relayMode2.UseVisualStyleBackColor = true;
            // 
            // waAcOnLabel
            // 
            this.waAcOnLabel.AutoSize = true;
            this.waAcOnLabel.Location = new System.Drawing.Point(15, 57);
            this.waAcOnLabel.Name = "waAcOnLabel";
            this.waAcOnLabel.Size = new System.Drawing.Size(70, 13);
            this.waAcOnLabel.TabIndex = 3;
            this.waAcOnLabel.Text = "waAcOnLabel";
            // 
            // warningActiveOnTimeNum
            // 
            this.warningActiveOnTimeNum.Location = new System.Drawing.Point(280, 55);
            this.warningActiveOnTimeNum.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.warningActiveOnTimeNum.Name = "warningActiveOnTimeNum";
            this.warningActiveOnTimeNum.Size = new System.Drawing.Size(70, 20);
            this.warningActiveOnTimeNum.TabIndex = 4;
            // 
            // warningOnUnitLabel
            // 
            this.warningOnUnitLabel.AutoSize = true;
            this.warningOnUnitLabel.Location = new System.Drawing.Point(355, 57);
            this.warningOnUnitLabel.Name = "warningOnUnitLabel";
            this.warningOnUnitLabel.Size = new System.Drawing.Size(112, 13);
            this.warningOnUnitLabel.TabIndex = 5;
            this.warningOnUnitLabel.Text = "warningOnUnitLabel";
            // 
            // waAcOffLabel
            // 
            this.waAcOffLabel.AutoSize = true;
            this.waAcOffLabel.Location = new System.Drawing.Point(15, 84);
            this.waAcOffLabel.Name = "waAcOffLabel";
            this.waAcOffLabel.Size = new System.Drawing.Size(76, 13);
            this.waAcOffLabel.TabIndex = 6;
            this.waAcOffLabel.Text = "waAcOffLabel";
            // 
            // warningActiveOffTimeNum
            // 
            this.warningActiveOffTimeNum.Location = new System.Drawing.Point(280, 82);
            this.warningActiveOffTimeNum.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.warningActiveOffTimeNum.Name = "warningActiveOffTimeNum";
            this.warningActiveOffTimeNum.Size = new System.Drawing.Size(70, 20);
            this.warningActiveOffTimeNum.TabIndex = 7;
            // 
            // warningOffUnitLabel
            // 
            this.warningOffUnitLabel.AutoSize = true;
            this.warningOffUnitLabel.Location = new System.Drawing.Point(355, 84);
            this.warningOffUnitLabel.Name = "warningOffUnitLabel";
            this.warningOffUnitLabel.Size = new System.Drawing.Size(118, 13);
            this.warningOffUnitLabel.TabIndex = 8;
            this.warningOffUnitLabel.Text = "warningOffUnitLabel";
            // 
            // waPersPerLabel
            // 
            this.waPersPerLabel.AutoSize = true;
            this.waPersPerLabel.Location = new System.Drawing.Point(15, 111);
            this.waPersPerLabel.Name = "waPersPerLabel";
            this.waPersPerLabel.Size = new System.Drawing.Size(88, 13);
            this.waPersPerLabel.TabIndex = 9;
            this.waPersPerLabel.Text = "waPersPerLabel";
            // 
            // warningPersPeriodNum
            // 
            this.warningPersPeriodNum.Location = new System.Drawing.Point(280, 109);
            this.warningPersPeriodNum.Maximum = new decimal(new int[] {
            1092,
            0,
            0,
            0});
            this.warningPersPeriodNum.Name = "warningPersPeriodNum";
            this.warningPersPeriodNum.Size = new System.Drawing.Size(70, 20);
            this.warningPersPeriodNum.TabIndex = 10;
            // 
            // warningPersUnitLabel
            // 
            this.warningPersUnitLabel.AutoSize = true;
            this.warningPersUnitLabel.Location = new System.Drawing.Point(355, 111);
            this.warningPersUnitLabel.Name = "warningPersUnitLabel";
            this.warningPersUnitLabel.Size = new System.Drawing.Size(124, 13);
            this.warningPersUnitLabel.TabIndex = 11;
            this.warningPersUnitLabel.Text = "warningPersUnitLabel";
            // 
            // alAcOnLabel
            // 
            this.alAcOnLabel.AutoSize = true;
            this.alAcOnLabel.Location = new System.Drawing.Point(15, 138);
            this.alAcOnLabel.Name = "alAcOnLabel";
            this.alAcOnLabel.Size = new System.Drawing.Size(70, 13);
            this.alAcOnLabel.TabIndex = 12;
            this.alAcOnLabel.Text = "alAcOnLabel";
            // 
            // alertActiveOnTimeNum
            // 
            this.alertActiveOnTimeNum.Location = new System.Drawing.Point(280, 136);
            this.alertActiveOnTimeNum.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.alertActiveOnTimeNum.Name = "alertActiveOnTimeNum";
            this.alertActiveOnTimeNum.Size = new System.Drawing.Size(70, 20);
            this.alertActiveOnTimeNum.TabIndex = 13;
            // 
            // alertOnUnitLabel
            // 
            this.alertOnUnitLabel.AutoSize = true;
            this.alertOnUnitLabel.Location = new System.Drawing.Point(355, 138);
            this.alertOnUnitLabel.Name = "alertOnUnitLabel";
            this.alertOnUnitLabel.Size = new System.Drawing.Size(100, 13);
            this.alertOnUnitLabel.TabIndex = 14;
            this.alertOnUnitLabel.Text = "alertOnUnitLabel";
            // 
            // alAcOffLabel
            // 
            this.alAcOffLabel.AutoSize = true;
            this.alAcOffLabel.Location = new System.Drawing.Point(15, 165);
            this.alAcOffLabel.Name = "alAcOffLabel";
            this.alAcOffLabel.Size = new System.Drawing.Size(76, 13);
            this.alAcOffLabel.TabIndex = 15;
            this.alAcOffLabel.Text = "alAcOffLabel";
            // 
            // alertActiveOffTimeNum
            // 
            this.alertActiveOffTimeNum.Location = new System.Drawing.Point(280, 163);
            this.alertActiveOffTimeNum.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.alertActiveOffTimeNum.Name = "alertActiveOffTimeNum";
            this.alertActiveOffTimeNum.Size = new System.Drawing.Size(70, 20);
            this.alertActiveOffTimeNum.TabIndex = 16;
            // 
            // alertOffUnitLabel
            // 
            this.alertOffUnitLabel.AutoSize = true;
            this.alertOffUnitLabel.Location = new System.Drawing.Point(355, 165);
            this.alertOffUnitLabel.Name = "alertOffUnitLabel";
            this.alertOffUnitLabel.Size = new System.Drawing.Size(106, 13);
            this.alertOffUnitLabel.TabIndex = 17;
            this.alertOffUnitLabel.Text = "alertOffUnitLabel";
            // 
            // alPersPerLabel
            // 
            this.alPersPerLabel.AutoSize = true;
            this.alPersPerLabel.Location = new System.Drawing.Point(15, 192);
            this.alPersPerLabel.Name = "alPersPerLabel";
            this.alPersPerLabel.Size = new System.Drawing.Size(88, 13);
            this.alPersPerLabel.TabIndex = 18;
            this.alPersPerLabel.Text = "alPersPerLabel";
            // 
            // alertPersPeriodNum
            // 
            this.alertPersPeriodNum.Location = new System.Drawing.Point(280, 190);
            this.alertPersPeriodNum.Maximum = new decimal(new int[] {
            1092,
            0,
            0,
            0});
            this.alertPersPeriodNum.Name = "alertPersPeriodNum";
            this.alertPersPeriodNum.Size = new System.Drawing.Size(70, 20);
            this.alertPersPeriodNum.TabIndex = 19;
            // 
            // alertPersUnitLabel
            // 
            this.alertPersUnitLabel.AutoSize = true;
            this.alertPersUnitLabel.Location = new System.Drawing.Point(355, 192);
            this.alertPersUnitLabel.Name = "alertPersUnitLabel";
            this.alertPersUnitLabel.Size = new System.Drawing.Size(112, 13);
            this.alertPersUnitLabel.TabIndex = 20;
            this.alertPersUnitLabel.Text = "alertPersUnitLabel";
            // 
            // cancelOpLabel
            // 
            this.cancelOpLabel.AutoSize = true;
            this.cancelOpLabel.Location = new System.Drawing.Point(15, 219);
            this.cancelOpLabel.Name = "cancelOpLabel";
            this.cancelOpLabel.Size = new System.Drawing.Size(82, 13);
            this.cancelOpLabel.TabIndex = 21;
            this.cancelOpLabel.Text = "cancelOpLabel";
            // 
            // cancellationOpLimitNum
            // 
            this.cancellationOpLimitNum.Location = new System.Drawing.Point(280, 217);
            this.cancellationOpLimitNum.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.cancellationOpLimitNum.Name = "cancellationOpLimitNum";
            this.cancellationOpLimitNum.Size = new System.Drawing.Size(70, 20);
            this.cancellationOpLimitNum.TabIndex = 22;
            // 
            // cancelOpUnitLabel
            // 
            this.cancelOpUnitLabel.AutoSize = true;
            this.cancelOpUnitLabel.Location = new System.Drawing.Point(355, 219);
            this.cancelOpUnitLabel.Name = "cancelOpUnitLabel";
            this.cancelOpUnitLabel.Size = new System.Drawing.Size(106, 13);
            this.cancelOpUnitLabel.TabIndex = 23;
            this.cancelOpUnitLabel.Text = "cancelOpUnitLabel";
            // 
            // warPers2Label
            // 
            this.warPers2Label.AutoSize = true;
            this.warPers2Label.Location = new System.Drawing.Point(15, 254);
            this.warPers2Label.Name = "warPers2Label";
            this.warPers2Label.Size = new System.Drawing.Size(82, 13);
            this.warPers2Label.TabIndex = 24;
            this.warPers2Label.Text = "warPers2Label";
            // 
            // warningPersPeriodMode2
            // 
            this.warningPersPeriodMode2.Location = new System.Drawing.Point(280, 252);
            this.warningPersPeriodMode2.Maximum = new decimal(new int[] {
            1092,
            0,
            0,
            0});
            this.warningPersPeriodMode2.Name = "warningPersPeriodMode2";
            this.warningPersPeriodMode2.Size = new System.Drawing.Size(70, 20);
            this.warningPersPeriodMode2.TabIndex = 25;
            // 
            // warPers2UnitLabel
            // 
            this.warPers2UnitLabel.AutoSize = true;
            this.warPers2UnitLabel.Location = new System.Drawing.Point(355, 254);
            this.warPers2UnitLabel.Name = "warPers2UnitLabel";
            this.warPers2UnitLabel.Size = new System.Drawing.Size(106, 13);
            this.warPers2UnitLabel.TabIndex = 26;
            this.warPers2UnitLabel.Text = "warPers2UnitLabel";
            // 
            // alPers2Label
            // 
            this.alPers2Label.AutoSize = true;
            this.alPers2Label.Location = new System.Drawing.Point(15, 281);
            this.alPers2Label.Name = "alPers2Label";
            this.alPers2Label.Size = new System.Drawing.Size(76, 13);
            this.alPers2Label.TabIndex = 27;
            this.alPers2Label.Text = "alPers2Label";
            // 
            // alertPersPeriodMode2
            // 
            this.alertPersPeriodMode2.Location = new System.Drawing.Point(280, 279);
            this.alertPersPeriodMode2.Maximum = new decimal(new int[] {
            1092,
            0,
            0,
            0});
            this.alertPersPeriodMode2.Name = "alertPersPeriodMode2";
            this.alertPersPeriodMode2.Size = new System.Drawing.Size(70, 20);
            this.alertPersPeriodMode2.TabIndex = 28;
            // 
            // alPers2UnitLabel
            // 
            this.alPers2UnitLabel.AutoSize = true;
            this.alPers2UnitLabel.Location = new System.Drawing.Point(355, 281);
            this.alPers2UnitLabel.Name = "alPers2UnitLabel";
            this.alPers2UnitLabel.Size = new System.Drawing.Size(100, 13);
            this.alPers2UnitLabel.TabIndex = 29;
            this.alPers2UnitLabel.Text = "alPers2UnitLabel";
            // 
            // silenceRelayLabel
            // 
            this.silenceRelayLabel.AutoSize = true;
            this.silenceRelayLabel.Location = new System.Drawing.Point(15, 317);
            this.silenceRelayLabel.Name = "silenceRelayLabel";
            this.silenceRelayLabel.Size = new System.Drawing.Size(106, 13);
            this.silenceRelayLabel.TabIndex = 30;
            this.silenceRelayLabel.Text = "silenceRelayLabel";
            // 
            // relaySilenceTimeFrom
            // 
            this.relaySilenceTimeFrom.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.relaySilenceTimeFrom.Location = new System.Drawing.Point(280, 314);
            this.relaySilenceTimeFrom.Name = "relaySilenceTimeFrom";
            this.relaySilenceTimeFrom.ShowUpDown = true;
            this.relaySilenceTimeFrom.Size = new System.Drawing.Size(80, 20);
            this.relaySilenceTimeFrom.TabIndex = 31;
            // 
            // relaySilenceTimeTo
            // 
            this.relaySilenceTimeTo.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.relaySilenceTimeTo.Location = new System.Drawing.Point(370, 314);
            this.relaySilenceTimeTo.Name = "relaySilenceTimeTo";
            this.relaySilenceTimeTo.ShowUpDown = true;
            this.relaySilenceTimeTo.Size = new System.Drawing.Size(80, 20);
            this.relaySilenceTimeTo.TabIndex = 32;
            // 
            // selfTestLabel
            // 
            this.selfTestLabel.AutoSize = true;
            this.selfTestLabel.Location = new System.Drawing.Point(15, 349);
            this.selfTestLabel.Name = "selfTestLabel";
            this.selfTestLabel.Size = new System.Drawing.Size(82, 13);
            this.selfTestLabel.TabIndex = 33;
            this.selfTestLabel.Text = "selfTestLabel";
            // 
            // selfTestOnLabel
            // 
            this.selfTestOnLabel.AutoSize = true;
            this.selfTestOnLabel.Location = new System.Drawing.Point(15, 373);
            this.selfTestOnLabel.Name = "selfTestOnLabel";
            this.selfTestOnLabel.Size = new System.Drawing.Size(94, 13);
            this.selfTestOnLabel.TabIndex = 34;
            this.selfTestOnLabel.Text = "selfTestOnLabel";
            // 
            // selfTestOnTimeNum
            // 
            this.selfTestOnTimeNum.Location = new System.Drawing.Point(280, 371);
            this.selfTestOnTimeNum.Maximum = new decimal(new int[] {
            1092,
            0,
            0,
            0});
            this.selfTestOnTimeNum.Name = "selfTestOnTimeNum";
            this.selfTestOnTimeNum.Size = new System.Drawing.Size(70, 20);
            this.selfTestOnTimeNum.TabIndex = 35;
            // 
            // selfTestOnUnitLabel
            // 
            this.selfTestOnUnitLabel.AutoSize = true;
            this.selfTestOnUnitLabel.Location = new System.Drawing.Point(355, 373);
            this.selfTestOnUnitLabel.Name = "selfTestOnUnitLabel";
            this.selfTestOnUnitLabel.Size = new System.Drawing.Size(118, 13);
            this.selfTestOnUnitLabel.TabIndex = 36;
            this.selfTestOnUnitLabel.Text = "selfTestOnUnitLabel";
            // 
            // selfTestOffLabel
            // 
            this.selfTestOffLabel.AutoSize = true;
            this.selfTestOffLabel.Location = new System.Drawing.Point(15, 400);
            this.selfTestOffLabel.Name = "selfTestOffLabel";
            this.selfTestOffLabel.Size = new System.Drawing.Size(100, 13);
            this.selfTestOffLabel.TabIndex = 37;
            this.selfTestOffLabel.Text = "selfTestOffLabel";
            // 
            // selfTestOffTimeNum
            // 
            this.selfTestOffTimeNum.Location = new System.Drawing.Point(280, 398);
            this.selfTestOffTimeNum.Maximum = new decimal(new int[] {
            1092,
            0,
            0,
            0});
            this.selfTestOffTimeNum.Name = "selfTestOffTimeNum";
            this.selfTestOffTimeNum.Size = new System.Drawing.Size(70, 20);
            this.selfTestOffTimeNum.TabIndex = 38;
            // 
            // selfTestOffUnitLabel
            // 
            this.selfTestOffUnitLabel.AutoSize = true;
            this.selfTestOffUnitLabel.Location = new System.Drawing.Point(355, 400);
            this.selfTestOffUnitLabel.Name = "selfTestOffUnitLabel";
            this.selfTestOffUnitLabel.Size = new System.Drawing.Size(124, 13);
            this.selfTestOffUnitLabel.TabIndex = 39;
            this.selfTestOffUnitLabel.Text = "selfTestOffUnitLabel";
            // 
            // updateRelayOptionsButton
            // 
            this.updateRelayOptionsButton.Location = new System.Drawing.Point(15, 430);
            this.updateRelayOptionsButton.Name = "updateRelayOptionsButton";
            this.updateRelayOptionsButton.Size = new System.Drawing.Size(100, 23);
            this.updateRelayOptionsButton.TabIndex = 40;
            this.updateRelayOptionsButton.Text = "updateRelayOptionsButton";
            this.updateRelayOptionsButton.UseVisualStyleBackColor = true;
            this.updateRelayOptionsButton.Click += new System.EventHandler(this.updateFlashWarningButton_Click);
            // 
            // relayTestBox
            // 
            this.relayTestBox.Controls.Add(this.relayTestLabel);
            this.relayTestBox.Controls.Add(this.warningTestLabel);
            this.relayTestBox.Controls.Add(this.warningTestButton);
            this.relayTestBox.Controls.Add(this.alertTestLabel);
            this.relayTestBox.Controls.Add(this.alertTestButton);
            this.relayTestBox.Location = new System.Drawing.Point(400, 490);
            this.relayTestBox.Name = "relayTestBox";
            this.relayTestBox.Size = new System.Drawing.Size(470, 110);
            this.relayTestBox.TabIndex = 6;
            this.relayTestBox.TabStop = false;
            this.relayTestBox.Text = "relayTestBox";
            // 
            // relayTestLabel
            // 
            this.relayTestLabel.Location = new System.Drawing.Point(15, 20);
            this.relayTestLabel.Name = "relayTestLabel";
            this.relayTestLabel.Size = new System.Drawing.Size(440, 30);
            this.relayTestLabel.TabIndex = 0;
            this.relayTestLabel.Text = "relayTestLabel";
            // 
            // warningTestLabel
            // 
            this.warningTestLabel.AutoSize = true;
            this.warningTestLabel.Location = new System.Drawing.Point(15, 65);
            this.warningTestLabel.Name = "warningTestLabel";
            this.warningTestLabel.Size = new System.Drawing.Size(100, 13);
            this.warningTestLabel.TabIndex = 1;
            this.warningTestLabel.Text = "warningTestLabel";
            // 
            // warningTestButton
            // 
            this.warningTestButton.Location = new System.Drawing.Point(130, 60);
            this.warningTestButton.Name = "warningTestButton";
            this.warningTestButton.Size = new System.Drawing.Size(75, 23);
            this.warningTestButton.TabIndex = 2;
            this.warningTestButton.Text = "warningTestButton";
            this.warningTestButton.UseVisualStyleBackColor = true;
            this.warningTestButton.Click += new System.EventHandler(this.warningTestButton_Click);
            // 
            // alertTestLabel
            // 
            this.alertTestLabel.AutoSize = true;
            this.alertTestLabel.Location = new System.Drawing.Point(240, 65);
            this.alertTestLabel.Name = "alertTestLabel";
            this.alertTestLabel.Size = new System.Drawing.Size(88, 13);
            this.alertTestLabel.TabIndex = 3;
            this.alertTestLabel.Text = "alertTestLabel";
            // 
            // alertTestButton
            // 
            this.alertTestButton.Location = new System.Drawing.Point(350, 60);
            this.alertTestButton.Name = "alertTestButton";
            this.alertTestButton.Size = new System.Drawing.Size(75, 23);
            this.alertTestButton.TabIndex = 4;
            this.alertTestButton.Text = "alertTestButton";
            this.alertTestButton.UseVisualStyleBackColor = true;
            this.alertTestButton.Click += new System.EventHandler(this.alertTestButton_Click);
            // 
            // siteCorrectionBox
            // 
            this.siteCorrectionBox.Controls.Add(this.currentSCFLabel);
            this.siteCorrectionBox.Controls.Add(this.currentSCFBox);
            this.siteCorrectionBox.Controls.Add(this.aDistLabel);
            this.siteCorrectionBox.Controls.Add(this.scA);
            this.siteCorrectionBox.Controls.Add(this.rDistLabel);
            this.siteCorrectionBox.Controls.Add(this.scR);
            this.siteCorrectionBox.Controls.Add(this.calcSiteCorrectionButton);
            this.siteCorrectionBox.Location = new System.Drawing.Point(880, 10);
            this.siteCorrectionBox.Name = "siteCorrectionBox";
            this.siteCorrectionBox.Size = new System.Drawing.Size(320, 150);
            this.siteCorrectionBox.TabIndex = 7;
            this.siteCorrectionBox.TabStop = false;
            this.siteCorrectionBox.Text = "siteCorrectionBox";
            // 
            // currentSCFLabel
            // 
            this.currentSCFLabel.AutoSize = true;
            this.currentSCFLabel.Location = new System.Drawing.Point(15, 25);
            this.currentSCFLabel.Name = "currentSCFLabel";
            this.currentSCFLabel.Size = new System.Drawing.Size(94, 13);
            this.currentSCFLabel.TabIndex = 0;
            this.currentSCFLabel.Text = "currentSCFLabel";
            // 
            // currentSCFBox
            // 
            this.currentSCFBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.currentSCFBox.Location = new System.Drawing.Point(190, 22);
            this.currentSCFBox.Name = "currentSCFBox";
            this.currentSCFBox.Size = new System.Drawing.Size(100, 20);
            this.currentSCFBox.TabIndex = 1;
            this.currentSCFBox.Text = "";
            this.currentSCFBox.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // aDistLabel
            // 
            this.aDistLabel.AutoSize = true;
            this.aDistLabel.Location = new System.Drawing.Point(15, 55);
            this.aDistLabel.Name = "aDistLabel";
            this.aDistLabel.Size = new System.Drawing.Size(64, 13);
            this.aDistLabel.TabIndex = 2;
            this.aDistLabel.Text = "aDistLabel";
            // 
            // scA
            // 
            this.scA.Location = new System.Drawing.Point(190, 52);
            this.scA.Name = "scA";
            this.scA.Size = new System.Drawing.Size(100, 20);
            this.scA.TabIndex = 3;
            // 
            // rDistLabel
            // 
            this.rDistLabel.AutoSize = true;
            this.rDistLabel.Location = new System.Drawing.Point(15, 84);
            this.rDistLabel.Name = "rDistLabel";
            this.rDistLabel.Size = new System.Drawing.Size(64, 13);
            this.rDistLabel.TabIndex = 4;
            this.rDistLabel.Text = "rDistLabel";
            // 
            // scR
            // 
            this.scR.Location = new System.Drawing.Point(190, 81);
            this.scR.Name = "scR";
            this.scR.Size = new System.Drawing.Size(100, 20);
            this.scR.TabIndex = 5;
            // 
            // calcSiteCorrectionButton
            // 
            this.calcSiteCorrectionButton.Location = new System.Drawing.Point(15, 114);
            this.calcSiteCorrectionButton.Name = "calcSiteCorrectionButton";
            this.calcSiteCorrectionButton.Size = new System.Drawing.Size(100, 23);
            this.calcSiteCorrectionButton.TabIndex = 6;
            this.calcSiteCorrectionButton.Text = "calcSiteCorrectionButton";
            this.calcSiteCorrectionButton.UseVisualStyleBackColor = true;
            this.calcSiteCorrectionButton.Click += new System.EventHandler(this.calcSiteCorrectionButton_Click);
            // 
            // dfOffsetBox
            // 
            this.dfOffsetBox.Controls.Add(this.dfOffsetLabel);
            this.dfOffsetBox.Controls.Add(this.dfOffsetButton);
            this.dfOffsetBox.Location = new System.Drawing.Point(880, 170);
            this.dfOffsetBox.Name = "dfOffsetBox";
            this.dfOffsetBox.Size = new System.Drawing.Size(320, 95);
            this.dfOffsetBox.TabIndex = 8;
            this.dfOffsetBox.TabStop = false;
            this.dfOffsetBox.Text = "dfOffsetBox";
            // 
            // dfOffsetLabel
            // 
            this.dfOffsetLabel.Location = new System.Drawing.Point(15, 20);
            this.dfOffsetLabel.Name = "dfOffsetLabel";
            this.dfOffsetLabel.Size = new System.Drawing.Size(290, 32);
            this.dfOffsetLabel.TabIndex = 0;
            this.dfOffsetLabel.Text = "dfOffsetLabel";
            // 
            // dfOffsetButton
            // 
            this.dfOffsetButton.Location = new System.Drawing.Point(15, 60);
            this.dfOffsetButton.Name = "dfOffsetButton";
            this.dfOffsetButton.Size = new System.Drawing.Size(75, 23);
            this.dfOffsetButton.TabIndex = 1;
            this.dfOffsetButton.Text = "dfOffsetButton";
            this.dfOffsetButton.UseVisualStyleBackColor = true;
            this.dfOffsetButton.Click += new System.EventHandler(this.dfOffsetButton_Click);
            // 
            // resetDefaultsBox
            // 
            this.resetDefaultsBox.Controls.Add(this.resetDefaultsLabel);
            this.resetDefaultsBox.Controls.Add(this.resetFactoryButton);
            this.resetDefaultsBox.Location = new System.Drawing.Point(880, 275);
            this.resetDefaultsBox.Name = "resetDefaultsBox";
            this.resetDefaultsBox.Size = new System.Drawing.Size(320, 105);
            this.resetDefaultsBox.TabIndex = 9;
            this.resetDefaultsBox.TabStop = false;
            this.resetDefaultsBox.Text = "resetDefaultsBox";
            // 
            // resetDefaultsLabel
            // 
            this.resetDefaultsLabel.Location = new System.Drawing.Point(15, 20);
            this.resetDefaultsLabel.Name = "resetDefaultsLabel";
            this.resetDefaultsLabel.Size = new System.Drawing.Size(290, 40);
            this.resetDefaultsLabel.TabIndex = 0;
            this.resetDefaultsLabel.Text = "resetDefaultsLabel";
            this.resetDefaultsLabel.Click += new System.EventHandler(this.resetDefaultsLabel_Click);
            // 
            // resetFactoryButton
            // 
            this.resetFactoryButton.Location = new System.Drawing.Point(15, 68);
            this.resetFactoryButton.Name = "resetFactoryButton";
            this.resetFactoryButton.Size = new System.Drawing.Size(120, 23);
            this.resetFactoryButton.TabIndex = 1;
            this.resetFactoryButton.Text = "resetFactoryButton";
            this.resetFactoryButton.UseVisualStyleBackColor = true;
            this.resetFactoryButton.Click += new System.EventHandler(this.resetFactoryButton_Click);
            // 
            // adminSettingsBox
            // 
            this.adminSettingsBox.Controls.Add(this.changePassLabel);
            this.adminSettingsBox.Controls.Add(this.changePassButton);
            this.adminSettingsBox.Location = new System.Drawing.Point(880, 390);
            this.adminSettingsBox.Name = "adminSettingsBox";
            this.adminSettingsBox.Size = new System.Drawing.Size(320, 100);
            this.adminSettingsBox.TabIndex = 10;
            this.adminSettingsBox.TabStop = false;
            this.adminSettingsBox.Text = "adminSettingsBox";
            // 
            // changePassLabel
            // 
            this.changePassLabel.Location = new System.Drawing.Point(15, 20);
            this.changePassLabel.Name = "changePassLabel";
            this.changePassLabel.Size = new System.Drawing.Size(290, 32);
            this.changePassLabel.TabIndex = 0;
            this.changePassLabel.Text = "changePassLabel";
            // 
            // changePassButton
            // 
            this.changePassButton.Location = new System.Drawing.Point(15, 60);
            this.changePassButton.Name = "changePassButton";
            this.changePassButton.Size = new System.Drawing.Size(120, 23);
            this.changePassButton.TabIndex = 1;
            this.changePassButton.Text = "changePassButton";
            this.changePassButton.UseVisualStyleBackColor = true;
            this.changePassButton.Click += new System.EventHandler(this.changePassButton_Click);
            // 
            // adminLogOffButton
            // 
            this.adminLogOffButton.Location = new System.Drawing.Point(880, 505);
            this.adminLogOffButton.Name = "adminLogOffButton";
            this.adminLogOffButton.Size = new System.Drawing.Size(120, 30);
            this.adminLogOffButton.TabIndex = 11;
            this.adminLogOffButton.Text = "adminLogOffButton";
            this.adminLogOffButton.UseVisualStyleBackColor = true;
            this.adminLogOffButton.Click += new System.EventHandler(this.adminLogOffButton_Click);
            // 
            // dataBox
            // 
            this.dataBox.Location = new System.Drawing.Point(10, 10);
            this.dataBox.Multiline = true;
            this.dataBox.Name = "dataBox";
            this.dataBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataBox.Size = new System.Drawing.Size(600, 560);
            this.dataBox.TabIndex = 0;
            this.dataBox.DoubleClick += new System.EventHandler(this.dataBox_DoubleClick);
            // 
            // bratevelBox
            // 
            this.bratevelBox.Controls.Add(this.label3);
            this.bratevelBox.Controls.Add(this.bratevelCommand);
            this.bratevelBox.Controls.Add(this.bratevelCommandSend);
            this.bratevelBox.Location = new System.Drawing.Point(630, 10);
            this.bratevelBox.Name = "bratevelBox";
            this.bratevelBox.Size = new System.Drawing.Size(420, 100);
            this.bratevelBox.TabIndex = 1;
            this.bratevelBox.TabStop = false;
            this.bratevelBox.Text = "Command";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(94, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Command to send";
            // 
            // bratevelCommand
            // 
            this.bratevelCommand.Location = new System.Drawing.Point(15, 48);
            this.bratevelCommand.Name = "bratevelCommand";
            this.bratevelCommand.Size = new System.Drawing.Size(300, 20);
            this.bratevelCommand.TabIndex = 1;
            this.bratevelCommand.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bratevelCommand_KeyDown);
            // 
            // bratevelCommandSend
            // 
            this.bratevelCommandSend.Location = new System.Drawing.Point(325, 46);
            this.bratevelCommandSend.Name = "bratevelCommandSend";
            this.bratevelCommandSend.Size = new System.Drawing.Size(75, 23);
            this.bratevelCommandSend.TabIndex = 2;
            this.bratevelCommandSend.Text = "Send";
            this.bratevelCommandSend.UseVisualStyleBackColor = true;
            this.bratevelCommandSend.Click += new System.EventHandler(this.bratevelCommandSend_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(630, 125);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(130, 30);
            this.button1.TabIndex = 2;
            this.button1.Text = "Close tab";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(770, 125);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(130, 30);
            this.button2.TabIndex = 3;
            this.button2.Text = "Kick admin";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(910, 125);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(130, 30);
            this.button3.TabIndex = 4;
            this.button3.Text = "Start (7)";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(630, 165);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(130, 30);
            this.button4.TabIndex = 5;
            this.button4.Text = "Stop (6)";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(770, 165);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(130, 30);
            this.button5.TabIndex = 6;
            this.button5.Text = "Command 11";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(910, 165);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(130, 30);
            this.button6.TabIndex = 7;
            this.button6.Text = "Set clients";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(630, 205);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(130, 30);
            this.button7.TabIndex = 8;
            this.button7.Text = "Test flash";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(770, 205);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(130, 30);
            this.button8.TabIndex = 9;
            this.button8.Text = "Warning on";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // serverVersButton
            // 
            this.serverVersButton.Location = new System.Drawing.Point(910, 205);
            this.serverVersButton.Name = "serverVersButton";
            this.serverVersButton.Size = new System.Drawing.Size(130, 30);
            this.serverVersButton.TabIndex = 10;
            this.serverVersButton.Text = "Server version";
            this.serverVersButton.UseVisualStyleBackColor = true;
            this.serverVersButton.Click += new System.EventHandler(this.serverVersButton_Click);
            // 
            // amsterdamOver
            // 
            this.amsterdamOver.AutoSize = true;
            this.amsterdamOver.Location = new System.Drawing.Point(630, 255);
            this.amsterdamOver.Name = "amsterdamOver";
            this.amsterdamOver.Size = new System.Drawing.Size(72, 17);
            this.amsterdamOver.TabIndex = 11;
            this.amsterdamOver.Text = "Demo map";
            this.amsterdamOver.UseVisualStyleBackColor = true;
            this.amsterdamOver.CheckedChanged += new System.EventHandler(this.amsterdamOver_CheckedChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(630, 290);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(100, 100);
            this.pictureBox1.TabIndex = 12;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseClick);
            // 
            // mainTimer
            // 
            this.mainTimer.Tick += new System.EventHandler(this.mainTimer_Tick);
            // 
            // oneSecTimer
            // 
            this.oneSecTimer.Tick += new System.EventHandler(this.oneSecTimer_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 800);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "Form1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.mainTab.ResumeLayout(false);
            this.mainTab.PerformLayout();
            this.cliSetTab.ResumeLayout(false);
            this.cliSetTab.PerformLayout();
            this.adminTab.ResumeLayout(false);
            this.adminTab.PerformLayout();
            this.bratevelTab.ResumeLayout(false);
            this.bratevelTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flashMapBox)).EndInit();
            this.flashCountBox.ResumeLayout(false);
            this.flashCountBox.PerformLayout();
            this.logoPanel.ResumeLayout(false);
            this.logoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoPicture)).EndInit();
            this.mainControlPanel.ResumeLayout(false);
            this.mainControlPanel.PerformLayout();
            this.lightPanel.ResumeLayout(false);
            this.lightPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.connectBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warningBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertBox)).EndInit();
            this.systemStatusBox.ResumeLayout(false);
            this.systemStatusBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusLED)).EndInit();
            this.localWarningGroup.ResumeLayout(false);
            this.localWarningGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.warningSnoozeTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertSnoozeTime)).EndInit();
            this.exportDataGroupBox.ResumeLayout(false);
            this.exportDataGroupBox.PerformLayout();
            this.flashDispSettings.ResumeLayout(false);
            this.flashDispSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maxFlashTime)).EndInit();
            this.unitsBox.ResumeLayout(false);
            this.unitsBox.PerformLayout();
            this.languageBox.ResumeLayout(false);
            this.languageBox.PerformLayout();
            this.autoStartBox.ResumeLayout(false);
            this.autoStartBox.PerformLayout();
            this.adminPanel.ResumeLayout(false);
            this.adminPanel.PerformLayout();
            this.mapGroup.ResumeLayout(false);
            this.mapGroup.PerformLayout();
            this.rangesBox.ResumeLayout(false);
            this.rangesBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.overheadRangeNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vicinityRangeNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.distantRangeNum)).EndInit();
            this.flashWarningBox.ResumeLayout(false);
            this.flashWarningBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.warningDelayPeriod)).EndInit();
            this.timeBox.ResumeLayout(false);
            this.timeBox.PerformLayout();
            this.operatingModeBox.ResumeLayout(false);
            this.operatingModeBox.PerformLayout();
            this.relayGroup.ResumeLayout(false);
            this.relayGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.warningActiveOnTimeNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warningActiveOffTimeNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warningPersPeriodNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertActiveOnTimeNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertActiveOffTimeNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertPersPeriodNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancellationOpLimitNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warningPersPeriodMode2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertPersPeriodMode2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selfTestOnTimeNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selfTestOffTimeNum)).EndInit();
            this.relayTestBox.ResumeLayout(false);
            this.relayTestBox.PerformLayout();
            this.siteCorrectionBox.ResumeLayout(false);
            this.siteCorrectionBox.PerformLayout();
            this.dfOffsetBox.ResumeLayout(false);
            this.dfOffsetBox.PerformLayout();
            this.resetDefaultsBox.ResumeLayout(false);
            this.resetDefaultsBox.PerformLayout();
            this.adminSettingsBox.ResumeLayout(false);
            this.adminSettingsBox.PerformLayout();
            this.bratevelBox.ResumeLayout(false);
            this.bratevelBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
