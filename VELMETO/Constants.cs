/*
 * Holds the named values the device tool works with: string keys for parameters (SVD_), menu
 * entries (MENU_), resource strings (RES_) and sequences (SEQ_), plus numeric group ids, help
 * indexes, temperature factors and enums for relay durations, streams, messages, instrument types,
 * chemical units and date and time formats. The class has no methods. Besides the constants it has
 * four writable static fields: instrument type, date format, time format and a start date. They
 * are shared by all code in the process, so any reader sees the last value written anywhere.
 * String comparisons use the values, not the names, and several names differ from their values.
 */
using System;
using System.Collections.Generic;

namespace VELMETO
{
    /// <summary>
    /// Static, so it cannot be instantiated. Public const values are copied into the assemblies
    /// that reference them at compile time, so a changed value reaches another assembly only after
    /// that assembly is rebuilt. The static fields near the end are read at run time instead.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// Namespace of DRAVEVIO DTM AW630 DP Resource file.
        /// </summary>
        public const string ResourceNameSpace = "DRAVEVIO DTM AW630 DP-Resources";

        /// <summary>
        /// Constants for Menu Manager menu registrations:
        /// </summary>
        internal const string SVD_DESCRIPTOR = "DESCRIPTOR";
        /// <summary>
        /// SVD_DESCRIPTOR and SVD_TAG are internal, so only code inside this assembly sees them,
        /// unlike the public keys that follow.
        /// </summary>
        internal const string SVD_TAG = "TAG";
        /// <summary>
        /// Each MENU_ value is a plain word without the prefix, e.g. "Connect", so the string
        /// compared at run time is not the constant's name.
        /// </summary>
        public const string MENU_CONNECT = "Connect";
        public const string MENU_DISCONNECT = "Disconnect";
        public const string MENU_MAIN_OPERATION = "MainOperation";
        public const string MENU_PARAMETERIZE = "Parameterize";
        public const string MENU_OPERATE = "Operate";
        public const string MENU_CALIBRATION = "Calibration";
        public const string MENU_DIAGNOSIS = "Diagnosis";
        public const string MENU_CONFIGUREMODULES = "ConfigureModules";
        public const string MENU_IDENTIFICATION = "Identification";
        public const string MENU_ABOUT = "About";
        public const string MENU_PRINT = "Print";
        public const string MENU_MENUSETSLAVEADDR = "MenuSetSlaveAddr";
        /// <summary>
        /// Load and save keys come in device and database pairs. The values use mixed case such as
        /// "LoadFromDataBase", and an ordinal string comparison treats "Database" as a different
        /// key.
        /// </summary>
        public const string MENU_LOADFROMDEVICE = "LoadFromDevice";
        public const string MENU_SAVETODEVICE = "SaveToDevice";
        public const string MENU_LOADFROMDATABASE = "LoadFromDataBase";
        public const string MENU_SAVETODATABASE = "SaveToDataBase";
        /// <summary>
        /// The value is "&amp;&amp;Menu_State&amp;&amp;" followed by the value of MENU_CONNECT. The
        /// "&amp;&amp;…&amp;&amp;" prefix makes it a different string from "Connect", so a
        /// string-keyed lookup holds the two apart. The same pattern marks the object-limit keys
        /// and the private module-count key further down.
        /// </summary>
        public const string PRIVATE_MENUSTATE_CONNECT = "&&Menu_State&&Connect";

        /// <summary>
        /// Constants for SVD Tags:
        /// </summary>

        public const string SVD_DAYLIGHT_SAVING = "DAYLIGHT_SAVING";
        /// <summary>
        /// Daylight-saving keys form a start set (STIME, SOCCUR, SDAY, SMON) and an end set (ETIME,
        /// EOCCUR, EDAY, EMON). Both sets share the four suffixes after S or E, and the stem key
        /// DAYLIGHT_SAVING sits just above them.
        /// </summary>
        public const string SVD_DAYLIGHT_SAVING_STIME = "DAYLIGHT_SAVING_STIME";
        public const string SVD_DAYLIGHT_SAVING_SOCCUR = "DAYLIGHT_SAVING_SOCCUR";
        public const string SVD_DAYLIGHT_SAVING_SDAY = "DAYLIGHT_SAVING_SDAY";
        public const string SVD_DAYLIGHT_SAVING_SMON = "DAYLIGHT_SAVING_SMON";
        public const string SVD_DAYLIGHT_SAVING_ETIME = "DAYLIGHT_SAVING_ETIME";
        public const string SVD_DAYLIGHT_SAVING_EOCCUR = "DAYLIGHT_SAVING_EOCCUR";
        public const string SVD_DAYLIGHT_SAVING_EDAY = "DAYLIGHT_SAVING_EDAY";
        public const string SVD_DAYLIGHT_SAVING_EMON = "DAYLIGHT_SAVING_EMON";
        /// <summary>
        /// Relay keys carry the relay number in the middle, e.g. "ALARM_RELAY_3_SOUR". The key for
        /// relay n is therefore a prefix, the digit and a suffix, never the stem with the digit
        /// appended. Relays 1 to 6 are named for SOUR here and for TYPE below.
        /// </summary>
        public const string SVD_ALARM_RELAY_1_SOUR = "ALARM_RELAY_1_SOUR";
        public const string SVD_ALARM_RELAY_2_SOUR = "ALARM_RELAY_2_SOUR";
        public const string SVD_ALARM_RELAY_3_SOUR = "ALARM_RELAY_3_SOUR";
        public const string SVD_ALARM_RELAY_4_SOUR = "ALARM_RELAY_4_SOUR";
        public const string SVD_ALARM_RELAY_5_SOUR = "ALARM_RELAY_5_SOUR";
        public const string SVD_ALARM_RELAY_6_SOUR = "ALARM_RELAY_6_SOUR";
        public const string SVD_ALARM_RELAY_1_TYPE = "ALARM_RELAY_1_TYPE";
        public const string SVD_ALARM_RELAY_2_TYPE = "ALARM_RELAY_2_TYPE";
        public const string SVD_ALARM_RELAY_3_TYPE = "ALARM_RELAY_3_TYPE";
        public const string SVD_ALARM_RELAY_4_TYPE = "ALARM_RELAY_4_TYPE";
        public const string SVD_ALARM_RELAY_5_TYPE = "ALARM_RELAY_5_TYPE";
        public const string SVD_ALARM_RELAY_6_TYPE = "ALARM_RELAY_6_TYPE";
        /// <summary>
        /// Reading-time keys alternate a plain entry and a turbidity entry for indexes 1 to 3.
        /// </summary>
        public const string SVD_TIME_OF_READING_1 = "TIME_OF_READING_1";
        public const string SVD_TIME_OF_TURBIDITY_READING_1 = "TIME_OF_TURBIDITY_READING_1";
        public const string SVD_TIME_OF_READING_2 = "TIME_OF_READING_2";
        public const string SVD_TIME_OF_TURBIDITY_READING_2 = "TIME_OF_TURBIDITY_READING_2";
        public const string SVD_TIME_OF_READING_3 = "TIME_OF_READING_3";
        public const string SVD_TIME_OF_TURBIDITY_READING_3 = "TIME_OF_TURBIDITY_READING_3";
        public const string SVD_AZ_STATISTICS_TIME = "AZ_STATISTICS_TIME";
        /// <summary>
        /// The value is "STATISTICS_TIME_DATE", longer than the name suggests, so search for the
        /// value when tracing where this tag is read.
        /// </summary>
        public const string SVD_STATISTICS_TIME = "STATISTICS_TIME_DATE";
        public const string SVD_MEASUREMENT_RATE_MAX = "MEASUREMENT_RATE_MAX";
        /// <summary>
        /// Rinse MAX and MIN, like MEASUREMENT_RATE_MAX above, are separate keys; nothing here ties
        /// one bound to another.
        /// </summary>
        public const string SVD_CELL_RINSE_MAX = "CELL_RINSE_MAX";
        public const string SVD_CELL_RINSE_MIN = "CELL_RINSE_MIN";
        public const string SVD_NO_STREAMS = "NO_STREAMS";
        /// <summary>
        /// The *_DISP keys are strings distinct from their base keys, e.g. "COLOUR_LED_CURRENT" and
        /// "COLOUR_LED_CURRENT_DISP". Renaming one value leaves its twin unchanged.
        /// </summary>
        public const string SVD_COLOUR_LED_CURRENT = "COLOUR_LED_CURRENT";
        public const string SVD_COLOUR_LED_CURRENT_DISP = "COLOUR_LED_CURRENT_DISP";
        public const string SVD_AZ_CONTROL_TEMPERATURE_DIA = "AZ_CONTROL_TEMPERATURE_DIA";
        public const string SVD_AZ_CONTROL_TEMPERATURE_DIA_DISP = "AZ_CONTROL_TEMPERATURE_DIA_DISP";
        /// <summary>
        /// Each of the six current outputs has a SOUR key and an INDICATION key, listed output by
        /// output.
        /// </summary>
        public const string SVD_CURRENT_OUTPUT_1_SOUR = "CURRENT_OUTPUT_1_SOUR";
        public const string SVD_CURRENT_OUTPUT_1_INDICATION = "CURRENT_OUTPUT_1_INDICATION";
        public const string SVD_CURRENT_OUTPUT_2_SOUR = "CURRENT_OUTPUT_2_SOUR";
        public const string SVD_CURRENT_OUTPUT_2_INDICATION = "CURRENT_OUTPUT_2_INDICATION";
        public const string SVD_CURRENT_OUTPUT_3_SOUR = "CURRENT_OUTPUT_3_SOUR";
        public const string SVD_CURRENT_OUTPUT_3_INDICATION = "CURRENT_OUTPUT_3_INDICATION";
        public const string SVD_CURRENT_OUTPUT_4_SOUR = "CURRENT_OUTPUT_4_SOUR";
        public const string SVD_CURRENT_OUTPUT_4_INDICATION = "CURRENT_OUTPUT_4_INDICATION";
        public const string SVD_CURRENT_OUTPUT_5_SOUR = "CURRENT_OUTPUT_5_SOUR";
        public const string SVD_CURRENT_OUTPUT_5_INDICATION = "CURRENT_OUTPUT_5_INDICATION";
        public const string SVD_CURRENT_OUTPUT_6_SOUR = "CURRENT_OUTPUT_6_SOUR";
        public const string SVD_CURRENT_OUTPUT_6_INDICATION = "CURRENT_OUTPUT_6_INDICATION";
        public const string SVD_TREND_FILTER = "TREND_FILTER";
        public const string SVD_INSTRUMENT_TYPE = "INSTRUMENT_TYPE";
        public const string SVD_ARCHIVE_DEFINITION_WRAP = "ARCHIVE_DEFINITION_WRAP";
        /// <summary>
        /// ARCHIVE_DEFINITION_WRAP and ARCHIVE_DEFINITION are distinct keys. The second is also the
        /// stem of the DATA, ALARMEVENT, AUDIT and NEWINTVEL keys further down.
        /// </summary>
        public const string SVD_ARCHIVE_DEFINITION = "ARCHIVE_DEFINITION";
        /// <summary>
        /// SAMPLE_RATE_DISP and SAMPLE_RATE are listed in the reverse of the base-then-_DISP order
        /// used elsewhere. Declaration order has no effect on const values.
        /// </summary>
        public const string SVD_SAMPLE_RATE_DISP = "SAMPLE_RATE_DISP";
        public const string SVD_SAMPLE_RATE = "SAMPLE_RATE";
        public const string SVD_DATE_FORMAT = "DATE_FORMAT";
        public const string SVD_TIME_FORMAT = "TIME_FORMAT";
        public const string SVD_CLEANING_MODE = "CLEANING_MODE";
        public const string SVD_AZ_MEASUREMENT_CONTROL = "AZ_MEASUREMENT_CONTROL";
        public const string SVD_MEASUREMENT_UNITS = "MEASUREMENT_UNITS";
        /// <summary>
        /// The value carries an "AZ_" stem that the name leaves out, so a search on
        /// "CHEMICAL_UNITS" finds both, but an exact comparison needs "AZ_CHEMICAL_UNITS".
        /// </summary>
        public const string SVD_CHEMICAL_UNITS = "AZ_CHEMICAL_UNITS";

