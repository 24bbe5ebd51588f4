/*
 * Shows live measurement status, dilution ratios and input/output readings for an instrument in a
 * WinForms user control fed by a host through IView. The host hands an item manager to
 * SetAppletItemManagRef, which registers the items this control reacts to. ApplyResources supplies
 * the view used for captions and number culture. NotifyChanged then dispatches on each item: the
 * instrument type switches between a compact and a full layout, the stream count shows one to
 * three ratio fields, and the raw LED current and temperature are scaled and written back to the
 * _DISP items named by txtLedCurrent and txtCellTemperature. Tempdegree carries the last
 * temperature unit from one notification to the next, and IResource lookups are passed on to the
 * parent control.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using System.Drawing;

namespace VELMETO
{
    /// <summary>
    /// Sealed control that acts as an IView for the host's value notifications and as an IResource
    /// that forwards lookups to its parent.
    /// </summary>
    public sealed class ReagentInfo : UserControl, IView, IResource
    {
        /// <summary>
        /// Tag passed as the first argument to every DebugTrace.LogError call in this class.
        /// </summary>
        private const string _COMPONENT_NAME = "DRAVEVIO AW630 DP Mesaurement";
        /// <summary>
        /// Created in SetAppletItemManagRef and null before that, so a notification that arrives
        /// earlier fails inside NotifyChanged's try block and is only logged.
        /// </summary>
        private DTGSVItems _DtgItems;
        /// <summary>
        /// Set only by ApplyResources. NotifyChanged reads its culture for every conversion, and
        /// MakeVisibleofcontrols reads its strings for the captions.
        /// </summary>
        private IAlwaysView _IAlwaysView = null;
        /// <summary>
        /// Host item manager stored by SetAppletItemManagRef. NotifyChanged uses it to write the
        /// scaled LED current and temperature into their display items.
        /// </summary>
        private IAppletItemManager _AppManager = null;
        /// <summary>
        /// Written only by the TEMPERATURE_UNITS case and read only by the temperature case. The
        /// case tests only whether the value is zero or nonzero; the exact code is not used.
        /// </summary>
        private int Tempdegree;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Outer group holding the measurement fields and the nested grpDilutionRatio.
        /// MakeVisibleofcontrols changes its height, and grpIO is positioned below it.
        /// </summary>
        private System.Windows.Forms.GroupBox grpMesureStaus;
        private DTGLabelTextUnit txtDetectorCon;
        private DTGLabelTextUnit dtgLTUCuvette;
        private DTGLabelTextUnit txtcalibrationPercent;
        private DTGLabelTextUnit txtCurrentState;
        private System.Windows.Forms.GroupBox grpDilutionRatio;
        private DTGLabelTextUnit txtStream2Ratio;
        private DTGLabelTextUnit txtStream1Ratio;
        private DTGLabelTextUnit txtStream3Ratio;
        private System.Windows.Forms.GroupBox grpIO;
        private DTGLabelTextUnit txtCurrentOutput5;
        private DTGLabelTextUnit txtCurrentOutput4;
        private DTGLabelTextUnit txtDIwater;
        private DTGLabelTextUnit txtCurrentOutput6;
        private DTGLabelTextUnit txtSample2;
        private DTGLabelTextUnit txtSample1;
        private DTGLabelTextUnit txtCurrentOutput2;
        private DTGLabelTextUnit txtCurrentOutput1;
        private DTGLabelTextUnit txtCurrentStep;
        private DTGLabelTextUnit txtCellTemperature;
        private DTGLabelTextUnit txtLedCurrent;
        private DTGLabelTextUnit txtDectectormV;
        private DTGLabelTextUnit txtSample3;
        private DTGLabelTextUnit txtCurrentOutput3;
        private DTGLabelTextUnit txtReagent2;
        private DTGLabelTextUnit txtReagent1;
        private DTGLabelTextUnit txtStandard;
        private DTGLabelTextUnit txtReagent3;

        /// <summary>
        /// Building the controls and fixing their widths happen here. Captions and layout wait for
        /// ApplyResources and the first INSTRUMENT_TYPE notification.
        /// </summary>
        public ReagentInfo()
        {
            InitializeComponent();
            // This runs after InitializeComponent so these widths override the designer values
            // (for example 237 becomes 100 for txtCurrentStep).
            AdjustSize();
        }
        /// <summary>
        /// method to Adjust Control Size
        /// </summary>
        private void AdjustSize()
        {
            // txtCurrentState gets 130, wider than the 100 given to every other field. Its
            // designer value was 219.
            this.txtCurrentState.TextWidth = 130;
            this.txtcalibrationPercent.TextWidth = 100;
            this.txtCellTemperature.TextWidth = 100;
            this.txtCurrentOutput1.TextWidth = 100;
            this.txtCurrentOutput2.TextWidth = 100;
            this.txtCurrentOutput3.TextWidth = 100;
            this.txtCurrentOutput4.TextWidth = 100;
            this.txtCurrentOutput5.TextWidth = 100;
            this.txtCurrentOutput6.TextWidth = 100;
            this.txtCurrentStep.TextWidth = 100;
            this.txtDectectormV.TextWidth = 100;
            this.txtDetectorCon.TextWidth = 100;
            this.txtDIwater.TextWidth = 100;
            this.txtLedCurrent.TextWidth = 100;
            this.txtReagent1.TextWidth = 100;
            this.txtReagent2.TextWidth = 100;
            this.txtReagent3.TextWidth = 100;
            this.txtSample1.TextWidth = 100;
            this.txtSample2.TextWidth = 100;
            this.txtSample3.TextWidth = 100;
            this.txtStandard.TextWidth = 100;
            this.txtStream1Ratio.TextWidth = 100;
            this.txtStream2Ratio.TextWidth = 100;
            this.txtStream3Ratio.TextWidth = 100;
            this.dtgLTUCuvette.TextWidth = 100;
        }

        /// <summary>
        /// appluy the resource  for this component 
        /// </summary>
        /// <param name="objAlwaysView"></param>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            // A null view is ignored, and the previous view and group titles are kept.
            if (objAlwaysView != null)
            {
                // Stored before the lookups so that later notifications can use the same view for
                // culture and captions.
                _IAlwaysView = objAlwaysView;
                // Only the three group titles are localised here. Field captions are set by
                // MakeVisibleofcontrols when the instrument type arrives.
                this.grpDilutionRatio.Text = objAlwaysView.LoadResString("DILUTION_RATIOS");
                this.grpIO.Text = objAlwaysView.LoadResString("INPUT_OUTPUT");
                this.grpMesureStaus.Text = objAlwaysView.LoadResString("DIA_MESURESTAUS");
            }
        }

        /// <summary>
        /// method to destroy the view
        /// </summary> 
        /// <returns> viewresult</returns>
        ViewResult IView.Destroy()
        {
            // No work is done here; the host always gets mvOK.
            return ViewResult.mvOK;
        }

        /// <summary>
        /// method to hide the view
        /// </summary> 
        /// <returns> viewresult</returns>
        ViewResult IView.Hide()
        {
            // Hiding requires nothing from this control, so mvOK is returned at once.
            return ViewResult.mvOK;
        }

        /// <summary>
        /// This will be called whenever any value changes.
        /// </summary> 
        /// <param name="lAppletItemHandle">itemHandle</param>
        /// <param name="bShadowValue">bool value</param>
        /// <param name="lStateInfo">stateinfo of each item</param>
        /// <param name="lUserlong">useful if applicable</param>   
        /// <returns>ViewResult</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Maps the host handle back to the item registered in SetAppletItemManagRef, so
                // the switch below can work by item name.
                DTGSVItem objectItem = _DtgItems.GetItemByHandle(lAppletItemHandle);
                // Holds the item value converted to an integer. Each case fills it before use.
                int intIndex = 0;
                // If the handle is unknown, objectItem is null and the NullReferenceException
                // lands in the catch below, so it is only logged.
                switch (objectItem.ItemName)
                {
                    case "INSTRUMENT_TYPE":
                        // This conversion uses _IAlwaysView, so ApplyResources must have run with
                        // a non-null view before any notification. Otherwise every case fails into
                        // the catch.
                        intIndex = Convert.ToInt32(_DtgItems.GetItemCurrentValue("INSTRUMENT_TYPE"),
                            _IAlwaysView.CurrentFrameCulture);
                        // Notifications can come from a thread other than the UI thread, so layout
                        // changes are queued with BeginInvoke. The lambda captures intIndex, which
                        // is local to this call, so a later notification cannot change it before
                        // the queued call runs.
                        if (this.InvokeRequired)
                        {
                            MethodInvoker updateLayout = () =>
                            {
                                MakeVisibleofcontrols(intIndex);
                            };
                            this.BeginInvoke(updateLayout);
                        }
                        else
                        {
                            // Already on the UI thread, so the layout is changed at once.
                            MakeVisibleofcontrols(intIndex);
                        }
                        break;
                    // Uses the same thread handling as INSTRUMENT_TYPE, because SetStreams changes
                    // control visibility.
                    case "NO_STREAMS":
                        intIndex = Convert.ToInt32(_DtgItems.GetItemCurrentValue("NO_STREAMS"),
                         _IAlwaysView.CurrentFrameCulture);
                        if (this.InvokeRequired)
                        {
                            MethodInvoker updateLayout = () =>
                            {
                                SetStreams(intIndex);
                            };
                            this.BeginInvoke(updateLayout);
                        }
                        else
                        {
                            SetStreams(intIndex);
                        }
                        break;
                    // No thread marshalling is needed here, because the case touches no control.
                    // It only writes through _AppManager.
                    case "COLOUR_LED_CURRENT":
                        intIndex = Convert.ToInt32(_DtgItems.GetItemCurrentValue("COLOUR_LED_CURRENT"),
                                                _IAlwaysView.CurrentFrameCulture);
                        // The raw LED current is in hundredths. For example, 1234 is written to
                        // the display item as 12.34, and txtLedCurrent shows it with two decimals.
                        _AppManager.fncPutFloatValue(DTMHelper.GetItemHandle("COLOUR_LED_CURRENT_DISP",
                            _DtgItems), ((float)intIndex / 100));
                        break;
                    case "AZ_CONTROL_TEMPERATURE_DIA":
                        intIndex = Convert.ToInt32(_DtgItems.GetItemCurrentValue(
                            "AZ_CONTROL_TEMPERATURE_DIA"), _IAlwaysView.CurrentFrameCulture);
                        // Starts at 0 and is always overwritten by one of the two branches below.
                        double dblTemperature;
                        dblTemperature = 0;
                        // Tempdegree stays 0 until a TEMPERATURE_UNITS notification arrives, so
                        // the temperature is shown unconverted until then. A unit change does not
                        // redraw the shown value; it takes effect on the next temperature
                        // notification.
                        if (Tempdegree == 0)
                        {
                            // The raw value is in hundredths of a degree. For example, 2350
                            // becomes 23.5.
                            dblTemperature = (float)intIndex / 100;
                        }
                        else
                        {
                            // Any nonzero unit code gives Fahrenheit: 2350 becomes 23.5 * 1.8 + 32
                            // = 74.3.
                            dblTemperature = ((float)intIndex / 100) * Constants.CONVERSIONFACTOR_CETIGRATES + Constants.CONVERSIONFACTOR_CONSTANT;
                        }
                        // Narrowed to float because fncPutFloatValue takes a float.
                        // txtCellTemperature shows the result with one decimal.
                        _AppManager.fncPutFloatValue(DTMHelper.GetItemHandle(
                            "AZ_CONTROL_TEMPERATURE_DIA_DISP", _DtgItems), (float)dblTemperature);
                        break;
                    // Only records the unit. Because the conversion is done in the temperature
                    // case, a temperature notification that arrives before this item still shows
                    // an unconverted value.
                    case "TEMPERATURE_UNITS":
                        intIndex = Convert.ToInt32(_DtgItems.GetItemCurrentValue("TEMPERATURE_UNITS"),
                                                _IAlwaysView.CurrentFrameCulture);

                        Tempdegree = intIndex;
                        break;

                }
              

            }
            catch (Exception e)
            {
                // Both the message and the stack trace go into one log entry under
                // _COMPONENT_NAME.
                DebugTrace.LogError(_COMPONENT_NAME, "Exception:" + e.Message + e.StackTrace);
                // The result is mvOK whether or not handling succeeded; failures show only in the
                // trace log.
                return ViewResult.mvOK;
            }
            // Item names that no case matches fall through the switch and change nothing.
            return ViewResult.mvOK;
        }
        /// <summary>
        /// method to srt streaams
        /// </summary>
        /// <param name="intNostreams"></param>
        private void SetStreams(int intNostreams)
        {
            // Everything is hidden first, so any count outside 1 to 3 (for example 0) leaves all
            // three ratio fields hidden.
            this.txtStream1Ratio.Visible = false;
            this.txtStream2Ratio.Visible = false;
            this.txtStream3Ratio.Visible = false;
            // For example, a count of 2 shows the fields for streams 1 and 2 and leaves stream 3
            // hidden.
            switch (intNostreams)
            {
                case 1:
                    this.txtStream1Ratio.Visible = true;
                    this.txtStream2Ratio.Visible = false;
                    this.txtStream3Ratio.Visible = false;
                    break;
                case 2:
                    this.txtStream1Ratio.Visible = true;
                    this.txtStream2Ratio.Visible = true;
                    this.txtStream3Ratio.Visible = false;
                    break;
                case 3:
                    this.txtStream1Ratio.Visible = true;
                    this.txtStream2Ratio.Visible = true;
                    this.txtStream3Ratio.Visible = true;
                    break;
            }

        }
        /// <summary>
        /// method to make muliple visibility
        /// </summary>
        /// <param name="intinstrumentType"></param>
        private void MakeVisibleofcontrols(int intinstrumentType)
        {

            // Types in Constants.InstrumentType get the compact layout: cuvette, reagent 3,
            // calibration, LED current and current step are hidden, and the dilution group is
            // dropped. Every position is derived from another control's bounds plus a 6 px gap.
            if (Constants.IseInstrumentTypes.Contains(intinstrumentType))
            {
                // These fields, together with txtLedCurrent and txtCurrentStep below, are made
                // visible again by the else branch. Switching between types is therefore
                // reversible.
                this.dtgLTUCuvette.Visible = false;
                this.txtReagent3.Visible = false;
                this.txtcalibrationPercent.Visible = false;
                // txtDetectorCon moves into the row under txtCurrentState, taking the place of the
                // hidden calibration field.
                this.txtDetectorCon.Location = new Point(this.txtCurrentState.Location.X, (this.txtCurrentState.Location.Y + this.txtCurrentState.Size.Height + 6));
                // Fills the row left by the hidden txtLedCurrent. With the designer sizes this is
                // Y 73 + 20 + 6 = 99.
                this.txtCellTemperature.Location = new Point(this.txtDectectormV.Location.X, (this.txtDectectormV.Location.Y + this.txtDectectormV.Size.Height + 6));
                this.txtLedCurrent.Visible = false;
                this.txtCurrentStep.Visible = false;
                // The group height is taken from txtLedCurrent's bounds even though it is hidden,
                // because a hidden control keeps its Location and Size.
                this.grpMesureStaus.Height = this.txtLedCurrent.Location.Y + this.txtLedCurrent.Size.Height + 6;
                // With the designer sizes, grpMesureStaus becomes 101 + 20 + 6 = 127 high and
                // grpIO becomes 154 + 20 + 6 = 180. That places grpIO at Y 3 + 127 + 6 = 136.
                this.grpIO.Height = this.txtCurrentOutput6.Location.Y + this.txtCurrentOutput6.Size.Height + 6;
                // This must follow the height change above, since the new position depends on
                // grpMesureStaus.Size.Height.
                this.grpIO.Location = new Point(this.grpMesureStaus.Location.Y, this.grpMesureStaus.Location.Y + this.grpMesureStaus.Size.Height + 6);
                // grpDilutionRatio starts at Y 125 inside a group that is now 127 high, so it is
                // hidden rather than left clipped.
                this.grpDilutionRatio.Visible = false;
                // The captions need _IAlwaysView, which is set only by ApplyResources with a
                // non-null argument.
                this.txtSample1.CaptionLabel = _IAlwaysView.LoadResString("PRM_COMM_SAMPLE");
                // The three sample fields and the two reagent fields are relabelled as sample,
                // standards, buffer and cleaning solution. The bound item names stay the same;
                // only the captions change.
                this.txtSample2.CaptionLabel = _IAlwaysView.LoadResString("CALIBRATION_HIGH_STANDARD");
                this.txtSample3.CaptionLabel = _IAlwaysView.LoadResString("CALIBRATION_LOW_STANDARD");
                this.txtReagent1.CaptionLabel = _IAlwaysView.LoadResString("BUFFER");
                this.txtReagent2.CaptionLabel = _IAlwaysView.LoadResString("CLEAN_SOL");
                this.txtDectectormV.CaptionLabel = _IAlwaysView.LoadResString("PROBE_MV");
            }
            else
            {
                // The full layout undoes every change made by the compact branch. A repeated
                // INSTRUMENT_TYPE notification can switch either way.
                this.dtgLTUCuvette.Visible = true;
                this.txtReagent3.Visible = true;
                this.txtcalibrationPercent.Visible = true;
                // This must run before the next line, because txtCellTemperature is placed from
                // txtDetectorCon's new position.
                this.txtDetectorCon.Location = new Point(this.dtgLTUCuvette.Location.X, (this.dtgLTUCuvette.Location.Y + this.dtgLTUCuvette.Size.Height + 6));
                // With the designer sizes, txtDetectorCon lands at Y 16 + 20 + 6 = 42 and
                // txtCellTemperature at 42 + 20 + 6 = 68.
                this.txtCellTemperature.Location = new Point(this.txtDetectorCon.Location.X, (this.txtDetectorCon.Location.Y + this.txtDetectorCon.Size.Height + 6));
                this.txtLedCurrent.Visible = true;
                this.txtCurrentStep.Visible = true;
                // The height reaches past grpDilutionRatio, which sits inside this group, so the
                // ratios stay enclosed.
                this.grpMesureStaus.Height = this.grpDilutionRatio.Location.Y + this.grpDilutionRatio.Size.Height + 6;
                // With the designer sizes, grpMesureStaus becomes 125 + 48 + 6 = 179 high and
                // grpIO becomes 180 + 20 + 6 = 206. That places grpIO at Y 3 + 179 + 6 = 188.
                this.grpIO.Height = this.txtDIwater.Location.Y + this.txtDIwater.Size.Height + 6;
                this.grpIO.Location = new Point(this.grpMesureStaus.Location.Y, this.grpMesureStaus.Location.Y + this.grpMesureStaus.Size.Height + 6);
                this.grpDilutionRatio.Visible = true;
                // These keys match the designer captions, so the full layout shows the same labels
                // as a freshly built control once they are localised.
                this.txtSample1.CaptionLabel = _IAlwaysView.LoadResString("LEVEL_SWITCHES_SAMPLE1");
                this.txtSample2.CaptionLabel = _IAlwaysView.LoadResString("LEVEL_SWITCHES_SAMPLE2");
                this.txtSample3.CaptionLabel = _IAlwaysView.LoadResString("LEVEL_SWITCHES_SAMPLE3");
                this.txtReagent1.CaptionLabel = _IAlwaysView.LoadResString("DIA_REAGENT1");
                this.txtReagent2.CaptionLabel = _IAlwaysView.LoadResString("DIA_REAGENT2");
                this.txtDectectormV.CaptionLabel = _IAlwaysView.LoadResString("DETECTOR_MV");
            }
        }

        /// <summary>
        /// method to set reference manager
        /// </summary>
        /// <param name="lViewHandle"></param>
        /// <param name="clsAppletItemManager"></param>
        /// <returns>viewresult</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Stored before the registrations so NotifyChanged can write display values even
                // if a later registration is only logged.
                _AppManager = clsAppletItemManager;
                // Each item is registered as Live. A failed registration is only logged and the
                // remaining items are still tried, so a missing item simply never raises
                // NotifyChanged.
                _DtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                // INSTRUMENT_TYPE, NO_STREAMS and TEMPERATURE_UNITS use the shorter Register
                // overload, which gives no cycle time. Only the two scaled values request
                // VeryFast.
                if (_DtgItems.Register(DataTypeId.mdtUInt, "INSTRUMENT_TYPE", false, DTGSVItemType.Live) == null)
                {
                    DebugTrace.LogError(_COMPONENT_NAME, "Failed to Register SVD_INSTRUMENT_TYPE");

                }
                if (_DtgItems.Register(DataTypeId.mdtUInt, "NO_STREAMS", false, DTGSVItemType.Live) == null)
                {
                    DebugTrace.LogError(_COMPONENT_NAME, "Failed to Register SVD_NO_STREAMS");

                }
                // The two values rescaled in NotifyChanged are registered at the very fast cycle
                // time. Their scaled results are written to the _DISP items that the text fields
                // are bound to.
                if (_DtgItems.Register(DataTypeId.mdtInt, "COLOUR_LED_CURRENT", true, 0, (short)CycleTimeId.VeryFast, 
                    DTGSVItemType.Live) == null)
                {
                    DebugTrace.LogError(_COMPONENT_NAME, "Failed to Register SVD_COLOUR_LED_CURRENT");

                }
                if (_DtgItems.Register(DataTypeId.mdtUInt, "TEMPERATURE_UNITS", false, DTGSVItemType.Live) == null)
                {
                    DebugTrace.LogError(_COMPONENT_NAME, "Failed to Register SVD_TEMPERATURE_UNITS");

                }
                if (_DtgItems.Register(DataTypeId.mdtInt, "AZ_CONTROL_TEMPERATURE_DIA", true, 0,
                    (short)CycleTimeId.VeryFast, DTGSVItemType.Live) == null)
                {
                    DebugTrace.LogError(_COMPONENT_NAME, "Failed to Register SVD_AZ_CONTROL_TEMPERATURE_DIA");

                }
               
            }

            catch (NullReferenceException ex)
            {
                // Only NullReferenceException is caught here. Any other exception from the
                // constructor or from Register leaves this method and reaches the host.
                DebugTrace.LogError(_COMPONENT_NAME, "NullReferenceException Occured in Sensor Configuration :" + ex.Message);
                DebugTrace.LogError(_COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
            }

            // The host gets mvOK even when registration failed; the outcome is visible only in the
            // trace log.
            return ViewResult.mvOK;
        }

        /// <summary>
        ///method to show the view
        /// </summary>
        /// <returns>viewresult</returns>
        ViewResult IView.Show()
        {
            // Showing requires no action here. Layout changes come from notifications, not from
            // this call.
            return ViewResult.mvOK;
        }
       /// <summary>
       /// Resource lookups are passed to the parent. This needs a parent that implements IResource;
       /// otherwise the cast or the null parent throws.
       /// </summary>
       System.Drawing.Icon IResource.GetIconFromResource(string ResourceId)
        {
            return ((IResource)this.Parent).GetIconFromResource(ResourceId);
        }

       /// <summary>
       /// Same forwarding as for icons, with the same need for an IResource parent.
       /// </summary>
       System.Drawing.Image IResource.GetImageFromResource(string ResourceId)
        {
            return ((IResource)this.Parent).GetImageFromResource(ResourceId);
        }

       /// <summary>
       /// Text lookups are forwarded unchanged, so this control has no text of its own.
       /// </summary>
       string IResource.GetTextFromResource(string ResourceId)
        {
            return ((IResource)this.Parent).GetTextFromResource(ResourceId);
        }

       /// <summary>
       /// Does nothing for this view.
       /// </summary>
       void IResource.IsLaunchedFromEasySetUp()
        {
        }

       /// <summary>
       /// The setter discards the value and there is no getter, so the flag has no effect on this
       /// control.
       /// </summary>
       bool IResource.IsLaunchedfromMDI
        {
            set
            {
            }
        }

       /// <summary>
       /// Parameter changes are not recorded from this view; the call returns at once.
       /// </summary>
       void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
            
        }

       /// <summary>
       /// Data states reported by the host are ignored.
       /// </summary>
       void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
            
        }

       /// <summary>
       /// The ref arguments are left exactly as the caller passed them.
       /// </summary>
       void IResource.NextClickedinEasySetup(ref int  NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only components is disposed here; the child controls are disposed through
            // base.Dispose via the Controls collection.
            if (disposing && (components != null))
            {
                // components is used only when disposing is true, meaning a call from Dispose
                // rather than a finalizer.
                components.Dispose();
            }
            // Always called last, whether or not components was disposed, so the base control
            // still runs its own cleanup.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every field and places it inside its group box, with layout suspended until the
        /// end. The widths set here are then overridden by AdjustSize, and several locations and
        /// heights are recomputed by MakeVisibleofcontrols. grpMesureStaus is added before grpIO,
        /// and grpDilutionRatio is nested inside grpMesureStaus, which the height calculations
        /// depend on.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpMesureStaus = new System.Windows.Forms.GroupBox();
            this.txtCurrentStep = new DTGLabelTextUnit();
            this.txtCellTemperature = new DTGLabelTextUnit();
            this.txtLedCurrent = new DTGLabelTextUnit();
            this.txtDectectormV = new DTGLabelTextUnit();
            this.grpDilutionRatio = new System.Windows.Forms.GroupBox();
            this.txtStream2Ratio = new DTGLabelTextUnit();
            this.txtStream1Ratio = new DTGLabelTextUnit();
            this.txtStream3Ratio = new DTGLabelTextUnit();
            this.txtDetectorCon = new DTGLabelTextUnit();
            this.dtgLTUCuvette = new DTGLabelTextUnit();
            this.txtcalibrationPercent = new DTGLabelTextUnit();
            this.txtCurrentState = new DTGLabelTextUnit();
            this.grpIO = new System.Windows.Forms.GroupBox();
            this.txtReagent2 = new DTGLabelTextUnit();
            this.txtReagent1 = new DTGLabelTextUnit();
            this.txtStandard = new DTGLabelTextUnit();
            this.txtReagent3 = new DTGLabelTextUnit();
            this.txtSample3 = new DTGLabelTextUnit();
            this.txtCurrentOutput3 = new DTGLabelTextUnit();
            this.txtCurrentOutput5 = new DTGLabelTextUnit();
            this.txtCurrentOutput4 = new DTGLabelTextUnit();
            this.txtDIwater = new DTGLabelTextUnit();
            this.txtCurrentOutput6 = new DTGLabelTextUnit();
            this.txtSample2 = new DTGLabelTextUnit();
            this.txtSample1 = new DTGLabelTextUnit();
            this.txtCurrentOutput2 = new DTGLabelTextUnit();
            this.txtCurrentOutput1 = new DTGLabelTextUnit();
            this.grpMesureStaus.SuspendLayout();
            this.grpDilutionRatio.SuspendLayout();
            this.grpIO.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpMesureStaus
            // 
            this.grpMesureStaus.Controls.Add(this.txtCurrentStep);
            this.grpMesureStaus.Controls.Add(this.txtCellTemperature);
            this.grpMesureStaus.Controls.Add(this.txtLedCurrent);
            this.grpMesureStaus.Controls.Add(this.txtDectectormV);
            this.grpMesureStaus.Controls.Add(this.grpDilutionRatio);
            this.grpMesureStaus.Controls.Add(this.txtDetectorCon);
            this.grpMesureStaus.Controls.Add(this.dtgLTUCuvette);
            this.grpMesureStaus.Controls.Add(this.txtcalibrationPercent);
            this.grpMesureStaus.Controls.Add(this.txtCurrentState);
            this.grpMesureStaus.Location = new System.Drawing.Point(3, 3);
            this.grpMesureStaus.Name = "grpMesureStaus";
            this.grpMesureStaus.Size = new System.Drawing.Size(668, 179);
            this.grpMesureStaus.TabIndex = 20;
            this.grpMesureStaus.TabStop = false;
            this.grpMesureStaus.Text = "Meaasurement Status";
            // 
            // txtCurrentStep
            // 
            this.txtCurrentStep.AcceptsReturn = false;
            this.txtCurrentStep.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCurrentStep.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCurrentStep.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtCurrentStep.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtCurrentStep.AutoSize = true;
            this.txtCurrentStep.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtCurrentStep.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtCurrentStep.CaptionLabel = "CURRENT_STREAM";
            this.txtCurrentStep.CaptionUnit = "";
            this.txtCurrentStep.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtCurrentStep.CycleTimeText = 10;
            this.txtCurrentStep.CycleTimeUnit = 0;
            this.txtCurrentStep.HideSelection = true;
            this.txtCurrentStep.LabelTextId = "CURRENT_STREAM";
            this.txtCurrentStep.LeftLabel = 0;
            this.txtCurrentStep.LeftText = 170;
            this.txtCurrentStep.LeftUnit = 413;
            this.txtCurrentStep.Lines = new string[0];
            this.txtCurrentStep.Location = new System.Drawing.Point(353, 101);
            this.txtCurrentStep.MaxLength = 32767;
            this.txtCurrentStep.MaxLimt = "";
            this.txtCurrentStep.MinLimt = "";
            this.txtCurrentStep.Multiline = false;
            this.txtCurrentStep.Name = "txtCurrentStep";
            this.txtCurrentStep.ObjectNameDispVal = "";
            this.txtCurrentStep.ObjectNameText = "CURRENT_STREAM";
            this.txtCurrentStep.ObjectNameUnit = "";
            this.txtCurrentStep.PasswordChar = '\0';
            this.txtCurrentStep.ReadOnly = false;
            this.txtCurrentStep.RegisterStatusText = false;
            this.txtCurrentStep.RegisterStatusUnit = false;
            this.txtCurrentStep.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCurrentStep.SetIcon = ParameterIcon.ReadOnly;
            this.txtCurrentStep.SetPrecision = 0;
            this.txtCurrentStep.ShowIcon = true;
            this.txtCurrentStep.Size = new System.Drawing.Size(408, 20);
            this.txtCurrentStep.SuppressResize = true;
            this.txtCurrentStep.TabIndex = 22;
            this.txtCurrentStep.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCurrentStep.TextWidth = 237;
            this.txtCurrentStep.ToolTipIcon = null;
            this.txtCurrentStep.ToolTipText = "";
            this.txtCurrentStep.UnitTextId = "";
            this.txtCurrentStep.UseSystemPasswordChar = false;
            this.txtCurrentStep.VisibleLabel = true;
            this.txtCurrentStep.VisibleUnit = false;
            this.txtCurrentStep.WidthLabel = 140;
            this.txtCurrentStep.WidthUnit = 45;
            this.txtCurrentStep.WordWrap = true;
            // 
            // txtCellTemperature
            // 
            this.txtCellTemperature.AcceptsReturn = false;
            this.txtCellTemperature.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCellTemperature.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCellTemperature.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtCellTemperature.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtCellTemperature.AutoSize = true;
            this.txtCellTemperature.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtCellTemperature.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtCellTemperature.CaptionLabel = "AZ_CONTROL_TEMPERATURE";
            this.txtCellTemperature.CaptionUnit = "";
            this.txtCellTemperature.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtCellTemperature.CycleTimeText = 10;
            this.txtCellTemperature.CycleTimeUnit = 0;
            this.txtCellTemperature.HideSelection = true;
            this.txtCellTemperature.LabelTextId = "AZ_CONTROL_TEMPERATURE";
            this.txtCellTemperature.LeftLabel = 0;
            this.txtCellTemperature.LeftText = 170;
            this.txtCellTemperature.LeftUnit = 276;
            this.txtCellTemperature.Lines = new string[0];
            this.txtCellTemperature.Location = new System.Drawing.Point(353, 73);
            this.txtCellTemperature.MaxLength = 32767;
            this.txtCellTemperature.MaxLimt = "";
            this.txtCellTemperature.MinLimt = "";
            this.txtCellTemperature.Multiline = false;
            this.txtCellTemperature.Name = "txtCellTemperature";
            this.txtCellTemperature.ObjectNameDispVal = "AZ_CONTROL_TEMPERATURE_DIA_DISP";
            this.txtCellTemperature.ObjectNameText = "AZ_CONTROL_TEMPERATURE_DIA_DISP";
            this.txtCellTemperature.ObjectNameUnit = "TEMPERATURE_UNITS";
            this.txtCellTemperature.PasswordChar = '\0';
            this.txtCellTemperature.ReadOnly = false;
            this.txtCellTemperature.RegisterStatusText = false;
            this.txtCellTemperature.RegisterStatusUnit = false;
            this.txtCellTemperature.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCellTemperature.SetIcon = ParameterIcon.ReadOnly;
            this.txtCellTemperature.SetPrecision = 1;
            this.txtCellTemperature.ShowIcon = true;
            this.txtCellTemperature.Size = new System.Drawing.Size(302, 20);
            this.txtCellTemperature.SuppressResize = true;
            this.txtCellTemperature.TabIndex = 23;
            this.txtCellTemperature.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCellTemperature.TextWidth = 100;
            this.txtCellTemperature.ToolTipIcon = null;
            this.txtCellTemperature.ToolTipText = "";
            this.txtCellTemperature.UnitTextId = "";
            this.txtCellTemperature.UseSystemPasswordChar = false;
            this.txtCellTemperature.VisibleLabel = true;
            this.txtCellTemperature.VisibleUnit = true;
            this.txtCellTemperature.WidthLabel = 140;
            this.txtCellTemperature.WidthUnit = 25;
            this.txtCellTemperature.WordWrap = true;
            // 
            // txtLedCurrent
            // 
            this.txtLedCurrent.AcceptsReturn = false;
            this.txtLedCurrent.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLedCurrent.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLedCurrent.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtLedCurrent.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtLedCurrent.AutoSize = true;
            this.txtLedCurrent.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtLedCurrent.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtLedCurrent.CaptionLabel = "COLOUR_LED_CURRENT";
            this.txtLedCurrent.CaptionUnit = "mA";
            this.txtLedCurrent.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtLedCurrent.CycleTimeText = 10;
            this.txtLedCurrent.CycleTimeUnit = 0;
            this.txtLedCurrent.HideSelection = true;
            this.txtLedCurrent.LabelTextId = "COLOUR_LED_CURRENT";
            this.txtLedCurrent.LeftLabel = 0;
            this.txtLedCurrent.LeftText = 170;
            this.txtLedCurrent.LeftUnit = 276;
            this.txtLedCurrent.Lines = new string[0];
            this.txtLedCurrent.Location = new System.Drawing.Point(5, 101);
            this.txtLedCurrent.MaxLength = 32767;
            this.txtLedCurrent.MaxLimt = "";
            this.txtLedCurrent.MinLimt = "";
            this.txtLedCurrent.Multiline = false;
            this.txtLedCurrent.Name = "txtLedCurrent";
            this.txtLedCurrent.ObjectNameDispVal = "COLOUR_LED_CURRENT_DISP";
            this.txtLedCurrent.ObjectNameText = "COLOUR_LED_CURRENT_DISP";
            this.txtLedCurrent.ObjectNameUnit = "";
            this.txtLedCurrent.PasswordChar = '\0';
            this.txtLedCurrent.ReadOnly = false;
            this.txtLedCurrent.RegisterStatusText = false;
            this.txtLedCurrent.RegisterStatusUnit = false;
            this.txtLedCurrent.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtLedCurrent.SetIcon = ParameterIcon.ReadOnly;
            this.txtLedCurrent.SetPrecision = 2;
            this.txtLedCurrent.ShowIcon = true;
            this.txtLedCurrent.Size = new System.Drawing.Size(302, 20);
            this.txtLedCurrent.SuppressResize = true;
            this.txtLedCurrent.TabIndex = 20;
            this.txtLedCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLedCurrent.TextWidth = 100;
            this.txtLedCurrent.ToolTipIcon = null;
            this.txtLedCurrent.ToolTipText = "";
            this.txtLedCurrent.UnitTextId = "mA";
            this.txtLedCurrent.UseSystemPasswordChar = false;
            this.txtLedCurrent.VisibleLabel = true;
            this.txtLedCurrent.VisibleUnit = true;
            this.txtLedCurrent.WidthLabel = 140;
            this.txtLedCurrent.WidthUnit = 25;
            this.txtLedCurrent.WordWrap = true;
            // 
            // txtDectectormV
            // 
            this.txtDectectormV.AcceptsReturn = false;
            this.txtDectectormV.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDectectormV.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDectectormV.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtDectectormV.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtDectectormV.AutoSize = true;
            this.txtDectectormV.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtDectectormV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtDectectormV.CaptionLabel = "DETECTOR_MV";
            this.txtDectectormV.CaptionUnit = "mV";
            this.txtDectectormV.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtDectectormV.CycleTimeText = 10;
            this.txtDectectormV.CycleTimeUnit = 0;
            this.txtDectectormV.HideSelection = true;
            this.txtDectectormV.LabelTextId = "DETECTOR_MV";
            this.txtDectectormV.LeftLabel = 0;
            this.txtDectectormV.LeftText = 170;
            this.txtDectectormV.LeftUnit = 276;
            this.txtDectectormV.Lines = new string[0];
            this.txtDectectormV.Location = new System.Drawing.Point(5, 73);
            this.txtDectectormV.MaxLength = 32767;
            this.txtDectectormV.MaxLimt = "";
            this.txtDectectormV.MinLimt = "";
            this.txtDectectormV.Multiline = false;
            this.txtDectectormV.Name = "txtDectectormV";
            this.txtDectectormV.ObjectNameDispVal = "";
            this.txtDectectormV.ObjectNameText = "DETECTOR_MV";
            this.txtDectectormV.ObjectNameUnit = "";
            this.txtDectectormV.PasswordChar = '\0';
            this.txtDectectormV.ReadOnly = false;
            this.txtDectectormV.RegisterStatusText = false;
            this.txtDectectormV.RegisterStatusUnit = false;
            this.txtDectectormV.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDectectormV.SetIcon = ParameterIcon.ReadOnly;
            this.txtDectectormV.SetPrecision = 0;
            this.txtDectectormV.ShowIcon = true;
            this.txtDectectormV.Size = new System.Drawing.Size(302, 20);
            this.txtDectectormV.SuppressResize = true;
            this.txtDectectormV.TabIndex = 21;
            this.txtDectectormV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDectectormV.TextWidth = 100;
            this.txtDectectormV.ToolTipIcon = null;
            this.txtDectectormV.ToolTipText = "";
            this.txtDectectormV.UnitTextId = "mV";
            this.txtDectectormV.UseSystemPasswordChar = false;
            this.txtDectectormV.VisibleLabel = true;
            this.txtDectectormV.VisibleUnit = true;
            this.txtDectectormV.WidthLabel = 140;
            this.txtDectectormV.WidthUnit = 25;
            this.txtDectectormV.WordWrap = true;
            // 
            // grpDilutionRatio
            // 
            this.grpDilutionRatio.Controls.Add(this.txtStream2Ratio);
            this.grpDilutionRatio.Controls.Add(this.txtStream1Ratio);
            this.grpDilutionRatio.Controls.Add(this.txtStream3Ratio);
            this.grpDilutionRatio.Location = new System.Drawing.Point(9, 125);
            this.grpDilutionRatio.Name = "grpDilutionRatio";
            this.grpDilutionRatio.Size = new System.Drawing.Size(649, 48);
            this.grpDilutionRatio.TabIndex = 19;
            this.grpDilutionRatio.TabStop = false;
            this.grpDilutionRatio.Text = "Dilution Ratios";
            // 
            // txtStream2Ratio
            // 
            this.txtStream2Ratio.AcceptsReturn = false;
            this.txtStream2Ratio.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtStream2Ratio.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtStream2Ratio.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtStream2Ratio.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtStream2Ratio.AutoSize = true;
            this.txtStream2Ratio.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtStream2Ratio.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtStream2Ratio.CaptionLabel = "ENUM_ALARM_RELAY_1_SOUR_2";
            this.txtStream2Ratio.CaptionUnit = "";
            this.txtStream2Ratio.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtStream2Ratio.CycleTimeText = 10;
            this.txtStream2Ratio.CycleTimeUnit = 0;
            this.txtStream2Ratio.HideSelection = true;
            this.txtStream2Ratio.LabelTextId = "ENUM_ALARM_RELAY_1_SOUR_2";
            this.txtStream2Ratio.LeftLabel = 0;
            this.txtStream2Ratio.LeftText = 100;
            this.txtStream2Ratio.LeftUnit = 239;
            this.txtStream2Ratio.Lines = new string[0];
            this.txtStream2Ratio.Location = new System.Drawing.Point(218, 18);
            this.txtStream2Ratio.MaxLength = 32767;
            this.txtStream2Ratio.MaxLimt = "";
            this.txtStream2Ratio.MinLimt = "";
            this.txtStream2Ratio.Multiline = false;
            this.txtStream2Ratio.Name = "txtStream2Ratio";
            this.txtStream2Ratio.ObjectNameDispVal = "";
            this.txtStream2Ratio.ObjectNameText = "DILUTION_FACTOR_2";
            this.txtStream2Ratio.ObjectNameUnit = "";
            this.txtStream2Ratio.PasswordChar = '\0';
            this.txtStream2Ratio.ReadOnly = false;
            this.txtStream2Ratio.RegisterStatusText = false;
            this.txtStream2Ratio.RegisterStatusUnit = false;
            this.txtStream2Ratio.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtStream2Ratio.SetIcon = ParameterIcon.ReadOnly;
            this.txtStream2Ratio.SetPrecision = 2;
            this.txtStream2Ratio.ShowIcon = true;
            this.txtStream2Ratio.Size = new System.Drawing.Size(234, 20);
            this.txtStream2Ratio.SuppressResize = true;
            this.txtStream2Ratio.TabIndex = 5;
            this.txtStream2Ratio.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtStream2Ratio.TextWidth = 133;
            this.txtStream2Ratio.ToolTipIcon = null;
            this.txtStream2Ratio.ToolTipText = "";
            this.txtStream2Ratio.UnitTextId = "";
            this.txtStream2Ratio.UseSystemPasswordChar = false;
            this.txtStream2Ratio.VisibleLabel = true;
            this.txtStream2Ratio.VisibleUnit = false;
            this.txtStream2Ratio.WidthLabel = 70;
            this.txtStream2Ratio.WidthUnit = 24;
            this.txtStream2Ratio.WordWrap = true;
            // 
            // txtStream1Ratio
            // 
            this.txtStream1Ratio.AcceptsReturn = false;
            this.txtStream1Ratio.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtStream1Ratio.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtStream1Ratio.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtStream1Ratio.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtStream1Ratio.AutoSize = true;
            this.txtStream1Ratio.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtStream1Ratio.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtStream1Ratio.CaptionLabel = "ENUM_ALARM_RELAY_1_SOUR_1";
            this.txtStream1Ratio.CaptionUnit = "";
            this.txtStream1Ratio.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtStream1Ratio.CycleTimeText = 10;
            this.txtStream1Ratio.CycleTimeUnit = 0;
            this.txtStream1Ratio.HideSelection = true;
            this.txtStream1Ratio.LabelTextId = "ENUM_ALARM_RELAY_1_SOUR_1";
            this.txtStream1Ratio.LeftLabel = 0;
            this.txtStream1Ratio.LeftText = 100;
            this.txtStream1Ratio.LeftUnit = 239;
            this.txtStream1Ratio.Lines = new string[0];
            this.txtStream1Ratio.Location = new System.Drawing.Point(6, 18);
            this.txtStream1Ratio.MaxLength = 32767;
            this.txtStream1Ratio.MaxLimt = "";
            this.txtStream1Ratio.MinLimt = "";
            this.txtStream1Ratio.Multiline = false;
            this.txtStream1Ratio.Name = "txtStream1Ratio";
            this.txtStream1Ratio.ObjectNameDispVal = "";
            this.txtStream1Ratio.ObjectNameText = "DILUTION_FACTOR_1";
            this.txtStream1Ratio.ObjectNameUnit = "";
            this.txtStream1Ratio.PasswordChar = '\0';
            this.txtStream1Ratio.ReadOnly = false;
            this.txtStream1Ratio.RegisterStatusText = false;
            this.txtStream1Ratio.RegisterStatusUnit = false;
            this.txtStream1Ratio.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtStream1Ratio.SetIcon = ParameterIcon.ReadOnly;
            this.txtStream1Ratio.SetPrecision = 0;
            this.txtStream1Ratio.ShowIcon = true;
            this.txtStream1Ratio.Size = new System.Drawing.Size(234, 20);
            this.txtStream1Ratio.SuppressResize = true;
            this.txtStream1Ratio.TabIndex = 6;
            this.txtStream1Ratio.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtStream1Ratio.TextWidth = 133;
            this.txtStream1Ratio.ToolTipIcon = null;
            this.txtStream1Ratio.ToolTipText = "";
            this.txtStream1Ratio.UnitTextId = "";
            this.txtStream1Ratio.UseSystemPasswordChar = false;
            this.txtStream1Ratio.VisibleLabel = true;
            this.txtStream1Ratio.VisibleUnit = false;
            this.txtStream1Ratio.WidthLabel = 70;
            this.txtStream1Ratio.WidthUnit = 24;
            this.txtStream1Ratio.WordWrap = true;
            // 
            // txtStream3Ratio
            // 
            this.txtStream3Ratio.AcceptsReturn = false;
            this.txtStream3Ratio.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtStream3Ratio.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtStream3Ratio.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtStream3Ratio.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtStream3Ratio.AutoSize = true;
            this.txtStream3Ratio.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtStream3Ratio.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtStream3Ratio.CaptionLabel = "ENUM_ALARM_RELAY_1_SOUR_3";
            this.txtStream3Ratio.CaptionUnit = "";
            this.txtStream3Ratio.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtStream3Ratio.CycleTimeText = 10;
            this.txtStream3Ratio.CycleTimeUnit = 0;
            this.txtStream3Ratio.HideSelection = true;
            this.txtStream3Ratio.LabelTextId = "ENUM_ALARM_RELAY_1_SOUR_3";
            this.txtStream3Ratio.LeftLabel = 0;
            this.txtStream3Ratio.LeftText = 100;
            this.txtStream3Ratio.LeftUnit = 239;
            this.txtStream3Ratio.Lines = new string[0];
            this.txtStream3Ratio.Location = new System.Drawing.Point(429, 18);
            this.txtStream3Ratio.MaxLength = 32767;
            this.txtStream3Ratio.MaxLimt = "";
            this.txtStream3Ratio.MinLimt = "";
            this.txtStream3Ratio.Multiline = false;
            this.txtStream3Ratio.Name = "txtStream3Ratio";
            this.txtStream3Ratio.ObjectNameDispVal = "";
            this.txtStream3Ratio.ObjectNameText = "DILUTION_FACTOR_3";
            this.txtStream3Ratio.ObjectNameUnit = "";
            this.txtStream3Ratio.PasswordChar = '\0';
            this.txtStream3Ratio.ReadOnly = false;
            this.txtStream3Ratio.RegisterStatusText = false;
            this.txtStream3Ratio.RegisterStatusUnit = false;
            this.txtStream3Ratio.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtStream3Ratio.SetIcon = ParameterIcon.ReadOnly;
            this.txtStream3Ratio.SetPrecision = 2;
            this.txtStream3Ratio.ShowIcon = true;
            this.txtStream3Ratio.Size = new System.Drawing.Size(234, 20);
            this.txtStream3Ratio.SuppressResize = true;
            this.txtStream3Ratio.TabIndex = 4;
            this.txtStream3Ratio.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtStream3Ratio.TextWidth = 133;
            this.txtStream3Ratio.ToolTipIcon = null;
            this.txtStream3Ratio.ToolTipText = "";
            this.txtStream3Ratio.UnitTextId = "";
            this.txtStream3Ratio.UseSystemPasswordChar = false;
            this.txtStream3Ratio.VisibleLabel = true;
            this.txtStream3Ratio.VisibleUnit = false;
            this.txtStream3Ratio.WidthLabel = 70;
            this.txtStream3Ratio.WidthUnit = 24;
            this.txtStream3Ratio.WordWrap = true;
            // 
            // txtDetectorCon
            // 
            this.txtDetectorCon.AcceptsReturn = false;
            this.txtDetectorCon.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDetectorCon.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDetectorCon.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtDetectorCon.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtDetectorCon.AutoSize = true;
            this.txtDetectorCon.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtDetectorCon.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtDetectorCon.CaptionLabel = "DETECTOR_CONCENTRATE";
            this.txtDetectorCon.CaptionUnit = "";
            this.txtDetectorCon.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtDetectorCon.CycleTimeText = 10;
            this.txtDetectorCon.CycleTimeUnit = 0;
            this.txtDetectorCon.HideSelection = true;
            this.txtDetectorCon.LabelTextId = "DETECTOR_CONCENTRATE";
            this.txtDetectorCon.LeftLabel = 0;
            this.txtDetectorCon.LeftText = 170;
            this.txtDetectorCon.LeftUnit = 276;
            this.txtDetectorCon.Lines = new string[0];
            this.txtDetectorCon.Location = new System.Drawing.Point(353, 44);
            this.txtDetectorCon.MaxLength = 32767;
            this.txtDetectorCon.MaxLimt = "";
            this.txtDetectorCon.MinLimt = "";
            this.txtDetectorCon.Multiline = false;
            this.txtDetectorCon.Name = "txtDetectorCon";
            this.txtDetectorCon.ObjectNameDispVal = "";
            this.txtDetectorCon.ObjectNameText = "DETECTOR_CONCENTRATE";
            this.txtDetectorCon.ObjectNameUnit = "MEASUREMENT_UNITS";
            this.txtDetectorCon.PasswordChar = '\0';
            this.txtDetectorCon.ReadOnly = false;
            this.txtDetectorCon.RegisterStatusText = false;
            this.txtDetectorCon.RegisterStatusUnit = false;
            this.txtDetectorCon.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDetectorCon.SetIcon = ParameterIcon.ReadOnly;
            this.txtDetectorCon.SetPrecision = 0;
            this.txtDetectorCon.ShowIcon = true;
            this.txtDetectorCon.Size = new System.Drawing.Size(312, 20);
            this.txtDetectorCon.SuppressResize = true;
            this.txtDetectorCon.TabIndex = 2;
            this.txtDetectorCon.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDetectorCon.TextWidth = 100;
            this.txtDetectorCon.ToolTipIcon = null;
            this.txtDetectorCon.ToolTipText = "";
            this.txtDetectorCon.UnitTextId = "";
            this.txtDetectorCon.UseSystemPasswordChar = false;
            this.txtDetectorCon.VisibleLabel = true;
            this.txtDetectorCon.VisibleUnit = true;
            this.txtDetectorCon.WidthLabel = 140;
            this.txtDetectorCon.WidthUnit = 35;
            this.txtDetectorCon.WordWrap = true;
            // 
            // dtgLTUCuvette
            // 
            this.dtgLTUCuvette.AcceptsReturn = false;
            this.dtgLTUCuvette.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUCuvette.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUCuvette.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLTUCuvette.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLTUCuvette.AutoSize = true;
            this.dtgLTUCuvette.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLTUCuvette.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLTUCuvette.CaptionLabel = "CURRENT_STEP";
            this.dtgLTUCuvette.CaptionUnit = "";
            this.dtgLTUCuvette.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLTUCuvette.CycleTimeText = 10;
            this.dtgLTUCuvette.CycleTimeUnit = 0;
            this.dtgLTUCuvette.HideSelection = true;
            this.dtgLTUCuvette.LabelTextId = "CURRENT_STEP";
            this.dtgLTUCuvette.LeftLabel = 0;
            this.dtgLTUCuvette.LeftText = 170;
            this.dtgLTUCuvette.LeftUnit = 413;
            this.dtgLTUCuvette.Lines = new string[0];
            this.dtgLTUCuvette.Location = new System.Drawing.Point(353, 16);
            this.dtgLTUCuvette.MaxLength = 32767;
            this.dtgLTUCuvette.MaxLimt = "";
            this.dtgLTUCuvette.MinLimt = "";
            this.dtgLTUCuvette.Multiline = false;
            this.dtgLTUCuvette.Name = "dtgLTUCuvette";
            this.dtgLTUCuvette.ObjectNameDispVal = "";
            this.dtgLTUCuvette.ObjectNameText = "CURRENT_STEP";
            this.dtgLTUCuvette.ObjectNameUnit = "";
            this.dtgLTUCuvette.PasswordChar = '\0';
            this.dtgLTUCuvette.ReadOnly = false;
            this.dtgLTUCuvette.RegisterStatusText = false;
            this.dtgLTUCuvette.RegisterStatusUnit = false;
            this.dtgLTUCuvette.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLTUCuvette.SetIcon = ParameterIcon.ReadOnly;
            this.dtgLTUCuvette.SetPrecision = 0;
            this.dtgLTUCuvette.ShowIcon = true;
            this.dtgLTUCuvette.Size = new System.Drawing.Size(408, 20);
            this.dtgLTUCuvette.SuppressResize = true;
            this.dtgLTUCuvette.TabIndex = 2;
            this.dtgLTUCuvette.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.dtgLTUCuvette.TextWidth = 237;
            this.dtgLTUCuvette.ToolTipIcon = null;
            this.dtgLTUCuvette.ToolTipText = "";
            this.dtgLTUCuvette.UnitTextId = "";
            this.dtgLTUCuvette.UseSystemPasswordChar = false;
            this.dtgLTUCuvette.VisibleLabel = true;
            this.dtgLTUCuvette.VisibleUnit = false;
            this.dtgLTUCuvette.WidthLabel = 140;
            this.dtgLTUCuvette.WidthUnit = 45;
            this.dtgLTUCuvette.WordWrap = true;
            // 
            // txtcalibrationPercent
            // 
            this.txtcalibrationPercent.AcceptsReturn = false;
            this.txtcalibrationPercent.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtcalibrationPercent.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtcalibrationPercent.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtcalibrationPercent.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtcalibrationPercent.AutoSize = true;
            this.txtcalibrationPercent.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtcalibrationPercent.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtcalibrationPercent.CaptionLabel = "CALIBRATION_PERCENT_DIA";
            this.txtcalibrationPercent.CaptionUnit = "%";
            this.txtcalibrationPercent.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtcalibrationPercent.CycleTimeText = 10;
            this.txtcalibrationPercent.CycleTimeUnit = 0;
            this.txtcalibrationPercent.HideSelection = true;
            this.txtcalibrationPercent.LabelTextId = "CALIBRATION_PERCENT_DIA";
            this.txtcalibrationPercent.LeftLabel = 0;
            this.txtcalibrationPercent.LeftText = 170;
            this.txtcalibrationPercent.LeftUnit = 276;
            this.txtcalibrationPercent.Lines = new string[0];
            this.txtcalibrationPercent.Location = new System.Drawing.Point(5, 44);
            this.txtcalibrationPercent.MaxLength = 32767;
            this.txtcalibrationPercent.MaxLimt = "";
            this.txtcalibrationPercent.MinLimt = "";
            this.txtcalibrationPercent.Multiline = false;
            this.txtcalibrationPercent.Name = "txtcalibrationPercent";
            this.txtcalibrationPercent.ObjectNameDispVal = "";
            this.txtcalibrationPercent.ObjectNameText = "CALIBRATION_PERCENT";
            this.txtcalibrationPercent.ObjectNameUnit = "";
            this.txtcalibrationPercent.PasswordChar = '\0';
            this.txtcalibrationPercent.ReadOnly = false;
            this.txtcalibrationPercent.RegisterStatusText = false;
            this.txtcalibrationPercent.RegisterStatusUnit = false;
            this.txtcalibrationPercent.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtcalibrationPercent.SetIcon = ParameterIcon.ReadOnly;
            this.txtcalibrationPercent.SetPrecision = 0;
            this.txtcalibrationPercent.ShowIcon = true;
            this.txtcalibrationPercent.Size = new System.Drawing.Size(302, 20);
            this.txtcalibrationPercent.SuppressResize = true;
            this.txtcalibrationPercent.TabIndex = 2;
            this.txtcalibrationPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtcalibrationPercent.TextWidth = 100;
            this.txtcalibrationPercent.ToolTipIcon = null;
            this.txtcalibrationPercent.ToolTipText = "";
            this.txtcalibrationPercent.UnitTextId = "%";
            this.txtcalibrationPercent.UseSystemPasswordChar = false;
            this.txtcalibrationPercent.VisibleLabel = true;
            this.txtcalibrationPercent.VisibleUnit = true;
            this.txtcalibrationPercent.WidthLabel = 140;
            this.txtcalibrationPercent.WidthUnit = 25;
            this.txtcalibrationPercent.WordWrap = true;
            // 
            // txtCurrentState
            // 
            this.txtCurrentState.AcceptsReturn = false;
            this.txtCurrentState.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCurrentState.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCurrentState.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtCurrentState.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtCurrentState.AutoSize = true;
            this.txtCurrentState.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtCurrentState.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtCurrentState.CaptionLabel = "CURRENT_STATE";
            this.txtCurrentState.CaptionUnit = "";
            this.txtCurrentState.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtCurrentState.CycleTimeText = 10;
            this.txtCurrentState.CycleTimeUnit = 0;
            this.txtCurrentState.HideSelection = true;
            this.txtCurrentState.LabelTextId = "CURRENT_STATE";
            this.txtCurrentState.LeftLabel = 0;
            this.txtCurrentState.LeftText = 170;
            this.txtCurrentState.LeftUnit = 395;
            this.txtCurrentState.Lines = new string[0];
            this.txtCurrentState.Location = new System.Drawing.Point(5, 16);
            this.txtCurrentState.MaxLength = 32767;
            this.txtCurrentState.MaxLimt = "";
            this.txtCurrentState.MinLimt = "";
            this.txtCurrentState.Multiline = false;
            this.txtCurrentState.Name = "txtCurrentState";
            this.txtCurrentState.ObjectNameDispVal = "";
            this.txtCurrentState.ObjectNameText = "CURRENT_STATE";
            this.txtCurrentState.ObjectNameUnit = "";
            this.txtCurrentState.PasswordChar = '\0';
            this.txtCurrentState.ReadOnly = false;
            this.txtCurrentState.RegisterStatusText = false;
            this.txtCurrentState.RegisterStatusUnit = false;
            this.txtCurrentState.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCurrentState.SetIcon = ParameterIcon.ReadOnly;
            this.txtCurrentState.SetPrecision = 0;
            this.txtCurrentState.ShowIcon = true;
            this.txtCurrentState.Size = new System.Drawing.Size(390, 20);
            this.txtCurrentState.SuppressResize = true;
            this.txtCurrentState.TabIndex = 2;
            this.txtCurrentState.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCurrentState.TextWidth = 219;
            this.txtCurrentState.ToolTipIcon = null;
            this.txtCurrentState.ToolTipText = "";
            this.txtCurrentState.UnitTextId = "";
            this.txtCurrentState.UseSystemPasswordChar = false;
            this.txtCurrentState.VisibleLabel = true;
            this.txtCurrentState.VisibleUnit = false;
            this.txtCurrentState.WidthLabel = 140;
            this.txtCurrentState.WidthUnit = 42;
            this.txtCurrentState.WordWrap = true;
            // 
            // grpIO
            // 
            this.grpIO.Controls.Add(this.txtReagent2);
            this.grpIO.Controls.Add(this.txtReagent1);
            this.grpIO.Controls.Add(this.txtStandard);
            this.grpIO.Controls.Add(this.txtReagent3);
            this.grpIO.Controls.Add(this.txtSample3);
            this.grpIO.Controls.Add(this.txtCurrentOutput3);
            this.grpIO.Controls.Add(this.txtCurrentOutput5);
            this.grpIO.Controls.Add(this.txtCurrentOutput4);
            this.grpIO.Controls.Add(this.txtDIwater);
            this.grpIO.Controls.Add(this.txtCurrentOutput6);
            this.grpIO.Controls.Add(this.txtSample2);
            this.grpIO.Controls.Add(this.txtSample1);
            this.grpIO.Controls.Add(this.txtCurrentOutput2);
            this.grpIO.Controls.Add(this.txtCurrentOutput1);
            this.grpIO.Location = new System.Drawing.Point(3, 186);
            this.grpIO.Name = "grpIO";
            this.grpIO.Size = new System.Drawing.Size(668, 209);
            this.grpIO.TabIndex = 21;
            this.grpIO.TabStop = false;
            this.grpIO.Text = "I/O";
            // 
            // txtReagent2
            // 
            this.txtReagent2.AcceptsReturn = false;
            this.txtReagent2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtReagent2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtReagent2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtReagent2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtReagent2.AutoSize = true;
            this.txtReagent2.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtReagent2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtReagent2.CaptionLabel = "DIA_REAGENT2";
            this.txtReagent2.CaptionUnit = "";
            this.txtReagent2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtReagent2.CycleTimeText = 10;
            this.txtReagent2.CycleTimeUnit = 0;
            this.txtReagent2.HideSelection = true;
            this.txtReagent2.LabelTextId = "DIA_REAGENT2";
            this.txtReagent2.LeftLabel = 0;
            this.txtReagent2.LeftText = 150;
            this.txtReagent2.LeftUnit = 369;
            this.txtReagent2.Lines = new string[0];
            this.txtReagent2.Location = new System.Drawing.Point(353, 126);
            this.txtReagent2.MaxLength = 32767;
            this.txtReagent2.MaxLimt = "";
            this.txtReagent2.MinLimt = "";
            this.txtReagent2.Multiline = false;
            this.txtReagent2.Name = "txtReagent2";
            this.txtReagent2.ObjectNameDispVal = "";
            this.txtReagent2.ObjectNameText = "LEVEL_SWITCHES_REAGENT2";
            this.txtReagent2.ObjectNameUnit = "";
            this.txtReagent2.PasswordChar = '\0';
            this.txtReagent2.ReadOnly = false;
            this.txtReagent2.RegisterStatusText = false;
            this.txtReagent2.RegisterStatusUnit = false;
            this.txtReagent2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtReagent2.SetIcon = ParameterIcon.ReadOnly;
            this.txtReagent2.SetPrecision = 0;
            this.txtReagent2.ShowIcon = true;
            this.txtReagent2.Size = new System.Drawing.Size(364, 20);
            this.txtReagent2.SuppressResize = true;
            this.txtReagent2.TabIndex = 11;
            this.txtReagent2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtReagent2.TextWidth = 213;
            this.txtReagent2.ToolTipIcon = null;
            this.txtReagent2.ToolTipText = "";
            this.txtReagent2.UnitTextId = "";
            this.txtReagent2.UseSystemPasswordChar = false;
            this.txtReagent2.VisibleLabel = true;
            this.txtReagent2.VisibleUnit = false;
            this.txtReagent2.WidthLabel = 120;
            this.txtReagent2.WidthUnit = 40;
            this.txtReagent2.WordWrap = true;
            // 
            // txtReagent1
            // 
            this.txtReagent1.AcceptsReturn = false;
            this.txtReagent1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtReagent1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtReagent1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtReagent1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtReagent1.AutoSize = true;
            this.txtReagent1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtReagent1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtReagent1.CaptionLabel = "DIA_REAGENT1";
            this.txtReagent1.CaptionUnit = "";
            this.txtReagent1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtReagent1.CycleTimeText = 10;
            this.txtReagent1.CycleTimeUnit = 0;
            this.txtReagent1.HideSelection = true;
            this.txtReagent1.LabelTextId = "DIA_REAGENT1";
            this.txtReagent1.LeftLabel = 0;
            this.txtReagent1.LeftText = 150;
            this.txtReagent1.LeftUnit = 369;
            this.txtReagent1.Lines = new string[0];
            this.txtReagent1.Location = new System.Drawing.Point(353, 99);
            this.txtReagent1.MaxLength = 32767;
            this.txtReagent1.MaxLimt = "";
            this.txtReagent1.MinLimt = "";
            this.txtReagent1.Multiline = false;
            this.txtReagent1.Name = "txtReagent1";
            this.txtReagent1.ObjectNameDispVal = "";
            this.txtReagent1.ObjectNameText = "LEVEL_SWITCHES_REAGENT1";
            this.txtReagent1.ObjectNameUnit = "";
            this.txtReagent1.PasswordChar = '\0';
            this.txtReagent1.ReadOnly = false;
            this.txtReagent1.RegisterStatusText = false;
            this.txtReagent1.RegisterStatusUnit = false;
            this.txtReagent1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtReagent1.SetIcon = ParameterIcon.ReadOnly;
            this.txtReagent1.SetPrecision = 0;
            this.txtReagent1.ShowIcon = true;
            this.txtReagent1.Size = new System.Drawing.Size(364, 20);
            this.txtReagent1.SuppressResize = true;
            this.txtReagent1.TabIndex = 12;
            this.txtReagent1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtReagent1.TextWidth = 213;
            this.txtReagent1.ToolTipIcon = null;
            this.txtReagent1.ToolTipText = "";
            this.txtReagent1.UnitTextId = "";
            this.txtReagent1.UseSystemPasswordChar = false;
            this.txtReagent1.VisibleLabel = true;
            this.txtReagent1.VisibleUnit = false;
            this.txtReagent1.WidthLabel = 120;
            this.txtReagent1.WidthUnit = 40;
            this.txtReagent1.WordWrap = true;
            // 
            // txtStandard
            // 
            this.txtStandard.AcceptsReturn = false;
            this.txtStandard.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtStandard.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtStandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtStandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtStandard.AutoSize = true;
            this.txtStandard.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtStandard.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtStandard.CaptionLabel = "LEVEL_SWITCHES_STANDARD";
            this.txtStandard.CaptionUnit = "";
            this.txtStandard.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtStandard.CycleTimeText = 10;
            this.txtStandard.CycleTimeUnit = 0;
            this.txtStandard.HideSelection = true;
            this.txtStandard.LabelTextId = "LEVEL_SWITCHES_STANDARD";
            this.txtStandard.LeftLabel = 0;
            this.txtStandard.LeftText = 150;
            this.txtStandard.LeftUnit = 369;
            this.txtStandard.Lines = new string[0];
            this.txtStandard.Location = new System.Drawing.Point(353, 180);
            this.txtStandard.MaxLength = 32767;
            this.txtStandard.MaxLimt = "";
            this.txtStandard.MinLimt = "";
            this.txtStandard.Multiline = false;
            this.txtStandard.Name = "txtStandard";
            this.txtStandard.ObjectNameDispVal = "";
            this.txtStandard.ObjectNameText = "LEVEL_SWITCHES_STANDARD";
            this.txtStandard.ObjectNameUnit = "";
            this.txtStandard.PasswordChar = '\0';
            this.txtStandard.ReadOnly = false;
            this.txtStandard.RegisterStatusText = false;
            this.txtStandard.RegisterStatusUnit = false;
            this.txtStandard.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtStandard.SetIcon = ParameterIcon.ReadOnly;
            this.txtStandard.SetPrecision = 0;
            this.txtStandard.ShowIcon = true;
            this.txtStandard.Size = new System.Drawing.Size(364, 20);
            this.txtStandard.SuppressResize = true;
            this.txtStandard.TabIndex = 9;
            this.txtStandard.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtStandard.TextWidth = 213;
            this.txtStandard.ToolTipIcon = null;
            this.txtStandard.ToolTipText = "";
            this.txtStandard.UnitTextId = "";
            this.txtStandard.UseSystemPasswordChar = false;
            this.txtStandard.VisibleLabel = true;
            this.txtStandard.VisibleUnit = false;
            this.txtStandard.WidthLabel = 120;
            this.txtStandard.WidthUnit = 40;
            this.txtStandard.WordWrap = true;
            // 
            // txtReagent3
            // 
            this.txtReagent3.AcceptsReturn = false;
            this.txtReagent3.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtReagent3.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtReagent3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtReagent3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtReagent3.AutoSize = true;
            this.txtReagent3.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtReagent3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtReagent3.CaptionLabel = "DIA_REAGENT3";
            this.txtReagent3.CaptionUnit = "";
            this.txtReagent3.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtReagent3.CycleTimeText = 10;
            this.txtReagent3.CycleTimeUnit = 0;
            this.txtReagent3.HideSelection = true;
            this.txtReagent3.LabelTextId = "DIA_REAGENT3";
            this.txtReagent3.LeftLabel = 0;
            this.txtReagent3.LeftText = 150;
            this.txtReagent3.LeftUnit = 369;
            this.txtReagent3.Lines = new string[0];
            this.txtReagent3.Location = new System.Drawing.Point(353, 154);
            this.txtReagent3.MaxLength = 32767;
            this.txtReagent3.MaxLimt = "";
            this.txtReagent3.MinLimt = "";
            this.txtReagent3.Multiline = false;
            this.txtReagent3.Name = "txtReagent3";
            this.txtReagent3.ObjectNameDispVal = "";
            this.txtReagent3.ObjectNameText = "LEVEL_SWITCHES_REAGENT3";
            this.txtReagent3.ObjectNameUnit = "";
            this.txtReagent3.PasswordChar = '\0';
            this.txtReagent3.ReadOnly = false;
            this.txtReagent3.RegisterStatusText = false;
            this.txtReagent3.RegisterStatusUnit = false;
            this.txtReagent3.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtReagent3.SetIcon = ParameterIcon.ReadOnly;
            this.txtReagent3.SetPrecision = 0;
            this.txtReagent3.ShowIcon = true;
            this.txtReagent3.Size = new System.Drawing.Size(364, 20);
            this.txtReagent3.SuppressResize = true;
            this.txtReagent3.TabIndex = 10;
            this.txtReagent3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtReagent3.TextWidth = 213;
            this.txtReagent3.ToolTipIcon = null;
            this.txtReagent3.ToolTipText = "";
            this.txtReagent3.UnitTextId = "";
            this.txtReagent3.UseSystemPasswordChar = false;
            this.txtReagent3.VisibleLabel = true;
            this.txtReagent3.VisibleUnit = false;
            this.txtReagent3.WidthLabel = 120;
            this.txtReagent3.WidthUnit = 40;
            this.txtReagent3.WordWrap = true;
            // 
            // txtSample3
            // 
            this.txtSample3.AcceptsReturn = false;
            this.txtSample3.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSample3.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSample3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtSample3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtSample3.AutoSize = true;
            this.txtSample3.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtSample3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtSample3.CaptionLabel = "LEVEL_SWITCHES_SAMPLE3";
            this.txtSample3.CaptionUnit = "";
            this.txtSample3.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtSample3.CycleTimeText = 10;
            this.txtSample3.CycleTimeUnit = 0;
            this.txtSample3.HideSelection = true;
            this.txtSample3.LabelTextId = "LEVEL_SWITCHES_SAMPLE3";
            this.txtSample3.LeftLabel = 0;
            this.txtSample3.LeftText = 150;
            this.txtSample3.LeftUnit = 369;
            this.txtSample3.Lines = new string[0];
            this.txtSample3.Location = new System.Drawing.Point(353, 71);
            this.txtSample3.MaxLength = 32767;
            this.txtSample3.MaxLimt = "";
            this.txtSample3.MinLimt = "";
            this.txtSample3.Multiline = false;
            this.txtSample3.Name = "txtSample3";
            this.txtSample3.ObjectNameDispVal = "";
            this.txtSample3.ObjectNameText = "LEVEL_SWITCHES_SAMPLE3";
            this.txtSample3.ObjectNameUnit = "";
            this.txtSample3.PasswordChar = '\0';
            this.txtSample3.ReadOnly = false;
            this.txtSample3.RegisterStatusText = false;
            this.txtSample3.RegisterStatusUnit = false;
            this.txtSample3.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSample3.SetIcon = ParameterIcon.ReadOnly;
            this.txtSample3.SetPrecision = 0;
            this.txtSample3.ShowIcon = true;
            this.txtSample3.Size = new System.Drawing.Size(364, 20);
            this.txtSample3.SuppressResize = true;
            this.txtSample3.TabIndex = 8;
            this.txtSample3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtSample3.TextWidth = 213;
            this.txtSample3.ToolTipIcon = null;
            this.txtSample3.ToolTipText = "";
            this.txtSample3.UnitTextId = "";
            this.txtSample3.UseSystemPasswordChar = false;
            this.txtSample3.VisibleLabel = true;
            this.txtSample3.VisibleUnit = false;
            this.txtSample3.WidthLabel = 120;
            this.txtSample3.WidthUnit = 40;
            this.txtSample3.WordWrap = true;
            // 
            // txtCurrentOutput3
            // 
            this.txtCurrentOutput3.AcceptsReturn = false;
            this.txtCurrentOutput3.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCurrentOutput3.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCurrentOutput3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtCurrentOutput3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtCurrentOutput3.AutoSize = true;
            this.txtCurrentOutput3.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtCurrentOutput3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtCurrentOutput3.CaptionLabel = "CURRENT_VALUE_3";
            this.txtCurrentOutput3.CaptionUnit = "mA";
            this.txtCurrentOutput3.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtCurrentOutput3.CycleTimeText = 10;
            this.txtCurrentOutput3.CycleTimeUnit = 0;
            this.txtCurrentOutput3.HideSelection = true;
            this.txtCurrentOutput3.LabelTextId = "CURRENT_VALUE_3";
            this.txtCurrentOutput3.LeftLabel = 0;
            this.txtCurrentOutput3.LeftText = 170;
            this.txtCurrentOutput3.LeftUnit = 276;
            this.txtCurrentOutput3.Lines = new string[0];
            this.txtCurrentOutput3.Location = new System.Drawing.Point(5, 71);
            this.txtCurrentOutput3.MaxLength = 32767;
            this.txtCurrentOutput3.MaxLimt = "";
            this.txtCurrentOutput3.MinLimt = "";
            this.txtCurrentOutput3.Multiline = false;
            this.txtCurrentOutput3.Name = "txtCurrentOutput3";
            this.txtCurrentOutput3.ObjectNameDispVal = "";
            this.txtCurrentOutput3.ObjectNameText = "CURRENT_VALUE_3";
            this.txtCurrentOutput3.ObjectNameUnit = "";
            this.txtCurrentOutput3.PasswordChar = '\0';
            this.txtCurrentOutput3.ReadOnly = false;
            this.txtCurrentOutput3.RegisterStatusText = false;
            this.txtCurrentOutput3.RegisterStatusUnit = false;
            this.txtCurrentOutput3.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCurrentOutput3.SetIcon = ParameterIcon.ReadOnly;
            this.txtCurrentOutput3.SetPrecision = 2;
            this.txtCurrentOutput3.ShowIcon = true;
            this.txtCurrentOutput3.Size = new System.Drawing.Size(302, 20);
            this.txtCurrentOutput3.SuppressResize = true;
            this.txtCurrentOutput3.TabIndex = 7;
            this.txtCurrentOutput3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCurrentOutput3.TextWidth = 100;
            this.txtCurrentOutput3.ToolTipIcon = null;
            this.txtCurrentOutput3.ToolTipText = "";
            this.txtCurrentOutput3.UnitTextId = "mA";
            this.txtCurrentOutput3.UseSystemPasswordChar = false;
            this.txtCurrentOutput3.VisibleLabel = true;
            this.txtCurrentOutput3.VisibleUnit = true;
            this.txtCurrentOutput3.WidthLabel = 140;
            this.txtCurrentOutput3.WidthUnit = 25;
            this.txtCurrentOutput3.WordWrap = true;
            // 
            // txtCurrentOutput5
            // 
            this.txtCurrentOutput5.AcceptsReturn = false;
            this.txtCurrentOutput5.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCurrentOutput5.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCurrentOutput5.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtCurrentOutput5.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtCurrentOutput5.AutoSize = true;
            this.txtCurrentOutput5.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtCurrentOutput5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtCurrentOutput5.CaptionLabel = "CURRENT_VALUE_5";
            this.txtCurrentOutput5.CaptionUnit = "mA";
            this.txtCurrentOutput5.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtCurrentOutput5.CycleTimeText = 10;
            this.txtCurrentOutput5.CycleTimeUnit = 0;
            this.txtCurrentOutput5.HideSelection = true;
            this.txtCurrentOutput5.LabelTextId = "CURRENT_VALUE_5";
            this.txtCurrentOutput5.LeftLabel = 0;
            this.txtCurrentOutput5.LeftText = 170;
            this.txtCurrentOutput5.LeftUnit = 276;
            this.txtCurrentOutput5.Lines = new string[0];
            this.txtCurrentOutput5.Location = new System.Drawing.Point(5, 126);
            this.txtCurrentOutput5.MaxLength = 32767;
            this.txtCurrentOutput5.MaxLimt = "";
            this.txtCurrentOutput5.MinLimt = "";
            this.txtCurrentOutput5.Multiline = false;
            this.txtCurrentOutput5.Name = "txtCurrentOutput5";
            this.txtCurrentOutput5.ObjectNameDispVal = "";
            this.txtCurrentOutput5.ObjectNameText = "CURRENT_VALUE_5";
            this.txtCurrentOutput5.ObjectNameUnit = "";
            this.txtCurrentOutput5.PasswordChar = '\0';
            this.txtCurrentOutput5.ReadOnly = false;
            this.txtCurrentOutput5.RegisterStatusText = false;
            this.txtCurrentOutput5.RegisterStatusUnit = false;
            this.txtCurrentOutput5.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCurrentOutput5.SetIcon = ParameterIcon.ReadOnly;
            this.txtCurrentOutput5.SetPrecision = 2;
            this.txtCurrentOutput5.ShowIcon = true;
            this.txtCurrentOutput5.Size = new System.Drawing.Size(312, 20);
            this.txtCurrentOutput5.SuppressResize = true;
            this.txtCurrentOutput5.TabIndex = 5;
            this.txtCurrentOutput5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCurrentOutput5.TextWidth = 100;
            this.txtCurrentOutput5.ToolTipIcon = null;
            this.txtCurrentOutput5.ToolTipText = "";
            this.txtCurrentOutput5.UnitTextId = "mA";
            this.txtCurrentOutput5.UseSystemPasswordChar = false;
            this.txtCurrentOutput5.VisibleLabel = true;
            this.txtCurrentOutput5.VisibleUnit = true;
            this.txtCurrentOutput5.WidthLabel = 140;
            this.txtCurrentOutput5.WidthUnit = 35;
            this.txtCurrentOutput5.WordWrap = true;
            // 
            // txtCurrentOutput4
            // 
            this.txtCurrentOutput4.AcceptsReturn = false;
            this.txtCurrentOutput4.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCurrentOutput4.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCurrentOutput4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtCurrentOutput4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtCurrentOutput4.AutoSize = true;
            this.txtCurrentOutput4.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtCurrentOutput4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtCurrentOutput4.CaptionLabel = "CURRENT_VALUE_4";
            this.txtCurrentOutput4.CaptionUnit = "mA";
            this.txtCurrentOutput4.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtCurrentOutput4.CycleTimeText = 10;
            this.txtCurrentOutput4.CycleTimeUnit = 0;
            this.txtCurrentOutput4.HideSelection = true;
            this.txtCurrentOutput4.LabelTextId = "CURRENT_VALUE_4";
            this.txtCurrentOutput4.LeftLabel = 0;
            this.txtCurrentOutput4.LeftText = 170;
            this.txtCurrentOutput4.LeftUnit = 276;
            this.txtCurrentOutput4.Lines = new string[0];
            this.txtCurrentOutput4.Location = new System.Drawing.Point(5, 99);
            this.txtCurrentOutput4.MaxLength = 32767;
            this.txtCurrentOutput4.MaxLimt = "";
            this.txtCurrentOutput4.MinLimt = "";
            this.txtCurrentOutput4.Multiline = false;
            this.txtCurrentOutput4.Name = "txtCurrentOutput4";
            this.txtCurrentOutput4.ObjectNameDispVal = "";
            this.txtCurrentOutput4.ObjectNameText = "CURRENT_VALUE_4";
            this.txtCurrentOutput4.ObjectNameUnit = "";
            this.txtCurrentOutput4.PasswordChar = '\0';
            this.txtCurrentOutput4.ReadOnly = false;
            this.txtCurrentOutput4.RegisterStatusText = false;
            this.txtCurrentOutput4.RegisterStatusUnit = false;
            this.txtCurrentOutput4.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCurrentOutput4.SetIcon = ParameterIcon.ReadOnly;
            this.txtCurrentOutput4.SetPrecision = 2;
            this.txtCurrentOutput4.ShowIcon = true;
            this.txtCurrentOutput4.Size = new System.Drawing.Size(312, 20);
            this.txtCurrentOutput4.SuppressResize = true;
            this.txtCurrentOutput4.TabIndex = 6;
            this.txtCurrentOutput4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCurrentOutput4.TextWidth = 100;
            this.txtCurrentOutput4.ToolTipIcon = null;
            this.txtCurrentOutput4.ToolTipText = "";
            this.txtCurrentOutput4.UnitTextId = "mA";
            this.txtCurrentOutput4.UseSystemPasswordChar = false;
            this.txtCurrentOutput4.VisibleLabel = true;
            this.txtCurrentOutput4.VisibleUnit = true;
            this.txtCurrentOutput4.WidthLabel = 140;
            this.txtCurrentOutput4.WidthUnit = 35;
            this.txtCurrentOutput4.WordWrap = true;
            // 
            // txtDIwater
            // 
            this.txtDIwater.AcceptsReturn = false;
            this.txtDIwater.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDIwater.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDIwater.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtDIwater.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtDIwater.AutoSize = true;
            this.txtDIwater.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtDIwater.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtDIwater.CaptionLabel = "LEVEL_SWITCHES_DI";
            this.txtDIwater.CaptionUnit = "";
            this.txtDIwater.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtDIwater.CycleTimeText = 10;
            this.txtDIwater.CycleTimeUnit = 0;
            this.txtDIwater.HideSelection = true;
            this.txtDIwater.LabelTextId = "LEVEL_SWITCHES_DI";
            this.txtDIwater.LeftLabel = 0;
            this.txtDIwater.LeftText = 170;
            this.txtDIwater.LeftUnit = 416;
            this.txtDIwater.Lines = new string[0];
            this.txtDIwater.Location = new System.Drawing.Point(5, 180);
            this.txtDIwater.MaxLength = 32767;
            this.txtDIwater.MaxLimt = "";
            this.txtDIwater.MinLimt = "";
            this.txtDIwater.Multiline = false;
            this.txtDIwater.Name = "txtDIwater";
            this.txtDIwater.ObjectNameDispVal = "";
            this.txtDIwater.ObjectNameText = "LEVEL_SWITCHES_DI";
            this.txtDIwater.ObjectNameUnit = "";
            this.txtDIwater.PasswordChar = '\0';
            this.txtDIwater.ReadOnly = false;
            this.txtDIwater.RegisterStatusText = false;
            this.txtDIwater.RegisterStatusUnit = false;
            this.txtDIwater.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDIwater.SetIcon = ParameterIcon.ReadOnly;
            this.txtDIwater.SetPrecision = 0;
            this.txtDIwater.ShowIcon = true;
            this.txtDIwater.Size = new System.Drawing.Size(410, 20);
            this.txtDIwater.SuppressResize = true;
            this.txtDIwater.TabIndex = 3;
            this.txtDIwater.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDIwater.TextWidth = 240;
            this.txtDIwater.ToolTipIcon = null;
            this.txtDIwater.ToolTipText = "";
            this.txtDIwater.UnitTextId = "";
            this.txtDIwater.UseSystemPasswordChar = false;
            this.txtDIwater.VisibleLabel = true;
            this.txtDIwater.VisibleUnit = false;
            this.txtDIwater.WidthLabel = 140;
            this.txtDIwater.WidthUnit = 45;
            this.txtDIwater.WordWrap = true;
            // 
            // txtCurrentOutput6
            // 
            this.txtCurrentOutput6.AcceptsReturn = false;
            this.txtCurrentOutput6.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCurrentOutput6.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCurrentOutput6.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtCurrentOutput6.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtCurrentOutput6.AutoSize = true;
            this.txtCurrentOutput6.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtCurrentOutput6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtCurrentOutput6.CaptionLabel = "CURRENT_VALUE_6";
            this.txtCurrentOutput6.CaptionUnit = "mA";
            this.txtCurrentOutput6.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtCurrentOutput6.CycleTimeText = 10;
            this.txtCurrentOutput6.CycleTimeUnit = 0;
            this.txtCurrentOutput6.HideSelection = true;
            this.txtCurrentOutput6.LabelTextId = "CURRENT_VALUE_6";
            this.txtCurrentOutput6.LeftLabel = 0;
            this.txtCurrentOutput6.LeftText = 170;
            this.txtCurrentOutput6.LeftUnit = 276;
            this.txtCurrentOutput6.Lines = new string[0];
            this.txtCurrentOutput6.Location = new System.Drawing.Point(5, 154);
            this.txtCurrentOutput6.MaxLength = 32767;
            this.txtCurrentOutput6.MaxLimt = "";
            this.txtCurrentOutput6.MinLimt = "";
            this.txtCurrentOutput6.Multiline = false;
            this.txtCurrentOutput6.Name = "txtCurrentOutput6";
            this.txtCurrentOutput6.ObjectNameDispVal = "";
            this.txtCurrentOutput6.ObjectNameText = "CURRENT_VALUE_6";
            this.txtCurrentOutput6.ObjectNameUnit = "";
            this.txtCurrentOutput6.PasswordChar = '\0';
            this.txtCurrentOutput6.ReadOnly = false;
            this.txtCurrentOutput6.RegisterStatusText = false;
            this.txtCurrentOutput6.RegisterStatusUnit = false;
            this.txtCurrentOutput6.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCurrentOutput6.SetIcon = ParameterIcon.ReadOnly;
            this.txtCurrentOutput6.SetPrecision = 2;
            this.txtCurrentOutput6.ShowIcon = true;
            this.txtCurrentOutput6.Size = new System.Drawing.Size(312, 20);
            this.txtCurrentOutput6.SuppressResize = true;
            this.txtCurrentOutput6.TabIndex = 4;
            this.txtCurrentOutput6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCurrentOutput6.TextWidth = 100;
            this.txtCurrentOutput6.ToolTipIcon = null;
            this.txtCurrentOutput6.ToolTipText = "";
            this.txtCurrentOutput6.UnitTextId = "mA";
            this.txtCurrentOutput6.UseSystemPasswordChar = false;
            this.txtCurrentOutput6.VisibleLabel = true;
            this.txtCurrentOutput6.VisibleUnit = true;
            this.txtCurrentOutput6.WidthLabel = 140;
            this.txtCurrentOutput6.WidthUnit = 35;
            this.txtCurrentOutput6.WordWrap = true;
            // 
            // txtSample2
            // 
            this.txtSample2.AcceptsReturn = false;
            this.txtSample2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSample2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSample2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtSample2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtSample2.AutoSize = true;
            this.txtSample2.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtSample2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtSample2.CaptionLabel = "LEVEL_SWITCHES_SAMPLE2";
            this.txtSample2.CaptionUnit = "";
            this.txtSample2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtSample2.CycleTimeText = 10;
            this.txtSample2.CycleTimeUnit = 0;
            this.txtSample2.HideSelection = true;
            this.txtSample2.LabelTextId = "LEVEL_SWITCHES_SAMPLE2";
            this.txtSample2.LeftLabel = 0;
            this.txtSample2.LeftText = 150;
            this.txtSample2.LeftUnit = 369;
            this.txtSample2.Lines = new string[0];
            this.txtSample2.Location = new System.Drawing.Point(353, 44);
            this.txtSample2.MaxLength = 32767;
            this.txtSample2.MaxLimt = "";
            this.txtSample2.MinLimt = "";
            this.txtSample2.Multiline = false;
            this.txtSample2.Name = "txtSample2";
            this.txtSample2.ObjectNameDispVal = "";
            this.txtSample2.ObjectNameText = "LEVEL_SWITCHES_SAMPLE2";
            this.txtSample2.ObjectNameUnit = "";
            this.txtSample2.PasswordChar = '\0';
            this.txtSample2.ReadOnly = false;
            this.txtSample2.RegisterStatusText = false;
            this.txtSample2.RegisterStatusUnit = false;
            this.txtSample2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSample2.SetIcon = ParameterIcon.ReadOnly;
            this.txtSample2.SetPrecision = 0;
            this.txtSample2.ShowIcon = true;
            this.txtSample2.Size = new System.Drawing.Size(364, 20);
            this.txtSample2.SuppressResize = true;
            this.txtSample2.TabIndex = 2;
            this.txtSample2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtSample2.TextWidth = 213;
            this.txtSample2.ToolTipIcon = null;
            this.txtSample2.ToolTipText = "";
            this.txtSample2.UnitTextId = "";
            this.txtSample2.UseSystemPasswordChar = false;
            this.txtSample2.VisibleLabel = true;
            this.txtSample2.VisibleUnit = false;
            this.txtSample2.WidthLabel = 120;
            this.txtSample2.WidthUnit = 40;
            this.txtSample2.WordWrap = true;
            // 
            // txtSample1
            // 
            this.txtSample1.AcceptsReturn = false;
            this.txtSample1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSample1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSample1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtSample1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtSample1.AutoSize = true;
            this.txtSample1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtSample1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtSample1.CaptionLabel = "LEVEL_SWITCHES_SAMPLE1";
            this.txtSample1.CaptionUnit = "";
            this.txtSample1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtSample1.CycleTimeText = 10;
            this.txtSample1.CycleTimeUnit = 0;
            this.txtSample1.HideSelection = true;
            this.txtSample1.LabelTextId = "LEVEL_SWITCHES_SAMPLE1";
            this.txtSample1.LeftLabel = 0;
            this.txtSample1.LeftText = 150;
            this.txtSample1.LeftUnit = 369;
            this.txtSample1.Lines = new string[0];
            this.txtSample1.Location = new System.Drawing.Point(353, 16);
            this.txtSample1.MaxLength = 32767;
            this.txtSample1.MaxLimt = "";
            this.txtSample1.MinLimt = "";
            this.txtSample1.Multiline = false;
            this.txtSample1.Name = "txtSample1";
            this.txtSample1.ObjectNameDispVal = "";
            this.txtSample1.ObjectNameText = "LEVEL_SWITCHES_SAMPLE1";
            this.txtSample1.ObjectNameUnit = "";
            this.txtSample1.PasswordChar = '\0';
            this.txtSample1.ReadOnly = false;
            this.txtSample1.RegisterStatusText = false;
            this.txtSample1.RegisterStatusUnit = false;
            this.txtSample1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSample1.SetIcon = ParameterIcon.ReadOnly;
            this.txtSample1.SetPrecision = 0;
            this.txtSample1.ShowIcon = true;
            this.txtSample1.Size = new System.Drawing.Size(364, 20);
            this.txtSample1.SuppressResize = true;
            this.txtSample1.TabIndex = 2;
            this.txtSample1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtSample1.TextWidth = 213;
            this.txtSample1.ToolTipIcon = null;
            this.txtSample1.ToolTipText = "";
            this.txtSample1.UnitTextId = "";
            this.txtSample1.UseSystemPasswordChar = false;
            this.txtSample1.VisibleLabel = true;
            this.txtSample1.VisibleUnit = false;
            this.txtSample1.WidthLabel = 120;
            this.txtSample1.WidthUnit = 40;
            this.txtSample1.WordWrap = true;
            // 
            // txtCurrentOutput2
            // 
            this.txtCurrentOutput2.AcceptsReturn = false;
            this.txtCurrentOutput2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCurrentOutput2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCurrentOutput2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtCurrentOutput2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtCurrentOutput2.AutoSize = true;
            this.txtCurrentOutput2.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtCurrentOutput2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtCurrentOutput2.CaptionLabel = "CURRENT_VALUE_2";
            this.txtCurrentOutput2.CaptionUnit = "mA";
            this.txtCurrentOutput2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtCurrentOutput2.CycleTimeText = 10;
            this.txtCurrentOutput2.CycleTimeUnit = 0;
            this.txtCurrentOutput2.HideSelection = true;
            this.txtCurrentOutput2.LabelTextId = "CURRENT_VALUE_2";
            this.txtCurrentOutput2.LeftLabel = 0;
            this.txtCurrentOutput2.LeftText = 170;
            this.txtCurrentOutput2.LeftUnit = 276;
            this.txtCurrentOutput2.Lines = new string[0];
            this.txtCurrentOutput2.Location = new System.Drawing.Point(5, 44);
            this.txtCurrentOutput2.MaxLength = 32767;
            this.txtCurrentOutput2.MaxLimt = "";
            this.txtCurrentOutput2.MinLimt = "";
            this.txtCurrentOutput2.Multiline = false;
            this.txtCurrentOutput2.Name = "txtCurrentOutput2";
            this.txtCurrentOutput2.ObjectNameDispVal = "";
            this.txtCurrentOutput2.ObjectNameText = "CURRENT_VALUE_2";
            this.txtCurrentOutput2.ObjectNameUnit = "";
            this.txtCurrentOutput2.PasswordChar = '\0';
            this.txtCurrentOutput2.ReadOnly = false;
            this.txtCurrentOutput2.RegisterStatusText = false;
            this.txtCurrentOutput2.RegisterStatusUnit = false;
            this.txtCurrentOutput2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCurrentOutput2.SetIcon = ParameterIcon.ReadOnly;
            this.txtCurrentOutput2.SetPrecision = 2;
            this.txtCurrentOutput2.ShowIcon = true;
            this.txtCurrentOutput2.Size = new System.Drawing.Size(302, 20);
            this.txtCurrentOutput2.SuppressResize = true;
            this.txtCurrentOutput2.TabIndex = 2;
            this.txtCurrentOutput2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCurrentOutput2.TextWidth = 100;
            this.txtCurrentOutput2.ToolTipIcon = null;
            this.txtCurrentOutput2.ToolTipText = "";
            this.txtCurrentOutput2.UnitTextId = "mA";
            this.txtCurrentOutput2.UseSystemPasswordChar = false;
            this.txtCurrentOutput2.VisibleLabel = true;
            this.txtCurrentOutput2.VisibleUnit = true;
            this.txtCurrentOutput2.WidthLabel = 140;
            this.txtCurrentOutput2.WidthUnit = 25;
            this.txtCurrentOutput2.WordWrap = true;
            // 
            // txtCurrentOutput1
            // 
            this.txtCurrentOutput1.AcceptsReturn = false;
            this.txtCurrentOutput1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCurrentOutput1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCurrentOutput1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtCurrentOutput1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtCurrentOutput1.AutoSize = true;
            this.txtCurrentOutput1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtCurrentOutput1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtCurrentOutput1.CaptionLabel = "CURRENT_VALUE_1";
            this.txtCurrentOutput1.CaptionUnit = "mA";
            this.txtCurrentOutput1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtCurrentOutput1.CycleTimeText = 10;
            this.txtCurrentOutput1.CycleTimeUnit = 0;
            this.txtCurrentOutput1.HideSelection = true;
            this.txtCurrentOutput1.LabelTextId = "CURRENT_VALUE_1";
            this.txtCurrentOutput1.LeftLabel = 0;
            this.txtCurrentOutput1.LeftText = 170;
            this.txtCurrentOutput1.LeftUnit = 276;
            this.txtCurrentOutput1.Lines = new string[0];
            this.txtCurrentOutput1.Location = new System.Drawing.Point(5, 16);
            this.txtCurrentOutput1.MaxLength = 32767;
            this.txtCurrentOutput1.MaxLimt = "";
            this.txtCurrentOutput1.MinLimt = "";
            this.txtCurrentOutput1.Multiline = false;
            this.txtCurrentOutput1.Name = "txtCurrentOutput1";
            this.txtCurrentOutput1.ObjectNameDispVal = "";
            this.txtCurrentOutput1.ObjectNameText = "CURRENT_VALUE_1";
            this.txtCurrentOutput1.ObjectNameUnit = "";
            this.txtCurrentOutput1.PasswordChar = '\0';
            this.txtCurrentOutput1.ReadOnly = false;
            this.txtCurrentOutput1.RegisterStatusText = false;
            this.txtCurrentOutput1.RegisterStatusUnit = false;
            this.txtCurrentOutput1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCurrentOutput1.SetIcon = ParameterIcon.ReadOnly;
            this.txtCurrentOutput1.SetPrecision = 2;
            this.txtCurrentOutput1.ShowIcon = true;
            this.txtCurrentOutput1.Size = new System.Drawing.Size(302, 20);
            this.txtCurrentOutput1.SuppressResize = true;
            this.txtCurrentOutput1.TabIndex = 2;
            this.txtCurrentOutput1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCurrentOutput1.TextWidth = 100;
            this.txtCurrentOutput1.ToolTipIcon = null;
            this.txtCurrentOutput1.ToolTipText = "";
            this.txtCurrentOutput1.UnitTextId = "mA";
            this.txtCurrentOutput1.UseSystemPasswordChar = false;
            this.txtCurrentOutput1.VisibleLabel = true;
            this.txtCurrentOutput1.VisibleUnit = true;
            this.txtCurrentOutput1.WidthLabel = 140;
            this.txtCurrentOutput1.WidthUnit = 25;
            this.txtCurrentOutput1.WordWrap = true;
            // 
            // ReagentInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpMesureStaus);
            this.Controls.Add(this.grpIO);
            this.Name = "ReagentInfo";
            this.Size = new System.Drawing.Size(679, 427);
            this.grpMesureStaus.ResumeLayout(false);
            this.grpMesureStaus.PerformLayout();
            this.grpDilutionRatio.ResumeLayout(false);
            this.grpDilutionRatio.PerformLayout();
            this.grpIO.ResumeLayout(false);
            this.grpIO.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
