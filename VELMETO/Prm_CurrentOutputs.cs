/*
 * Drives a Windows Forms parameter view for six current outputs by turning item change
 * notifications into enabled and disabled fields. SetAppletItemManagRef has to run first: it
 * creates the shared _DtgItems collection and registers the source, indication, object limit,
 * stream count and lock items. The host then calls NotifyChanged with an item handle, and the
 * item's name picks a case. That case re-reads the values it needs from _DtgItems and toggles the
 * fields of one output, toggles the six group boxes through FDTLocked, or, for the stream count,
 * hands off to LimitSourcesToStreams. LimitSourcesToStreams builds one limit array, writes it to
 * the six object limit items and keeps each write's status in _rc. Errors are only logged through
 * DebugTrace, and every IView method here returns SV_OK.
 */
#region NameSpaces

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;


#endregion

namespace VELMETO
{
    /// <summary>
    /// Custom Control for PARAMETERIZATION: CURRENT OUTPUTS 
    /// </summary>
    public sealed partial class Prm_CurrentOutputs : UserControl, IView, IResource
    {
        #region Constants
        //Variable to Track the Azteco Component
        private const string _COMPONENT_NAME = "ABBDTMNAV600 PA Current Outputs";

        // DTG items collection object for the GUI and PA
        private DTGSVItems _DtgItems;

        /// <summary>
        /// Status of the most recent PutItemValue in LimitSourcesToStreams; each write overwrites
        /// it and it is checked straight after, so it carries no meaning between calls.
        /// </summary>
        private GeneralCodes _rc;

        /// <summary>
        /// Supplies CurrentFrameCulture for every Convert call in NotifyChanged, so it must be set
        /// before the first notification arrives; if it is null, every case throws and is only
        /// logged.
        /// </summary>
        private IAlwaysView _AlwaysView;

        #endregion

        #region Controls

        /// <summary>
        /// Container for components created by the designer-style InitializeComponent call in the
        /// constructor.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The six grpCurrentOutput boxes are the only controls FDTLocked touches; a disabled
        /// GroupBox also reports its child controls as disabled, whatever their own Enabled flag
        /// holds.
        /// </summary>
        private GroupBox grpCurrentOutput1;
        /// <summary>
        /// The type and range fields of output 1, together with chkEnable1 and cboCalibrationHold1,
        /// are switched on and off as one set by EnableCurrentGroup1.
        /// </summary>
        private DTGLabelTextUnit txtOutputTypeHigh1;
        private DTGLabelTextUnit txtOutputRangeLow1;
        private DTGLabelTextUnit txtOutputRangeHigh1;
        /// <summary>
        /// EnableCurrentGroup1 leaves this combo out, so the source selector of output 1 stays
        /// usable when source 0 disables the other fields, unless the view is locked.
        /// </summary>
        private DTGLblCmbUnit cboOutputSource1;
        private DTGLabelTextUnit txtOutputTypeLow1;
        /// <summary>
        /// EnableCurrentGroupIndication1 does not change this box itself, only the default output
        /// field listed below it.
        /// </summary>
        private GroupBox grpOutSampleIndication1;
        private DTGLblCmbUnit cboCalibrationHold1;
        /// <summary>
        /// The only control EnableCurrentGroupIndication1 toggles; NotifyChanged enables it only
        /// when both the source and the indication value of output 1 are non-zero.
        /// </summary>
        private DTGLabelTextUnit txtDefaultOutput1;
        private DTGCheckBox chkEnable1;
        /// <summary>
        /// Output 3's controls follow the same layout as output 1; NotifyChanged toggles them
        /// through EnableCurrentGroup3 and EnableCurrentGroupIndication3.
        /// </summary>
        private GroupBox grpCurrentOutput3;
        /// <summary>
        /// Output 2's controls follow the same layout as output 1; NotifyChanged toggles them
        /// through EnableCurrentGroup2 and EnableCurrentGroupIndication2.
        /// </summary>
        private GroupBox grpCurrentOutput2;
        private GroupBox grpOutSampleIndication2;
        private DTGLabelTextUnit txtDefaultOutput2;
        private DTGCheckBox chkEnable2;
        private DTGLblCmbUnit cboCalibrationHold2;
        private DTGLabelTextUnit txtOutputTypeLow2;
        private DTGLabelTextUnit txtOutputTypeHigh2;
        private DTGLabelTextUnit txtOutputRangeLow2;
        private DTGLabelTextUnit txtOutputRangeHigh2;
        private DTGLblCmbUnit cboOutputSource2;
        private GroupBox grpOutSampleIndication3;
        private DTGLabelTextUnit txtDefaultOutput3;
        private DTGCheckBox chkEnable3;
        private DTGLblCmbUnit cboCalibrationHold3;
        private DTGLabelTextUnit txtOutputTypeLow3;
        private DTGLabelTextUnit txtOutputTypeHigh3;
        private DTGLabelTextUnit txtOutputRangeLow3;
        private DTGLabelTextUnit txtOutputRangeHigh3;
        private DTGLblCmbUnit cboOutputSource3;
        /// <summary>
        /// Output 4's controls are toggled by NotifyChanged through EnableCurrentGroup4 and
        /// EnableCurrentGroupIndication4, named like the output 1 pair.
        /// </summary>
        private GroupBox grpCurrentOutput4;
        private GroupBox grpOutSampleIndication4;
        private DTGLabelTextUnit txtDefaultOutput4;
        private DTGCheckBox chkEnable4;
        private DTGLblCmbUnit cboCalibrationHold4;
        private DTGLabelTextUnit txtOutputTypeLow4;
        private DTGLabelTextUnit txtOutputTypeHigh4;
        private DTGLabelTextUnit txtOutputRangeLow4;
        private DTGLabelTextUnit txtOutputRangeHigh4;
        private DTGLblCmbUnit cboOutputSource4;
        /// <summary>
        /// Output 5's controls are toggled by NotifyChanged through EnableCurrentGroup5 and
        /// EnableCurrentGroupIndication5.
        /// </summary>
        private GroupBox grpCurrentOutput5;
        private GroupBox grpOutSampleIndication5;
        private DTGLabelTextUnit txtDefaultOutput5;
        private DTGCheckBox chkEnable5;
        private DTGLblCmbUnit cboCalibrationHold5;
        private DTGLabelTextUnit txtOutputTypeLow5;
        private DTGLabelTextUnit txtOutputTypeHigh5;
        private DTGLabelTextUnit txtOutputRangeLow5;
        private DTGLabelTextUnit txtOutputRangeHigh5;
        private DTGLblCmbUnit cboOutputSource5;
        /// <summary>
        /// Output 6's controls are toggled by NotifyChanged through EnableCurrentGroup6 and
        /// EnableCurrentGroupIndication6; FDTLocked disables this box along with the other five.
        /// </summary>
        private GroupBox grpCurrentOutput6;
        private GroupBox grpOutSampleIndication6;
        private DTGLabelTextUnit txtDefaultOutput6;
        private DTGCheckBox chkEnable6;
        private DTGLblCmbUnit cboCalibrationHold6;
        private DTGLabelTextUnit txtOutputTypeLow6;
        private DTGLabelTextUnit txtOutputTypeHigh6;
        private DTGLabelTextUnit txtOutputRangeLow6;
        private DTGLabelTextUnit txtOutputRangeHigh6;
        private DTGLblCmbUnit cboOutputSource6;