        //Object Limit constants
        public const string OBJECTLIMIT_ALARM_RELAY_1_SOUR = "&&ObjectLimit&&ALARM_RELAY_1_SOUR";
        /// <summary>
        /// Each OBJECTLIMIT_ value is the matching SVD_ value with
        /// "&amp;&amp;ObjectLimit&amp;&amp;" in front, e.g. "ALARM_RELAY_2_SOUR" becomes
        /// "&amp;&amp;ObjectLimit&amp;&amp;ALARM_RELAY_2_SOUR". Every one shown, relays 1 to 6 and
        /// outputs 1 to 6, keeps the tail identical to its tag.
        /// </summary>
        public const string OBJECTLIMIT_ALARM_RELAY_2_SOUR = "&&ObjectLimit&&ALARM_RELAY_2_SOUR";
        public const string OBJECTLIMIT_ALARM_RELAY_3_SOUR = "&&ObjectLimit&&ALARM_RELAY_3_SOUR";
        public const string OBJECTLIMIT_ALARM_RELAY_4_SOUR = "&&ObjectLimit&&ALARM_RELAY_4_SOUR";
        public const string OBJECTLIMIT_ALARM_RELAY_5_SOUR = "&&ObjectLimit&&ALARM_RELAY_5_SOUR";
        public const string OBJECTLIMIT_ALARM_RELAY_6_SOUR = "&&ObjectLimit&&ALARM_RELAY_6_SOUR";
        public const string OBJECTLIMIT_CURRENT_OUTPUT_1_SOUR = "&&ObjectLimit&&CURRENT_OUTPUT_1_SOUR";
        public const string OBJECTLIMIT_CURRENT_OUTPUT_2_SOUR = "&&ObjectLimit&&CURRENT_OUTPUT_2_SOUR";
        public const string OBJECTLIMIT_CURRENT_OUTPUT_3_SOUR = "&&ObjectLimit&&CURRENT_OUTPUT_3_SOUR";
        public const string OBJECTLIMIT_CURRENT_OUTPUT_4_SOUR = "&&ObjectLimit&&CURRENT_OUTPUT_4_SOUR";
        public const string OBJECTLIMIT_CURRENT_OUTPUT_5_SOUR = "&&ObjectLimit&&CURRENT_OUTPUT_5_SOUR";
        public const string OBJECTLIMIT_CURRENT_OUTPUT_6_SOUR = "&&ObjectLimit&&CURRENT_OUTPUT_6_SOUR";
        /// <summary>
        /// Each output n has THIGH, TLOW and CURRENT keys, each with a _DISP twin. That makes six
        /// keys per output and 36 for outputs 1 to 6.
        /// </summary>
        public const string SVD_CURRENT_OUTPUT_1_THIGH_DISP = "CURRENT_OUTPUT_1_THIGH_DISP";
        public const string SVD_CURRENT_OUTPUT_1_THIGH = "CURRENT_OUTPUT_1_THIGH";
        public const string SVD_CURRENT_OUTPUT_1_TLOW_DISP = "CURRENT_OUTPUT_1_TLOW_DISP";
        public const string SVD_CURRENT_OUTPUT_1_TLOW = "CURRENT_OUTPUT_1_TLOW";
        public const string SVD_CURRENT_OUTPUT_1_CURRENT = "CURRENT_OUTPUT_1_CURRENT";
        public const string SVD_CURRENT_OUTPUT_1_CURRENT_DISP = "CURRENT_OUTPUT_1_CURRENT_DISP";
        public const string SVD_CURRENT_OUTPUT_2_THIGH_DISP = "CURRENT_OUTPUT_2_THIGH_DISP";
        public const string SVD_CURRENT_OUTPUT_2_THIGH = "CURRENT_OUTPUT_2_THIGH";
        public const string SVD_CURRENT_OUTPUT_2_TLOW_DISP = "CURRENT_OUTPUT_2_TLOW_DISP";
        public const string SVD_CURRENT_OUTPUT_2_TLOW = "CURRENT_OUTPUT_2_TLOW";
        public const string SVD_CURRENT_OUTPUT_2_CURRENT = "CURRENT_OUTPUT_2_CURRENT";
        public const string SVD_CURRENT_OUTPUT_2_CURRENT_DISP = "CURRENT_OUTPUT_2_CURRENT_DISP";
        public const string SVD_CURRENT_OUTPUT_3_THIGH_DISP = "CURRENT_OUTPUT_3_THIGH_DISP";
        public const string SVD_CURRENT_OUTPUT_3_THIGH = "CURRENT_OUTPUT_3_THIGH";
        public const string SVD_CURRENT_OUTPUT_3_TLOW_DISP = "CURRENT_OUTPUT_3_TLOW_DISP";
        public const string SVD_CURRENT_OUTPUT_3_TLOW = "CURRENT_OUTPUT_3_TLOW";
        public const string SVD_CURRENT_OUTPUT_3_CURRENT = "CURRENT_OUTPUT_3_CURRENT";
        public const string SVD_CURRENT_OUTPUT_3_CURRENT_DISP = "CURRENT_OUTPUT_3_CURRENT_DISP";
        public const string SVD_CURRENT_OUTPUT_4_THIGH_DISP = "CURRENT_OUTPUT_4_THIGH_DISP";
        public const string SVD_CURRENT_OUTPUT_4_THIGH = "CURRENT_OUTPUT_4_THIGH";
        public const string SVD_CURRENT_OUTPUT_4_TLOW_DISP = "CURRENT_OUTPUT_4_TLOW_DISP";
        public const string SVD_CURRENT_OUTPUT_4_TLOW = "CURRENT_OUTPUT_4_TLOW";
        public const string SVD_CURRENT_OUTPUT_4_CURRENT = "CURRENT_OUTPUT_4_CURRENT";
        public const string SVD_CURRENT_OUTPUT_4_CURRENT_DISP = "CURRENT_OUTPUT_4_CURRENT_DISP";
        /// <summary>
        /// For outputs 5 and 6 the CURRENT pair is listed first. Order here changes no value.
        /// </summary>
        public const string SVD_CURRENT_OUTPUT_5_CURRENT = "CURRENT_OUTPUT_5_CURRENT";
        public const string SVD_CURRENT_OUTPUT_5_CURRENT_DISP = "CURRENT_OUTPUT_5_CURRENT_DISP";
        public const string SVD_CURRENT_OUTPUT_5_THIGH_DISP = "CURRENT_OUTPUT_5_THIGH_DISP";
        public const string SVD_CURRENT_OUTPUT_5_THIGH = "CURRENT_OUTPUT_5_THIGH";
        public const string SVD_CURRENT_OUTPUT_5_TLOW_DISP = "CURRENT_OUTPUT_5_TLOW_DISP";
        public const string SVD_CURRENT_OUTPUT_5_TLOW = "CURRENT_OUTPUT_5_TLOW";
        public const string SVD_CURRENT_OUTPUT_6_CURRENT = "CURRENT_OUTPUT_6_CURRENT";
        public const string SVD_CURRENT_OUTPUT_6_CURRENT_DISP = "CURRENT_OUTPUT_6_CURRENT_DISP";
        public const string SVD_CURRENT_OUTPUT_6_THIGH_DISP = "CURRENT_OUTPUT_6_THIGH_DISP";
        public const string SVD_CURRENT_OUTPUT_6_THIGH = "CURRENT_OUTPUT_6_THIGH";
        public const string SVD_CURRENT_OUTPUT_6_TLOW_DISP = "CURRENT_OUTPUT_6_TLOW_DISP";
        public const string SVD_CURRENT_OUTPUT_6_TLOW = "CURRENT_OUTPUT_6_TLOW";
        /// <summary>
        /// Outputs 1 to 6 each get RHIGH_DISP and RLOW_DISP. The matching RHIGH and RLOW keys
        /// without _DISP are declared further down beside CAL_HOLD.
        /// </summary>
        public const string SVD_CURRENT_OUTPUT_1_RHIGH_DISP = "CURRENT_OUTPUT_1_RHIGH_DISP";
        public const string SVD_CURRENT_OUTPUT_1_RLOW_DISP = "CURRENT_OUTPUT_1_RLOW_DISP";
        public const string SVD_CURRENT_OUTPUT_2_RHIGH_DISP = "CURRENT_OUTPUT_2_RHIGH_DISP";
        public const string SVD_CURRENT_OUTPUT_2_RLOW_DISP = "CURRENT_OUTPUT_2_RLOW_DISP";
        public const string SVD_CURRENT_OUTPUT_3_RHIGH_DISP = "CURRENT_OUTPUT_3_RHIGH_DISP";
        public const string SVD_CURRENT_OUTPUT_3_RLOW_DISP = "CURRENT_OUTPUT_3_RLOW_DISP";
        public const string SVD_CURRENT_OUTPUT_4_RHIGH_DISP = "CURRENT_OUTPUT_4_RHIGH_DISP";
        public const string SVD_CURRENT_OUTPUT_4_RLOW_DISP = "CURRENT_OUTPUT_4_RLOW_DISP";
        public const string SVD_CURRENT_OUTPUT_5_RHIGH_DISP = "CURRENT_OUTPUT_5_RHIGH_DISP";
        public const string SVD_CURRENT_OUTPUT_5_RLOW_DISP = "CURRENT_OUTPUT_5_RLOW_DISP";
        public const string SVD_CURRENT_OUTPUT_6_RHIGH_DISP = "CURRENT_OUTPUT_6_RHIGH_DISP";
        public const string SVD_CURRENT_OUTPUT_6_RLOW_DISP = "CURRENT_OUTPUT_6_RLOW_DISP";
        public const string SVD_DIAGNOSIS = "DIAGNOSIS";
        /// <summary>
        /// The short name maps to the full word "DIAGNOSIS_EXTENSION" in the value.
        /// </summary>
        public const string SVD_DIAGNOSIS_EXT = "DIAGNOSIS_EXTENSION";
        /// <summary>
        /// The E_E_ keys name individual status and fault conditions. Two constants with equal
        /// values could not be told apart by any string comparison, so a new condition needs a
        /// value not used by any other key.
        /// </summary>
        public const string SVD_E_E_STATE_OFF = "E_E_STATE_OFF";
        public const string SVD_E_E_STATE_STOPPED = "E_E_STATE_STOPPED";
        public const string SVD_E_E_STATE_CALIBRATE = "E_E_STATE_CALIBRATE";
        public const string SVD_E_E_STATE_OVERRIDE = "E_E_STATE_OVERRIDE";
        public const string SVD_E_E_STABILISING = "E_E_STABILISING";
        public const string SVD_E_E_HEATING_FAIL = "E_E_HEATING_FAIL";
        public const string SVD_E_E_TEMP_CRITICAL = "E_E_TEMP_CRITICAL";
        public const string SVD_E_E_CALIBRATE_FAIL = "E_E_CALIBRATE_FAIL";
        public const string SVD_E_E_CALIBRATION_CANCELLED = "E_E_CALIBRATION_CANCELLED";
        public const string SVD_E_E_NO_VALID_CALIBRATION = "E_E_NO_VALID_CALIBRATION";
        /// <summary>
        /// This key has no E_E_ prefix in its name or value, so a filter on "E_E_" would not
        /// include it.
        /// </summary>
        public const string SVD_INTERNAL_COMMS_ERROR = "INTERNAL_COMMS_ERROR";
        public const string SVD_E_E_STATE_PRIME = "E_E_STATE_PRIME";
        public const string SVD_E_E_EMPTY_REAGENT_1 = "E_E_EMPTY_REAGENT_1";
        public const string SVD_E_E_EMPTY_REAGENT_2 = "E_E_EMPTY_REAGENT_2";
        public const string SVD_E_E_EMPTY_REAGENT_3 = "E_E_EMPTY_REAGENT_3";
        public const string SVD_E_E_EMPTY_DI = "E_E_EMPTY_DI";
        public const string SVD_E_E_EMPTY_STANDARD = "E_E_EMPTY_STANDARD";
        /// <summary>
        /// Sample-fail keys exist for streams 1 to 3 only, while stream enables below run 1 to 6.
        /// </summary>
        public const string SVD_E_E_SAMPLE_FAIL_STREAM_1 = "E_E_SAMPLE_FAIL_STREAM_1";
        public const string SVD_E_E_SAMPLE_FAIL_STREAM_2 = "E_E_SAMPLE_FAIL_STREAM_2";
        public const string SVD_E_E_SAMPLE_FAIL_STREAM_3 = "E_E_SAMPLE_FAIL_STREAM_3";
        public const string SVD_E_E_HEAD_LED_FAULT = "E_E_HEAD_LED_FAULT";
        public const string SVD_E_E_HEAD_ALWAYS_DARK = "E_E_HEAD_ALWAYS_DARK";
        public const string SVD_E_E_HEAD_ALWAYS_LIGHT = "E_E_HEAD_ALWAYS_LIGHT";
        public const string SVD_E_E_HEAD_MOTOR_FAULT = "E_E_HEAD_MOTOR_FAULT";
        public const string SVD_E_E_HEAD_FINE_ADJUST = "E_E_HEAD_FINE_ADJUST";
        public const string SVD_E_E_I2C_FAILURE_HEAD = "E_E_I2C_FAILURE_HEAD";
        public const string SVD_E_E_STATE_CLEAN = "E_E_STATE_CLEAN";
        public const string SVD_E_E_STATE_FLUSH = "E_E_STATE_FLUSH";
        public const string SVD_E_E_CALIBRATE_ATTENTION = "E_E_CALIBRATE_ATTENTION";
        public const string SVD_E_E_MEMORY_CORRUPT = "E_E_MEMORY_CORRUPT";
        public const string SVD_E_E_PSU_SUPPLY_CURRENT_HIGH = "E_E_PSU_SUPPLY_CURRENT_HIGH";
        public const string SVD_E_E_ON_BOARD_TEMP_HIGH = "E_E_ON_BOARD_TEMP_HIGH";
        public const string SVD_E_E_STATE_TOTAL_FAIL = "E_E_STATE_TOTAL_FAIL";
        public const string SVD_E_E_AD_ERROR_1 = "E_E_AD_ERROR_1";
        public const string SVD_E_E_SAMPLE_FLOW_FAIL = "E_E_SAMPLE_FLOW_FAIL";
        public const string SVD_E_E_EMPTY_HIGH_STANDARD = "E_E_EMPTY_HIGH_STANDARD";
        public const string SVD_E_E_EMPTY_LOW_STANDARD = "E_E_EMPTY_LOW_STANDARD";
        public const string SVD_E_E_EMPTY_BUFFER = "E_E_EMPTY_BUFFER";
        public const string SVD_E_E_EMPTY_CLEAN = "E_E_EMPTY_CLEAN";
        public const string SVD_E_E_PROBE_FAIL = "E_E_PROBE_FAIL";
        public const string SVD_E_E_TEMP_PROBE_FAIL = "E_E_TEMP_PROBE_FAIL";
        public const string SVD_E_E_SAMPLE_RECOVERY = "E_E_SAMPLE_RECOVERY";
        public const string SVD_E_E_PROBE_STABILITY_FAIL = "E_E_PROBE_STABILITY_FAIL";
        /// <summary>
        /// The service, media-card and in-service keys also lack the E_E_ prefix.
        /// </summary>
        public const string SVD_SERVICE_OVERDUE = "SERVICE_OVERDUE";
        public const string SVD_SERVICE_DUE = "SERVICE_DUE";
        public const string SVD_MEDIA_CARD_FULL = "MEDIA_CARD_FULL";
        public const string SVD_MONITOR_IN_SERVICE = "MONITOR_IN_SERVICE";
        /// <summary>
        /// The name order differs from the value: SVD_ALARM_1_RELAY holds "ALARM_RELAY_1", the stem
        /// of the ALARM_RELAY_1_* keys. There is one such key per relay, six in all.
        /// </summary>
        public const string SVD_ALARM_1_RELAY = "ALARM_RELAY_1";
        public const string SVD_ALARM_2_RELAY = "ALARM_RELAY_2";
        public const string SVD_ALARM_3_RELAY = "ALARM_RELAY_3";
        public const string SVD_ALARM_4_RELAY = "ALARM_RELAY_4";
        public const string SVD_ALARM_5_RELAY = "ALARM_RELAY_5";
        public const string SVD_ALARM_6_RELAY = "ALARM_RELAY_6";
        /// <summary>
        /// These group ids are ints, not strings. Only the first and last stream groups are named,
        /// 2 and 7. The range 2 to 7 inclusive holds six values, as many as STREAMVALUES has
        /// members; 3 to 6 have no name here.
        /// </summary>
        public const int SVDGROUP_OP_STREAM_1 = 2;
        public const int SVDGROUP_OP_STREAM_6 = 7;

