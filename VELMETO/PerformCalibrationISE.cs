/*
 * Runs a calibration panel that shows calibration values, keeps some of them in step with one
 * another, and sends measurement control commands. The host calls SetAppletItemManagRef to create
 * and register the item collection, and ApplyResources to supply the view used for strings,
 * culture and sequences. NotifyChanged needs both of these. When the instrument type changes,
 * captions switch and the rows are laid out again. A raw calibration time is turned into a date
 * string, and the gradient coefficient is copied as a scaled constant. Each button writes a value
 * to the measurement control item and starts the download sequence.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
namespace VELMETO
{
  public partial class PerformCalibrationISE : UserControl , IView , IResource 
  {
        #region Constants

        /// <summary>
        /// Source name passed to every DebugTrace.LogError call in this control.
        /// </summary>
        private const string _strComponentName = "DRAVEVIO AW630 DP PerformCalibration";
        /// <summary>
        /// Stays null until SetAppletItemManagRef runs, which is why the click handlers check it.
        /// </summary>
        private DTGSVItems _DtgItems;
        /// <summary>
        /// Set only by ApplyResources with a non-null view, and supplies culture, resource strings
        /// and sequence start.
        /// </summary>
        IAlwaysView _IAlwaysView;
        /// <summary>
        /// Handed to the user action log on each button click.
        /// </summary>
        private IExposed _objExpose;
        #endregion

        #region Constructor

        public PerformCalibrationISE()
        {
            // AdjustSize must come after InitializeComponent, because the controls it resizes are
            // created there.
            InitializeComponent();
            AdjustSize();
           
        }
        #endregion
        #region IView Members


        /// <summary>
        /// Nothing to release, so this reports success at once.
        /// </summary>
        ViewResult IView.Destroy()
        {
            return ViewResult.Success; ;
        }



        /// <summary>
        /// Nothing to hide beyond the host's own handling, so this reports success at once.
        /// </summary>
        ViewResult IView.Hide()
        {
            return ViewResult.Success; ;
        }
        /// <summary>
        /// Finds the changed item by its handle and acts on its name, and names not listed in the
        /// switch are ignored. Any exception is logged and Success is still returned, so the host
        /// never sees a failure from this method.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                DTGSVItem item = _DtgItems.GetItemByHandle(lAppletItemHandle);
                if(item !=null)
                {
                    // Load the Metadata
                    object loadMetadata = _DtgItems.GetItemCurrentValue(item.ItemName);
                }
                int intIndex = 0;
               
                switch (item.ItemName)
                {
                  
                    case "INSTRUMENT_TYPE":
                        // The value is read with the current frame culture. intIndex is captured
                        // by the lambda below, so the queued call gets the value read here.
                        intIndex = Convert.ToInt32(_DtgItems.GetItemCurrentValue("INSTRUMENT_TYPE"), _IAlwaysView.CurrentFrameCulture);
                        // The notification may arrive off the UI thread. BeginInvoke queues the
                        // layout work on the control's thread without blocking the caller.
                        if(this.InvokeRequired)
                        {
                          this.BeginInvoke((MethodInvoker)(()=>GUIOperation(intIndex)));
                        }
                        else
                        {
                           GUIOperation(intIndex);
                        }
                        break;
                        
                    case "AZ_CALIBRATION_TIME":
                        // The stored time is a count of seconds added to Constants.START_DATE. For
                        // example, 90 gives START_DATE plus 1 minute 30 seconds, which is written
                        // minute-precise as "dd/MM/yyyy HH:mm".
                        int intdatetime1 = Convert.ToInt32(_DtgItems.GetItemCurrentValue("AZ_CALIBRATION_TIME"), _IAlwaysView.CurrentFrameCulture);
                        DateTime DT1 = Constants.START_DATE.AddSeconds(intdatetime1);
                        _DtgItems.PutItemValue("AZ_CALIBRATION_DATETIME", DT1.ToString("dd/MM/yyyy HH:mm"));
                        break;
                    case "AZ_CALIBRATION_GRADIENT_COEFFICIENT":
                        // The current value is unboxed as float, so it must be held as a boxed
                        // float or the cast throws and the catch logs it. For example, 0.25 is
                        // written as a constant of 25.
                        _DtgItems.PutItemValue("AZ_CALIBRATION_CONSTANT", (float)_DtgItems.GetItemCurrentValue("AZ_CALIBRATION_GRADIENT_COEFFICIENT")*100);
                        break;
                  
                }
               

            }
            catch (Exception ex)
            {
                DebugTrace.LogError(_strComponentName, "Exception:" + ex.Message + ex.StackTrace );
                return ViewResult.Success;
            }

            return ViewResult.Success;
        }
        /// <summary>
        /// Types in Constants.IseInstrumentTypes get millivolt captions and the offset and slope
        /// rows. Every other type gets the colour captions and a shorter group.
        /// </summary>
        void GUIOperation(int intinstrumentType)
        {
            if(Constants.IseInstrumentTypes.Contains(intinstrumentType))
            {
                txtColoropticlow.CaptionLabel = _IAlwaysView.LoadResString("MV_LOW");
                txtColoroptichigh.CaptionLabel = _IAlwaysView.LoadResString("MV_HIGH");
                txtDetectormv.CaptionLabel = _IAlwaysView.LoadResString("PROBE_MV");
                txtMvoffset.Visible = true;
                txtslope.Visible = true;
                // Row 6 pixels below the offset box; the group is then sized to end 6 pixels below
                // it, and the perform group placed 9 pixels below that. Keep this order, because
                // each line reads the position set just before.
                txtColorTime.Location = new Point(txtMvoffset.Location.X, txtMvoffset.Location.Y + txtMvoffset.Size.Height + 6);
                grpColorCalib.Height = txtColorTime.Location.Y + txtColorTime.Size.Height + 6;
                grpPerformCalibration.Top = grpColorCalib.Location.Y + grpColorCalib.Size.Height + 9;
            }
            else
            {
                // The offset and slope rows are hidden here, so the time row moves up under the
                // gradient row, the group shrinks to match and the perform group moves up.
                txtMvoffset.Visible = false;
                txtslope.Visible = false;
                txtColoropticlow.CaptionLabel = _IAlwaysView.LoadResString("AZ_CALIBRATION_LOW");
                txtColoroptichigh.CaptionLabel = _IAlwaysView.LoadResString("AZ_CALIBRATION_HIGH");
                txtDetectormv.CaptionLabel = _IAlwaysView.LoadResString("DETECTOR_MV");
                // The time row is anchored under the gradient row because the two rows that
                // normally sit between them are hidden.
                txtColorTime.Location = new Point(txtColorGradient.Location.X, txtColorGradient.Location.Y + txtColorGradient.Size.Height + 6);
                grpColorCalib.Height = txtColorTime.Location.Y + txtColorTime.Size.Height + 6;
                grpPerformCalibration.Top = grpColorCalib.Location.Y + grpColorCalib.Size.Height + 9;
            }
         
        }

        /// <summary>
        /// Builds the item collection for this view and registers the five items that NotifyChanged
        /// reads and writes. A failed registration is only logged and the remaining ones are still
        /// tried. Only a NullReferenceException is caught, and Success is returned either way.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                _DtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                if(_DtgItems.Register(DataTypeId.DTG_INTEGER, "INSTRUMENT_TYPE", false, 7,DTGSVItemType.METADATA) == null )
                {
                    DebugTrace.LogError(_strComponentName, "Failed to Register SVD_INSTRUMENT_TYPE");
                }
                if (_DtgItems.Register(DataTypeId.DTG_DATE_TIME, "AZ_CALIBRATION_DATETIME", false,DTGSVItemType.METADATA) == null)
                {
                    DebugTrace.LogError(_strComponentName, "Failed to Register SVD_AZ_CALIBRATION_DATETIME");
                }
                if (_DtgItems.Register(DataTypeId.DTG_INTEGER, "AZ_CALIBRATION_TIME", false,DTGSVItemType.METADATA) == null)
                {
                    DebugTrace.LogError(_strComponentName, "Failed to Register SVD_AZ_CALIBRATION_TIME");
                }
                if (_DtgItems.Register(DataTypeId.DTG_FLOAT, "AZ_CALIBRATION_GRADIENT_COEFFICIENT", false,DTGSVItemType.METADATA) == null)
                {
                    DebugTrace.LogError(_strComponentName, "Failed to Register SVD_AZ_CALIBRATION_GRADIENT_COEFFICIENT");
                }
                if (_DtgItems.Register(DataTypeId.DTG_FLOAT, "AZ_CALIBRATION_CONSTANT", false, DTGSVItemType.METADATA) == null)
                {
                    DebugTrace.LogError(_strComponentName, "Failed to Register SVD_AZ_CALIBRATION_CONSTANT");
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(_strComponentName, "NullReferenceException Occured in Sensor Configuration :" + ex.Message);
                DebugTrace.LogError(_strComponentName, "Stack Trace :" + ex.StackTrace);
            }

            return ViewResult.Success;
        }

        ViewResult IView.Show()
        {
            return ViewResult.Success;
        }
        #endregion
        #region IResource Members

        /// <summary>
        /// All three resource lookups go to the parent, which must implement IResource. Otherwise
        /// the cast throws.
        /// </summary>
        Image IResource.GetImageFromResource(string ResourceId)
        {
            return ((IResource)this.Parent).GetImageFromResource(ResourceId); ;
        }

        Icon IResource.GetIconFromResource(string ResourceId)
        {
            return ((IResource)this.Parent).GetIconFromResource(ResourceId); ;
        }

        string IResource.GetTextFromResource(string ResourceId)
        {
            return ((IResource)this.Parent).GetTextFromResource(ResourceId); ;
        }

        /// <summary>
        /// Accepted and ignored, as are the other empty IResource members below.
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {

        }

        bool IResource.IsLaunchedfromMDI
        {
            // The value passed in is discarded.
            set { }
        }

        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {

        }

        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {

        }

        #endregion

        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {

        }
        #region Auto size the controls like label and text width
        /// <summary>
        /// Gives the value boxes a common width of 100. The time box gets 120 so a formatted date
        /// and time fits.
        /// </summary>
        private void AdjustSize()
        {
            this.txtCalibrationPercent.TextWidth = 100;
            this.txtCalibrationState.TextWidth = 100;
            this.txtColorGradient.TextWidth = 100;
            this.txtColorGradientcoeff.TextWidth = 100;
            this.txtColorHigh.TextWidth = 100;
            this.txtColorlow.TextWidth = 100;
            this.txtColoroptichigh.TextWidth = 100;
            this.txtColoropticlow.TextWidth = 100;
            this.txtColorTime.TextWidth = 120;
            this.txtdetectorconcentrate.TextWidth = 100;
            this.txtDetectormv.TextWidth =100;
            this.txtMvoffset.TextWidth = 100;
            this.txtslope.TextWidth = 100;
            this.cbocalibrationtype.ComboWidth = 100;
        }
        #endregion
        /// <summary>
        /// With a null view nothing is stored, so NotifyChanged cannot run and the buttons stay
        /// inactive. The expose object is stored only together with a non-null view.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView, IExposed objExpose)
        {
            if(objAlwaysView !=null)
            {
                _IAlwaysView = objAlwaysView;
                _objExpose = objExpose;
               this.grpColorCalib.Text= objAlwaysView.LoadResString("COLOR_CALIBRATION");

                this.btnCalibrate.Text= objAlwaysView.LoadResString("CAL_CALIBRTE");
                this.btnCalibratePrimeline.Text= objAlwaysView.LoadResString("CAL_CALIBRTE_PRIME_LINES");
                this.btnStop.Text= objAlwaysView.LoadResString("CAL_STOP");    
            }
        }
        #region Control Events

        /// <summary>
        /// Registers the measurement control item, writes 3, then unregisters it, so the item is
        /// held only for this write. The action is logged and the sequence is started even if the
        /// registration failed.
        /// </summary>
        private void btnCalibrate_Click(object sender, EventArgs e)
        {
            if(_DtgItems != null && _IAlwaysView !=null)
            {
                if (_DtgItems.Register(DataTypeId.DTG_INTEGER, "AZ_MEASUREMENT_CONTROL", false, DTGSVItemType.METADATA) != null)
                {
                    _DtgItems.PutItemValue("AZ_MEASUREMENT_CONTROL",3);
                    _DtgItems.UnRegister(_DtgItems.GetItemByName("AZ_MEASUREMENT_CONTROL"));
                }

                DTGUserActionLogUtils.Log(_objExpose,btnCalibrate.Text+" "+ _IAlwaysView.LoadResString("EXECUTED"));
                DownloadControlMeasure();
            }
        }

        /// <summary>
        /// Same steps as the calibrate button, but writes 4.
        /// </summary>
        private void btnCalibratePrimeline_Click(object sender, EventArgs e)
        {
            if (_DtgItems != null && _IAlwaysView != null)
            {
                if (_DtgItems.Register(DataTypeId.DTG_INTEGER, "AZ_MEASUREMENT_CONTROL", false, DTGSVItemType.METADATA) != null)
                {
                    _DtgItems.PutItemValue("AZ_MEASUREMENT_CONTROL", 4);
                    _DtgItems.UnRegister(_DtgItems.GetItemByName("AZ_MEASUREMENT_CONTROL"));
                }
                DTGUserActionLogUtils.Log(_objExpose, btnCalibratePrimeline.Text + " " + _IAlwaysView.LoadResString("EXECUTED"));
                DownloadControlMeasure();
            }
        }

        /// <summary>
        /// Same steps as the other buttons, but writes 0.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            if (_DtgItems != null && _IAlwaysView != null)
            {
                if (_DtgItems.Register(DataTypeId.DTG_INTEGER, "AZ_MEASUREMENT_CONTROL", false, DTGSVItemType.METADATA) != null)
                {
                    _DtgItems.PutItemValue("AZ_MEASUREMENT_CONTROL", 0);
                    _DtgItems.UnRegister(_DtgItems.GetItemByName("AZ_MEASUREMENT_CONTROL"));
                }
                // The log text adds the measurement calibrations label between the button caption
                // and the executed text.
                DTGUserActionLogUtils.Log(_objExpose, btnStop.Text + " "+ _IAlwaysView.LoadResString("PRM_MESMNT_CALIBRATIONS") + " " + _IAlwaysView.LoadResString("EXECUTED"));
                DownloadControlMeasure();
            }
        }

        #endregion

        /// <summary>
        /// All three buttons end here, after their control value has been written.
        /// </summary>
        void DownloadControlMeasure()
        {
            _IAlwaysView.StartSequence("MEASUREMENT_CONTROL_DOWNLOAD",true);
        }
    }
}