        #endregion

        /// <summary>
        /// Prm_CurrentOutputs
        /// </summary>
        public Prm_CurrentOutputs()
        {
            //ABBDTMNAV600 - Designer Generated Code, InitializeComponent(), and AdjustSize().
            InitializeComponent();
            // Runs after InitializeComponent, so the controls exist when it is called.
            AdjustSize();
        }

        /// <summary>
        /// Does no cleanup: _DtgItems and the items registered in SetAppletItemManagRef are left as
        /// they are, and the result is always SV_OK.
        /// </summary>
        ViewResult IView.Destroy()
        {
            return ViewResult.SV_OK;
        }


        /// <summary>
        /// Changes nothing on hiding; field states stay as the last notifications left them.
        /// </summary>
        ViewResult IView.Hide()
        {
            return ViewResult.SV_OK;
        }


        /// <summary>
        /// Reacts to one changed item at a time. Only the lock case uses the notified value; every
        /// other case re-reads the current values from _DtgItems, so the shadow, state and user
        /// arguments are not used here.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Any exception in lookup, conversion or a control update lands in the catch below, so
            // a bad value never reaches the host as an error.
            try
            {
                // If the handle yields no item and this returns null, reading ItemName below
                // throws and the catch only logs it.
                DTGSVItem svItem = _DtgItems.GetItemByHandle(lAppletItemHandle);
                // Read for every case but only used by the lock case; the other cases fetch their
                // values by name.
                object value = _DtgItems.GetItemCurrentValue(svItem);
                // intIndex holds the value of the item that changed, intTempIndex the value of its
                // partner item of the same output: the indication for a source case, the source
                // for an indication case.
                int intIndex = 0;
                int intTempIndex = 0;

                // Items registered but not named here, such as the six object limit items, fall
                // through to default and change nothing.
                switch (svItem.ItemName)
                {
                    case "&&private_Fdt&&Locked":
                        //Disable the view if the DTM is Locked.
                        // Each enable method sets the fields' own Enabled flags, and FDTLocked
                        // sets only the group boxes. So locking and unlocking leave the per-field
                        // states untouched, and unlocking shows them as they were last set.
                        if (Convert.ToBoolean(value, _AlwaysView.CurrentFrameCulture))
                        {
                            //Lock the entire view.
                            FDTLocked(true);
                        }
                        else
                        {
                            //Unlock the entire view with enabled state value.
                            FDTLocked(false);
                        }
                        // The lock case uses the notified value directly; a value
                        // Convert.ToBoolean cannot parse throws and is only logged, leaving the
                        // boxes as they were.
                        break;

                    case Constants.SVD_NO_STREAMS: //3.6.3.Support no-streams SVD to CB code
                        {
                            // Re-reads the current value instead of using the notified one.
                            // Convert.ToInt32 turns a null value into 0, which falls outside cases
                            // 1 to 6 in LimitSourcesToStreams.
                            intIndex = System.Convert.ToInt32(_DtgItems.GetItemCurrentValue(Constants.SVD_NO_STREAMS), _AlwaysView.CurrentFrameCulture);
                            // Notifications may come on a thread other than the one that owns the
                            // control, and LimitSourcesToStreams must then be marshalled to it.
                            if (this.InvokeRequired)
                            {
                                // The delegate captures intIndex, which no later line of this case
                                // changes, so the posted call sees the stream count read above.
                                MethodInvoker mi = delegate
                                {
                                    LimitSourcesToStreams(intIndex);
                                };
                                // BeginInvoke only queues the call, so NotifyChanged returns SV_OK
                                // before the limits are written, and any exception inside
                                // LimitSourcesToStreams is raised on the UI thread instead of
                                // reaching the catch below.
                                this.BeginInvoke(mi);
                            }
                            else
                                this.LimitSourcesToStreams(intIndex);
                        }
                        break;

                    // Output 1 source changed. Source 0 disables all of output 1 whatever the
                    // indication is; a non-zero source enables the fields and enables the default
                    // output only if the indication is non-zero. Example: source 3 with indication
                    // 0 enables the fields and leaves txtDefaultOutput1 disabled.
                    case Constants.SVD_CURRENT_OUTPUT_1_SOUR:
                        // Both values are converted before any Enable call, so an unconvertible
                        // value throws with the controls still unchanged.
                        intIndex = System.Convert.ToInt32(_DtgItems.GetItemCurrentValue
                            (Constants.SVD_CURRENT_OUTPUT_1_SOUR), _AlwaysView.CurrentFrameCulture);

                        intTempIndex = System.Convert.ToInt32(_DtgItems.GetItemCurrentValue
                            (Constants.SVD_CURRENT_OUTPUT_1_INDICATION), _AlwaysView.CurrentFrameCulture);
                        // Zero is the only value that counts as no source; any other number,
                        // including negatives, enables the group.
                        if (intIndex == 0)
                        {
                            EnableCurrentGroup1(false);
                            EnableCurrentGroupIndication1(false);
                        }
                        else
                        {
                            //3.6.4.Disable indication_sour_1_4 based on sour_1_4
                            if (intTempIndex == 0)
                            {
                                EnableCurrentGroupIndication1(false);
                            }
                            else
                            {
                                EnableCurrentGroupIndication1(true);
                            }
                            // Touches a different set of controls than the indication call above,
                            // so the order of the two calls does not change the result.
                            EnableCurrentGroup1(true);
                        }
                        break;
                    // Output 1 indication changed. Only txtDefaultOutput1 is touched, and it ends
                    // enabled only when both indication and source are non-zero. Example:
                    // indication 2 with source 0 leaves it disabled, the same state the source
                    // case would set.
                    case Constants.SVD_CURRENT_OUTPUT_1_INDICATION:
                        intIndex = System.Convert.ToInt32(_DtgItems.GetItemCurrentValue
                            (Constants.SVD_CURRENT_OUTPUT_1_INDICATION), _AlwaysView.CurrentFrameCulture);

                        intTempIndex = System.Convert.ToInt32(_DtgItems.GetItemCurrentValue
                            (Constants.SVD_CURRENT_OUTPUT_1_SOUR), _AlwaysView.CurrentFrameCulture);
                        // Together with the source case, this keeps one rule whichever item
                        // changes: the default output field is enabled exactly when source and
                        // indication are both non-zero.
                        if (intIndex == 0)
                        {
                            EnableCurrentGroupIndication1(false);
                        }
                        else
                        {
                            // 3.6.5.  Enable indication_1_4 based on sour_1_4 value
                            if (intTempIndex != 0)
                            {
                                EnableCurrentGroupIndication1(true);
                            }
                            else
                            {
                                EnableCurrentGroupIndication1(false);
                            }
                        }
                        break;

                    // Same rule as output 1 applied to output 2: source 0 disables both sets,
                    // otherwise the fields are enabled and the default output follows the
                    // indication.
                    case Constants.SVD_CURRENT_OUTPUT_2_SOUR:
                        intIndex = System.Convert.ToInt32(_DtgItems.GetItemCurrentValue
                            (Constants.SVD_CURRENT_OUTPUT_2_SOUR), _AlwaysView.CurrentFrameCulture);
                        intTempIndex = System.Convert.ToInt32(_DtgItems.GetItemCurrentValue
                            (Constants.SVD_CURRENT_OUTPUT_2_INDICATION), _AlwaysView.CurrentFrameCulture);
                        if (intIndex == 0)
                        {
                            EnableCurrentGroup2(false);
                            EnableCurrentGroupIndication2(false);
                        }
                        else
                        {
                            //3.6.4.Disable indication_sour_1_4 based on sour_1_4
                            if (intTempIndex == 0)
                            {
                                EnableCurrentGroupIndication2(false);
                            }
                            else
                            {
                                EnableCurrentGroupIndication2(true);
                            }
                            EnableCurrentGroup2(true);
                        }
                        break;
                    // Output 2 indication: the default output is enabled only when both values of
                    // output 2 are non-zero.
                    case Constants.SVD_CURRENT_OUTPUT_2_INDICATION:
                        intIndex = System.Convert.ToInt32(_DtgItems.GetItemCurrentValue
                            (Constants.SVD_CURRENT_OUTPUT_2_INDICATION), _AlwaysView.CurrentFrameCulture);

                        intTempIndex = System.Convert.ToInt32(_DtgItems.GetItemCurrentValue
                            (Constants.SVD_CURRENT_OUTPUT_2_SOUR), _AlwaysView.CurrentFrameCulture);
                        if (intIndex == 0)
                        {
                            EnableCurrentGroupIndication2(false);
                        }
                        else
                        {
                            // 3.6.5.  Enable indication_1_4 based on sour_1_4 value
                            if (intTempIndex != 0)
                            {
                                EnableCurrentGroupIndication2(true);
                            }
                            else
                            {
                                EnableCurrentGroupIndication2(false);
                            }
                        }
                        break;

                    // Output 3 source, handled like output 1 with the output 3 items and methods.
                    case Constants.SVD_CURRENT_OUTPUT_3_SOUR:
                        intIndex = System.Convert.ToInt32(_DtgItems.GetItemCurrentValue
                            (Constants.SVD_CURRENT_OUTPUT_3_SOUR), _AlwaysView.CurrentFrameCulture);
                        intTempIndex = System.Convert.ToInt32(_DtgItems.GetItemCurrentValue
                            (Constants.SVD_CURRENT_OUTPUT_3_INDICATION), _AlwaysView.CurrentFrameCulture);
                        if (intIndex == 0)
                        {
                            EnableCurrentGroup3(false);
                            EnableCurrentGroupIndication3(false);
                        }
                        else
                        {
                            //3.6.4.Disable indication_sour_1_4 based on sour_1_4
                            if (intTempIndex == 0)
                            {
                                EnableCurrentGroupIndication3(false);
                            }
                            else
                            {
                                EnableCurrentGroupIndication3(true);
                            }
                            EnableCurrentGroup3(true);
                        }
                        break;
                    // Output 3 indication, handled like output 1: the default output needs both
                    // values of output 3 to be non-zero.
                    case Constants.SVD_CURRENT_OUTPUT_3_INDICATION:
                        intIndex = System.Convert.ToInt32(_DtgItems.GetItemCurrentValue
                            (Constants.SVD_CURRENT_OUTPUT_3_INDICATION), _AlwaysView.CurrentFrameCulture);
                        intTempIndex = System.Convert.ToInt32(_DtgItems.GetItemCurrentValue
                            (Constants.SVD_CURRENT_OUTPUT_3_SOUR), _AlwaysView.CurrentFrameCulture);
                        if (intIndex == 0)
                        {
                            EnableCurrentGroupIndication3(false);
                        }
                        else
                        {
                            // 3.6.5.  Enable indication_1_4 based on sour_1_4 value
                            if (intTempIndex != 0)
                            {
                                EnableCurrentGroupIndication3(true);
                            }
                            else
                            {
                                EnableCurrentGroupIndication3(false);
                            }
                        }
                        break;

                    // Output 4 source, handled like output 1 with the output 4 items and methods.
                    case Constants.SVD_CURRENT_OUTPUT_4_SOUR:
                        intIndex = System.Convert.ToInt32(_DtgItems.GetItemCurrentValue
                            (Constants.SVD_CURRENT_OUTPUT_4_SOUR), _AlwaysView.CurrentFrameCulture);
                        intTempIndex = System.Convert.ToInt32(_DtgItems.GetItemCurrentValue
                            (Constants.SVD_CURRENT_OUTPUT_4_INDICATION), _AlwaysView.CurrentFrameCulture);
                        if (intIndex == 0)
                        {
                            EnableCurrentGroup4(false);
                            EnableCurrentGroupIndication4(false);
                        }
                        else
                        {
                            //3.6.4.Disable indication_sour_1_4 based on sour_1_4
                            if (intTempIndex == 0)
                            {
                                EnableCurrentGroupIndication4(false);
                            }
                            else
                            {
                                EnableCurrentGroupIndication4(true);
                            }
                            EnableCurrentGroup4(true);
                        }
                        break;
                    // Output 4 indication: enabled only when indication and source of output 4 are
                    // both non-zero.
                    case Constants.SVD_CURRENT_OUTPUT_4_INDICATION:
                        intIndex = System.Convert.ToInt32(_DtgItems.GetItemCurrentValue
                            (Constants.SVD_CURRENT_OUTPUT_4_INDICATION), _AlwaysView.CurrentFrameCulture);
                        intTempIndex = System.Convert.ToInt32(_DtgItems.GetItemCurrentValue
                            (Constants.SVD_CURRENT_OUTPUT_4_SOUR), _AlwaysView.CurrentFrameCulture);
                        if (intIndex == 0)
                        {
                            EnableCurrentGroupIndication4(false);
                        }
                        else
                        {
                            // 3.6.5.  Enable indication_1_4 based on sour_1_4 value
                            if (intTempIndex != 0)
                            {
                                EnableCurrentGroupIndication4(true);
                            }
                            else
                            {
                                EnableCurrentGroupIndication4(false);
                            }
                        }
                        break;

                    // Output 5 source, handled like output 1 with the output 5 items and methods.
                    case Constants.SVD_CURRENT_OUTPUT_5_SOUR:
                        intIndex = System.Convert.ToInt32(_DtgItems.GetItemCurrentValue
                            (Constants.SVD_CURRENT_OUTPUT_5_SOUR), _AlwaysView.CurrentFrameCulture);
                        intTempIndex = System.Convert.ToInt32(_DtgItems.GetItemCurrentValue
                            (Constants.SVD_CURRENT_OUTPUT_5_INDICATION), _AlwaysView.CurrentFrameCulture);
                        if (intIndex == 0)
                        {
                            EnableCurrentGroup5(false);
                            EnableCurrentGroupIndication5(false);
                        }
                        else
                        {
                            //3.6.4.Disable indication_sour_1_4 based on sour_1_4
                            if (intTempIndex == 0)
                            {
                                EnableCurrentGroupIndication5(false);
                            }
                            else
                            {
                                EnableCurrentGroupIndication5(true);
                            }
                            EnableCurrentGroup5(true);
                        }
                        break;
                    // Output 5 indication: enabled only when indication and source of output 5 are
                    // both non-zero.
                    case Constants.SVD_CURRENT_OUTPUT_5_INDICATION:
                        intIndex = System.Convert.ToInt32(_DtgItems.GetItemCurrentValue
                            (Constants.SVD_CURRENT_OUTPUT_5_INDICATION), _AlwaysView.CurrentFrameCulture);
                        intTempIndex = System.Convert.ToInt32(_DtgItems.GetItemCurrentValue
                            (Constants.SVD_CURRENT_OUTPUT_5_SOUR), _AlwaysView.CurrentFrameCulture);
                        if (intIndex == 0)
                        {
                            EnableCurrentGroupIndication5(false);
                        }
                        else
                        {
                            // 3.6.5.  Enable indication_1_4 based on sour_1_4 value
                            if (intTempIndex != 0)
                            {
                                EnableCurrentGroupIndication5(true);
                            }
                            else
                            {
                                EnableCurrentGroupIndication5(false);
                            }
                        }
                        break;

                    // Output 6 source, handled like output 1 with the output 6 items and methods.
                    case Constants.SVD_CURRENT_OUTPUT_6_SOUR:
                        intIndex = System.Convert.ToInt32(_DtgItems.GetItemCurrentValue
                            (Constants.SVD_CURRENT_OUTPUT_6_SOUR), _AlwaysView.CurrentFrameCulture);
                        intTempIndex = System.Convert.ToInt32(_DtgItems.GetItemCurrentValue
                            (Constants.SVD_CURRENT_OUTPUT_6_INDICATION), _AlwaysView.CurrentFrameCulture);
                        if (intIndex == 0)
                        {
                            EnableCurrentGroup6(false);
                            EnableCurrentGroupIndication6(false);
                        }
                        else
                        {
                            //3.6.4.Disable indication_sour_1_4 based on sour_1_4
                            if (intTempIndex == 0)
                            {
                                EnableCurrentGroupIndication6(false);
                            }
                            else
                            {
                                EnableCurrentGroupIndication6(true);
                            }
                            EnableCurrentGroup6(true);
                        }
                        break;

                    // Output 6 indication: enabled only when indication and source of output 6 are
                    // both non-zero.
                    case Constants.SVD_CURRENT_OUTPUT_6_INDICATION:
                        intIndex = System.Convert.ToInt32(_DtgItems.GetItemCurrentValue
                            (Constants.SVD_CURRENT_OUTPUT_6_INDICATION), _AlwaysView.CurrentFrameCulture);
                        intTempIndex = System.Convert.ToInt32(_DtgItems.GetItemCurrentValue
                            (Constants.SVD_CURRENT_OUTPUT_6_SOUR), _AlwaysView.CurrentFrameCulture);
                        if (intIndex == 0)
                        {
                            EnableCurrentGroupIndication6(false);
                        }
                        else
                        {
                            // 3.6.5.  Enable indication_1_4 based on sour_1_4 value
                            if (intTempIndex != 0)
                            {
                                EnableCurrentGroupIndication6(true);
                            }
                            else
                            {
                                EnableCurrentGroupIndication6(false);
                            }
                        }
                        break;

                    // Reached by the object limit items and any other registered item without its
                    // own case.
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // The host gets SV_OK on failure too, so the only trace of a failed update is this
                // log entry.
                DebugTrace.LogError(_COMPONENT_NAME, "Exception:" + ex.Message + ex.StackTrace);
                return ViewResult.SV_OK;
            }
            return ViewResult.SV_OK;
        }