        /// <summary>
        /// For Calibration Screen
        /// </summary>

        public const string SVD_CALIBRATION_PERCENT = "CALIBRATION_PERCENT";
        /// <summary>
        /// Time, date-time, constant and gradient coefficient share the AZ_CALIBRATION_ stem. The
        /// schedule keys split into separate DATETIME, DATE and TIME variants.
        /// </summary>
        public const string SVD_AZ_CALIBRATION_TIME = "AZ_CALIBRATION_TIME";
        public const string SVD_AZ_CALIBRATION_DATETIME = "AZ_CALIBRATION_DATETIME";
        public const string SVD_AZ_CALIBRATION_CONSTANT = "AZ_CALIBRATION_CONSTANT";
        public const string SVD_AZ_CALIBRATION_GRADIENT_COEFFICIENT = "AZ_CALIBRATION_GRADIENT_COEFFICIENT";
        public const string SVD_CALIBRATION_SCHEDULE_DATETIME = "CALIBRATION_SCHEDULE_DATETIME";
        public const string SVD_CALIBRATION_SCHEDULE_DATE = "CALIBRATION_SCHEDULE_DATE";
        public const string SVD_CALIBRATION_SCHEDULE_TIME = "CALIBRATION_SCHEDULE_TIME";
        public const string SVD_CALIBRATION_STATE = "CALIBRATION_STATE";
        /// <summary>
        /// Low and high standards each have a _DISP twin, declared two lines below.
        /// </summary>
        public const string SVD_CALIBRATION_LOW_STANDARD = "CALIBRATION_LOW_STANDARD";
        public const string SVD_CALIBRATION_HIGH_STANDARD = "CALIBRATION_HIGH_STANDARD";
        public const string SVD_CALIBRATION_LOW_STANDARD_DISP = "CALIBRATION_LOW_STANDARD_DISP";
        public const string SVD_CALIBRATION_HIGH_STANDARD_DISP = "CALIBRATION_HIGH_STANDARD_DISP";
        /// <summary>
        /// An internal int group id, visible only inside this assembly.
        /// </summary>
        internal const int SVDGROUP_SINGLEDATAACCESS = 36;

