using System.Windows.Forms;


namespace VELMETO
{
    #region Enumerations

    /// <summary>
    /// Provides information about the visible tab of the main control.
    /// </summary>
    internal enum DiagnosisControlType
    {
        /// <summary>
        /// Users clicked the refresh button within the overview tab.
        /// </summary>
        Overview = 1,

        /// <summary>
        /// Users clicked the refresh button within the overview simulation tab.
        /// </summary>
        OverviewSimulation = 2,

        /// <summary>
        /// Users clicked the refresh button within the Recording tab.
        /// </summary>
        DiagOutput1 = 3,

        /// <summary>
        /// Users clicked the refresh button within the Advanced>Monitoring tab.
        /// </summary>
        DiagOutput2
    }

    #endregion
}