        /// <summary>
        /// Builds the item collection for this view and registers every item that NotifyChanged and
        /// LimitSourcesToStreams use. This must run before any notification arrives, because
        /// NotifyChanged uses _DtgItems without a null check. Each failed registration is only
        /// logged and the next one is still attempted. An item that fails to register stays silent
        /// and its fields keep their current state.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Each call builds a new collection and replaces the old one; the old
                // registrations are not carried over.
                _DtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                ////Add all DTG items to the Collection.
                if (_DtgItems.Register(DataTypeId.dtMixed, Constants.SVD_CURRENT_OUTPUT_1_SOUR,
                    false, DTGSVItemType.eDTGLocalValue) == null)
                {
                    // Each check only logs; the remaining items are still registered, so one
                    // failure does not stop the rest.
                    DebugTrace.LogError(_COMPONENT_NAME, "Failed to Register SVD Object " +
                        "SVD_CURRENT_OUTPUT_1_SOUR");
                }
                // Source and indication items are registered as dtMixed; NotifyChanged reads them
                // through Convert.ToInt32, so their values must be numeric or convertible strings.
                if (_DtgItems.Register(DataTypeId.dtMixed, Constants.SVD_CURRENT_OUTPUT_1_INDICATION,
                    false, DTGSVItemType.eDTGLocalValue) == null)
                {
                    DebugTrace.LogError(_COMPONENT_NAME, "Failed to Register SVD Object " +
                        "SVD_CURRENT_OUTPUT_1_INDICATION");
                }