        /// <summary>
        /// Two distinct keys on one stem; the _DOUBLE variant is a separate string, not a flag on
        /// the first.
        /// </summary>
        public const string SVD_OUT_SCALE_HIGH_LIMIT = "OUT_SCALE_HIGH_LIMIT";
        public const string SVD_OUT_SCALE_HIGH_LIMIT_DOUBLE = "OUT_SCALE_HIGH_LIMIT_DOUBLE";

        /// <summary>
        /// SVD_CONTROL_TEMPERATURE further down holds "CONTROL_TEMPERATURE" without the AZ_ stem,
        /// so it is a different key from these two.
        /// </summary>
        public const string SVD_AZ_CONTROL_TEMPERATURE_DISP = "AZ_CONTROL_TEMPERATURE_DISP";
        public const string SVD_AZ_CONTROL_TEMPERATURE = "AZ_CONTROL_TEMPERATURE";
        public const string SVD_TEMPERATURE_UNITS = "TEMPERATURE_UNITS";

        /// <summary>
        /// An int equal to CONVERSIONFACTOR_CONSTANT but declared separately, so changing one
        /// leaves the other as it was.
        /// </summary>
        public const int TEMPERATURE_DEGC = 32;
        /// <summary>
        /// 0.555555 is 5/9 cut to six decimals. With the 32 offset below, (212 − 32) × 0.555555
        /// gives 99.9999.
        /// </summary>
        public const double CONVERSIONFACTOR_FARENHEIT = 0.555555;
        /// <summary>
        /// 1.8 is 9/5; with the offset, 100 × 1.8 + 32 gives 212.
        /// </summary>
        public const double CONVERSIONFACTOR_CETIGRATES = 1.8;
        /// <summary>
        /// An int offset. Combined with the double factors above, C# widens it to double, so (F −
        /// 32) × 0.555555 is computed in double.
        /// </summary>
        public const int CONVERSIONFACTOR_CONSTANT = 32;

        /// <summary>
        /// Resource Strings
        /// </summary>

        /// <summary>
        /// Key: Data changed while calibration on card.
        /// </summary>
        public const string RES_DTM_CHANGED_DATA = "DTM_CHANGED_DATA";

        /// <summary>
        /// Key: Calibration is being performed on the card.
        /// </summary>
        public const string RES_DTM_CALIBRATION = "DTM_CALIBRATION";


        /// <summary>
        /// Key: Invalid Data message particular to a field.
        /// </summary>
        public const string RES_DTM_MBOX_INVALIDDATA = "DTM_MBOX_INVALIDDATA";


