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
                byte[] outStream2 = System.Text.Encoding.ASCII.GetBytes(sendMessage);
                serverStream.Write(outStream2, 0, outStream2.Length);
                serverStream.Flush();
            }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            about about2 = new about();
            about2.Show();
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
            dfOffsetForm off = new dfOffsetForm(currentValue, clientConfiguration.language, langDBPath);
            off.FormClosed += delegate
            {
                if (off.newOffset != 360)
                {
                    Send_DF_Offset_Set(off.newOffset);
                }
            };
            off.Show();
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
            string s = offsetValue.ToString();
            byte[] offsetArray = System.Text.Encoding.ASCII.GetBytes(s);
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
            byte[] outStream2 = System.Text.Encoding.ASCII.GetBytes(sendMessage);
            serverStream.Write(outStream2, 0, outStream2.Length);
            serverStream.Flush();
        }

        private void button7_Click(object sender, EventArgs e)
        {
            FlashInfoStruct newFlashInfo = default(FlashInfoStruct);
            newFlashInfo.flashCentisec = 0;
            newFlashInfo.flashTime = DateTime.Now.AddMinutes(0.0);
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
            int endPos = startPos * 2;
            ohEnd = endPos;
        }

        private void calc_V(int radius, int size)
        {
            int startPos = size * radius / btdConfiguration.dRange;
            vStart = size - startPos;
            int endPos = startPos * 2;
            vEnd = endPos;
        }

        private void Set_Labels()
        {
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
                string s = "<xml><autoAdmin>false</autoAdmin><language>English</language><warningEnabled>true</warningEnabled><warningSound>0</warningSound><warningSnoozeTime>10</warningSnoozeTime><alertEnabled>true</alertEnabled><alertSound>0</alertSound><alertSnoozeTime>10</alertSnoozeTime><jumpEnab" + "led>true</jumpEnabled><maxFlashes>1000</maxFlashes><maxFlashTime>60</maxFlashTime><distanceUnit>0</distanceUnit><autoStart>false</autoStart><autoStartMin>false</autoStartMin></xml>";
                XmlDocument settings2 = new XmlDocument();
                settings2.LoadXml(s);
                settings2.Save(filepath);
            }
            else
            {
                string s2 = "<xml><autoAdmin>" + clientConfiguration.autoAdministrator + "</autoAdmin><language>" + clientConfiguration.language + "</language><warningEnabled>" + clientConfiguration.localWarningEnabled + "</warningEnabled><warningSound>" + clientConfiguration.warningSoundIndex + "</warningSound><warningSnoozeTime>" + clientConfiguration.warningSnoozeTime + "</warningSnoozeTime><alertEnabled>".ToString() + clientConfiguration.localAlertEnabled + "</alertEnabled><alertSound>" + clientConfiguration.alertSoundIndex + "</alertSound><alertSnoozeTime>" + clientConfiguration.alertSnoozeTime + "</alertSnoozeTime><jumpEnabled>".ToString() + clientConfiguration.jumpToFrontEnabled + "</jumpEnabled><maxFlashes>" + clientConfiguration.maxFlashes + "</maxFlashes><maxFlashTime>" + clientConfiguration.flashDisplayTime + "</maxFlashTime>" + "<distanceUnit>" + clientConfiguration.distanceUnitIndex + "</distanceUnit><autoStart>" + clientConfiguration.autoStart + "</autoStart><autoStartMin>" + clientConfiguration.autoStartMin + "</autoStartMin></xml>";
                XmlDocument settings = new XmlDocument();
                settings.LoadXml(s2);
                settings.Save(filepath);
            }
        }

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