                if (_DtgItems.Register(DataTypeId.dtMixed, Constants.SVD_CURRENT_OUTPUT_2_SOUR,
                    false, DTGSVItemType.eDTGLocalValue) == null)
                {
                    DebugTrace.LogError(_COMPONENT_NAME, "Failed to Register SVD Object " +
                        "SVD_CURRENT_OUTPUT_2_SOUR");
                }
                if (_DtgItems.Register(DataTypeId.dtMixed, Constants.SVD_CURRENT_OUTPUT_2_INDICATION,
                    false, DTGSVItemType.eDTGLocalValue) == null)
                {
                    DebugTrace.LogError(_COMPONENT_NAME, "Failed to Register SVD Object " +
                        "SVD_CURRENT_OUTPUT_2_INDICATION");
                }

                if (_DtgItems.Register(DataTypeId.dtMixed, Constants.SVD_CURRENT_OUTPUT_3_SOUR,
                    false, DTGSVItemType.eDTGLocalValue) == null)
                {
                    DebugTrace.LogError(_COMPONENT_NAME, "Failed to Register SVD Object " +
                        "SVD_CURRENT_OUTPUT_3_SOUR");
                }
                if (_DtgItems.Register(DataTypeId.dtMixed, Constants.SVD_CURRENT_OUTPUT_3_INDICATION,
                    false, DTGSVItemType.eDTGLocalValue) == null)
                {
                    DebugTrace.LogError(_COMPONENT_NAME, "Failed to Register SVD Object " +
                        "SVD_CURRENT_OUTPUT_3_INDICATION");
                }

