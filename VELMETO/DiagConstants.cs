using System;


namespace VELMETO
{
    /// <summary>
    /// holds all the constants used in the AW630 diagnosis control.
    /// </summary>
    public static class DiagConstants
    {
        #region MyRegion
        /// <summary>
        /// Tree node keys. Each key is paired with a resource identifier below that supplies its
        /// display text; for example, NODE_HEALTH goes with RES_DEV_NAME and NODE_PROCESS with
        /// RES_PROCESS. Any node lookup matches on the key string, so changing a value here changes
        /// the key every caller must use to find that node.
        /// </summary>
        internal const string NODE_HEALTH = "nodeHealth";
        internal const string NODE_ELECTRONICS = "nodeElectronics";
        /// <summary>
        /// The stored key is "nodeSensor", which is shorter than the constant name. Anything that
        /// matches nodes by literal string must use this value, and its display text comes from
        /// RES_SENSORACTUATORS.
        /// </summary>
        internal const string NODE_SENSORACTUARORS = "nodeSensor";
        /// <summary>
        /// The stored key is "nodeInstallation", without the startup part of the name. Its text
        /// comes from RES_INSTALLATIONSTARTUP.
        /// </summary>
        internal const string NODE_INSTALLATIONSTARTUP = "nodeInstallation";
        internal const string NODE_PROCESS = "nodeProcess";
        internal const string NODE_OPERATINGCONDITIONS = "nodeOperatingConditions";
        /// <summary>
        /// Unlike the other keys, this one has no NODE_-named resource entry. The "Others" text is
        /// held under RES_OTHERS.
        /// </summary>
        internal const string NODE_OTHERS = "nodeOthers";
        #endregion

        /// <summary>
        /// Resource identifier for "Diagnosis" title string.
        /// </summary>
        internal const string RES_DIAGNOSIS = "DTM_DIAGNOSIS";
        /// <summary>
        /// Resource identifier for "Overview" title string.
        /// </summary>
        internal const string RES_OVERVIEW = "DTM_OVERVIEW";
        /// <summary>
        /// Resource identifier for "Others" tab string.
        /// </summary>
        internal const string RES_OTHERS = "DTM_OTHERS";
        /// <summary>
        /// Resource identifier for "Advanced" tab string.
        /// </summary>
        internal const string RES_ADVANCED = "MONITOR_STATUS";
        /// <summary>
        /// Resource identifier for "Monitoring" sub title string.
        /// </summary>
        internal const string RES_DIAGNOSISMONITORING = "DTM_DIAGNOSISMONITORING";
        /// <summary>
        /// Resource identifier for "Recording" sub title string.
        /// </summary>
        internal const string RES_DIAGNOSISRECORDING = "DTM_DIAGNOSISRECORDING";
        /// <summary>
        /// Resource identifier for "Severity" string.
        /// </summary>
        internal const string RES_SEVERITY = "DTM_SEVERITY";
        /// <summary>
        /// Resource identifier for "Simulation" string.
        /// </summary>
        internal const string RES_SIMULATION = "DTM_SIMULATION";
        /// <summary>
        /// Resource identifier for "Condition" string.
        /// </summary>
        internal const string RES_CONDITION = "DTM_CONDITION";
        /// <summary>
        /// Resource identifier for "Possible Cause" string.
        /// </summary>
        internal const string RES_POSSIBLECAUSE = "DTM_DIAG_POSS_CAUSE";
        /// <summary>
        /// Resource identifier for "Suggested Action" string.
        /// </summary>
        internal const string RES_SUGGESTEDACTION = "DTM_DIAG_SUGG_ACT";
        /// <summary>
        /// Resource identifier for "Timestamp"
        /// </summary>
        internal const string RES_TIMESTAMP = "DTM_DIAG_TIMESTAMP";
        /// <summary>
        /// Resource identifier for NODE_HEALTH string.
        /// </summary>
        internal const string RES_DEV_NAME = "DTM_HEALTH";
        /// <summary>
        /// Resource identifier for NODE_ELECTRONICS string.
        /// </summary>
        internal const string RES_ELECTRONICS = "DTM_ELECTRONICS";
        /// <summary>
        /// Resource identifier for NODE_SENSORACTUARORS string.
        /// </summary>
        internal const string RES_SENSORACTUATORS = "DTM_SENSORACTUATORS";
        /// <summary>
        /// Resource identifier for NODE_INSTALLATIONSTARTUP string.
        /// </summary>
        internal const string RES_INSTALLATIONSTARTUP = "DTM_INSTALLATIONSTARTUP";
        /// <summary>
        /// Resource identifier for NODE_PROCESS string.
        /// </summary>
        internal const string RES_PROCESS = "DTM_PROCESS";
        /// <summary>
        /// Resource identifier for NODE_OPERATINGCONDITIONS string.
        /// </summary>
        internal const string RES_OPERATINGCONDITIONS = "DTM_OPERATINGCONDITIONS";
        /// <summary>
        /// Name of the XML file.
        /// </summary>
        internal const string XMLFILENAME = @"DRAVEVIO DTM AW630 DP DiagnosisConfig.xml";
    }
}
