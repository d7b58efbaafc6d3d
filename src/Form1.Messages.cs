/*
 * Turns text messages from the detector link into display updates, and handles the admin and
 * command controls of the main form. Message_Process drains messageQ. It echoes each message to
 * dataBox and then picks one handler by keyword. The handlers update the shared btdConfiguration
 * and systemStatus values, the alert and warning flags, and the admin state. Flash reports are
 * appended to the activity log and queued on flashQ. Buttons and dialogs send framed commands
 * through Send_Command, or plain "…$" strings written to serverStream. Admin state changes only
 * after the ADMIN-ACCEPT, ADMIN-REJECT or Disconnect messages handled here arrive.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.IO.Ports;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Text;
using System.Security.Cryptography;
using System.Globalization;
using System.Drawing;
using System.Resources;

namespace VelvoBex
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Runs on the form's thread and empties messageQ completely on each call. Every message
        /// ends in one terminator character, which is dropped before it is parsed. A message that
        /// fails to parse is thrown away without stopping the loop.
        /// </summary>
        private void Message_Process()
        {
            if (messageQ.Count > 0)
            {
                // Keeps dequeuing until the queue is empty, so messages queued while this loop
                // runs are handled in the same call.
                while (messageQ.Count > 0)
                {
                    string data = messageQ.Dequeue();
                    // The raw message is logged before the null check and before trimming, so the
                    // debug file keeps the terminator character.
                    if (ClientDebugFile != null) ClientDebugFile.WriteMessage("Message Process :" + data);
                    // Null entries are skipped but still count as dequeued.
                    if (data != null)
                    {
                        // Each message gets its own try block. An exception from any Parse, index
                        // or control call ends only that message's handling, and the next message
                        // is then dequeued. Fields assigned before the failure keep their new
                        // values.
                        try
                        {
                            // Removes the final character, for example the '$' in "DIST,n,n,n$".
                            // An empty string makes Substring throw, and the message is skipped by
                            // the catch.
                            data = data.Substring(0, data.Length - 1);
                            // The whole echo box is wiped instead of trimmed once the next line
                            // would pass MaxLength. For example, with MaxLength 32767, current
                            // text 32760 and a 10-character message, the box is cleared and then
                            // holds just this line.
                            if ((dataBox.Text.Length + data.Length) > dataBox.MaxLength) dataBox.Clear();
                            dataBox.Text += (Environment.NewLine + data);
                            Scroll_Text();

                            // Keywords are matched with Contains anywhere in the text, and only
                            // the first match runs. So the order matters. NFDATA must come before
                            // FDATA because "NFDATA" also contains "FDATA", and BTD-Disconnected
                            // must come before the plain "Disconnect" test.
                            if (data.Contains("READ,"))
                            {
                                // Drops the first five characters, on the assumption that "READ,"
                                // starts the message. The remainder is queued for export.
                                data = data.Substring(5, data.Length - 5);
                                Add_Read(data);
                            }
                            //Save file
                            else if (data.Contains("READ-END"))
                            {
                                // The end marker writes every queued READ line to disk through
                                // Save_File.
                                Save_File();
                            }
                            //CHECK IF IT IS A CONFIG PACKET
                            else if (data.Contains("BTD-CONFIG"))
                            {
                                // The configuration message needs at least 36 comma-separated
                                // fields, indexes 0 to 35, with field 0 holding the keyword. Fewer
                                // fields throws at the first missing index. Fields read before
                                // that point stay updated and none of the refresh calls below run.
                                string[] fields = data.Split(',');
                                btdConfiguration.connected = Boolean.Parse(fields[1]);
                                btdConfiguration.ohRange = Int32.Parse(fields[2]);
                                btdConfiguration.vRange = Int32.Parse(fields[3]);
                                btdConfiguration.dRange = Int32.Parse(fields[4]);
                                btdConfiguration.dfFitted = Boolean.Parse(fields[5]);
                                // Coordinates and siteCorrection are parsed with the invariant
                                // culture so that a '.' decimal separator works whatever the PC's
                                // regional settings are. The integer fields use the current
                                // culture.
                                btdConfiguration.latitude = Double.Parse(fields[6], CultureInfo.InvariantCulture);
                                btdConfiguration.longitude = Double.Parse(fields[7], CultureInfo.InvariantCulture);
                                btdConfiguration.pSnrSens = Int32.Parse(fields[8]);
                                btdConfiguration.sSnrSens = Int32.Parse(fields[9]);
                                btdConfiguration.PSRatioSens = Int32.Parse(fields[10]);
                                btdConfiguration.chargedRainSens = Int32.Parse(fields[11]);
                                btdConfiguration.elecFieldSens = Int32.Parse(fields[12]);
                                btdConfiguration.dfSens = Int32.Parse(fields[13]);
                                btdConfiguration.vicinFlashPerWarning = Int32.Parse(fields[14]);
                                btdConfiguration.distFlashPerWarning = Int32.Parse(fields[15]);
                                btdConfiguration.warningDelayPeriod = Int32.Parse(fields[16]);
                                btdConfiguration.selfTestRelayOnTime = Int32.Parse(fields[17]);
                                btdConfiguration.selfTestRelayOffTime = Int32.Parse(fields[18]);
                                btdConfiguration.relayMode = Int32.Parse(fields[19]);
                                btdConfiguration.mode1WarningActiveOn = Int32.Parse(fields[20]);
                                btdConfiguration.mode1WarningActiveOff = Int32.Parse(fields[21]);
                                btdConfiguration.mode1WarningPersPeriod = Int32.Parse(fields[22]);
                                btdConfiguration.mode1AlertActiveOn = Int32.Parse(fields[23]);
                                btdConfiguration.mode1AlertActiveOff = Int32.Parse(fields[24]);
                                btdConfiguration.mode1AlertPersPeriod = Int32.Parse(fields[25]);
                                btdConfiguration.mode2WarningPersPeriod = Int32.Parse(fields[26]);
                                btdConfiguration.mode2AlertPersPeriod = Int32.Parse(fields[27]);
                                btdConfiguration.cancellationOpLimit = Int32.Parse(fields[28]);
                                // A time-only format such as "HHmmss" has no date, so ParseExact
                                // fills in the current date. Only the time of day in these two
                                // values comes from the device.
                                btdConfiguration.relayInactiveStartTime = DateTime.ParseExact(fields[29], "HHmmss", CultureInfo.InvariantCulture);
                                btdConfiguration.relayInactiveStopTime = DateTime.ParseExact(fields[30], "HHmmss", CultureInfo.InvariantCulture);
                                btdConfiguration.sensorID = Int32.Parse(fields[31]);
                                // Stored exactly as received. This is the value the login and
                                // change-password dialogs are built with.
                                btdConfiguration.adminHash = fields[32];
                                // Byte.Parse accepts only 0–255. A larger value throws and
                                // abandons the rest of this message, including the fields after
                                // 33.
                                btdConfiguration.configFlags = Byte.Parse(fields[33]);
                                btdConfiguration.operatingMode = Int32.Parse(fields[34]);
                                btdConfiguration.siteCorrection = Single.Parse(fields[35], CultureInfo.InvariantCulture);

                                // Refreshes the display after every field is stored.
                                // Load_Map(true) fetches a new map because the position or distant
                                // range may have changed. Calc_Regions, Set_Labels and Set_Display
                                // run after the map load.
                                Set_Admin_Controls();
                                Handle_Config();
                                flashMapBox.Invalidate();
                                Load_Map(true);
                                Calc_Regions();
                                Set_Labels();
                                Set_Display();
                            }
                            //CHECK FOR NON BUFFERED STATUS PACKET
                            else if (data.Contains("NFDATA"))
                            {
                                // Date and time sit in fields 2 and 3. They are joined without a
                                // separator so that they match the "dd/MM/yyHH:mm:ss" pattern, and
                                // then compared with the PC clock.
                                string[] fields = data.Split(',');
                                DateTime btdClock = DateTime.ParseExact(fields[2] + fields[3], "dd/MM/yyHH:mm:ss", CultureInfo.InvariantCulture);
                                Check_BTD_Time(btdClock);

                                btdConfiguration.operatingMode = Int32.Parse(fields[5]);

                                // Field 6 is the warning flag and field 7 the alert flag. Only the
                                // exact value 1 counts as active, and any other number clears the
                                // flag.
                                int wa = Int32.Parse(fields[6]);
                                int al = Int32.Parse(fields[7]);
                                if (wa == 1) warningActive = true;
                                else warningActive = false;
                                if (al == 1) alertActive = true;
                                else alertActive = false;
                                // The admin button is lit only in admin mode, but it is cleared
                                // whenever both flags are off, whether or not admin mode is on.
                                if (alertActive || warningActive)
                                {
                                    if (adminEnabled)
                                    {
                                        Set_Admin_Button();                                        
                                    }
                                }
                                else
                                {
                                    Clear_Admin_Button();                                    
                                }

                                systemStatus.system = Int32.Parse(fields[8]);
                                // Status words arrive as hex without a prefix, so "1F" parses to
                                // 31. A "0x" prefix would not parse under NumberStyles.HexNumber
                                // and would throw.
                                systemStatus.bsStatus = Int32.Parse(fields[9], NumberStyles.HexNumber);
                                systemStatus.pridelioStatus = Int32.Parse(fields[10], NumberStyles.HexNumber);
                                systemStatus.bcbStatus = Int32.Parse(fields[11], NumberStyles.HexNumber);
                                systemStatus.dfStatus = Int32.Parse(fields[12], NumberStyles.HexNumber);
                                systemStatus.wasStatus = Int32.Parse(fields[13], NumberStyles.HexNumber);
                            }
                            //CHECK FOR NORMAL BUFFERED DATA PACKET
                            else if (data.Contains("FDATA"))
                            {
                                // Buffered data layout: 2–3 device date and time, 4 config flags,
                                // 5 flash count, 6 buffer content, 7 electrical-field bits, 8–13
                                // status words, then five fields for each flash.
                                string[] fields = data.Split(',');
                                DateTime btdClock = DateTime.ParseExact(fields[2] + fields[3], "dd/MM/yyHH:mm:ss", CultureInfo.InvariantCulture);
                                Check_BTD_Time(btdClock);
                                btdConfiguration.configFlags = Byte.Parse(fields[4]);
                                int fc = Int32.Parse(fields[5]);
                                int bc = Int32.Parse(fields[6]); //bc is buffer content, not currently used though
                                int ef = Int32.Parse(fields[7]);
                                systemStatus.system = Int32.Parse(fields[8]);
                                systemStatus.bsStatus = Int32.Parse(fields[9], NumberStyles.HexNumber);
                                systemStatus.pridelioStatus = Int32.Parse(fields[10], NumberStyles.HexNumber);
                                systemStatus.bcbStatus = Int32.Parse(fields[11], NumberStyles.HexNumber);
                                systemStatus.dfStatus = Int32.Parse(fields[12], NumberStyles.HexNumber);
                                systemStatus.wasStatus = Int32.Parse(fields[13], NumberStyles.HexNumber);

                                // A count of zero skips the flash loop, but the electrical-field
                                // bits below are still checked.
                                if (fc > 0)
                                {
                                    FlashInfoStruct[] flashes = new FlashInfoStruct[fc];
                                    // Flash i begins at field 14 + 5·i, holding date, time,
                                    // centiseconds, distance and direction. With fc = 2, the
                                    // second flash reads fields 19–23. If fc promises more flashes
                                    // than the message holds, the read throws partway through, and
                                    // the flashes already queued stay queued.
                                    var index = 14;
                                    for (int i = 0; i < fc; i++)
                                    {
                                        string date = fields[index];
                                        index++;
                                        string time = fields[index];
                                        index++;
                                        flashes[i].flashTime = DateTime.ParseExact(date + time, "dd/MM/yyHH:mm:ss", CultureInfo.InvariantCulture);
                                        flashes[i].flashCentisec = Int32.Parse(fields[index]);
                                        index++;
                                        flashes[i].flashDistance = Int32.Parse(fields[index]);
                                        index++;
                                        flashes[i].flashDirection = Int32.Parse(fields[index]);
                                        index++;
                                        // Flashes beyond the distant range are parsed but neither
                                        // logged nor queued for the map.
                                        if (flashes[i].flashDistance <= btdConfiguration.dRange)
                                        {
                                            int dist = flashes[i].flashDistance;
                                            int dir = flashes[i].flashDirection;
                                            string bText = "";
                                            
                                            //distUnitIndex = 0 corresponds to KM distance unit currently slected by user
                                            if (clientConfiguration.distanceUnitIndex == 0) 
                                            {
                                                // The bands are tested overhead, then vicinity, then
                                                // distant, and the first that fits wins. This
                                                // assumes ohRange ≤ vRange ≤ dRange. With ranges
                                                // 500/1000/3000, a distance of 800 is reported as
                                                // vicinity.
                                                if (dist <= btdConfiguration.ohRange)
                                                {
                                                    // Adding 50 before the integer divide by 100 rounds
                                                    // to the nearest whole kilometre in the text. 1249
                                                    // becomes 12 and 1250 becomes 13. The band tests
                                                    // above still use the unrounded value.
                                                    dist = (dist + 50) / 100;
                                                    bText = Read_Lang_DB("alert") + " - " +
                                                        Read_Lang_DB("overhead") + ": " + dist.ToString() + " "
                                                        + Read_Lang_DB("km") + " ";

                                                    // The bearing is added only when the configuration
                                                    // says the direction-finding unit is fitted.
                                                    // Otherwise the direction field is read but not
                                                    // shown.
                                                    if (btdConfiguration.dfFitted)
                                                    {
                                                        bText += dir + "° ";
                                                    }

                                                    // The activity line uses the flash's own timestamp
                                                    // from the device, formatted with the PC's current
                                                    // culture.
                                                    Activity_Text(bText + flashes[i].flashTime.ToShortDateString() + " " +
                                                                        flashes[i].flashTime.ToLongTimeString());
                                                }
                                                else if (dist <= btdConfiguration.vRange)
                                                {
                                                    dist = (dist + 50) / 100; //To round nearest km
                                                    bText = Read_Lang_DB("warning") + " - " +
                                                        Read_Lang_DB("vicinity") + ": " + dist.ToString()
                                                        + " " +
                                                        Read_Lang_DB("km") + " ";

                                                    if (btdConfiguration.dfFitted)
                                                    {
                                                        bText += dir + "° ";
                                                    }

                                                    Activity_Text(bText + flashes[i].flashTime.ToShortDateString() + " " +
                                                                            flashes[i].flashTime.ToLongTimeString());

                                                }
                                                else if (dist <= btdConfiguration.dRange)
                                                {
                                                    dist = (dist + 50) / 100; //To round nearest km
                                                    bText = Read_Lang_DB("warning") + " - " +
                                                        Read_Lang_DB("distant") + ": " + dist.ToString()
                                                        + " " +
                                                        Read_Lang_DB("km") + " ";

                                                    if (btdConfiguration.dfFitted)
                                                    {
                                                        bText += dir + "° ";
                                                    }

                                                    Activity_Text(bText + flashes[i].flashTime.ToShortDateString() + " " +
                                                                            flashes[i].flashTime.ToLongTimeString());
                                                }
                                            }
                                            //distUnitIndex = 1 corresponds to the miles distance unit currently slected by user
                                            else 
                                            {
                                                // The cast applies to the whole expression
                                                // miles·10+5, and integer division by 10 follows.
                                                // 7.46 miles gives 79/10 = 7, and 7.5 gives 80/10 =
                                                // 8. The band tests below still compare the raw
                                                // distance, not miles.
                                                int milesDist = ((int)(DM_To_Miles((dist)) * 10 + 5) / 10); //To round nearest mile
                                                if (dist <= btdConfiguration.ohRange)
                                                {
                                                    bText = Read_Lang_DB("alert") + " - " +
                                                    Read_Lang_DB("overhead") + ": " + milesDist.ToString() + " " +
                                                    Read_Lang_DB("miles") + " ";

                                                    if (btdConfiguration.dfFitted)
                                                    {
                                                        bText += dir + "° ";
                                                    }

                                                    Activity_Text(bText + flashes[i].flashTime.ToShortDateString() + " " +
                                                               flashes[i].flashTime.ToLongTimeString());
                                                }
                                                else if (dist <= btdConfiguration.vRange)
                                                {
                                                    bText = Read_Lang_DB("warning") + " - " +
                                                         Read_Lang_DB("vicinity") + ": " + milesDist.ToString()
                                                         + " " +
                                                         Read_Lang_DB("miles") + " ";

                                                    if (btdConfiguration.dfFitted)
                                                    {
                                                        bText += dir + "° ";
                                                    }

                                                    Activity_Text(bText + flashes[i].flashTime.ToShortDateString() + " " +
                                                                            flashes[i].flashTime.ToLongTimeString());

                                                }
                                                else if (dist <= btdConfiguration.dRange)
                                                {
                                                    bText = Read_Lang_DB("warning") + " - " +
                                                        Read_Lang_DB("distant") + ": " + milesDist.ToString()
                                                        + " " +
                                                        Read_Lang_DB("miles") + " ";

                                                    if (btdConfiguration.dfFitted)
                                                    {
                                                        bText += dir + "° ";
                                                    }

                                                    Activity_Text(bText + flashes[i].flashTime.ToShortDateString() + " " +
                                                                            flashes[i].flashTime.ToLongTimeString());
                                                }
                                            }
                                            // The activity text above already used the device
                                            // timestamp, so only the copy queued on flashQ for
                                            // plotting carries local time.
                                            flashes[i].flashTime = DateTime.Now; //Just change flashtime to current system time, fast enough for plotting 
                                            //Record flash locations/info for map display
                                            flashQ.Enqueue(flashes[i]);
                                        }
                                    }
                                }
                                // The electrical-field value is a bit set. Bit 1 is strong field,
                                // bit 2 is charged rain, and bit 4 is both. Each set bit adds its
                                // own line, so ef = 3 logs two separate warnings stamped with the
                                // device clock.
                                if ((ef & 1) != 0)
                                {
                                    Activity_Text(Read_Lang_DB("warning") + " - " + Read_Lang_DB("strongElec") + ": " + btdClock.ToShortDateString() + " " + btdClock.ToLongTimeString());
                                }
                                if ((ef & 2) != 0)
                                {
                                    Activity_Text(Read_Lang_DB("warning") + " - " + Read_Lang_DB("chargedRain") + ": " + btdClock.ToShortDateString() + " " + btdClock.ToLongTimeString());
                                }
                                if ((ef & 4) != 0)
                                {
                                    Activity_Text(Read_Lang_DB("warning") + " - " + Read_Lang_DB("strongElec") + " & " + Read_Lang_DB("chargedRain") + ": " + btdClock.ToShortDateString() + " " + btdClock.ToLongTimeString());
                                }
                                
                            }
                            //CHECK IF IT IS A STATUS PACKET
                            else if (data.Contains("STATUS:"))
                            {
                                // STATUS uses a different layout from the data packets. Mode is
                                // field 5, and the six hex status words are fields 6–11. This
                                // layout includes rmStatus, and systemStatus.system is not
                                // updated.
                                string[] fields = data.Split(',');
                                DateTime btdClock = DateTime.ParseExact(fields[2] + fields[3], "dd/MM/yyHH:mm:ss", CultureInfo.InvariantCulture);
                                Check_BTD_Time(btdClock);
                                btdConfiguration.operatingMode = Int32.Parse(fields[5]);
                                systemStatus.bsStatus = Int32.Parse(fields[6], NumberStyles.HexNumber);
                                systemStatus.pridelioStatus = Int32.Parse(fields[7], NumberStyles.HexNumber);
                                systemStatus.bcbStatus = Int32.Parse(fields[8], NumberStyles.HexNumber);
                                systemStatus.dfStatus = Int32.Parse(fields[9], NumberStyles.HexNumber);
                                systemStatus.rmStatus = Int32.Parse(fields[10], NumberStyles.HexNumber);
                                systemStatus.wasStatus = Int32.Parse(fields[11], NumberStyles.HexNumber);
                            }
                            //CHECK IF IT IS A DISTANCE PACKET
                            else if (data.Contains("DIST"))
                            {
                                //Packet has the form: "DIST,n,n,n$"
                                string[] fields = data.Split(',');
                                // The ranges arrive in raw distance units, and integer division by
                                // 100 gives whole kilometres. 2549 becomes 25, truncated rather
                                // than rounded.
                                int o = Int32.Parse(fields[1]) / 100;
                                int v = Int32.Parse(fields[2]) / 100;
                                int d = Int32.Parse(fields[3]) / 100;

                                // The vicinity and distant controls are raised to their Maximum
                                // before the three new values are written. A value outside a
                                // control's Minimum–Maximum makes NumericUpDown throw
                                // ArgumentOutOfRangeException. The catch then ends handling, and
                                // the controls not yet written keep their earlier values.
                                distantRangeNum.Value = distantRangeNum.Maximum;
                                vicinityRangeNum.Value = vicinityRangeNum.Maximum;
                                overheadRangeNum.Value = o;
                                vicinityRangeNum.Value = v;
                                distantRangeNum.Value = d;

                            }                            
                            //CHECK IF IT IS A DISCONNECTED PACKET
                            else if (data.Contains("BTD-Disconnected"))
                            {
                                // Operating mode and the connected flag are set before
                                // Load_Map(false), so the map box shows the disconnected image
                                // unless demo mode is on.
                                btdConfiguration.connected = false;
                                btdConfiguration.operatingMode = 10; //10 corresponds to disconnected mode
                                flashMapBox.Invalidate();
                                Load_Map(false);
                                Jump_To_Front();
                            }
                            //CHECK RELAY ACTIVATION STATES
                            else if (data.Contains("WARNING"))
                            {

                                // Field 2 carries the alert state and field 3 the warning state. A
                                // value other than "0" or "1" leaves that flag unchanged.
                                string[] fields = data.Split(',');
                                if (fields[2] == "1")
                                {
                                    alertActive = true;
                                    if (adminEnabled)
                                    {
                                        Set_Admin_Button();
                                    }
                                    // Bringing the window forward depends on the client setting
                                    // and on the matching snooze flag not being set.
                                    if (clientConfiguration.jumpToFrontEnabled && !alertSnooze) Jump_To_Front();
                                }
                                else if (fields[2] == "0")
                                {
                                    // Clearing the alert clears the admin button. If the same
                                    // message also reports the warning as "1", the warning branch
                                    // below sets the button again.
                                    alertActive = false;
                                    if (adminEnabled)
                                    {
                                        Clear_Admin_Button();
                                    }
                                }
                                if (fields[3] == "1")
                                {
                                    warningActive = true;
                                    if (adminEnabled)
                                    {
                                        Set_Admin_Button();
                                    }
                                    if (clientConfiguration.jumpToFrontEnabled && !warningSnooze)
                                        Jump_To_Front();
                                }
                                else if (fields[3] == "0")
                                {
                                    warningActive = false;
                                    // Clearing only the warning keeps the admin button lit while
                                    // an alert is still active.
                                    if ((adminEnabled) && !alertActive)
                                    {
                                        Clear_Admin_Button();
                                    }
                                }
                                
                            }
                            else if (data.Contains("EEPROM"))
                            {
                                //Packet has the form: "EEPROM,addr,data1(,data2)$" depending on size of EEPROM access
                                if (Int32.Parse(data.Split(',')[1]) == 26)
                                {

                                }
                            }
                            else if (data.Contains("ACK"))
                            {
                                // Acknowledgement layout: field 1 is the command id, 2 the ack
                                // code, 3–4 data values, and 6 the operating mode. Field 5 is not
                                // read. All fields are parsed before any decision is made, so a
                                // short message changes nothing.
                                string[] fields = data.Split(',');
                                int comID = Int32.Parse(fields[1]);
                                int ackID = Int32.Parse(fields[2]);
                                int ackData1 = Int32.Parse(fields[3]);
                                int ackData2 = Int32.Parse(fields[4]);
                                btdConfiguration.operatingMode = Int32.Parse(fields[6]);

                                // For ack code 6, the first data value is the outcome. Value 1 is
                                // passed to Admin_Ack_Sort, and values 2–5 pick an error text. Any
                                // of them has an effect only in admin mode.
                                if (ackID == 6)
                                {
                                    if (ackData1 == 1)
                                    {
                                        if (adminEnabled)
                                        {
                                            Admin_Ack_Sort(comID, ackData2);
                                        }
                                    }
                                    else if (ackData1 == 2)
                                    {
                                        if (adminEnabled) MessageBox.Show(Read_Lang_DB("badMode"), Read_Lang_DB("attention"));
                                    }
                                    else if (ackData1 == 3)
                                    {
                                        if (adminEnabled) MessageBox.Show(Read_Lang_DB("badCmd"), Read_Lang_DB("attention"));
                                    }
                                    else if (ackData1 == 4)
                                    {
                                        if (adminEnabled) MessageBox.Show(Read_Lang_DB("badValue"), Read_Lang_DB("attention"));
                                    }
                                    else if (ackData1 == 5)
                                    {
                                        if (adminEnabled) MessageBox.Show(Read_Lang_DB("badLength"), Read_Lang_DB("attention"));
                                    }
                                }
                                else if (ackID == 21)
                                {
                                    // Code 21 shows the "nak" text even when admin mode is off.
                                    MessageBox.Show(Read_Lang_DB("nak"), Read_Lang_DB("attention"));
                                }
                            }
                            else if (data.Contains("VERSION"))
                            {
                            }
                            else if (data.Contains("LOCATION"))
                            {
                                string[] fields = data.Split(',');
                                // New coordinates replace the stored ones. Load_Map(true) then
                                // downloads a new map instead of using the cached image.
                                btdConfiguration.latitude = Double.Parse(fields[1], CultureInfo.InvariantCulture);
                                btdConfiguration.longitude = Double.Parse(fields[2], CultureInfo.InvariantCulture);

                                Set_Admin_Controls();
                                Load_Map(true);
                                if (adminEnabled) MessageBox.Show(Read_Lang_DB("mapUpdated"), Read_Lang_DB("attention"));
                            }
                            else if (data.Contains("PASSWORD"))
                            {
                                string[] fields = data.Split(',');
                                // Keeps only the first 44 characters, which is the length of a
                                // Base64-encoded SHA-256 digest as produced by Generate_Hash. A
                                // shorter field throws, and the stored hash is left unchanged.
                                btdConfiguration.adminHash = fields[1].Substring(0, 44);
                            }
                            else if (data.Contains("RTC"))
                            {
                                // The confirmation is shown before the time is parsed, so it
                                // appears even if the parse fails.
                                if (adminEnabled) MessageBox.Show(Read_Lang_DB("timeSet"), Read_Lang_DB("attention"));
                                string[] fields = data.Split(',');
                                // Unlike the data packets, the date and time here are in fields 1
                                // and 2, and the time has milliseconds (".fff").
                                DateTime btdClock = DateTime.ParseExact(fields[1] + fields[2], "dd/MM/yyHH:mm:ss.fff", CultureInfo.InvariantCulture);
                                Check_BTD_Time(btdClock);
                            }
                            else if (data.Contains("HEARTBEAT"))
                            {
                            }
                            else if (data.Contains("ADMIN-ACCEPT"))
                            {
                                // This reply to the ADMIN-REQUEST sent from tabControl_Selecting
                                // is what unlocks the admin tab.
                                Admin_Enable();

                            }
                            else if (data.Contains("ADMIN-REJECT"))
                            {
                                // The request was refused. Admin state is reset and the user is
                                // told another session already holds admin.
                                Admin_Disable();
                                MessageBox.Show(Read_Lang_DB("alreadyAdmin"), Read_Lang_DB("attention"));
                            }
                            else if (data.Contains("Disconnect"))
                            {
                                // Resets the client to the disconnected state. It clears the same
                                // admin controls as Admin_Disable, and also sets disconnectInit
                                // and enables fileConnect again.
                                appState = appStates.DISCONNECTED;
                                btdConfiguration.connected = false;
                                disconnectInit = true;
                                fileConnect.Enabled = true;

                                adminEnabled = false;
                                adminTab.Enabled = false;
                                adminClearButton.Visible = false;
                                viewAdminStatusButton.Visible = false;
                                tabControl1.SelectedTab = mainTab;

                                Jump_To_Front();
                            }
                            else if (data.Contains("Admin-disable"))
                            {
                                //Disregard this message, just filters through
                            }
                            else if (data.Contains("OFFSET"))
                            {
                                if (adminEnabled)
                                {
                                    // Expects exactly four digits starting at character 7, right
                                    // after "OFFSET,". For "OFFSET,0042" the value passed is 42. A
                                    // shorter message throws.
                                    Show_DF_Form(Int32.Parse(data.Substring(7, 4)));
                                }
                            }
                        }
                        catch
                        {

                        }            
                    }
                }
            }
        }

        /// <summary>
        /// Reacts to a successful acknowledgement by command id. Unknown ids do nothing. Id 15 acts
        /// only when the second data value is 26, while id 44 clears the same two text boxes
        /// unconditionally.
        /// </summary>
        private void Admin_Ack_Sort(int commandID, int ackData2)
        {
            if (commandID == 5)
            {
                MessageBox.Show(Read_Lang_DB("configUpdated"), Read_Lang_DB("attention"));
            }
            else if (commandID == 15)
            {
                if (ackData2 == 26)
                {
                    scA.Text = "";
                    scR.Text = "";
                    MessageBox.Show(Read_Lang_DB("scfAck"), Read_Lang_DB("attention"));
                }
            }
            else if (commandID == 11)
            {
                // Acknowledgement 11 triggers a fresh time request. The reply is later checked
                // against the PC clock in Check_BTD_Time.
                Get_BTD_Time();
            }
            else if (commandID == 17)
            {
                MessageBox.Show(Read_Lang_DB("defaultsSet"), Read_Lang_DB("attention"));
            }
            else if (commandID == 44)
            {
                scA.Text = "";
                scR.Text = "";
                MessageBox.Show(Read_Lang_DB("scfAck"), Read_Lang_DB("attention"));
            }
            else if (commandID == 24)
            {
                // Matches the id-24 frame sent by adminClearButton_Click. Both the active and
                // snooze flags are dropped locally once the device confirms.
                warningActive = false;
                alertActive = false;
                warningSnooze = false;
                alertSnooze = false;
                Clear_Admin_Button();
            }
        }

        /// <summary>
        /// Builds a fixed six-byte frame with 2 first and 10 second, followed by four zero bytes,
        /// and hands it to Send_Command.
        /// </summary>
        private void Get_BTD_Time()
        {
            byte[] dataBuff = new byte[6];
            dataBuff[0] = 2; dataBuff[1] = 10; dataBuff[2] = 0;
            dataBuff[3] = 0; dataBuff[4] = 0; dataBuff[5] = 0;

            Send_Command(dataBuff);
        }
    
        /// <summary>
        /// Shows the out-of-sync indicator and sets timeStatus to 1 when the device clock and the
        /// PC clock differ by ten minutes or more, in either direction.
        /// </summary>
        private void Check_BTD_Time(DateTime btdTime)
        {
            const int maxOffset = 10; //If time difference between BTD and local is greater than maxOffset mins, show the time sync indicator
            // Minutes are truncated toward zero before Abs. A 9.9-minute gap gives 9 and hides the
            // indicator, while a −10.5-minute gap gives −10, then 10, and shows it. Both times are
            // compared as local values.
            if (Math.Abs((int)(DateTime.Now - btdTime).TotalMinutes) >= maxOffset)
            {
                btdTimeSync.Visible = true;
                systemStatus.timeStatus = 1;
            }
            else
            {
                btdTimeSync.Visible = false;
                systemStatus.timeStatus = 0;
            }
            
        }


        /// <summary>
        /// Each export line is held in memory until the READ-END message, and each one moves the
        /// progress bar one step.
        /// </summary>
        private void Add_Read(string msg)
        {
            readQ.Enqueue(msg);
            Increment_Progress_Bar();
        }

        /// <summary>
        /// Writes out every line queued since the last save, in arrival order. Any existing file at
        /// saveFilePath is overwritten.
        /// </summary>
        private void Save_File()
        {
            // The count is captured before dequeuing, so the loop runs exactly that many times.
            int size = readQ.Count;
            StreamWriter writer = new StreamWriter(saveFilePath);
            for(int i = 0; i < size; i++)
            {
                string line = readQ.Dequeue();
                writer.WriteLine(line);
                Increment_Progress_Bar();
            }
            // Close is reached only if every write succeeds. An IO exception passes up into
            // Message_Process's catch with the writer still open.
            writer.Flush();
            writer.Close();

            // The bar is forced to full because the receive and save steps may not add up to
            // Maximum. It is reset to zero after the message box returns OK.
            exportProgress.Value = exportProgress.Maximum;
            if(MessageBox.Show(Read_Lang_DB("exportComplete") + ": " +
                saveFilePath, Read_Lang_DB("attention")) == DialogResult.OK)
            {
                exportProgress.Value = 0;
            }
        }

        private void Increment_Progress_Bar()
        {
            // Setting Value above Maximum would throw, so the bar stops at full.
            if (exportProgress.Value != exportProgress.Maximum)
            {
                exportProgress.Value++;
            }
        }

        private void Admin_Enable()
        {
            // Also switches to the admin tab, which the tab-selecting handler lets through because
            // the page is now enabled.
            adminTab.Enabled = true;
            adminEnabled = true;
            viewAdminStatusButton.Visible = true;
            tabControl1.SelectedTab = adminTab;
        }

        private void Admin_Disable()
        {
            // Returns to the main tab so that a disabled admin page does not stay on screen.
            adminTab.Enabled = false;
            adminEnabled = false;
            adminClearButton.Visible = false;
            viewAdminStatusButton.Visible = false;
            tabControl1.SelectedTab = mainTab;
        }

        private void Handle_Config()
        {
        }

        private void Scroll_Text()
        {
            // Moving the caret to the end before ScrollToCaret keeps the newest line in view.
            dataBox.SelectionStart = dataBox.Text.Length;
            dataBox.ScrollToCaret();
        }

        /// <summary>
        /// Appends one timestamped line to the activity log and keeps at most 1000 lines.
        /// </summary>
        private void Activity_Text(string text)
        {
            // Restarts activityMonitor on every call, whether the entry is a flash or an
            // electrical-field warning.
            activityMonitor.Restart();
            //Activity log limited to the most recent thousand lines of activity
            int maxLines = 1000;
            string[] lines = activityLog.Lines;
            int lineCount = lines.Length;

            // When 999 or more lines are present, only the last 999 are kept so the append brings
            // the total to 1000. With 1000 lines, one is skipped, 999 remain, and the new line
            // makes 1000.
            if (lineCount > (maxLines - 1))
            {
                var outMessage = lines.Skip(lineCount - (maxLines - 1));
                activityLog.Lines = outMessage.ToArray();
            }

            //Write new activity text string to the end of the log
            activityLog.Text += (Environment.NewLine + text);
            // Caret and scroll are moved to the end so the entry just added is visible.
            activityLog.SelectionStart = activityLog.Text.Length;
            activityLog.ScrollToCaret();
        }

        private void updateSensLevelsButton_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs only for disabled tab pages, which means the admin tab before admin mode is
        /// granted. Selection is cancelled on failure, on cancel, or when not connected.
        /// </summary>
        private void tabControl_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (!e.TabPage.Enabled)
            {
                // The connection state is read from the status label's text and compared with the
                // localised "connected" string.
                if (serverConnected.Text == Read_Lang_DB("connected"))
                {
                    // The dialog checks the typed password against the admin hash last received
                    // from the device.
                    login login = new login(btdConfiguration.adminHash, clientConfiguration.language, langDBPath);
                    DialogResult userStatus = login.ShowDialog();
                    if (userStatus == DialogResult.OK)
                    {
                        // On success it only asks the server for admin rights. The tab itself is
                        // enabled later by the ADMIN-ACCEPT handler in Message_Process.
                        byte[] outData = Encoding.ASCII.GetBytes("ADMIN-REQUEST$");
                        serverStream.Write(outData, 0, outData.Length);
                        serverStream.Flush();
                    }
                    else if (userStatus == DialogResult.No)
                    {
                        MessageBox.Show(Read_Lang_DB("loginFailed"), Read_Lang_DB("warning"));
                        e.Cancel = true;
                    }
                    else if (userStatus == DialogResult.Cancel)
                    {
                        e.Cancel = true;
                    }
                }
                else
                {
                    MessageBox.Show(Read_Lang_DB("adminTabDisabled"), Read_Lang_DB("warning"));
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Hashes the fixed ASCII prefix "btd200" followed by the typed password with SHA-256.
        /// Non-ASCII characters become '?' under Encoding.ASCII.
        /// </summary>
        private string Generate_Hash(string typedPass)
        {
            byte[] userInput = Encoding.ASCII.GetBytes(typedPass);
            byte[] preBuff = Encoding.ASCII.GetBytes("btd200");
            byte[] buff = new byte[userInput.Length + preBuff.Length];
            byte[] hash = null;

            preBuff.CopyTo(buff, 0);
            userInput.CopyTo(buff, preBuff.Length);

            using (var hasher = new SHA256Managed())
            {
                hash = hasher.ComputeHash(buff);
            }

            // A 32-byte digest encodes to 44 Base64 characters, ending in one '=' pad. The
            // PASSWORD handler keeps the same 44 characters.
            return Convert.ToBase64String(hash); //First 44 are the password
        }

        private void adminLogOffButton_Click(object sender, EventArgs e)
        {
            // After confirmation, ADMIN-DISABLE$ is sent and the local admin state is reset
            // straight away, without waiting for a reply.
            if (MessageBox.Show(Read_Lang_DB("sure"), Read_Lang_DB("adminLogOff"), MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                byte[] outData = Encoding.ASCII.GetBytes("ADMIN-DISABLE$");
                serverStream.Write(outData, 0, outData.Length);
                serverStream.Flush();

                adminTab.Enabled = false;
                adminEnabled = false;
                adminClearButton.Visible = false;
                viewAdminStatusButton.Visible = false;
                tabControl1.SelectedTab = mainTab;
            }
        }

        /// <summary>
        /// Asks the device to clear its relays after confirmation, then clears the admin button
        /// locally.
        /// </summary>
        private void adminClearButton_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Read_Lang_DB("sure"), Read_Lang_DB("clearRelays"), MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                //Send command packet to restart relay persitence (stop and restart config and regions with client config state variables)
                byte[] outFrame = new byte[8];
                outFrame[0] = 2; outFrame[1] = 24; outFrame[2] = 0; outFrame[3] = 0;
                outFrame[4] = 0; outFrame[5] = 0; outFrame[6] = 0; outFrame[7] = 0;

                // Byte 4 marks the warning and byte 5 the alert, each set when the state is active
                // or snoozed. With only warningSnooze set, the frame is 2,24,0,0,1,0,0,0.
                if (warningActive || warningSnooze) outFrame[4] = 1;
                if (alertActive || alertSnooze) outFrame[5] = 1;

                Send_Command(outFrame);
                Clear_Admin_Button();
            }
        }

        /// <summary>
        /// Chooses the map image. Demo mode uses a built-in image, a connected detector uses a
        /// downloaded or cached map, and otherwise the disconnected image is shown. init forces a
        /// fresh download.
        /// </summary>
        private void Load_Map(bool init)
        {
            string PicPath = extraFilesPath + "/offlineMap.png";
            if (demoMode)
            {
                // Demo mode also marks the detector as connected, which changes later connection
                // checks.
                flashMapBox.Image = Properties.Resources.adamMap;
                btdConfiguration.connected = true;
                
            }
            else if (btdConfiguration.connected)
            {
                if (init) //If the system is initialising or the range has changed
                {
                    // The map request is built from the stored position and the distant range in
                    // whole kilometres.
                    Mapping flashMap = new Mapping();
                    string mapUrl = flashMap.Map_String(btdConfiguration.latitude,
                        btdConfiguration.longitude, btdConfiguration.dRange/100, rm);
                    try
                    {                        
                        flashMapBox.Load(mapUrl);
                        if (!Directory.Exists(extraFilesPath))
                        {
                            Directory.CreateDirectory(extraFilesPath);
                        }
                        // Each successful download overwrites the cached offlineMap.png, so the
                        // fallbacks below show the last map that was fetched.
                        flashMapBox.Image.Save(PicPath);
                    }
                    catch
                    {
                        // If the download fails, the last cached map is used, or the blank map
                        // when there is no cache.
                        if (File.Exists(PicPath)) flashMapBox.Load(PicPath);
                        else flashMapBox.Image = Properties.Resources.blank_Map;

                    }
                }
                else
                {
                    // Without init, the cached file is preferred and the network is used only when
                    // no cache exists.
                    if (File.Exists(PicPath))
                    {                        
                        flashMapBox.Load(PicPath);
                    }
                    else
                    {
                        Mapping flashMap = new Mapping();
                        string mapUrl = flashMap.Map_String(btdConfiguration.latitude,
                            btdConfiguration.longitude, btdConfiguration.dRange/100, rm);
                        try
                        {
                            flashMapBox.Load(mapUrl);
                            if (!Directory.Exists(extraFilesPath))
                            {
                                Directory.CreateDirectory(extraFilesPath);
                            }
                            flashMapBox.Image.Save(PicPath);
                        }
                        catch
                        {                            
                            flashMapBox.Image = Properties.Resources.blank_Map;
                        }
                    }
                }
            }
            else
            {
                // The disconnected image is shown whenever the detector is not connected and demo
                // mode is off.
                flashMapBox.Image = Properties.Resources.diconnected;
            }
        }

        private void changePassButton_Click(object sender, EventArgs e)
        {
            //Change Password

            changePasswordDialog cp = new changePasswordDialog(btdConfiguration.adminHash, clientConfiguration.language, langDBPath);
            // The dialog is modeless, so the password is sent from its FormClosed handler. The
            // string "Cancel" in newPass means nothing is sent.
            cp.FormClosed += new FormClosedEventHandler((object sender2, FormClosedEventArgs e2) =>
            {
                if (cp.newPass != "Cancel")
                {
                    Send_Password(cp.newPass);
                }
            });
            cp.Show();
        }


        private void stopButton_Click(object sender, EventArgs e)
        {
            // A six-byte frame: 2, then 6, then four zero bytes.
            byte[] outFrame = new byte[6];
            outFrame[0] = 2; outFrame[1] = 6; outFrame[2] = 0;
            outFrame[3] = 0; outFrame[4] = 0; outFrame[5] = 0;

            Send_Command(outFrame);
        }

        private void startButton_Click(object sender, EventArgs e)
        {
            // Five bytes: 2, 7, two zeros, then 1.
            byte[] outFrame = new byte[5];
            outFrame[0] = 2;
            outFrame[1] = 7;
            outFrame[2] = 0;
            outFrame[3] = 0;
            outFrame[4] = 1;
            Send_Command(outFrame);
        }
    }
}