        /// <summary>
        /// Key: Invalid Data message in general 
        /// </summary>
        public const string RES_DTM_INVALID_DATA = "DTM_INVALID_DATA";


        /// <summary>
        /// Key: Calibration has been downloaded to the card.
        /// </summary>
        public const string RES_CALIBRATION_DOWNLOAD = "CALIBRATION_DOWNLOAD";

        /// <summary>
        /// Key: Calibration has been uploaded from the card.
        /// </summary>
        public const string RES_CALIBRATION_UPLOAD = "CALIBRATION_UPLOAD";

        /// <summary>
        /// Key: FatalError took place while using the software.
        /// </summary>
        public const string RES_DTM_FATAL_ERROR = "DTM_FATAL_ERROR";


        /// <summary>
        /// Key: Save the changes to the database.
        /// </summary>
        public const string RES_DTM_SAVE_CHANGES = "DTM_SAVE_CHANGES";

        /// <summary>
        /// Key: Unsaved date will be lost if you continue
        /// </summary>
        public const string RES_DTM_EBOX_S = "DTM_EBOX_S";

        /// <summary>
        /// Key: Unsaved date will be lost if you continue
        /// </summary>
        public const string RES_DTM_EBOX_F = "DTM_EBOX_F";

        /// <summary>
        /// Key: Update failed
        /// </summary>
        public const string RES_DTM_UPDATE_FAILED = "DTM_UPDATE_FAILED";

        /// <summary>
        /// Key: *OK*
        /// </summary>
        public const string RES_NAMUR_OK = "NAMUR_OK";

        /// <summary>
        /// Key: *FAILURE*
        /// </summary>
        public const string RES_NAMUR_FAILURE = "NAMUR_FAILURE";

        /// <summary>
        /// Key: *MAINTENANCE REQUEST*
        /// </summary>
        public const string RES_NAMUR_MAINTENANCE_REQUEST = "NAMUR_MAINTENANCE_REQUEST";

        /// <summary>
        /// Key: *OUT OF SPECIFICATION*
        /// </summary>
        public const string RES_NAMUR_OUT_OF_SPECIFICATION = "NAMUR_OUT_OF_SPECIFICATION";

        /// <summary>
        /// Key: *DEVICE UNDER TEST*
        /// </summary>
        public const string RES_NAMUR_DEV_TEST = "NAMUR_DEV_TEST";

        /// <summary>
        /// Key: Save As.txt
        /// </summary>
        public const string RES_SAVE_AS = "SAVE_AS";

        /// <summary>
        /// Key: Confirm Diagnosis record deletion?
        /// </summary>
        public const string RES_CONFIRM_DIAG_DELETE = "DTM_DIAG_DEL_DIAG_REC";

        /// <summary>
        /// Key: Confirmation
        /// </summary>
        public const string RES_CONFIRMATION = "CONFIRMATION";

        /// <summary>
        /// Key: Print
        /// </summary>
        public const string RES_PRINT = "PRINT";
        /// <summary>
        /// Key: Save
        /// </summary>
        public const string RES_SAVE = "SAVE";

        /// <summary>
        /// Key: Delete
        /// </summary>
        public const string RES_DELETE = "DELETE";

        /// <summary>
        /// Key: Diagnosis
        /// </summary>
        public const string RES_STR_DIAGNOSIS = "Diagnosis";
        /// <summary>
        /// Key: DiagnosisExtension
        /// </summary>
        public const string RES_STR_DIAGNOSISEXTENSION = "DiagnosisExtension";
        /// <summary>
        /// Key: Diagnosis_Upload
        /// </summary>
        public const string SVD_DIAGNOSIS_UPLOAD = "DIAGNOSIS_UPLOAD";

        /// <summary>
        /// Key: *OK*
        /// </summary>
        public const string RES_DTM_NAMUR_OK = "DTM_NAMUR_OK";
        /// <summary>
        /// The names start RES_DIA_, but only the third value carries "DIA_"; the first two are
        /// bare words.
        /// </summary>
        public const string RES_DIA_DILUTION_RATIOS = "DILUTION_RATIOS";
        public const string RES_DIA_INPUT_OUTPUT = "INPUT_OUTPUT";
        public const string RES_DIA_MESURESTAUS = "DIA_MESURESTAUS";


        /// <summary>
        /// For Operate Parameters
        /// </summary>
        public const string RES_DTM_OPA_CURRENTREADINGS = "DTM_OPA_CURRENTREADINGS";
        /// <summary>
        /// Operate-page keys sharing the DTM_OPA_ stem.
        /// </summary>
        public const string RES_DTM_OPA_STATISTICS = "DTM_OPA_STATISTICS";
        public const string RES_DTM_OPA_TREND = "DTM_OPA_TREND";
        public const string RES_DTM_OPA_OBSERVE = "DTM_OPA_OBSERVE";

        /// <summary>
        /// The DTM_TREND and DTM_OBSERVE values differ from DTM_OPA_TREND and DTM_OPA_OBSERVE
        /// above, so the two families are separate keys.
        /// </summary>
        public const string RES_DTM_OPERATE = "DTM_OPERATE";
        public const string RES_DTM_SEPERATOR = "DTM_SEPERATOR";
        public const string RES_DTM_TREND = "DTM_TREND";
        public const string RES_DTM_OBSERVE = "DTM_OBSERVE";

        public const string RES_OPERT_CURRDNG_STREAM = "OPERT_CURRDNG_STREAM";
        /// <summary>
        /// The values drop the OPERT_ part of the names, e.g. "START_MEASUREMENT".
        /// </summary>
        public const string RES_OPERT_START_MEASUREMENT = "START_MEASUREMENT";
        public const string RES_OPERT_STOP_MEASUREMENT = "STOP_MEASUREMENT";
        public const string RES_OPERT_TURBIDITY_STREAM = "TURBIDITY_STREAM";
        public const string RES_NAV_STAT_RESET = "NAV_STAT_RESET";
        /// <summary>
        /// Despite sitting among RES_ keys, these two are SVD_ tags by prefix, both ending in
        /// _DOWNLOAD.
        /// </summary>
        public const string SVD_RESET_STATISTICS_DOWNLOAD = "RESET_STATISTICS_DOWNLOAD";
        public const string SVD_MEASUREMENT_CONTROL_DOWNLOAD = "MEASUREMENT_CONTROL_DOWNLOAD";

        /// ////////////////////////////////////////////////////////////////
        /// For Paramaterize:
        /// ////////////////////////////////////////////////////////////////

        /// <summary>
        /// Key: Overview
        /// </summary>
        public const string RES_DTM_OVERVIEW = "DTM_OVERVIEW";

        /// <summary>
        /// Key: CURRENT_OUTPUT
        /// </summary>
        public const string RES_PRM_OVRVW_CUR_OUTPT = "PRM_OVRVW_CUR_OUTPT";

        /// <summary>
        /// Key: ALARM_RLAY_GRP
        /// </summary>
        public const string RES_PRM_OVRVW_ALRM_RELAYS = "PRM_OVRVW_ALRM_RELAYS";

        /// <summary>
        /// Key: STREAMS
        /// </summary>
        public const string RES_PRM_OVRVW_STREAMS = "PRM_OVRVW_STREAMS";

        /// <summary>
        /// Key: LOGGING
        /// </summary>
        public const string RES_PRM_OVRVW_LOGGING = "PRM_OVRVW_LOGGING";

        /// <summary>
        /// Key: Download to Instrument :Download utility configuration from DTM to device
        /// and save parameters in nonvolatile memory.
        /// </summary>
        public const string RES_DTM_SYNC_DATASET_DEVICE = "DTM_SYNC_DATASET_DEVICE";

        /// <summary>
        ///  Key: Sync with Instrument
        /// </summary>
        public const string RES_DTM_SYNC = "DTM_SYNC";

        /// <summary>
        ///  Key: Go Online:Change to Online view.
        /// In online view, live data updates are automatically and
        /// continously updated from device.
        /// </summary>
        public const string RES_DTM_ONLINE = "DTM_ONLINE";

        /// <summary>
        ///  Key: Go Offline:Change to Offline view.
        /// In offline view, no live data updates are shown in display.
        /// </summary>
        public const string RES_DTM_OFFLINE = "DTM_OFFLINE";

        /// <summary>
        /// The download counterpart is SEQ_PARAMETRIZE_DOWNLOAD below. Its name drops an E while
        /// its value keeps "PARAMETERIZE", so searching by name and by value gives different hits.
        /// </summary>
        public const string SEQ_PARAMETERIZE_UPLOAD = "PARAMETERIZE_UPLOAD";