                if (_DtgItems.Register(DataTypeId.dtMixed, Constants.SVD_CURRENT_OUTPUT_4_SOUR,
                    false, DTGSVItemType.eDTGLocalValue) == null)
                {
                    DebugTrace.LogError(_COMPONENT_NAME, "Failed to Register SVD Object " +
                        "SVD_CURRENT_OUTPUT_4_SOUR");
                }
                if (_DtgItems.Register(DataTypeId.dtMixed, Constants.SVD_CURRENT_OUTPUT_4_INDICATION,
                    false, DTGSVItemType.eDTGLocalValue) == null)
                {
                    DebugTrace.LogError(_COMPONENT_NAME, "Failed to Register SVD Object " +
                        "SVD_CURRENT_OUTPUT_4_INDICATION");
                }

                if (_DtgItems.Register(DataTypeId.dtMixed, Constants.SVD_CURRENT_OUTPUT_5_SOUR,
                    false, DTGSVItemType.eDTGLocalValue) == null)
                {
                    DebugTrace.LogError(_COMPONENT_NAME, "Failed to Register SVD Object " +
                        "SVD_CURRENT_OUTPUT_5_SOUR");
                }
                if (_DtgItems.Register(DataTypeId.dtMixed, Constants.SVD_CURRENT_OUTPUT_5_INDICATION,
                    false, DTGSVItemType.eDTGLocalValue) == null)
                {
                    DebugTrace.LogError(_COMPONENT_NAME, "Failed to Register SVD Object " +
                        "SVD_CURRENT_OUTPUT_5_INDICATION");
                }

