/*
 * Nested plain-data types for Form1, declared in this part of the partial class. Five structs hold
 * related values as public fields: sensor settings, client preferences, direction flags, single
 * flash records and status codes. Two enums name connection states and warning box display states,
 * and a delegate describes a method that takes one string. No methods are declared here, so all
 * behaviour using these types is elsewhere in Form1.
 */
using System;
using System.IO.Ports;
using System.Net.Sockets;
using System.Windows.Forms;

namespace VelvoBex
{
    public partial class Form1 : Form
    {
        #region Structures
        /// <summary>
        /// A mutable value type, so assigning it or passing it by value copies every field, and
        /// changes to the copy never reach the original. A default instance has zeros, false, a
        /// null adminHash and DateTime.MinValue for both relay times.
        /// </summary>
        private struct BTDInfoStruct
        {
            public bool connected;
            public byte configFlags;
            public int ohRange;
            public int vRange;
            public int dRange;
            public bool dfFitted;
            public double latitude;
            public double longitude;
            public int pSnrSens;
            public int sSnrSens;
            public int PSRatioSens;
            public int chargedRainSens;
            public int elecFieldSens;
            public int dfSens;
            public int vicinFlashPerWarning;
            public int distFlashPerWarning;
            public int warningDelayPeriod;
            public int selfTestRelayOnTime;
            public int selfTestRelayOffTime;
            public int relayMode;
            public int mode1WarningActiveOn;
            public int mode1WarningActiveOff;
            public int mode1WarningPersPeriod;
            public int mode1AlertActiveOn;
            public int mode1AlertActiveOff;
            public int mode1AlertPersPeriod;
            public int mode2WarningPersPeriod;
            public int mode2AlertPersPeriod;
            public int cancellationOpLimit;
            public DateTime relayInactiveStartTime;
            public DateTime relayInactiveStopTime;
            public int sensorID;
            public String adminHash;
            public int operatingMode;
            public float siteCorrection;
        }
        /// <summary>
        /// Also a value type: an unset language is null and every number and flag starts at zero or
        /// false.
        /// </summary>
        private struct ClientInfoStruct
        {
            public bool autoAdministrator;
            public string language;
            public bool localWarningEnabled;
            public int warningSoundIndex;
            public int warningSnoozeTime;
            public bool localAlertEnabled;
            public int alertSoundIndex;
            public int alertSnoozeTime;
            public bool jumpToFrontEnabled;
            public int maxFlashes;
            public int flashDisplayTime;
            public int distanceUnitIndex;
            public bool autoStart;
            public bool autoStartMin;
        }
        /// <summary>
        /// Sixteen flags cover eight compass directions twice, once plain and once with a D suffix.
        /// A separate overhead flag and three integer counts complete it.
        /// </summary>
        private struct DFRegionStruct
        {
            public bool north;
            public bool northEast;
            public bool east;
            public bool southEast;
            public bool south;
            public bool southWest;
            public bool west;
            public bool northWest;
            public bool northD;
            public bool northEastD;
            public bool eastD;
            public bool southEastD;
            public bool southD;
            public bool southWestD;
            public bool westD;
            public bool northWestD;
            public bool overhead;
            public int ndDistant;
            public int ndVicinity;
            public int ndOverhead;
        }
        /// <summary>
        /// The time is kept as a DateTime, with a separate integer for centiseconds beside it.
        /// </summary>
        private struct FlashInfoStruct
        {
            public DateTime flashTime;
            public int flashCentisec;
            public int flashDistance;
            public int flashDirection;
        }
        /// <summary>
        /// Eight integer codes, all zero in a default instance.
        /// </summary>
        private struct StatusInfoStruct
        {
            public int system;
            public int bsStatus;
            public int pridelioStatus;
            public int bcbStatus;
            public int dfStatus;
            public int rmStatus;
            public int wasStatus;
            public int timeStatus;
        }
        #endregion
        #region Enums

        /// <summary>
        /// Values count up from zero in the order listed, so CONNECTING is the default of an unset
        /// field.
        /// </summary>
        private enum appStates // States per flowchart
        {
            CONNECTING,
            CONNECTED,
            DISCONNECTED,
            ERROR
        }
        /// <summary>
        /// NONE is zero, so an unassigned field of this type reads as NONE.
        /// </summary>
        private enum warningBoxStates // Warning box text display state
        {
            NONE,
            DISTANT,
            VICINITY,
            CHARGED_RAIN,
            ELEC_FIELD
        }
        #endregion
        #region Delegates
        /// <summary>
        /// Any method that returns nothing and takes a single string matches this signature.
        /// </summary>
        private delegate void ConnectToServerDelegate(string ipString);
        #endregion

    }
}