        /// <summary>
        /// Navigation keys on the NAV_PAR_ stem, grouped under COMMON and MEASUREMENT.
        /// </summary>
        public const string RES_NAV_PAR_COMMON_ADVSECURITY = "NAV_PAR_COMMON_ADVSECURITY";
        public const string RES_NAV_PAR_ALARMRELAYS = "NAV_PAR_ALARMRELAYS";

        public const string RES_NAV_PAR_COMMON_OPA_MESSAGES = "NAV_PAR_COMMON_OPA_MESSAGES";
        public const string RES_NAV_PAR_COMMON_SECURITY = "NAV_PAR_COMMON_SECURITY";
        public const string RES_NAV_PAR_COMMON_SETUP = "NAV_PAR_COMMON_SETUP";
        public const string RES_NAV_PAR_CURRENTOUTPUTS = "NAV_PAR_CURRENTOUTPUTS";
        public const string RES_NAV_PAR_LOGGING = "NAV_PAR_LOGGING";
        public const string RES_NAV_PAR_CALIBRATION = "NAV_PAR_CALIBRATION";
        public const string RES_NAV_PAR_MEASUREMENT_SETUP = "NAV_PAR_MEASUREMENT_SETUP";
        public const string RES_NAV_PAR_MEASUREMENT_STREAMS = "NAV_PAR_MEASUREMENT_STREAMS";
        public const string RES_NAV_PAR_COMMON = "NAV_PAR_COMMON";

        public const string RES_DTM_PARAMETERIZE = "DTM_PARAMETERIZE";
        public const string RES_NAV_PAR_MEASUREMENT = "NAV_PAR_MEASUREMENT";

        /// <summary>
        /// Parameterize-page keys on the PRM_ stem; the relay group key here differs from
        /// PRM_OVRVW_ALRM_RELAYS used on the overview.
        /// </summary>
        public const string RES_PRM_ALRM_RELAY_GRP = "PRM_ALRM_RELAY_GRP";

        public const string RES_PRM_OPRTOR_MESSAGES = "PRM_OPRTOR_MESSAGES";
        public const string RES_PRM_OPRTOR_MSG = "PRM_OPRTOR_MSG";

        public const string RES_PRM_SETUP_DATE_TIME = "PRM_SETUP_DATE_TIME";
        public const string RES_PRM_SETUP_DAYLIGHT_SAVE = "PRM_SETUP_DAYLIGHT_SAVE";

        public const string RES_PRM_CUROUT = "PRM_CUROUT";
        public const string RES_PRM_OUT_OF_SAMPLE = "PRM_OUT_OF_SAMPLE";

        /// <summary>
        /// The names say LOGON but the values say LOGING, e.g. RES_PRM_LOGON_ARCHIVE holds
        /// "PRM_LOGING_ARCHIVE", so trace by value.
        /// </summary>
        public const string RES_PRM_LOGON_RECORDING = "PRM_LOGING_RECORDING";
        public const string RES_PRM_LOGON_ARCHIVE = "PRM_LOGING_ARCHIVE";
        public const string RES_PRM_LOGON_FIL_ENBLS = "PRM_LOGING_FIL_ENBLS";

        public const string RES_PRM_OVRVW_SETUP = "PRM_OVRVW_SETUP";

        public const string RES_PERFORMCALIBRATION = "PERFORMCALIBRATION";

        /// <summary>
        /// The values "CLEAN" and "ECONOMY_MODE" carry no PRM_ stem, unlike the names.
        /// </summary>
        public const string RES_PRM_CLEAN = "CLEAN";
        public const string RES_PRM_ECONOMY_MODE = "ECONOMY_MODE";

        public const string RES_PRM_MESMNT_STREAM_SEQ = "PRM_MESMNT_STREAM_SEQ";
        /// <summary>
        /// A string "0", not the int 0. A comparison with an int needs a parse first.
        /// </summary>
        public const string STR_STREAM_SEQINT = "0";

        public const string RES_PRM_MESMNT_STREAM = "PRM_MESMNT_STREAM";

        /// <summary>
        /// The value adds a "VALUE_" part that the name does not have.
        /// </summary>
        public const string RES_OBSERVE_MONITOR = "OBSERVE_VALUE_MONITOR";


        /// <summary>
        /// Key:UPLOAD Parameters to Instrument
        /// </summary>
        public const string SEQ_PARAMETRIZE_DOWNLOAD = "PARAMETERIZE_DOWNLOAD";


        /// <summary>
        /// An int with no unit in its type. The unit is given only by the trailing note.
        /// </summary>
        public const int INTSEQUPDATEINTERVEL = 0;    /* 0 seconds */

        /// <summary>
        /// A .NET custom format: MM is the two-digit month, dd the two-digit day and yyyy the
        /// four-digit year. The "/" is replaced by the current culture's date separator, so output
        /// can show another separator.
        /// </summary>
        public const string STRDATEFORMAT1 = "MM/dd/yyyy";
        /// <summary>
        /// No separators. MMM is the culture's abbreviated month name, so its text changes with
        /// culture.
        /// </summary>
        public const string STRDATEFORMAT2 = "ddMMMyyyy";

        //Constants for HELP Index

        public const int CALIBRATION_HELP_INDEX = 1071;
        /// <summary>
        /// Four help indexes, each a distinct int, passed on as given.
        /// </summary>
        public const int PARAMETERIZE_HELP_INDEX = 1048;
        public const int OPERATE_HELP_INDEX = 1062;
        public const int DIAGNOSIS_HELP_INDEX = 1074;

        /// <summary>
        /// For Identification:
        /// </summary>
        public const string SVD_DEVICE_MAN_ID = "DEVICE_MAN_ID";
        /// <summary>
        /// Identification keys. The four revision keys share the _REVISION suffix: hardware,
        /// software, HMI and OS.
        /// </summary>
        public const string SVD_DEVICE_ID = "DEVICE_ID";
        public const string SVD_DEVICE_SERIAL_NUM = "DEVICE_SERIAL_NUM";
        public const string SVD_INSTRUMENT_TAG = "INSTRUMENT_TAG";
        public const string SVD_DEVICE_MESSAGE = "DEVICE_MESSAGE";
        public const string SVD_HARDWARE_REVISION = "HARDWARE_REVISION";
        public const string SVD_SOFTWARE_REVISION = "SOFTWARE_REVISION";
        public const string SVD_HMI_REVISION = "HMI_REVISION";
        public const string SVD_OS_REVISION = "OS_REVISION";
        public const string SVD_MODE_OF_OPERATION = "MODE_OF_OPERATION";
        public const string SVD_LANGUAGE = "LANGUAGE";
        public const string SVD_SCREEN_BRIGHTNESS = "SCREEN_BRIGHTNESS";

        /// <summary>
        /// For Messages:
        /// </summary>
        public const string SVD_MESSAGE_1 = "MESSAGE_1";
        /// <summary>
        /// Twenty-four message keys, MESSAGE_1 to MESSAGE_24. That is the same count as
        /// MESSAGEVALUES, whose members hold 1 to 24, so (int)MESSAGEVALUES.MESSAGE7 is 7, the
        /// digit in "MESSAGE_7".
        /// </summary>
        public const string SVD_MESSAGE_2 = "MESSAGE_2";
        public const string SVD_MESSAGE_3 = "MESSAGE_3";
        public const string SVD_MESSAGE_4 = "MESSAGE_4";
        public const string SVD_MESSAGE_5 = "MESSAGE_5";
        public const string SVD_MESSAGE_6 = "MESSAGE_6";
        public const string SVD_MESSAGE_7 = "MESSAGE_7";
        public const string SVD_MESSAGE_8 = "MESSAGE_8";
        public const string SVD_MESSAGE_9 = "MESSAGE_9";
        public const string SVD_MESSAGE_10 = "MESSAGE_10";
        public const string SVD_MESSAGE_11 = "MESSAGE_11";
        public const string SVD_MESSAGE_12 = "MESSAGE_12";
        public const string SVD_MESSAGE_13 = "MESSAGE_13";
        public const string SVD_MESSAGE_14 = "MESSAGE_14";
        public const string SVD_MESSAGE_15 = "MESSAGE_15";
        public const string SVD_MESSAGE_16 = "MESSAGE_16";
        public const string SVD_MESSAGE_17 = "MESSAGE_17";
        public const string SVD_MESSAGE_18 = "MESSAGE_18";
        public const string SVD_MESSAGE_19 = "MESSAGE_19";
        public const string SVD_MESSAGE_20 = "MESSAGE_20";
        public const string SVD_MESSAGE_21 = "MESSAGE_21";
        public const string SVD_MESSAGE_22 = "MESSAGE_22";
        public const string SVD_MESSAGE_23 = "MESSAGE_23";
        public const string SVD_MESSAGE_24 = "MESSAGE_24";