                if (_DtgItems.Register(DataTypeId.dtMixed, Constants.SVD_CURRENT_OUTPUT_6_SOUR,
                    false, DTGSVItemType.eDTGLocalValue) == null)
                {
                    DebugTrace.LogError(_COMPONENT_NAME, "Failed to Register SVD Object " +
                        "SVD_CURRENT_OUTPUT_6_SOUR");
                }
                if (_DtgItems.Register(DataTypeId.dtMixed, Constants.SVD_CURRENT_OUTPUT_6_INDICATION,
                    false, DTGSVItemType.eDTGLocalValue) == null)
                {
                    DebugTrace.LogError(_COMPONENT_NAME, "Failed to Register SVD Object " +
                        "SVD_CURRENT_OUTPUT_6_INDICATION");
                }
                //Object_Limits
                if (_DtgItems.Register(DataTypeId.dtObject_Object_Limit, Constants.OBJECTLIMIT_CURRENT_OUTPUT_1_SOUR,
                    false, DTGSVItemType.eDTGLocalValue) == null)
                {
                    // The object limit items use their own data type and are written by
                    // LimitSourcesToStreams with a seven-entry int array; NotifyChanged has no
                    // case for them.
                    DebugTrace.LogError(_COMPONENT_NAME, "Failed to Register SVD Object " +
                        "OBJECTLIMIT_CURRENT_OUTPUT_1_SOUR");
                }

                if (_DtgItems.Register(DataTypeId.dtObject_Object_Limit, Constants.OBJECTLIMIT_CURRENT_OUTPUT_2_SOUR,
                    false, DTGSVItemType.eDTGLocalValue) == null)
                {
                    DebugTrace.LogError(_COMPONENT_NAME, "Failed to Register SVD Object " +
                        "OBJECTLIMIT_CURRENT_OUTPUT_2_SOUR");
                }

                if (_DtgItems.Register(DataTypeId.dtObject_Object_Limit, Constants.OBJECTLIMIT_CURRENT_OUTPUT_3_SOUR,
                    false, DTGSVItemType.eDTGLocalValue) == null)
                {
                    DebugTrace.LogError(_COMPONENT_NAME, "Failed to Register SVD Object " +
                        "OBJECTLIMIT_CURRENT_OUTPUT_3_SOUR");
                }

