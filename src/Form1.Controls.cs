/*
 * Turns the form's admin and client tabs into detector commands, saved client settings and live
 * status lights. Update_Config packs the range, flash, delay and relay controls into a 50-byte
 * command, and Set_Admin_Controls does the reverse: it loads btdConfiguration into the same
 * controls using the same unit scaling. The three range ValueChanged handlers keep overhead below
 * vicinity below distant. Client choices are copied into clientConfiguration and written with
 * Save_XML. oneSecTimer_Tick drives the indicators, warnings and admin lock, and most other
 * handlers send the server either text ending in '$' or binary commands that begin with byte 2.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

namespace VelvoBex
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Builds and sends the configuration command from the admin tab. The three ranges are
        /// scaled to km times 100, the unit that Set_Admin_Controls divides by 100 to display, and
        /// are checked before anything is sent. Every other field is either a single byte or a
        /// 16-bit value written low byte first. If the ranges are rejected, the user is warned and
        /// no command goes out.
        /// </summary>
        private void Update_Config()
        {
            Byte[] command = new Byte[50];
            command[0] = 2;
            command[1] = 5;
            command[2] = 0;
            // Byte 3 carries the running message number, which is advanced after being stamped, so
            // the next configuration command gets the next number. The other binary commands in
            // this file leave byte 3 at 0.
            command[3] = messageNum;
            messageNum++;
            int oh = (int)overheadRangeNum.Value;    // in km
            int vic = (int)vicinityRangeNum.Value;   // in km
            int dist = (int)distantRangeNum.Value;   // in km
            //
            // if in miles, need to convert to km here.
            if (clientConfiguration.distanceUnitIndex == 0)
            {
                // Unit index 0 is km, the first entry that Set_Client_Controls adds to
                // distanceUnitsSelector. Example: 10 km becomes 1000.
                oh = oh * 100;
                vic = vic * 100;
                dist = dist * 100;
            }
            else
            {
                // Miles go through Miles_To_KM, which truncates, and then get the same times 100.
                // For example, 5 miles gives 80 / 10 = 8 km, so 800, and 22 miles gives 35 km, so
                // 3500. An overhead of 0 is raised to 1 and the distant range is capped at 3500
                // before the check below.
                oh = Miles_To_KM(oh) * 100;
                vic = Miles_To_KM(vic) * 100;
                dist = Miles_To_KM(dist) * 100;
                if (oh <= 0) oh = 1;
                if (dist > 3500) dist = 3500;
            }
            //
            // check values are valid
            if (dist > 3500 || vic >= dist || vic <= oh || oh > vic)
            {
                // Sending requires overhead < vicinity < distant, with distant at most 3500. For
                // example, 3 / 10 / 10 km fails because vicinity equals distant.
                MessageBox.Show(Read_Lang_DB("rangeValues"), Read_Lang_DB("attention"));
                return;
            }
            // Each range is split low byte first: 1000 is 0x03E8, so byte 4 gets 0xE8 and byte 5
            // gets 0x03. Every 16-bit field up to byte 45 is written the same way.
            command[4] = (Byte)(oh & 0xFF);
            command[5] = (Byte)((oh >> 8) & 0xFF);
            command[6] = (Byte)(vic & 0xFF);
            command[7] = (Byte)((vic >> 8) & 0xFF);
            command[8] = (Byte)(dist & 0xFF);
            command[9] = (Byte)((dist >> 8) & 0xFF);
            // Bytes 10 to 14 are fixed at 5 and are not taken from any control.
            command[10] = 5;  // TSU Critical
            command[11] = 5;  // TSU Extreme
            command[12] = 5;  // TSU Severe
            command[13] = 5;  // TSU Noise
            command[14] = 5;  // TSU Unclassified
            // The vicinity list index is sent plus one, so index 0 sends 1, and Set_Admin_Controls
            // subtracts one when reading vicinFlashPerWarning back. With nothing selected the
            // index is -1, so 0 is sent.
            command[15] = (Byte)(vicinityWarningFlashes.SelectedIndex + 1);
            // Distant flashes are sent as the raw list index, as Set_Admin_Controls reads them back.
            command[16] = (Byte)distantWarningFlashes.SelectedIndex;
            // The delay spinner is multiplied by 60 before packing, and Set_Admin_Controls divides
            // warningDelayPeriod by 60. A spinner value of 5 goes out as 300 = 0x012C, packed as
            // 0x2C, 0x01.
            int del = (int)warningDelayPeriod.Value * 60;
            command[17] = (Byte)(del & 0xFF);
            command[18] = (Byte)((del >> 8) & 0xFF);
            // Relay mode is sent as 1 when the first radio button is checked and 2 otherwise.
            // Set_Admin_Controls treats 1 as mode 1 and any other value as mode 2.
            if (relayMode1.Checked)
            {
                command[19] = 1;
            }
            else
            {
                command[19] = 2;
            }
            int wonT;
            int woffT;
            int pTime;
            int aOnT;
            int aOffT;
            int pTime2;
            int wm2P;
            int am2P;
            int lim;
            int from;
            int to;
            int seOn;
            int seOff;
            // The on and off times and the cancellation limit are sent as entered. The persistence
            // and self-test spinners are scaled by 60, matching the divisions by 60 in
            // Set_Admin_Controls.
            wonT = (int)warningActiveOnTimeNum.Value;
            woffT = (int)warningActiveOffTimeNum.Value;
            pTime = (int)warningPersPeriodNum.Value * 60;
            aOnT = (int)alertActiveOnTimeNum.Value;
            aOffT = (int)alertActiveOffTimeNum.Value;
            pTime2 = (int)alertPersPeriodNum.Value * 60;
            wm2P = (int)warningPersPeriodMode2.Value * 60;
            am2P = (int)alertPersPeriodMode2.Value * 60;
            lim = (int)cancellationOpLimitNum.Value;
            // The silence window is sent as minutes since midnight, taken from each picker's
            // TimeOfDay, so the date part is ignored. Example: 22:30 gives 1350 = 0x0546, packed
            // as 0x46, 0x05.
            from = (int)(relaySilenceTimeFrom.Value.TimeOfDay.TotalMinutes);
            to = (int)(relaySilenceTimeTo.Value.TimeOfDay.TotalMinutes);
            seOn = (int)selfTestOnTimeNum.Value * 60;
            seOff = (int)selfTestOffTimeNum.Value * 60;
            command[20] = (Byte)(wonT & 0xFF);
            command[21] = (Byte)((wonT >> 8) & 0xFF);
            command[22] = (Byte)(woffT & 0xFF);
            command[23] = (Byte)((woffT >> 8) & 0xFF);
            command[24] = (Byte)(pTime & 0xFF);
            command[25] = (Byte)((pTime >> 8) & 0xFF);
            command[26] = (Byte)(aOnT & 0xFF);
            command[27] = (Byte)((aOnT >> 8) & 0xFF);
            command[28] = (Byte)(aOffT & 0xFF);
            command[29] = (Byte)((aOffT >> 8) & 0xFF);
            command[30] = (Byte)(pTime2 & 0xFF);
            command[31] = (Byte)((pTime2 >> 8) & 0xFF);
            command[32] = (Byte)(wm2P & 0xFF);
            command[33] = (Byte)((wm2P >> 8) & 0xFF);
            command[34] = (Byte)(am2P & 0xFF);
            command[35] = (Byte)((am2P >> 8) & 0xFF);
            command[36] = (Byte)(lim & 0xFF);
            command[37] = (Byte)((lim >> 8) & 0xFF);
            command[38] = (Byte)(from & 0xFF);
            command[39] = (Byte)((from >> 8) & 0xFF);
            command[40] = (Byte)(to & 0xFF);
            command[41] = (Byte)((to >> 8) & 0xFF);
            command[42] = (Byte)(seOn & 0xFF);
            command[43] = (Byte)((seOn >> 8) & 0xFF);
            command[44] = (Byte)(seOff & 0xFF);
            command[45] = (Byte)((seOff >> 8) & 0xFF);
            command[46] = 0;  // Reserved 1 and 2
            command[47] = 0;
            command[48] = 0;
            command[49] = 0;
            Send_Command(command);
        }

        /// <summary>
        /// The flash-warning button resends the whole configuration, not just the flash fields, so
        /// the current value of every admin control goes out with it.
        /// </summary>
        private void updateFlashWarningButton_Click(object sender, EventArgs e)
        {
            Update_Config();
        }

        /// <summary>
        /// Copies the sounder panel into clientConfiguration and saves it. The snooze times stored
        /// here are the values the clear buttons multiply by 60 to start a snooze countdown.
        /// </summary>
        private void updateSounderSettingsButton_Click(object sender, EventArgs e)
        {
            updateSounderSettingsButton.Enabled = false;
            clientConfiguration.localWarningEnabled = localWarningEnabled.Checked;
            clientConfiguration.warningSoundIndex = localWarningSound.SelectedIndex;
            clientConfiguration.warningSnoozeTime = (int)warningSnoozeTime.Value;
            clientConfiguration.localAlertEnabled = localAlertEnabled.Checked;
            clientConfiguration.alertSoundIndex = localAlertSound.SelectedIndex;
            clientConfiguration.alertSnoozeTime = (int)alertSnoozeTime.Value;
            clientConfiguration.jumpToFrontEnabled = jumpToFrontEnable.Checked;
            Save_XML(false);
        }

        /// <summary>
        /// Fills the client tab from clientConfiguration. With init true the fixed sound and unit
        /// lists are added first, so a second call with true would add them again. Each stored
        /// index selects an item through Items[index], which throws if the index is outside the
        /// list.
        /// </summary>
        private void Set_Client_Controls(bool init)
        {
            if (init == true)
            {
                // Both sound lists get the same four names in the same order, so warningSoundIndex
                // and alertSoundIndex index the same sequence. That index is also what Play_Sound
                // receives.
                localWarningSound.Items.Add("Thunder");
                localWarningSound.Items.Add("Alarm Beep");
                localWarningSound.Items.Add("Alarm Short");
                localWarningSound.Items.Add("Alarm Siren");

                localAlertSound.Items.Add("Thunder");
                localAlertSound.Items.Add("Alarm Beep");
                localAlertSound.Items.Add("Alarm Short");
                localAlertSound.Items.Add("Alarm Siren");

                // km is added first and miles second, which fixes distanceUnitIndex 0 as km and 1
                // as miles for every unit check in this form.
                distanceUnitsSelector.Items.Add(Read_Lang_DB("km"));
                distanceUnitsSelector.Items.Add(Read_Lang_DB("miles"));
                autoStart.Checked = false;
                autoStartMin.Checked = false;
            }
            // autoAdministrator decides whether the admin tab can be used. When it is off, the
            // relay clear button is hidden as well as disabled.
            if (clientConfiguration.autoAdministrator == true)
            {
                adminEnabled = true;
                adminTab.Enabled = true;
                autoAdminEnable.Checked = true;
                adminClearButton.Enabled = false;
            }
            else
            {
                adminEnabled = false;
                adminTab.Enabled = false;
                autoAdminEnable.Checked = false;
                adminClearButton.Visible = false;
                adminClearButton.Enabled = false;
            }
            localWarningEnabled.Checked = clientConfiguration.localWarningEnabled;
            localWarningSound.SelectedItem = localWarningSound.Items[clientConfiguration.warningSoundIndex];
            warningSnoozeTime.Value = clientConfiguration.warningSnoozeTime;
            localAlertEnabled.Checked = clientConfiguration.localAlertEnabled;
            localAlertSound.SelectedItem = localAlertSound.Items[clientConfiguration.alertSoundIndex];
            alertSnoozeTime.Value = clientConfiguration.alertSnoozeTime;
            jumpToFrontEnable.Checked = clientConfiguration.jumpToFrontEnabled;
            maxFlashTime.Value = clientConfiguration.flashDisplayTime;
            distanceUnitsSelector.SelectedItem = distanceUnitsSelector.Items[clientConfiguration.distanceUnitIndex];
            autoStart.Checked = clientConfiguration.autoStart;
            autoStartMin.Checked = clientConfiguration.autoStartMin;
            // Once every control is loaded from the saved configuration, the save buttons are
            // disabled, so the tab opens with nothing pending to save.
            saveFlashDispSettingsButton.Enabled = false;
            autoStartSaveButton.Enabled = false;
            updateSounderSettingsButton.Enabled = false;
            saveUnitsButton.Enabled = false;
            saveLanguageButton.Enabled = false;
        }

        /// <summary>
        /// Loads btdConfiguration into the admin controls, converting ranges to the chosen units
        /// and reversing the scaling that Update_Config applies. NumericUpDown.Value throws when
        /// set outside Minimum and Maximum, so ranges are clamped first. Any exception stops the
        /// fill part way and shows its full text.
        /// </summary>
        private void Set_Admin_Controls()
        {
            int range;
            double miles;

            try
            {
                //
                // We need to convert the distance conversions here.
                //
                // The upper spinners are first raised to their maxima, so that no change handler
                // clamps a new value against the old value of its neighbour.
                distantRangeNum.Value = distantRangeNum.Maximum;
                vicinityRangeNum.Value = vicinityRangeNum.Maximum;
                if (clientConfiguration.distanceUnitIndex == 0)
                {
                    // In km the stored range is divided by 100 with truncation, so 1050 shows as
                    // 10. Overhead is set first while vicinity and distant are still at their
                    // maxima, then vicinity, then distant.
                    range = btdConfiguration.ohRange / 100;
                    if (range > overheadRangeNum.Maximum) range = (int)overheadRangeNum.Maximum;
                    if (range < overheadRangeNum.Minimum) range = (int)overheadRangeNum.Minimum;
                    overheadRangeNum.Value = range;
                    range = btdConfiguration.vRange / 100;
                    if (range > vicinityRangeNum.Maximum) range = (int)vicinityRangeNum.Maximum;
                    if (range < vicinityRangeNum.Minimum) range = (int)vicinityRangeNum.Minimum;
                    vicinityRangeNum.Value = range;
                    range = btdConfiguration.dRange / 100;
                    if (range > distantRangeNum.Maximum) range = (int)distantRangeNum.Maximum;
                    if (range < distantRangeNum.Minimum) range = (int)distantRangeNum.Minimum;
                    distantRangeNum.Value = range;
                }
                else
                {
                    // DM_To_Miles already returns a whole number, so the Math.Round here leaves it
                    // unchanged. Example: 1000 becomes 6.21, which is rounded to 6.
                    miles = DM_To_Miles(btdConfiguration.ohRange);
                    range = (int)(Math.Round(miles));
                    if (range > overheadRangeNum.Maximum) range = (int)overheadRangeNum.Maximum;
                    if (range < overheadRangeNum.Minimum) range = (int)overheadRangeNum.Minimum;
                    overheadRangeNum.Value = range;
                    miles = DM_To_Miles(btdConfiguration.vRange);
                    range = (int)(Math.Round(miles));
                    if (range > vicinityRangeNum.Maximum) range = (int)vicinityRangeNum.Maximum;
                    if (range < vicinityRangeNum.Minimum) range = (int)vicinityRangeNum.Minimum;
                    vicinityRangeNum.Value = range;
                    miles = DM_To_Miles(btdConfiguration.dRange);
                    range = (int)(Math.Round(miles));
                    if (range > distantRangeNum.Maximum) range = (int)distantRangeNum.Maximum;
                    if (range < distantRangeNum.Minimum) range = (int)distantRangeNum.Minimum;
                    distantRangeNum.Value = range;
                }
                // Coordinates are written with the invariant culture, the same culture
                // updateLocationButton_Click parses them with, so a decimal point is used whatever
                // the system locale.
                latitudeBox.Text = btdConfiguration.latitude.ToString(System.Globalization.CultureInfo.InvariantCulture);
                longitudeBox.Text = btdConfiguration.longitude.ToString(System.Globalization.CultureInfo.InvariantCulture);
                // Both branches load every relay value; the mode only decides which spinners can
                // be edited. Mode 1 unlocks the on/off, persistence and cancellation spinners,
                // while any other mode unlocks only the two mode-2 persistence spinners.
                if (btdConfiguration.relayMode == 1)
                {
                    relayMode1.Checked = true;
                    relayMode2.Checked = false;
                    warningPersPeriodMode2.Enabled = false;
                    alertPersPeriodMode2.Enabled = false;
                    warningActiveOnTimeNum.Enabled = true;
                    warningActiveOffTimeNum.Enabled = true;
                    warningPersPeriodNum.Enabled = true;
                    alertActiveOnTimeNum.Enabled = true;
                    alertActiveOffTimeNum.Enabled = true;
                    alertPersPeriodNum.Enabled = true;
                    cancellationOpLimitNum.Enabled = true;
                    warningActiveOnTimeNum.Value = btdConfiguration.mode1WarningActiveOn;
                    warningActiveOffTimeNum.Value = btdConfiguration.mode1WarningActiveOff;
                    // Stored periods are divided by 60 with integer division, undoing the times 60
                    // in Update_Config, so 330 shows as 5.
                    warningPersPeriodNum.Value = (btdConfiguration.mode1WarningPersPeriod / 60);
                    alertActiveOnTimeNum.Value = btdConfiguration.mode1AlertActiveOn;
                    alertActiveOffTimeNum.Value = btdConfiguration.mode1AlertActiveOff;
                    alertPersPeriodNum.Value = (btdConfiguration.mode1AlertPersPeriod / 60);
                    warningPersPeriodMode2.Value = (btdConfiguration.mode2WarningPersPeriod / 60);
                    alertPersPeriodMode2.Value = (btdConfiguration.mode2AlertPersPeriod / 60);
                }
                else
                {
                    relayMode2.Checked = true;
                    relayMode1.Checked = false;
                    warningActiveOnTimeNum.Enabled = false;
                    warningActiveOffTimeNum.Enabled = false;
                    warningPersPeriodNum.Enabled = false;
                    alertActiveOnTimeNum.Enabled = false;
                    alertActiveOffTimeNum.Enabled = false;
                    alertPersPeriodNum.Enabled = false;
                    cancellationOpLimitNum.Enabled = false;
                    warningPersPeriodMode2.Enabled = true;
                    alertPersPeriodMode2.Enabled = true;
                    warningActiveOnTimeNum.Value = btdConfiguration.mode1WarningActiveOn;
                    warningActiveOffTimeNum.Value = btdConfiguration.mode1WarningActiveOff;
                    warningPersPeriodNum.Value = (btdConfiguration.mode1WarningPersPeriod / 60);
                    alertActiveOnTimeNum.Value = btdConfiguration.mode1AlertActiveOn;
                    alertActiveOffTimeNum.Value = btdConfiguration.mode1AlertActiveOff;
                    alertPersPeriodNum.Value = (btdConfiguration.mode1AlertPersPeriod / 60);
                    warningPersPeriodMode2.Value = (btdConfiguration.mode2WarningPersPeriod / 60);
                    alertPersPeriodMode2.Value = (btdConfiguration.mode2AlertPersPeriod / 60);
                }
                cancellationOpLimitNum.Value = btdConfiguration.cancellationOpLimit;
                // The stored start and stop times are assigned straight to the pickers;
                // Update_Config later reads back only their time of day.
                relaySilenceTimeFrom.Value = btdConfiguration.relayInactiveStartTime;
                relaySilenceTimeTo.Value = btdConfiguration.relayInactiveStopTime;
                selfTestOnTimeNum.Value = (btdConfiguration.selfTestRelayOnTime / 60);
                selfTestOffTimeNum.Value = (btdConfiguration.selfTestRelayOffTime / 60);
                // vicinFlashPerWarning is stored one higher than the list index, while
                // distFlashPerWarning is used as the index itself, as in Update_Config.
                vicinityWarningFlashes.SelectedIndex = btdConfiguration.vicinFlashPerWarning - 1;
                distantWarningFlashes.SelectedIndex = btdConfiguration.distFlashPerWarning;
                warningDelayPeriod.Value = (btdConfiguration.warningDelayPeriod / 60);
                // The site correction is shown to four decimals. calcSiteCorrectionButton_Click
                // multiplies by the stored value, not by this text.
                currentSCFBox.Text = btdConfiguration.siteCorrection.ToString("0.0000", System.Globalization.CultureInfo.InvariantCulture);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Read_Lang_DB("attention"));
            }
        }

        private void mainTimer_Tick(object sender, EventArgs e)
        {
            App();        // Application code
        }

        /// <summary>
        /// Treated by the code below as a one-second tick. It refreshes the status LED first, then
        /// the connection light and warnings, then the admin lock.
        /// </summary>
        private void oneSecTimer_Tick(object sender, EventArgs e)
        {
            // 1,800,000 ms is 30 minutes; once that is exceeded, a separator line goes to the
            // activity log and the monitor is stopped.
            if (activityMonitor.ElapsedMilliseconds > 1800000)
            {
                Activity_Text("-------------------------------------");
                activityMonitor.Stop();
            }
            Check_Status();

            // This code is called once per second. It monitors connection status.
            if (appState == appStates.CONNECTED)
            {
                // The server link is up but the detector is not. connectToggle flips each tick, so
                // the light alternates green and grey, and Pause_Warnings greys the warning boxes.
                // Local_Warnings is not called in this state, so snooze counts do not run down
                // meanwhile.
                if (btdConfiguration.connected == false)
                {
                    connectToggle ^= 1;
                    if (connectToggle == 0)
                    {
                        connectBox.Image = Properties.Resources.green_on;
                    }
                    else
                    {
                        connectBox.Image = Properties.Resources.grey_on;
                    }
                    Pause_Warnings();
                }
                else
                {
                    // Local_Warnings and Local_Sounder run once per tick, and only while the
                    // detector is connected.
                    connectBox.Image = Properties.Resources.green_on;
                    Local_Warnings();
                    Local_Sounder();
                }
            }
            else
            {
                // Without a server connection the light is red, and the warning boxes and clear
                // buttons are not touched.
                connectBox.Image = Properties.Resources.red_on;
            }


            // Operating modes 10 and 1 both lock the settings that change the detector, and only
            // mode 1 enables Stop. Any other value unlocks them, enables Start and, outside demo
            // mode, shows the not-sampling label.
            if (btdConfiguration.operatingMode == 10)
            {
                Enable_Admin_Controls(false);
                stopButton.Enabled = false;
                startButton.Enabled = false;
                notSamplingLabel.Visible = false;
            }
            else if (btdConfiguration.operatingMode == 1)
            {
                Enable_Admin_Controls(false);
                stopButton.Enabled = true;
                startButton.Enabled = false;
                notSamplingLabel.Visible = false;
            }
            else
            {
                Enable_Admin_Controls(true);
                stopButton.Enabled = false;
                startButton.Enabled = true;
                if (!demoMode) notSamplingLabel.Visible = true;
            }

        }

        /// <summary>
        /// Greys both warning lights and hides all three clear buttons. It does not change
        /// warningActive, alertActive or any snooze state.
        /// </summary>
        private void Pause_Warnings()
        {
            alertBox.Image = Properties.Resources.grey_on;
            warningBox.Image = Properties.Resources.grey_on;
            warningClearButton.Visible = false;
            alertClearButton.Visible = false;
            adminClearButton.Visible = false;
        }

        /// <summary>
        /// Lights the warning and alert boxes while active, blinking as the connection box does,
        /// shows each clear button while its sound is on and not snoozed, and counts the snoozes
        /// down; a snooze ends at 0 or when its warning or alert ends.
        /// </summary>
        private void Local_Warnings()
        {
            // The count is decremented only while snoozed, because && stops before the --
            // otherwise. A snooze time of 5 starts at 300 in warningClearButton_Click and ends on
            // the 300th call, or earlier if the warning ends.
            if (warningSnooze && (--warningSnoozeCount <= 0 || !warningActive))
            {
                warningSnooze = false;
            }
            if (alertSnooze && (--alertSnoozeCount <= 0 || !alertActive))
            {
                alertSnooze = false;
            }
            // An inactive warning forces its toggle to 1, which shows grey. An active one flips
            // between 0 and 1 on each call and shows red on 0, so the box blinks at half the call
            // rate.
            warningToggle = warningActive ? warningToggle ^ 1 : 1;
            alertToggle = alertActive ? alertToggle ^ 1 : 1;
            warningBox.Image = warningToggle == 0 ? Properties.Resources.red_on : Properties.Resources.grey_on;
            alertBox.Image = alertToggle == 0 ? Properties.Resources.red_on : Properties.Resources.grey_on;
            // A clear button shows only when its warning is active, its local sound is enabled in
            // clientConfiguration and no snooze is running.
            warningClearButton.Visible = warningActive && clientConfiguration.localWarningEnabled && !warningSnooze;
            alertClearButton.Visible = alertActive && clientConfiguration.localAlertEnabled && !alertSnooze;
            // The highlighted sectors and the fading dots follow the warnings.
            flashMapBox.Invalidate();
        }

        /// <summary>
        /// Shows and enables the relay clear button with its localized label. Clear_Admin_Button
        /// only hides the button and leaves it enabled.
        /// </summary>
        private void Set_Admin_Button()
        {
            adminClearButton.Text = Read_Lang_DB("clearRelays");
            adminClearButton.Enabled = true;
            adminClearButton.Visible = true;
        }

        private void Clear_Admin_Button()
        {
            adminClearButton.Visible = false;
        }

        /// <summary>
        /// Restores a minimized window to the saved formState, then activates it and raises it
        /// above other windows.
        /// </summary>
        private void Jump_To_Front()
        {
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.WindowState = formState;
            }
            this.Activate();
            this.BringToFront();
        }

        /// <summary>
        /// Enables or locks the admin settings that change the detector.
        /// </summary>
        private void Enable_Admin_Controls(bool toggleValue)
        {
            rangesBox.Enabled = toggleValue;
            flashWarningBox.Enabled = toggleValue;
            relayGroup.Enabled = toggleValue;
            mapGroup.Enabled = toggleValue;
            siteCorrectionBox.Enabled = toggleValue;
            resetDefaultsBox.Enabled = toggleValue;
            relayTestBox.Enabled = toggleValue;
            dfOffsetBox.Enabled = toggleValue;
        }

        /// <summary>
        /// Sets the status LED and detail label from the connection state and fault flags. With a
        /// fault, the LED flips between red and grey on each call, and the label names a time-sync
        /// problem when timeStatus is 1 and a detector fault otherwise.
        /// </summary>
        private void Check_Status()
        {
            if (appState == appStates.CONNECTED)
            {

                if (btdConfiguration.connected)
                {
                    if (Check_For_Fault())
                    {
                        statusToggle ^= 1;
                        if (statusToggle == 1)
                        {
                            statusLED.Image = VelvoBex.Properties.Resources.red_on;
                        }
                        else if (statusToggle == 0)
                        {
                            statusLED.Image = VelvoBex.Properties.Resources.grey_on;
                        }
                        if (systemStatus.timeStatus == 1)
                        {
                            systemStatusDetailLabel.Text = Read_Lang_DB("timeSync");
                            systemStatusDetailLabel.Visible = true;
                        }
                        else
                        {
                            systemStatusDetailLabel.Text = Read_Lang_DB("btdFault");
                            systemStatusDetailLabel.Visible = true;
                        }
                    }
                    else
                    {
                        // With no fault the LED is steady green and the label is hidden; its text
                        // is reset to disCon but not shown.
                        statusLED.Image = VelvoBex.Properties.Resources.green_on;
                        systemStatusDetailLabel.Text = Read_Lang_DB("disCon");
                        systemStatusDetailLabel.Visible = false;
                    }
                }
                else
                {
                    // If the server is connected but the detector is not, the LED is red, the
                    // disconnected label shows and the flash counters are emptied. Without a
                    // server connection the counters are not cleared.
                    statusLED.Image = VelvoBex.Properties.Resources.red_on;
                    systemStatusDetailLabel.Text = Read_Lang_DB("disCon");
                    systemStatusDetailLabel.Visible = true;
                    Clear_Flash_Counts();
                }
            }
            else
            {
                statusLED.Image = VelvoBex.Properties.Resources.red_on;
                systemStatusDetailLabel.Text = Read_Lang_DB("disCon");
                systemStatusDetailLabel.Visible = true;
            }
        }

        /// <summary>
        /// Empties the three flash counters and returns their backgrounds to the system control
        /// colour.
        /// </summary>
        private void Clear_Flash_Counts()
        {
            distantCount.Text = "";
            vicinityCount.Text = "";
            overheadCount.Text = "";
            distantCount.BackColor = SystemColors.Control;
            vicinityCount.BackColor = SystemColors.Control;
            overheadCount.BackColor = SystemColors.Control;
        }

        /// <summary>
        /// Reports a fault when bsStatus, bcbStatus, wasStatus or dfStatus is above 1, or when
        /// timeStatus is 1. jumpHappened makes Jump_To_Front run once per fault episode; because
        /// Check_Status runs every tick, the window would otherwise be raised every second. The
        /// latch resets once none of these conditions holds.
        /// </summary>
        private Boolean Check_For_Fault()
        {
            Boolean result = false;
            if (systemStatus.bsStatus > 1 || systemStatus.bcbStatus > 1 || systemStatus.wasStatus > 1 || systemStatus.dfStatus > 1 || systemStatus.timeStatus == 1)
            {
                result = true;
                if (jumpHappened == false)
                {
                    jumpHappened = true;
                    Jump_To_Front();
                }
            }
            else
            {
                jumpHappened = false;
            }
            return result;
        }

        /// <summary>
        /// Stores the flash display time, refreshes the labels and saves the configuration.
        /// </summary>
        private void saveFlashDispSettingsButton_Click(object sender, EventArgs e)
        {
            saveFlashDispSettingsButton.Enabled = false;
            clientConfiguration.flashDisplayTime = (int)maxFlashTime.Value;
            Set_Labels();
            Save_XML(false);
        }

        private void viewAdminStatusButton_Click(object sender, EventArgs e)
        {
            String status;
            // The status fields are joined with commas in the order the popup expects: bs, pridelio,
            // bcb, df, rm, was.
            status = systemStatus.bsStatus.ToString() + "," + systemStatus.pridelioStatus.ToString() + "," + systemStatus.bcbStatus.ToString() + "," + systemStatus.dfStatus.ToString() + "," + systemStatus.rmStatus.ToString() + "," + systemStatus.wasStatus.ToString();
            // The popup is opened modelessly with Show, so the main form's timers keep running
            // while it is open.
            adminStatus adminPopup = new adminStatus(clientConfiguration.language, status, btdConfiguration.connected, btdConfiguration.configFlags, langDBPath);
            adminPopup.Show();
        }

        /// <summary>
        /// The checkbox is saved as soon as it changes; it has no separate save button.
        /// </summary>
        private void autoAdminEnable_CheckedChanged(object sender, EventArgs e)
        {
            clientConfiguration.autoAdministrator = autoAdminEnable.Checked;
            Save_XML(false);
        }
        //
        // Note: Miles = KM * 0.621371192, but that is not "easy" so we use 0.625 which is easy at the expense of a small error.
        private int KM_To_Miles(int km)
        {
            // Integer math truncates, so 35 km gives 350 / 16 = 21.
            return (km * 10 / 16);
        }

        /// <summary>
        /// Multiplies by 1.6 with truncation: 22 miles gives 352 / 10 = 35 km, and 1 mile gives 1
        /// km.
        /// </summary>
        private int Miles_To_KM(int miles)
        {
            return (miles * 16 / 10);
        }

        /// <summary>
        /// The stored range uses 160.934 units per mile and is rounded to a whole mile before being
        /// returned as a double. Example: 3500 gives 21.75, which becomes 22.
        /// </summary>
        private double DM_To_Miles(int dm)
        {
            return ((int)Math.Round(((double)dm) / 160.934));
        }

        /// <summary>
        /// The inverse with the same factor, rounded: 22 miles gives 3540.548, which becomes 3541.
        /// </summary>
        private double Miles_To_DM(int miles)
        {
            return ((int)Math.Round(miles * 160.934));
        }

        private void activityLog_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// On closing, sends the disconnect text, with ',Admin' added when adminEnabled is set,
        /// then closes the socket and exits the process. If any step throws, the exception is
        /// swallowed and Environment.Exit is skipped, so the form closes through the normal path.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                string disconnect = "Disconnect$";
                if (adminEnabled == true)
                {
                    disconnect = "Disconnect,Admin$";
                }
                byte[] byData = System.Text.Encoding.ASCII.GetBytes(disconnect);
                serverStream.Write(byData, 0, byData.Length);
                serverStream.Flush();
                clientSocket.GetStream().Close();
                clientSocket.Close();
                clientSocket = null;
                Environment.Exit(Environment.ExitCode);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Compares the status label with the localized connected text, then only sets appState to
        /// CONNECTING and raises connectInit; no socket is opened here. The menu item stays
        /// disabled until fileDisconnect_Click enables it again.
        /// </summary>
        private void fileConnect_Click(object sender, EventArgs e)
        {
            if (serverConnected.Text != Read_Lang_DB("connected"))
            {
                appState = appStates.CONNECTING;
                connectInit = true;
                fileConnect.Enabled = false;
            }
        }

        private void fileDisconnect_Click(object sender, EventArgs e)
        {
            // Sends the same disconnect text as closing but leaves the socket open. With appState
            // DISCONNECTED and connected false, the next timer tick shows the red light.
            if (serverConnected.Text != Read_Lang_DB("notConnected"))
            {
                string disconnect = "Disconnect$";
                if (adminEnabled == true)
                {
                    disconnect = "Disconnect,Admin$";
                }
                byte[] byData = System.Text.Encoding.ASCII.GetBytes(disconnect);
                serverStream.Write(byData, 0, byData.Length);
                appState = appStates.DISCONNECTED;
                btdConfiguration.connected = false;
                fileConnect.Enabled = true;
            }
        }

        private void fileExit_Click(object sender, EventArgs e)
        {
            try
            {
                string disconnect = "Disconnect$";
                if (adminEnabled == true)
                {
                    disconnect = "Disconnect,Admin$";
                }
                byte[] byData = System.Text.Encoding.ASCII.GetBytes(disconnect);
                serverStream.Write(byData, 0, byData.Length);
                serverStream.Flush();
                clientSocket.GetStream().Close();
                clientSocket.Close();
                clientSocket = null;
            }
            catch (Exception)
            {
            }
            // Exit runs whether or not the disconnect could be sent.
            Environment.Exit(Environment.ExitCode);
        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// The text box content is sent as typed ASCII, with no '$' or other terminator added,
        /// unlike the built-in text messages.
        /// </summary>
        private void bratevelCommandSend_Click(object sender, EventArgs e)
        {
            if (serverConnected.Text == Read_Lang_DB("connected"))
            {
                Send_Command(System.Text.Encoding.ASCII.GetBytes(bratevelCommand.Text));
            }
        }

        /// <summary>
        /// Sends a new position to the server in the form of its LOCATION message; the server's
        /// LOCATION reply updates the map.
        /// </summary>
        private void updateLocationButton_Click(object sender, EventArgs e)
        {
            // Both fields must parse with the invariant culture and lie within ±90 latitude and
            // ±180 longitude. A position exactly equal to the stored one is refused, so nothing is
            // sent while the boxes still hold the values that Set_Admin_Controls wrote.
            double lat, lon;
            if (!Double.TryParse(latitudeBox.Text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out lat) ||
                !Double.TryParse(longitudeBox.Text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out lon) ||
                Math.Abs(lat) > 90 || Math.Abs(lon) > 180)
            {
                MessageBox.Show(Read_Lang_DB("mapCoordsBad"), Read_Lang_DB("attention"));
                return;
            }
            if (lat == btdConfiguration.latitude && lon == btdConfiguration.longitude)
            {
                MessageBox.Show(Read_Lang_DB("mapCoordsSame"), Read_Lang_DB("attention"));
                return;
            }
            // Example message: LOCATION,51.5,-0.12$.
            Send_Command(Encoding.ASCII.GetBytes("LOCATION," + lat.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," +
                lon.ToString(System.Globalization.CultureInfo.InvariantCulture) + "$"));
        }

        /// <summary>
        /// Command 11 sets the detector's clock: bytes 4 to 9 are second, minute, hour, day, month
        /// and year of the century.
        /// </summary>
        private void setBSTimeButton_Click(object sender, EventArgs e)
        {
            // DateTime.Now is local time, so the detector clock is set to this computer's local
            // time. Bytes 10 to 13 are zero.
            DateTime now = DateTime.Now;
            byte[] msg = new byte[14]
            {
                2, 11, 0, 0, (byte)now.Second, (byte)now.Minute, (byte)now.Hour, (byte)now.Day, (byte)now.Month, (byte)(now.Year % 100),
                0, 0, 0, 0
            };
            Send_Command(msg);
        }

        /// <summary>
        /// Asks the server for the chosen day's data; its READ lines and READ-END are saved to the
        /// chosen file by Add_Read and Save_File.
        /// </summary>
        private void exportDataButton_Click(object sender, EventArgs e)
        {
            // Only the date part is compared, so today's date is allowed.
            if (startTimeSelect.Value.Date > DateTime.Today)
            {
                MessageBox.Show(Read_Lang_DB("futureDate"), Read_Lang_DB("attention"));
                return;
            }
            SaveFileDialog saveCsv = new SaveFileDialog();
            saveCsv.Filter = "csv Files (*.csv)|*.csv";
            if (saveCsv.ShowDialog() == DialogResult.OK)
            {
                // saveFilePath is also written by actLogSaveButton_Click, so it holds whichever
                // file was chosen last.
                saveFilePath = saveCsv.FileName;
                exportProgress.Value = 0;
                // The date goes out as two-digit day, month and year separated by '/', which the
                // invariant culture writes as a literal slash.
                Send_Command(Encoding.ASCII.GetBytes("READ," + startTimeSelect.Value.ToString("dd/MM/yy", System.Globalization.CultureInfo.InvariantCulture) + "$"));
            }
        }

        /// <summary>
        /// Pressing Enter in the command box clicks the send button, which sends only while the
        /// server is connected.
        /// </summary>
        private void bratevelCommand_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                bratevelCommandSend.PerformClick();
            }
        }

        /// <summary>
        /// Computes a new site correction factor from an actual and a reported distance and sends
        /// it with Set_SCF. The reported distance may not exceed 35 km or 22 miles, the distant
        /// range maxima set in saveUnitsButton_Click.
        /// </summary>
        private void calcSiteCorrectionButton_Click(object sender, EventArgs e)
        {
            double relativeError = 0;
            int actual = 0;
            int reported = 0;
            try
            {
                actual = Int32.Parse(scA.Text, System.Globalization.CultureInfo.InvariantCulture);
                reported = Int32.Parse(scR.Text, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch
            {
                MessageBox.Show(Read_Lang_DB("scfNumbers"), Read_Lang_DB("attention"));
                return;
            }
            if (clientConfiguration.distanceUnitIndex == 0)
            {
                if (reported > 35)
                {
                    MessageBox.Show(Read_Lang_DB("reportedLargeKM"), Read_Lang_DB("attention"));
                    return;
                }
            }
            else
            {
                if (reported > 22)
                {
                    MessageBox.Show(Read_Lang_DB("reportedLargeMiles"), Read_Lang_DB("attention"));
                    return;
                }
            }
            // The reported distance must be between half and double the actual one. With actual
            // 10, reported 12 gives 0.2 and passes, while reported 25 gives 1.5 and is rejected.
            relativeError = (double)(reported - actual) / actual;
            if (relativeError < -0.5 || relativeError > 1.0)
            {
                MessageBox.Show(Read_Lang_DB("scfError"), Read_Lang_DB("attention"));
                return;
            }
            siteCorrectionA = Int32.Parse(scA.Text, System.Globalization.CultureInfo.InvariantCulture);
            siteCorrectionR = Int32.Parse(scR.Text, System.Globalization.CultureInfo.InvariantCulture);
            // The new factor is (actual / reported) cubed times the current one. With 10 and 12
            // and a current factor of 1.0, this gives 0.8333^3 = 0.579, which lies inside the 0.01
            // to 100 bound and is sent.
            float calcSCF = ((float)siteCorrectionA) / ((float)siteCorrectionR);
            calcSCF = (float)Math.Pow(calcSCF, 3.0);
            calcSCF = calcSCF * btdConfiguration.siteCorrection;
            if (calcSCF > 0.010 && calcSCF < 100.0)
            {
                Set_SCF(calcSCF);
            }
            else
            {
                MessageBox.Show(Read_Lang_DB("badSCF"), Read_Lang_DB("attention"));
            }
        }

        /// <summary>
        /// Starts a snooze of 60 times the saved snooze time, counted down by one on each
        /// Local_Warnings call, then calls Clear_Warning(true).
        /// </summary>
        private void warningClearButton_Click(object sender, EventArgs e)
        {
            warningSnooze = true;
            warningSnoozeCount = 60 * clientConfiguration.warningSnoozeTime;
            Clear_Warning(true);
        }

        /// <summary>
        /// Same as the warning snooze, using the alert snooze time and Clear_Alert(true).
        /// </summary>
        private void alertClearButton_Click(object sender, EventArgs e)
        {
            alertSnooze = true;
            alertSnoozeCount = 60 * clientConfiguration.alertSnoozeTime;
            Clear_Alert(true);
        }

        /// <summary>
        /// Saves the unit choice and resets the spinner limits so distant, vicinity and overhead
        /// stay one step apart: 35/34/33 in km and 22/21/20 in miles. Lowering a Maximum below the
        /// current Value makes NumericUpDown clamp the value. Set_Admin_Controls then reloads the
        /// detector ranges in the new unit.
        /// </summary>
        private void saveUnitsButton_Click(object sender, EventArgs e)
        {
            saveUnitsButton.Enabled = false;
            clientConfiguration.distanceUnitIndex = distanceUnitsSelector.SelectedIndex;
            if (clientConfiguration.distanceUnitIndex == 0)
            {
                distantRangeNum.Maximum = 35;
                vicinityRangeNum.Maximum = distantRangeNum.Maximum - 1;
                overheadRangeNum.Maximum = vicinityRangeNum.Maximum - 1;
            }
            else
            {
                distantRangeNum.Maximum = 22;
                vicinityRangeNum.Maximum = distantRangeNum.Maximum - 1;
                overheadRangeNum.Maximum = vicinityRangeNum.Maximum - 1;
            }
            Set_Labels();
            Save_XML(false);
            Set_Admin_Controls();
            Set_Labels();
        }

        private void logoPicture_MouseClick(object sender, MouseEventArgs e)
        {
            // Fewer than four tabs means the command tab is not shown. An Alt right-click adds it,
            // and button1_Click_1 removes it again.
            if (tabControl1.TabPages.Count < 4)
            {   // bratevel tab is not open yet
                if (e.Button == MouseButtons.Right && Control.ModifierKeys == Keys.Alt)
                {
                    tabControl1.TabPages.Add(bratevelTab);
                }
            }
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            tabControl1.TabPages.Remove(bratevelTab);
        }

        /// <summary>
        /// A new warning sound updates the sounder save button and is played as a preview while the
        /// detector is connected.
        /// </summary>
        private void localWarningSound_SelectedIndexChanged(object sender, EventArgs e)
        {
            Set_Local_Warnings_Save_Button();
            if (btdConfiguration.connected == true)
            {
                Play_Sound(localWarningSound.SelectedIndex);
            }
        }

        /// <summary>
        /// The three range handlers keep overhead &lt; vicinity &lt; distant. With vicinity at 10,
        /// an overhead of 10 is pushed back to 9. Setting Value inside the handler raises it again,
        /// and the second pass finds the value in order.
        /// </summary>
        private void overheadRangeNum_ValueChanged(object sender, EventArgs e)
        {
            if (overheadRangeNum.Value >= vicinityRangeNum.Value)
            {
                overheadRangeNum.Value = (vicinityRangeNum.Value - 1);
            }
        }

        /// <summary>
        /// Vicinity is first pushed above overhead; only if it is already above overhead is it
        /// checked and pulled below distant.
        /// </summary>
        private void vicinityRangeNum_ValueChanged(object sender, EventArgs e)
        {
            if (vicinityRangeNum.Value <= overheadRangeNum.Value)
            {
                vicinityRangeNum.Value = (overheadRangeNum.Value + 1);
            }
            else if (vicinityRangeNum.Value >= distantRangeNum.Value)
            {
                vicinityRangeNum.Value = (distantRangeNum.Value - 1);
            }
        }

        private void distantRangeNum_ValueChanged(object sender, EventArgs e)
        {
            if (distantRangeNum.Value <= vicinityRangeNum.Value)
            {
                distantRangeNum.Value = (vicinityRangeNum.Value + 1);
            }
        }
        /// <summary>
        /// Writes KICK_ADMIN$ straight to serverStream rather than through Send_Command.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            Byte[] byData = Encoding.ASCII.GetBytes("KICK_ADMIN$");
            serverStream.Write(byData, 0, byData.Length);
            serverStream.Flush();
        }

        private void localAlertSound_SelectedIndexChanged(object sender, EventArgs e)
        {
            Set_Local_Warnings_Save_Button();
            if (btdConfiguration.connected == true)
            {
                Play_Sound(localAlertSound.SelectedIndex);
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Unlike the other binary commands here, this one carries a single data byte, 1, after
            // the four header bytes.
            Byte[] command = new Byte[5];
            command[0] = 2;
            command[1] = 7;
            command[2] = 0;
            command[3] = 0;
            command[4] = 1;
            Send_Command(command);
        }

        private void resetButton_Click(object sender, EventArgs e)
        {
            // A bare four-byte command with no data bytes after the header.
            Byte[] command = new Byte[4];
            command[0] = 2;
            command[1] = 13;
            command[2] = 0;
            command[3] = 0;
            Send_Command(command);
        }

        /// <summary>
        /// The (Byte) casts keep only the low 8 bits of index and type, so 300 would be sent as 44.
        /// Bytes 6 and 7 are zero.
        /// </summary>
        private void Request_Eeprom(int index, int type)
        {
            Byte[] command = new Byte[8];
            command[0] = 2;
            command[1] = 14;
            command[2] = 0;
            command[3] = 0;
            command[4] = (Byte)index;
            command[5] = (Byte)type;
            command[6] = 0;
            command[7] = 0;
            Send_Command(command);
        }

        private void Set_SCF(float value)
        {
            Byte[] command = new Byte[12];
            // BitConverter gives the float's four bytes in the machine's byte order, little-endian
            // on usual Windows hardware, so 1.0f goes out as 00 00 80 3F.
            Byte[] valueBytes = BitConverter.GetBytes(value);
            command[0] = 2;
            command[1] = 44;
            command[2] = 0;
            command[3] = 0;
            command[4] = valueBytes[0];
            command[5] = valueBytes[1];
            command[6] = valueBytes[2];
            command[7] = valueBytes[3];
            command[8] = 0;
            command[9] = 0;
            command[10] = 0;
            command[11] = 0;
            Send_Command(command);
        }

        private void dataBox_DoubleClick(object sender, EventArgs e)
        {
            dataBox.Clear();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // A six-byte command whose two data bytes are both zero.
            Byte[] command = new Byte[6];
            command[0] = 2;
            command[1] = 6;
            command[2] = 0;
            command[3] = 0;
            command[4] = 0;
            command[5] = 0;
            Send_Command(command);
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        private void pictureBox1_MouseClick(object sender, MouseEventArgs e)
        {
            // An Alt right-click writes a test line to the activity log.
            if (e.Button == MouseButtons.Right && Control.ModifierKeys == Keys.Alt)
            {
                Activity_Text("New line");
            }
        }

        private void actLogClearButton_Click(object sender, EventArgs e)
        {
            activityLog.Clear();
        }

        private void actLogSaveButton_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveTxt = new SaveFileDialog();
            saveTxt.Filter = "txt Files (*.txt)|*.txt";

            if (saveTxt.ShowDialog() == DialogResult.OK)
            {
                saveFilePath = saveTxt.FileName;
                // The StreamWriter is opened in append mode, so saving to an existing file adds
                // the log to its end.
                System.IO.StreamWriter saveFile = new System.IO.StreamWriter(saveFilePath, true);
                saveFile.WriteLine(activityLog.Text);
                saveFile.Close();
            }
        }

        /// <summary>
        /// Stores both auto-start choices, then adds or removes the current user's Run registry
        /// value, which points at a fixed executable name in the application's directory.
        /// DeleteValue is told not to throw when the value is already absent.
        /// </summary>
        private void autoStartSaveButton_Click(object sender, EventArgs e)
        {
            autoStartSaveButton.Enabled = false;
            clientConfiguration.autoStart = autoStart.Checked;
            clientConfiguration.autoStartMin = autoStartMin.Checked;
            string exPath = System.IO.Path.GetDirectoryName(
    System.Windows.Forms.Application.ExecutablePath);   // Put together the ExePath string
            exPath += "\\Lightning Works.exe";
            if (clientConfiguration.autoStart == true)
            {
                Microsoft.Win32.RegistryKey runKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
                runKey.SetValue("Lightning Works", exPath);
                runKey.Close();
            }
            else
            {
                Microsoft.Win32.RegistryKey runKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
                runKey.DeleteValue("Lightning Works", false);
                runKey.Close();
            }
            Save_XML(false);
        }

        private void resetFactoryButton_Click(object sender, EventArgs e)
        {
            // The factory reset command is sent only after the user confirms; answering No sends
            // nothing.
            if (MessageBox.Show(Read_Lang_DB("sure"), Read_Lang_DB("attention"), MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // verified by user.
                Byte[] command = new Byte[6];
                command[0] = 2;
                command[1] = 17;
                command[2] = 0;
                command[3] = 0;
                command[4] = 0;
                command[5] = 0;
                Send_Command(command);
                //
                // we need to delay here while the defaults are saved and then read back. Start a thread.
                System.Threading.Thread resetThread = new System.Threading.Thread(Send_Config);
                // Running Send_Config on its own thread keeps its 500 ms sleep off the UI thread.
                resetThread.Start();
            }
        }

        /// <summary>
        /// Waits 500 ms, then sends a six-byte command whose bytes 4 and 5 stay zero from array
        /// creation. Runs on the thread started by resetFactoryButton_Click.
        /// </summary>
        private void Send_Config()
        {
            System.Threading.Thread.Sleep(500);
            Byte[] command = new Byte[6];
            command[0] = 2;
            command[1] = 4;
            command[2] = 0;
            command[3] = 0;
            Send_Command(command);
        }
    }
}