        /// <summary>
        /// For Current Outputs
        /// </summary>
        public const string SVD_OUT_SCALE_1_UNITS = "OUT_SCALE_1_UNITS";
        /// <summary>
        /// Differs from "AZ_CONTROL_TEMPERATURE" above; the two are separate keys.
        /// </summary>
        public const string SVD_CONTROL_TEMPERATURE = "CONTROL_TEMPERATURE";

        /// <summary>
        /// Six stream-enable keys numbered like STREAMVALUES: (int)STREAMVALUES.STREAM4 is 4, the
        /// digit in "STREAM_ENABLE_4".
        /// </summary>
        public const string SVD_STREAM_ENABLE_1 = "STREAM_ENABLE_1";
        public const string SVD_STREAM_ENABLE_2 = "STREAM_ENABLE_2";
        public const string SVD_STREAM_ENABLE_3 = "STREAM_ENABLE_3";
        public const string SVD_STREAM_ENABLE_4 = "STREAM_ENABLE_4";
        public const string SVD_STREAM_ENABLE_5 = "STREAM_ENABLE_5";
        public const string SVD_STREAM_ENABLE_6 = "STREAM_ENABLE_6";

        public const string SVD_UP_SAMPLE_TIME = "UP_SAMPLE_TIME";


        /// <summary>
        /// Only scales 1 to 4 have HIGH keys here, and OUT_SCALE_1_UNITS is the only units key.
        /// </summary>
        public const string SVD_OUT_SCALE_1_HIGH = "OUT_SCALE_1_HIGH";
        public const string SVD_OUT_SCALE_2_HIGH = "OUT_SCALE_2_HIGH";
        public const string SVD_OUT_SCALE_3_HIGH = "OUT_SCALE_3_HIGH";
        public const string SVD_OUT_SCALE_4_HIGH = "OUT_SCALE_4_HIGH";

        public const string SVD_SEC_CAL_VALUE = "SEC_CAL_VALUE";

        /// <summary>
        /// Each relay block holds TAG, LIMITS_TRIP, LIMITS_HYS, LIMITS_THYS, FAIL and LOG. With
        /// SOUR, TYPE and the bare ALARM_RELAY_n key above, relay n has nine keys in all.
        /// </summary>
        public const string SVD_ALARM_RELAY_1_TAG = "ALARM_RELAY_1_TAG";
        public const string SVD_ALARM_RELAY_1_LIMITS_TRIP = "ALARM_RELAY_1_LIMITS_TRIP";
        public const string SVD_ALARM_RELAY_1_LIMITS_HYS = "ALARM_RELAY_1_LIMITS_HYS";
        public const string SVD_ALARM_RELAY_1_LIMITS_THYS = "ALARM_RELAY_1_LIMITS_THYS";
        public const string SVD_ALARM_RELAY_1_FAIL = "ALARM_RELAY_1_FAIL";
        public const string SVD_ALARM_RELAY_1_LOG = "ALARM_RELAY_1_LOG";

        public const string SVD_ALARM_RELAY_2_TAG = "ALARM_RELAY_2_TAG";
        public const string SVD_ALARM_RELAY_2_LIMITS_TRIP = "ALARM_RELAY_2_LIMITS_TRIP";
        public const string SVD_ALARM_RELAY_2_LIMITS_HYS = "ALARM_RELAY_2_LIMITS_HYS";
        public const string SVD_ALARM_RELAY_2_LIMITS_THYS = "ALARM_RELAY_2_LIMITS_THYS";
        public const string SVD_ALARM_RELAY_2_FAIL = "ALARM_RELAY_2_FAIL";
        public const string SVD_ALARM_RELAY_2_LOG = "ALARM_RELAY_2_LOG";

        public const string SVD_ALARM_RELAY_3_TAG = "ALARM_RELAY_3_TAG";
        public const string SVD_ALARM_RELAY_3_LIMITS_TRIP = "ALARM_RELAY_3_LIMITS_TRIP";
        public const string SVD_ALARM_RELAY_3_LIMITS_HYS = "ALARM_RELAY_3_LIMITS_HYS";
        public const string SVD_ALARM_RELAY_3_LIMITS_THYS = "ALARM_RELAY_3_LIMITS_THYS";
        public const string SVD_ALARM_RELAY_3_FAIL = "ALARM_RELAY_3_FAIL";
        public const string SVD_ALARM_RELAY_3_LOG = "ALARM_RELAY_3_LOG";

        public const string SVD_ALARM_RELAY_4_TAG = "ALARM_RELAY_4_TAG";
        public const string SVD_ALARM_RELAY_4_LIMITS_TRIP = "ALARM_RELAY_4_LIMITS_TRIP";
        public const string SVD_ALARM_RELAY_4_LIMITS_HYS = "ALARM_RELAY_4_LIMITS_HYS";
        public const string SVD_ALARM_RELAY_4_LIMITS_THYS = "ALARM_RELAY_4_LIMITS_THYS";
        public const string SVD_ALARM_RELAY_4_FAIL = "ALARM_RELAY_4_FAIL";
        public const string SVD_ALARM_RELAY_4_LOG = "ALARM_RELAY_4_LOG";

        public const string SVD_ALARM_RELAY_5_TAG = "ALARM_RELAY_5_TAG";
        public const string SVD_ALARM_RELAY_5_LIMITS_TRIP = "ALARM_RELAY_5_LIMITS_TRIP";
        public const string SVD_ALARM_RELAY_5_LIMITS_HYS = "ALARM_RELAY_5_LIMITS_HYS";
        public const string SVD_ALARM_RELAY_5_LIMITS_THYS = "ALARM_RELAY_5_LIMITS_THYS";
        public const string SVD_ALARM_RELAY_5_FAIL = "ALARM_RELAY_5_FAIL";
        public const string SVD_ALARM_RELAY_5_LOG = "ALARM_RELAY_5_LOG";

        public const string SVD_ALARM_RELAY_6_TAG = "ALARM_RELAY_6_TAG";
        public const string SVD_ALARM_RELAY_6_LIMITS_TRIP = "ALARM_RELAY_6_LIMITS_TRIP";
        public const string SVD_ALARM_RELAY_6_LIMITS_HYS = "ALARM_RELAY_6_LIMITS_HYS";
        public const string SVD_ALARM_RELAY_6_LIMITS_THYS = "ALARM_RELAY_6_LIMITS_THYS";
        public const string SVD_ALARM_RELAY_6_FAIL = "ALARM_RELAY_6_FAIL";
        public const string SVD_ALARM_RELAY_6_LOG = "ALARM_RELAY_6_LOG";

        /// <summary>
        /// RHIGH and RLOW pair with the RHIGH_DISP and RLOW_DISP keys above. CAL_HOLD has no _DISP
        /// twin.
        /// </summary>
        public const string SVD_CURRENT_OUTPUT_1_RHIGH = "CURRENT_OUTPUT_1_RHIGH";
        public const string SVD_CURRENT_OUTPUT_1_RLOW = "CURRENT_OUTPUT_1_RLOW";
        public const string SVD_CURRENT_OUTPUT_1_CAL_HOLD = "CURRENT_OUTPUT_1_CAL_HOLD";

        public const string SVD_CURRENT_OUTPUT_2_RHIGH = "CURRENT_OUTPUT_2_RHIGH";
        public const string SVD_CURRENT_OUTPUT_2_RLOW = "CURRENT_OUTPUT_2_RLOW";
        public const string SVD_CURRENT_OUTPUT_2_CAL_HOLD = "CURRENT_OUTPUT_2_CAL_HOLD";

        public const string SVD_CURRENT_OUTPUT_3_RHIGH = "CURRENT_OUTPUT_3_RHIGH";
        public const string SVD_CURRENT_OUTPUT_3_RLOW = "CURRENT_OUTPUT_3_RLOW";
        public const string SVD_CURRENT_OUTPUT_3_CAL_HOLD = "CURRENT_OUTPUT_3_CAL_HOLD";

        public const string SVD_CURRENT_OUTPUT_4_RHIGH = "CURRENT_OUTPUT_4_RHIGH";
        public const string SVD_CURRENT_OUTPUT_4_RLOW = "CURRENT_OUTPUT_4_RLOW";
        public const string SVD_CURRENT_OUTPUT_4_CAL_HOLD = "CURRENT_OUTPUT_4_CAL_HOLD";