                if (_DtgItems.Register(DataTypeId.dtObject_Object_Limit, Constants.OBJECTLIMIT_CURRENT_OUTPUT_4_SOUR,
                    false, DTGSVItemType.eDTGLocalValue) == null)
                {
                    DebugTrace.LogError(_COMPONENT_NAME, "Failed to Register SVD Object " +
                        "OBJECTLIMIT_CURRENT_OUTPUT_4_SOUR");
                }

                if (_DtgItems.Register(DataTypeId.dtObject_Object_Limit, Constants.OBJECTLIMIT_CURRENT_OUTPUT_5_SOUR,
                    false, DTGSVItemType.eDTGLocalValue) == null)
                {
                    DebugTrace.LogError(_COMPONENT_NAME, "Failed to Register SVD Object " +
                        "OBJECTLIMIT_CURRENT_OUTPUT_5_SOUR");
                }

                if (_DtgItems.Register(DataTypeId.dtObject_Object_Limit, Constants.OBJECTLIMIT_CURRENT_OUTPUT_6_SOUR,
                    false, DTGSVItemType.eDTGLocalValue) == null)
                {
                    DebugTrace.LogError(_COMPONENT_NAME, "Failed to Register SVD Object " +
                        "OBJECTLIMIT_CURRENT_OUTPUT_6_SOUR");
                }

                //3.6.3.Support no-streams SVD to CB code
                if (_DtgItems.Register(DataTypeId.dtMixed, Constants.SVD_NO_STREAMS,
                   false, DTGSVItemType.eDTGLocalValue) == null)
                {
                    // The stream count item feeds the SVD_NO_STREAMS case in NotifyChanged, which
                    // converts it to int and limits the six sources.
                    DebugTrace.LogError(_COMPONENT_NAME, "Failed to Register SVD Object " +
                    Constants.SVD_NO_STREAMS);
                }