        public const string SVD_CURRENT_OUTPUT_5_RHIGH = "CURRENT_OUTPUT_5_RHIGH";
        public const string SVD_CURRENT_OUTPUT_5_RLOW = "CURRENT_OUTPUT_5_RLOW";
        public const string SVD_CURRENT_OUTPUT_5_CAL_HOLD = "CURRENT_OUTPUT_5_CAL_HOLD";

        public const string SVD_CURRENT_OUTPUT_6_RHIGH = "CURRENT_OUTPUT_6_RHIGH";
        public const string SVD_CURRENT_OUTPUT_6_RLOW = "CURRENT_OUTPUT_6_RLOW";
        public const string SVD_CURRENT_OUTPUT_6_CAL_HOLD = "CURRENT_OUTPUT_6_CAL_HOLD";

        public const string SVD_FILTER_TYPE = "FILTER_TYPE";

        /// <summary>
        /// Four keys extend the ARCHIVE_DEFINITION stem; the value "ARCHIVE_DEFINITION_NEWINTVEL"
        /// is matched exactly as written.
        /// </summary>
        public const string SVD_ARCHIVE_DEFINITION_DATA = "ARCHIVE_DEFINITION_DATA";
        public const string SVD_ARCHIVE_DEFINITION_ALARMEVENT = "ARCHIVE_DEFINITION_ALARMEVENT";
        public const string SVD_ARCHIVE_DEFINITION_AUDIT = "ARCHIVE_DEFINITION_AUDIT";
        public const string SVD_ARCHIVE_DEFINITION_NEWINTVEL = "ARCHIVE_DEFINITION_NEWINTVEL";



        /// <summary>
        /// A writable static shared by all code in the process. new int() is 0, so before any
        /// assignment it reads 0, the value of INSTRUMNETTYPE.ALUMINIUM.
        /// </summary>
        public static int intInstrumentType = new int();

        /// <summary>
        /// Instrument-type numbers 1, 3, 4 and 9. Only 1 has a name in INSTRUMNETTYPE (AMMONIAISE),
        /// so 3, 4 and 9 fall in that enum's gaps. Contains on this list with the default
        /// intInstrumentType of 0 returns false.
        /// </summary>
        public static readonly List<int> IseInstrumentTypes = new List<int> { 1, 3, 4, 9 };

        /// <summary>
        /// Starts at 0, which is DATEFORMATVALUE.DDMMYYYY. It is shared and writable like
        /// intInstrumentType.
        /// </summary>
        public static int intDateFormatValue = new int();

        /// <summary>
        /// Starts at 0, which is TIMEFORMATVALUE.HHMM.
        /// </summary>
        public static int intTimeFormatValue = new int();

        /// <summary>
        /// A static field, not const, because C# allows no DateTime const. Any assignment changes
        /// it for every reader. The constructor used takes no DateTimeKind, so its Kind is
        /// Unspecified.
        /// </summary>
        public static DateTime START_DATE = new DateTime(2000, 1, 1, 0, 0, 0);

        /// <summary>
        /// Uses the "&amp;&amp;private&amp;&amp;" prefix, which keeps it a distinct string from any
        /// plain tag.
        /// </summary>
        public const string PRIVATE_NO_OF_PAMODULESTOBESELECTED = "&&private&&NoofPAModulestobeSelected";

        #region "CONSTANTS FOR MENUS"
        /// <summary>
        /// Bit masks tested as (status &amp; (int)MENUSTATUSMASKS.IsActive) != 0. 0x02 is bit 1, so
        /// a status of 3 (binary 11) is active and 1 (binary 01) is not. Internal, visible only
        /// inside this assembly.
        /// </summary>
        internal enum MENUSTATUSMASKS : int
        {
            /// IsActive bit mask: Indicates if a path is active or not.
            IsActive = 0x02,
        }
        #endregion


        #region "CONSTANTS FOR ALARM RELAYS"
        /// <summary>
        /// Members are ordinal codes 1 to 6, not durations: (int)PUTDURATIONVALUES.VALUES120 is 3,
        /// not 120, so getting the number in a name needs a separate mapping. No member is 0, so
        /// default(PUTDURATIONVALUES) has no name.
        /// </summary>
        public enum PUTDURATIONVALUES : int
        {
            VALUES30 = 1,
            VALUES60 = 2,
            VALUES120 = 3,
            VALUES240 = 4,
            VALUES360 = 5,
            VALUES480 = 6
        }

        /// <summary>
        /// Values start at 1, so the enum's default of 0 has no name. STREAM1 to STREAM6 match the
        /// digits in the stream keys above.
        /// </summary>
        public enum STREAMVALUES : int
        {
            STREAM1 = 1,
            STREAM2 = 2,
            STREAM3 = 3,
            STREAM4 = 4,
            STREAM5 = 5,
            STREAM6 = 6,
        }

        /// <summary>
        /// No member holds 0, so the default value has no name, and Enum.IsDefined returns false
        /// for 0 or 25.
        /// </summary>
        public enum MESSAGEVALUES : int
        {
            MESSAGE1 = 1,
            MESSAGE2 = 2,
            MESSAGE3 = 3,
            MESSAGE4 = 4,
            MESSAGE5 = 5,
            MESSAGE6 = 6,
            MESSAGE7 = 7,
            MESSAGE8 = 8,
            MESSAGE9 = 9,
            MESSAGE10 = 10,
            MESSAGE11 = 11,
            MESSAGE12 = 12,
            MESSAGE13 = 13,
            MESSAGE14 = 14,
            MESSAGE15 = 15,
            MESSAGE16 = 16,
            MESSAGE17 = 17,
            MESSAGE18 = 18,
            MESSAGE19 = 19,
            MESSAGE20 = 20,
            MESSAGE21 = 21,
            MESSAGE22 = 22,
            MESSAGE23 = 23,
            MESSAGE24 = 24
        }
        #endregion

        #region "INSTRUMNETTYPE"
        /// <summary>
        /// Values skip 3, 4, 6, 9, 12 and 13. Casting such an int still yields an INSTRUMNETTYPE,
        /// but ToString gives the number and Enum.IsDefined returns false. ALUMINIUM is 0, the
        /// enum's default.
        /// </summary>
        public enum INSTRUMNETTYPE : int
        {
            ALUMINIUM = 0,
            AMMONIAISE = 1,
            AMMONIA = 2,
            IRON = 5,
            MANGANESE = 7,
            MANGANESELOWRANGE = 8,
            PHOSPHATE = 10,
            SILICA = 11,
            COLOR = 14,
            COLORTURBIDITY = 15
        }
        #endregion

        #region "CHEMCIALUNITS"
        /// <summary>
        /// Values run 0 to 27 without gaps, 28 members. Because every value is explicit, deleting
        /// or reordering a member does not renumber the rest; MN_LR stays 9.
        /// </summary>
        public enum CHEMCIALUNITS : int
        {
            Al = 0,
            NH3 = 1,
            NH3MINUSN = 2,
            NH4PLUS = 3,
            Fe = 4,
            Mn = 5,
            P04 = 6,
            P = 7,
            MN_LR_UNUSED = 8,
            MN_LR = 9,
            PO4_KAL20 = 10,
            P_KAL20 = 11,
            Si = 12,
            Si02 = 13,
            N02 = 14,
            N02ASN = 15,
            Cl02MINUS = 16,
            Cl02 = 17,
            Hazen = 18,
            PtCo = 19,
            NTU = 20,
            F = 21,
            ClMINUS = 22,
            NH3ASMINUS = 23,
            NH3ASNMINUS = 24,
            NH4ASMINUS = 25,
            NO3 = 26,
            N = 27
        }
        #endregion

        #region "DATEFORMATVALUE"
        /// <summary>
        /// Three members, 0 to 2. 0 is the default and the starting value of intDateFormatValue.
        /// </summary>
        public enum DATEFORMATVALUE : int
        {
            DDMMYYYY = 0,
            MMDDYYYY = 1,
            DDMMMYYYY = 2
        }
        #endregion

        #region "TIMEFORMATVALUE"
        /// <summary>
        /// Two members. 0, HHMM, is the default and the starting value of intTimeFormatValue.
        /// </summary>
        public enum TIMEFORMATVALUE : int
        {
            HHMM = 0,
            HHMMSS = 1
        }
        #endregion

    }

}