                // Boolean lock item; its notifications drive FDTLocked through Convert.ToBoolean.
                if (_DtgItems.Register(DataTypeId.dtBoolValue, "&&private_Fdt&&Locked",
                   false, DTGSVItemType.eDTGLocalValue) == null)
                {
                    // If this fails, lock changes are never reported to the view, so the group
                    // boxes stay in whatever state they already have.
                    DebugTrace.LogError(_COMPONENT_NAME, "Failed to Register Private Applet Item FDT Locked");
                }
            }
            catch (NullReferenceException exception)
            {
                // Only NullReferenceException is caught; it also stops the remaining
                // registrations, and any other exception type leaves the method to the caller.
                DebugTrace.LogError(_COMPONENT_NAME, "NullReferenceException Occured in Sensor Configuration :" + exception.Message);
                DebugTrace.LogError(_COMPONENT_NAME, "Stack Trace :" + exception.StackTrace);
            }
            // Returned even after the catch above, so the host cannot tell a partial registration
            // from a full one.
            return ViewResult.SV_OK;
        }

        /// <summary>
        /// Does not re-read item values; the field states come only from notifications received so
        /// far.
        /// </summary>
        ViewResult IView.Show()
        {
            return ViewResult.SV_OK;
        }

        /// <summary>
        /// Lock the entire view.
        /// </summary>
        /// <param name="value">true or false</param> 
        private void FDTLocked(bool value)
        {
            // true disables all six group boxes and false re-enables them. Example: value true
            // gives Enabled = false on each box.
            grpCurrentOutput1.Enabled = !value;
            grpCurrentOutput2.Enabled = !value;
            grpCurrentOutput3.Enabled = !value;
            grpCurrentOutput4.Enabled = !value;
            grpCurrentOutput5.Enabled = !value;
            grpCurrentOutput6.Enabled = !value;
        }

        /// <summary>
        /// Set the ObjectLimits for each CB present on the parameter view
        /// based on the number of streams mentioned in the System configuration.
        /// </summary>
        /// <param name="Nostreams"> Number of streams</param>
        private void LimitSourcesToStreams(int Nostreams)
        {
            // One entry per index 0 to 6; the same array is written to all six object limit items
            // below.
            int[] arrDisableAll = new int[7];
            // Fills every entry with 255 first, which is also the result for any stream count
            // outside 1 to 6, such as 0 or 7.
            for (int i = 0; i <= 6; i++)
            {
                arrDisableAll[i] = 255;
            }
            // For a count n from 1 to 6 the entries at indices 0 to n stay 255 and the rest become
            // 0. Example: 3 streams gives 255, 255, 255, 255, 0, 0, 0; 6 streams leaves all seven
            // at 255, the same as the default fill.
            switch (Nostreams)
            {
                case 1:
                    //First index is not used in Object Class
                    arrDisableAll[0] = 255;
                    arrDisableAll[1] = 255; //None
                    arrDisableAll[2] = 0; //Level
                    arrDisableAll[3] = 0; //Temperature 
                    arrDisableAll[4] = 0; //LIO Pressure
                    arrDisableAll[5] = 0; //GIO Pressure
                    arrDisableAll[6] = 0; //External Pressure
                    break;
                case 2:
                    //First index is not used in Object Class
                    arrDisableAll[0] = 255;
                    arrDisableAll[1] = 255; //None
                    arrDisableAll[2] = 255; //Level
                    arrDisableAll[3] = 0; //Temperature 
                    arrDisableAll[4] = 0; //LIO Pressure
                    arrDisableAll[5] = 0; //GIO Pressure
                    arrDisableAll[6] = 0; //External Pressure
                    break;
                case 3:
                    //First index is not used in Object Class
                    arrDisableAll[0] = 255;
                    arrDisableAll[1] = 255; //None
                    arrDisableAll[2] = 255; //Level
                    arrDisableAll[3] = 255; //Temperature 
                    arrDisableAll[4] = 0; //LIO Pressure
                    arrDisableAll[5] = 0; //GIO Pressure
                    arrDisableAll[6] = 0; //External Pressure
                    break;
                case 4:
                    //First index is not used in Object Class
                    arrDisableAll[0] = 255;
                    arrDisableAll[1] = 255; //None
                    arrDisableAll[2] = 255; //Level
                    arrDisableAll[3] = 255; //Temperature 
                    arrDisableAll[4] = 255; //LIO Pressure
                    arrDisableAll[5] = 0; //GIO Pressure
                    arrDisableAll[6] = 0; //External Pressure
                    break;
                case 5:
                    //First index is not used in Object Class
                    arrDisableAll[0] = 255;
                    arrDisableAll[1] = 255; //None
                    arrDisableAll[2] = 255; //Level
                    arrDisableAll[3] = 255; //Temperature 
                    arrDisableAll[4] = 255; //LIO Pressure
                    arrDisableAll[5] = 255; //GIO Pressure
                    arrDisableAll[6] = 0; //External Pressure
                    break;
                case 6:
                    //First index is not used in Object Class
                    arrDisableAll[0] = 255;
                    arrDisableAll[1] = 255; //None
                    arrDisableAll[2] = 255; //Level
                    arrDisableAll[3] = 255; //Temperature 
                    arrDisableAll[4] = 255; //LIO Pressure
                    arrDisableAll[5] = 255; //GIO Pressure
                    arrDisableAll[6] = 255; //External Pressure
                    break;
            }

            // Each write's result is checked straight away; a failure is only logged and the next
            // write still runs, so some outputs may get the new limits while others keep the old
            // ones.
            _rc = _DtgItems.PutItemValue(Constants.OBJECTLIMIT_CURRENT_OUTPUT_1_SOUR, arrDisableAll);
            if (_rc != GeneralCodes.OK)
                DebugTrace.LogError("fncAllowPrimaryUnits" + Constants.OBJECTLIMIT_CURRENT_OUTPUT_1_SOUR, "--Failed");

            _rc = _DtgItems.PutItemValue(Constants.OBJECTLIMIT_CURRENT_OUTPUT_2_SOUR, arrDisableAll);
            if (_rc != GeneralCodes.OK)
                DebugTrace.LogError("fncAllowPrimaryUnits" + Constants.OBJECTLIMIT_CURRENT_OUTPUT_2_SOUR, "--Failed");

            _rc = _DtgItems.PutItemValue(Constants.OBJECTLIMIT_CURRENT_OUTPUT_3_SOUR, arrDisableAll);
            if (_rc != GeneralCodes.OK)
                DebugTrace.LogError("fncAllowPrimaryUnits" + Constants.OBJECTLIMIT_CURRENT_OUTPUT_3_SOUR, "--Failed");

            _rc = _DtgItems.PutItemValue(Constants.OBJECTLIMIT_CURRENT_OUTPUT_4_SOUR, arrDisableAll);
            if (_rc != GeneralCodes.OK)
                DebugTrace.LogError("fncAllowPrimaryUnits" + Constants.OBJECTLIMIT_CURRENT_OUTPUT_4_SOUR, "--Failed");

            _rc = _DtgItems.PutItemValue(Constants.OBJECTLIMIT_CURRENT_OUTPUT_5_SOUR, arrDisableAll);
            if (_rc != GeneralCodes.OK)
                DebugTrace.LogError("fncAllowPrimaryUnits" + Constants.OBJECTLIMIT_CURRENT_OUTPUT_5_SOUR, "--Failed");

            // Last of the six writes; the method returns nothing, so a failure reaches no caller
            // and shows up only in the log.
            _rc = _DtgItems.PutItemValue(Constants.OBJECTLIMIT_CURRENT_OUTPUT_6_SOUR, arrDisableAll);
            if (_rc != GeneralCodes.OK)
                DebugTrace.LogError("fncAllowPrimaryUnits" + Constants.OBJECTLIMIT_CURRENT_OUTPUT_6_SOUR, "--Failed");
        }

        /// <summary>
        /// Leaves cboOutputSource1 and txtDefaultOutput1 alone: the source selector stays usable
        /// and the default output is managed by EnableCurrentGroupIndication1.
        /// </summary>
        private void EnableCurrentGroup1(bool value)
        {
            txtOutputRangeHigh1.Enabled = value;
            txtOutputRangeLow1.Enabled = value;
            txtOutputTypeHigh1.Enabled = value;
            txtOutputTypeLow1.Enabled = value;
            chkEnable1.Enabled = value;
            cboCalibrationHold1.Enabled = value;
        }
        
        /// <summary>
        /// Kept separate from EnableCurrentGroup1 because the default output also depends on the
        /// indication value, not only on the source.
        /// </summary>
        private void EnableCurrentGroupIndication1(bool value)
        {
            txtDefaultOutput1.Enabled = value;
        }
    }
}
