/*
 * Hosts a parameter-editing view inside an FDT container. Init fetches the shared view services
 * and the applet item manager, registers the control and builds the navigation tree.
 * SetAppletItemManagRef creates the DTGSVItems wrapper, registers the device items and resolves
 * the display-item handles. Tree nodes and overview buttons choose which sub-panel in pnlMain is
 * visible. Device values come in through NotifyChanged, which scales or formats them into display
 * items. They go back out through PutValuetoSvdObjects before any save, download or sequence
 * start, and OK, Apply, Cancel, Close and PrepareToRelease all pass through SaveChanges,
 * ConditionalClose or Cleanup.
 */
namespace VELMETO
{
	using System;
	using System.Globalization;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;
	using Jigfdt.Fdt100;
	using DRAVEVIO.DTM500.Library;
	using Microsoft.Win32;
	using System.ComponentModel;
	using System.Drawing;
    using System.Text.RegularExpressions;using System.Threading;
    using VELMETO.Properties;
	
	/// <summary>
    /// Parameterize view of the DTM.
	/// </summary> 
    public sealed class Parameterize : UserControl, Jigfdt.Fdt100.IDtmActiveXControl, DRAVEVIO.DTM500.Library.IView, DRAVEVIO.DTM500.Library.IResource, IContextHelp
	{
        /// <summary>
        /// Component name
        /// </summary>
        private const string _ComponentName = "Parameterize";
        
        /// <summary>
        /// Appletitem manager Reference
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGSVItems _SvItems;
        
        /// <summary>
        /// Fdt Manager reference
        /// </summary>
        private IFDTManagerCallback _FDTManagerRef;
        
        /// <summary>
        /// Always view reference
        /// </summary>
        private IAlwaysView _AlwaysView;
        
        /// <summary>
        /// dialog reference
        /// </summary>
        private IDlg _Dlg;
                
        /// <summary>
        /// Help reference
        /// </summary>
        private readonly IDlgHelp _Help;
                
        /// <summary>
        /// View reference
        /// </summary>
        private IView _IView;
        
       
        /// <summary>
        /// Appletitem manager Reference
        /// </summary>
        private DRAVEVIO.DTM500.Library.IAppletItemManager _AppManager;
        
        /// <summary>
        /// last selected node
        /// </summary>
        private Telerik.WinControls.UI.RadTreeNode _lastSelectedNode;
        
        /// <summary>
        /// Invoke ID
        /// </summary>
        private string _InvokeID;

        /// <summary>
        /// Indicates whether the DTM is Disposed
        /// </summary>
        private bool _Disposed;
                
        /// <summary>
        /// Indicates the current dataset
        /// </summary>
        private double _DataSet = 0;

        /// <summary>
        /// Indicates that the prepare to release has been onvoked.
        /// </summary>
        private bool _Release = false;
        
        /// <summary>
        /// Indicates if the Save Changes plot has to be aborted.
        /// </summary>
        private bool _DontSave = false;

        /// <summary>
        /// indicates whether the user is logged in 
        /// </summary>
        private bool _Userlevel = false;
        
        /// <summary>
        /// Caption
        /// </summary>
        private string _Caption;
                
        /// <summary>
        /// User level for the controller
        /// </summary>

        private DRAVEVIO.DTM500.Library.SV4USER _enmUserLevel;
        
        /// <summary>
        /// Tells SaveChanges and ConditionalClose which action started a save. Apply commits and
        /// may start a sequence but never closes the view. OK commits and closes unless the user
        /// picks Cancel in the sync prompt. CloseGUI is passed only by PrepareToRelease, and it
        /// asks before saving dirty data.
        /// </summary>
        private enum Enum_Caller
        {
            Apply = 1,
            OK = 2,
            CloseGUI = 3
        }

        /// <summary>
        /// Specify if FDt_Locked variable has true value
        /// </summary> 
        private bool _FdtLocked = false;

        /// <summary>
        /// Connection state
        /// </summary>
        private string _ConnectState = string.Empty;
        
        /// <summary>
        /// Defines FDTInvokeId HanDLE
        /// </summary>
        private int _FDTInvokeIdHdl = -1; 
        
        /// <summary>
        /// Defines FDTOperationHdl
        /// </summary>
        private int _FDTOperationHdl = -1; 
        
        /// <summary>
        /// defines ActiveXViewNameHdl
        /// </summary>
        private int _FDTActiveXViewNameHdl = -1; 
        
        /// <summary>
	/// Initializes a new instance of the Parameterize class.
	/// </summary> 
		public Parameterize()
		{
			// The designer creates every child control first. All the handler hookups below
			// dereference dtgHeaderBar1 and splitContainer1, so they must come after this call.
			InitializeComponent();
            this.dtgHeaderBar1.IdentficationToolStripMenuItem.Click += new System.EventHandler(this.dTMIdentficationToolStripMenuItem_Click);
            this.dtgHeaderBar1.NavigationToolStripMenuItem.Click += new EventHandler(this.dTMNaviagationToolStripMenuItem_Click);
            // Both menu items start checked, matching the designer defaults where the
            // identification and navigation toolbar buttons are also checked. Menu and toolbar
            // therefore agree before the first click.
            this.dtgHeaderBar1.NavigationToolStripMenuItem.Checked = true;
            this.dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;
            this.dtgHeaderBar1.ToolBarToolStripMenuItem.Click += new EventHandler(this.dTMToolBarToolStripMenuItem_Click);
            // _Help is readonly, so the constructor is the only place it can be assigned. ShowHelp
            // relies on it being non-null.
            _Help = new DRAVEVIO.DTM500.Library.DlgHelp();
            dtgHeaderBar1.HelpDTMToolStripMenuItem.Click += new EventHandler(this.dTMHelpDTMToolStripMenuItem_Click);
            this.HelpRequested += new HelpEventHandler(onHelpRequested);
            // The navigation panel starts collapsed. MakeTree reopens it only when the root node
            // has children, so a view with an empty tree keeps no navigation pane.
            this.splitContainer1.Panel1Collapsed = true;
            // The Print menu entry and the Print toolbar button (wired in the designer) share this
            // one handler.
            dtgHeaderBar1.PrintToolStripMenuItem.Click += new EventHandler(dtgHeaderBar1_PrintButtonClick);
            dtgHeaderBar1.CloseToolStripMenuItem.Click += new EventHandler(this.dTMCloseToolStripMenuItem_Click);
            // Hides the file, database and settings menu entries, because no handler in this class
            // serves them.
            dtgHeaderBar1.NewToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ImpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ExpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.LoadFromDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsCrtnStngAllToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsDftStngToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ViewSettingToolStripMenuItem.Visible = false;
            dtgHeaderBar1.AboutToolStripMenuItem.Click += new EventHandler(this.dTMAboutToolStripMenuItem_Click);
        }

        /// <summary>
        /// Opens the About view.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        private void dTMAboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //// Invoke about GUI
            GeneralCodes goReturn = _AppManager.fncPutStringValue(this._FDTInvokeIdHdl, this._InvokeID);

            // Opening the About view is a three-step write to private FDT applet items: invoke id,
            // then view name, then operation. Each write is checked on its own, and a failure only
            // shows an information message, so the later writes still run. The handles come from
            // RegisterUnregisterObjects and keep their initial -1 until it has run.
            if (goReturn != GeneralCodes.OK)
            {
                // error message
                _Dlg.DTGErrorMsg(this.Name, SeverityLevel.Information, _AlwaysView.LoadResString("FDTInvokeIdHdl_FAILED"));
            }

            goReturn = _AppManager.fncPutStringValue(this._FDTActiveXViewNameHdl, "DRAVEVIO.DTM500.Library.DTGAbout");

            if (goReturn != GeneralCodes.OK)
            {
                // error message
                _Dlg.DTGErrorMsg(this.Name, SeverityLevel.Information, _AlwaysView.LoadResString("FDTActiveXViewNameHdl_FAILED"));
            }

            // The operation string is written last, after the invoke id and the view name are
            // already in place.
            goReturn = _AppManager.fncPutStringValue(this._FDTOperationHdl, "IFdtActiveX::OpenActiveXControlRequest");

            if (goReturn != GeneralCodes.OK)
            {
                // error message
                _Dlg.DTGErrorMsg(this.Name, SeverityLevel.Information, _AlwaysView.LoadResString("FDTOperationHdl_FAILED"));
            }
        }

        /// <summary>
        /// Registers and Unregisters the applet item FDT_ActiveX_Viewname,FDT_Invokeid,FDT_Operation
        /// </summary>
        /// <param name="viewHandle">Viewhandle</param>
        private void RegisterUnregisterObjects(int viewHandle)
        {
            // Register InvokeId FDT applet item.
            GeneralCodes goReturn = _AppManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_InvokeId", false, viewHandle, ref this._FDTInvokeIdHdl, 0, 0);

            // For each of the three private FDT items, registration fills the handle field through
            // ref. On success, fncUnRegisterViewAtAppletItem is called at once with that same
            // handle, and the field keeps its value for the later writes in
            // dTMAboutToolStripMenuItem_Click. A failed registration shows an error dialog and the
            // method moves on to the next item.
            if (goReturn != GeneralCodes.OK)
            {
                _Dlg.DTGErrorMsg(_ComponentName, SeverityLevel.Error, "Registering appletitems inside ActiveX &&private_FDT&&FDT_InvokeId FAILED");
            }
            else
            {
                _AppManager.fncUnRegisterViewAtAppletItem(viewHandle, this._FDTInvokeIdHdl, false);
            }

            // Register Viewname FDT applet item.
            goReturn = _AppManager.fncRegisterViewAtAppletItem("&&private_FDT&&ActiveX_Viewname", false, viewHandle, ref this._FDTActiveXViewNameHdl, 0, 0);

            if (goReturn != GeneralCodes.OK)
            {
                _Dlg.DTGErrorMsg(_ComponentName, SeverityLevel.Error, "Registering appletitems inside ActiveX &&private_FDT&&ActiveX_Viewname FAILED");
            }
            else
            {
                _AppManager.fncUnRegisterViewAtAppletItem(viewHandle, this._FDTActiveXViewNameHdl, false);
            }

            // Register Operation FDT applet item.
            goReturn = _AppManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_Operation", false, viewHandle, ref this._FDTOperationHdl, 0, 0);

            if (goReturn != GeneralCodes.OK)
            {
                _Dlg.DTGErrorMsg(_ComponentName, SeverityLevel.Error, "Registering appletitems inside ActiveX &&private_FDT&&FDT_Operation FAILED");
            }
            else
            {
                _AppManager.fncUnRegisterViewAtAppletItem(viewHandle, this._FDTOperationHdl, false);
            }
        }

        /// <summary>
        /// Close from the header menu discards all edits without asking. It sets _DontSave before
        /// closing, so a following PrepareToRelease skips SaveChanges instead of prompting for data
        /// that was just thrown away.
        /// </summary>
        private void dTMCloseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.dtgCtrlItemHandler1.DiscardDataChanges();
            _DontSave = true;
            _SvItems.CloseActivex(_InvokeID);
        }
          /// <summary>
        /// Print button event.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Info</param>
        private void dtgHeaderBar1_PrintButtonClick(object sender, EventArgs e)
        {
            // A new DTMPrintView is created on every click. It is shown only if the applet item
            // manager accepts its registration, so a rejected view is never displayed.
            GeneralCodes result = GeneralCodes.Error;
            IView view = new DTMPrintView();
            result = _AppManager.fncRegisterView(view);
            if (result == GeneralCodes.OK)
            {
                view.Show(); 
            }
        }
      
        /// <summary>
        /// Applies the resources
        /// </summary>
        /// <param name="objIAlwaysView">always view reference</param>
        private void ApplyResources(IAlwaysView objIAlwaysView)
        {
            // These are resource keys, not display text. They are reset on every call, even when
            // objIAlwaysView is null.
            this.dtgButtonControl1.Button1Text = "DTGBUTTONCONTROL_OK";
            this.dtgButtonControl1.Button2Text = "DTGBUTTONCONTROL_CANCEL";
            this.dtgButtonControl1.Button3Text = "DTGBUTTONCONTROL_APPLY";
            this.dtgButtonControl1.Button4Text = "DTGBUTTONCONTROL_CLOSE";
            // A null argument leaves _AlwaysView untouched and skips all label updates. A non-null
            // one replaces the stored _AlwaysView, which makes this a second place, after Init,
            // where that shared reference is assigned.
            if (objIAlwaysView != null)
            {
                _AlwaysView = objIAlwaysView;
                grpOverview.Text = _AlwaysView.LoadResString("DTM_OVERVIEW");
                btnSetup.Text = _AlwaysView.LoadResString("NAV_PAR_MEASUREMENT");
                btnSetupMeasurment.Text = _AlwaysView.LoadResString("PRM_OVRVW_SETUP");
                btnCurrentOutputs.Text = _AlwaysView.LoadResString("PRM_OVRVW_CUR_OUTPT");
                btnAlarmRelays.Text = _AlwaysView.LoadResString("PRM_OVRVW_ALRM_RELAYS");
                btnStreams.Text = _AlwaysView.LoadResString("PRM_OVRVW_STREAMS");
                btnLogging.Text = _AlwaysView.LoadResString("PRM_OVRVW_LOGGING");
            }
        }
        /// <summary>
        /// Handles of the display items for the high bound, low bound and current value of each of
        /// the six current outputs. They stay 0 until RegisteredToGetItemHandle fills them.
        /// PutValuetoSvdObjects reads through them and NotifyChanged writes through them, so both
        /// depend on that method having run.
        /// </summary>
        private int intCurrentOutput1High = 0, intCurrentOutput2High = 0, intCurrentOutput3High = 0, intCurrentOutput4High = 0, intCurrentOutput5High = 0, intCurrentOutput6High = 0;

        private int intCurrentOutput1Low = 0, intCurrentOutput2Low = 0, intCurrentOutput3Low = 0, intCurrentOutput4Low = 0, intCurrentOutput5Low = 0, intCurrentOutput6Low = 0;

        private int intCurrentOutput1 = 0, intCurrentOutput2 = 0, intCurrentOutput3 = 0, intCurrentOutput4 = 0, intCurrentOutput5 = 0, intCurrentOutput6 = 0;

        /// <summary>
        /// Handle of the display item that holds the sample rate as an h:m:s string. It is filled
        /// by RegisteredToGetItemHandle.
        /// </summary>
        private int intSampleRate = 0;
        
        /// <summary>
        /// Reads a float display item by handle. The return code of fncGetFloatValue is not
        /// checked, so if the call leaves flVar untouched the result is 0, and PutValuetoSvdObjects
        /// passes that 0 on.
        /// </summary>
        private float GetItemValue(int intItenhandleindex)
        {
            float flVar = 0.000f;
            this._AppManager.fncGetFloatValue(intItenhandleindex, ref flVar);
            return flVar;
        }

        /// <summary>
        /// Copies every display value back into its device item, the reverse of the NotifyChanged
        /// cases. It runs in SaveChanges, in ConditionalClose, on ToDevice and whenever _AlwaysView
        /// raises OnDownloadPut, so the device items always hold the latest display values before
        /// data leaves this view.
        /// </summary>
        private void PutValuetoSvdObjects()
        {
            DebugTrace.LogError(_ComponentName, "TIME STAMP Start" + DateTime.Now);

            // Display values are multiplied by 1000. A display value of 4.5 becomes 4500, which
            // NotifyChanged later turns back into 4500 / 1000 = 4.5. The float product is passed
            // as is, so a value such as 4.5678 arrives as about 4567.8, and any rounding to the
            // UInt item happens inside PutItemValue.
            this._SvItems.PutItemValue("CURRENT_OUTPUT_1_THIGH", GetItemValue(intCurrentOutput1High) * 1000);
            this._SvItems.PutItemValue("CURRENT_OUTPUT_2_THIGH", GetItemValue(intCurrentOutput2High) * 1000);
            this._SvItems.PutItemValue("CURRENT_OUTPUT_3_THIGH", GetItemValue(intCurrentOutput3High) * 1000);
            this._SvItems.PutItemValue("CURRENT_OUTPUT_4_THIGH", GetItemValue(intCurrentOutput4High) * 1000);
            this._SvItems.PutItemValue("CURRENT_OUTPUT_5_THIGH", GetItemValue(intCurrentOutput5High) * 1000);
            this._SvItems.PutItemValue("CURRENT_OUTPUT_6_THIGH", GetItemValue(intCurrentOutput6High) * 1000);

            this._SvItems.PutItemValue("CURRENT_OUTPUT_1_TLOW", GetItemValue(intCurrentOutput1Low) * 1000);
            this._SvItems.PutItemValue("CURRENT_OUTPUT_2_TLOW", GetItemValue(intCurrentOutput2Low) * 1000);
            this._SvItems.PutItemValue("CURRENT_OUTPUT_3_TLOW", GetItemValue(intCurrentOutput3Low) * 1000);
            this._SvItems.PutItemValue("CURRENT_OUTPUT_4_TLOW", GetItemValue(intCurrentOutput4Low) * 1000);
            this._SvItems.PutItemValue("CURRENT_OUTPUT_5_TLOW", GetItemValue(intCurrentOutput5Low) * 1000);
            this._SvItems.PutItemValue("CURRENT_OUTPUT_6_TLOW", GetItemValue(intCurrentOutput6Low) * 1000);

            this._SvItems.PutItemValue("CURRENT_OUTPUT_1_CURRENT", GetItemValue(intCurrentOutput1) * 1000);
            this._SvItems.PutItemValue("CURRENT_OUTPUT_2_CURRENT", GetItemValue(intCurrentOutput2) * 1000);
            this._SvItems.PutItemValue("CURRENT_OUTPUT_3_CURRENT", GetItemValue(intCurrentOutput3) * 1000);
            this._SvItems.PutItemValue("CURRENT_OUTPUT_4_CURRENT", GetItemValue(intCurrentOutput4) * 1000);
            this._SvItems.PutItemValue("CURRENT_OUTPUT_5_CURRENT", GetItemValue(intCurrentOutput5) * 1000);
            this._SvItems.PutItemValue("CURRENT_OUTPUT_6_CURRENT", GetItemValue(intCurrentOutput6) * 1000);

            string strVar = string.Empty;
            // The sample rate comes back as a string, and only the part before the first null
            // character is used. For example, 01:02:03 followed by padding nulls is read as
            // 01:02:03. If that leading part is empty, SAMPLE_RATE is not written at all.
            this._AppManager.fncGetStringValue(intSampleRate, ref strVar);
            int Hours, Minutes, Seconds, hourPart, minutePart, secondPart;

            if (string.IsNullOrEmpty(strVar.Split('\0')[0]))
            {
            }
            else
            {
                string strTemp = strVar.Split('\0')[0];

                // Only a value with exactly three colon-separated parts, each an integer in the
                // frame culture, is converted; any other shape is silently skipped.
                if (strTemp.Split(':').Length == 3
                    && Int32.TryParse(strTemp.Split(':')[0], NumberStyles.Integer, _AlwaysView.CurrentFrameCulture, out hourPart)
                    && Int32.TryParse(strTemp.Split(':')[1], NumberStyles.Integer, _AlwaysView.CurrentFrameCulture, out minutePart)
                    && Int32.TryParse(strTemp.Split(':')[2], NumberStyles.Integer, _AlwaysView.CurrentFrameCulture, out secondPart))
                {

                    // The totals are cumulative, not separate parts. For 01:02:03, Hours = 3600,
                    // then Minutes = 3600 + 120 = 3720, then Seconds = 3720 + 3 = 3723.
                    Hours = hourPart * 60 * 60;
                    Minutes = Hours + minutePart * 60;
                    Seconds = Minutes + secondPart;

                    // The integer is formatted and reparsed in the frame culture before it becomes
                    // a TimeSpan. For 3723 seconds, TotalMilliseconds is 3723000, the unit that
                    // the SAMPLE_RATE case in NotifyChanged reads back.
                    TimeSpan ts = TimeSpan.FromSeconds(Double.Parse(Seconds.ToString(_AlwaysView.CurrentFrameCulture), _AlwaysView.CurrentFrameCulture));

                    _SvItems.PutItemValue("SAMPLE_RATE", ts.TotalMilliseconds);
                }
            }
        }

        /// <summary>
        /// Saves data an reloads the main display
        /// </summary>
        private void SaveChanges(Enum_Caller caller, string sequanceName)
        {

            // Save Changes
            DRAVEVIO.DTM500.Library.DataState cntrldatastate =dtgCtrlItemHandler1.ControlDataModifiedStatus();
            // IsClick is raised and the display values are copied before the switch, so the device
            // items are refreshed even when the data is then discarded or found unchanged. The
            // data state was already read into a local from dtgCtrlItemHandler1, so this copy
            // cannot change which case runs.
            _AlwaysView.IsClick = true;
            PutValuetoSvdObjects();
            switch (cntrldatastate)
            {
                //any error present in control

                case DRAVEVIO.DTM500.Library.DataState.InvalidData:

                    // For invalid entries, Yes throws away all edits and closes the view for every
                    // caller except Apply. No returns with the edits kept and _DontSave untouched.
                    // For CloseGUI, the caller then goes on to Cleanup without saving.
                    if (_Dlg.DTGMessageBox(_AlwaysView.LoadResString("DTM_MBOX_INVALIDDATA"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, _AlwaysView.LoadResString("DTM_INVALID_DATA"), "", 0) == DialogResult.Yes)
                    {
                        this.dtgCtrlItemHandler1.DiscardDataChanges();
                        _DontSave = true;
                        if (caller != Enum_Caller.Apply)
                        {
                            _SvItems.CloseActivex(_InvokeID);
                        }
                    }

                    break;
                //control data is modified

                case DRAVEVIO.DTM500.Library.DataState.DirtyData:
                    // For dirty data, CloseGUI asks whether to save, Apply commits and stays open,
                    // and OK hands the commit and the closing decision to ConditionalClose.
                    switch (caller)
                    {
                        case Enum_Caller.CloseGUI:
                            // For CloseGUI, Yes goes through ConditionalClose, which commits and
                            // may start a sequence but never closes the view, because there only
                            // OK closes. No discards the edits.
                            DialogResult RetValue = _Dlg.DTGMessageBox(_AlwaysView.LoadResString("DTM_SAVE_CHANGES"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, _AlwaysView.LoadResString("DTM_CHANGED_DATA"), "", 0);
                            if (RetValue == DialogResult.Yes)
                            {
                                this.ConditionalClose(caller, sequanceName);
                            }
                            else
                            {
                                this.dtgCtrlItemHandler1.DiscardDataChanges();
                            }
                            break;
                        case Enum_Caller.Apply:
                            // The edits are committed, and the display values copied into the
                            // device items, before the datasets are compared or the sequence starts.
                            this.dtgCtrlItemHandler1.CommitDataChanges();
                            PutValuetoSvdObjects();
                            // _DataSet is a double, and both sides are truncated to int before the
                            // comparison. Any fractional part of the stored source value therefore
                            // has no effect.
                            if ((int)_DataSet == (int)DataSource.Database)
                            {
                                // CompareDeviceAndInstanceDataset runs only while editing the
                                // database copy, and IsClick is reset only here. With any other
                                // source, IsClick stays true after Apply.
                                this._SvItems.CompareDeviceAndInstanceDataset();
                                this._AlwaysView.IsClick = false;
                            }

                            // A sequence starts only while online and with the device as the data
                            // source. The result is only logged, so the user is not told if the
                            // download could not start.
                            if (_AlwaysView.IsConnected && (int)_DataSet == (int)DataSource.Device)
                            {
                                GeneralCodes ret = _SvItems.StartSequence(sequanceName);
                                if (ret != GeneralCodes.OK)
                                {
                                    DebugTrace.LogError(_ComponentName, " Error starting Sequence " + sequanceName + "\nReason: " + ret);
                                }
                                else
                                {
                                    DebugTrace.LogError(_ComponentName, "Started Sequence " + sequanceName + " succesfully");
                                }
                            }
                            break;
                        // OK with dirty data skips the save question, because ConditionalClose
                        // commits unconditionally and then asks about syncing.
                        case Enum_Caller.OK:
                            this.ConditionalClose(caller, sequanceName);
                            break;
                    }

                    break;
                //no data changes present in control

                case DRAVEVIO.DTM500.Library.DataState.NotDirty:
                    // With unchanged data nothing is committed. _DontSave stops a later save
                    // prompt from PrepareToRelease, and the view closes unless the caller was
                    // Apply.
                    _DontSave = true;
                    if (caller != Enum_Caller.Apply)
                    {
                        _SvItems.CloseActivex(_InvokeID);
                    }
                    break;
                // Any other data state is handled exactly like NotDirty.
                default:
                    _DontSave = true;
                    if (caller != Enum_Caller.Apply)
                    {
                        _SvItems.CloseActivex(_InvokeID);
                    }
                    break;
            }     
        }

        /// <summary>
        /// Prepare to close.
        /// </summary>
        private void ConditionalClose(Enum_Caller caller,string sequanceName)
        {


            // retValue starts as None and changes only when a prompt is shown. At the end it
            // decides whether OK closes: None and No both count as not cancelled, so OK closes in
            // every branch except when the user chooses Cancel in the three-button prompt.
            DialogResult retValue = DialogResult.None;

            // The commit and the copy into device items happen before any sequence request below,
            // so every branch works on committed data.
            dtgCtrlItemHandler1.CommitDataChanges();
            PutValuetoSvdObjects();

            // This is the same database check as in the Apply path of SaveChanges. With any other
            // source, IsClick stays as SaveChanges left it.
            if ((int)_DataSet == (int)DataSource.Database)
            {
                _SvItems.CompareDeviceAndInstanceDataset();
                _AlwaysView.IsClick = false;
            }

            // Online, OK gets a Yes/No/Cancel prompt and CloseGUI gets a Yes/No prompt shown with
            // DefaultDesktopOnly. SaveChanges never passes Apply here, so no other caller reaches
            // this switch.
            if (_AlwaysView.IsConnected)
            {
                switch (caller)
                {
                    case Enum_Caller.OK:
                        retValue = _Dlg.DTGMessageBox(_AlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, _AlwaysView.LoadResString("DTM_SYNC"), "", 0);
                        break;
                    case Enum_Caller.CloseGUI:
                        retValue = _Dlg.DTGMessageBox(_AlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, _AlwaysView.LoadResString("DTM_SYNC"), "", 0);
                        break;
                }

                if (retValue == DialogResult.Yes)
                {
                    // Yes with the database as source sends a normal sequence request through the
                    // FDT manager. Yes with the device as source first calls SaveToDatabase and
                    // then starts the sequence through _SvItems. Because ret is reassigned, the
                    // logged result is the one from StartSequence.
                    switch ((int)_DataSet)
                    {
                        case (int)DataSource.Database:
                            // Guid.NewGuid gives each request a fresh identifier, so repeated
                            // saves do not reuse one.
                            bool result = _FDTManagerRef.NormalSequenceRequest(Guid.NewGuid().ToString(), sequanceName);

                            if (!result)
                            {
                                DebugTrace.LogError(_ComponentName, " Error starting Sequence " + sequanceName);
                            }
                            else
                            {
                                DebugTrace.LogError(_ComponentName, "Started Sequence " + sequanceName + " succesfully");
                            }

                            break;
                        case (int)DataSource.Device:
                            GeneralCodes ret = _SvItems.SaveToDatabase("");
                            ret = _SvItems.StartSequence(sequanceName);

                            if (ret != GeneralCodes.OK)
                            {
                                DebugTrace.LogError(_ComponentName, " Error starting Sequence " + sequanceName + "\nReason: " + ret);
                            }
                            else
                            {
                                DebugTrace.LogError(_ComponentName, "Started Sequence " + sequanceName + " succesfully");
                            }
                            break;
                    }
                }
                else
                {
                    // Declining the prompt while the device is the source still sends a normal
                    // sequence request. With the database as source nothing is sent.
                    if ((int)_DataSet == (int)DataSource.Device)
                    {
                        bool result = _FDTManagerRef.NormalSequenceRequest(Guid.NewGuid().ToString(), sequanceName);

                        if (!result)
                        {
                            DebugTrace.LogError(_ComponentName, " Error starting Sequence " + sequanceName);
                        }
                        else
                        {
                            DebugTrace.LogError(_ComponentName, "Started Sequence " + sequanceName + " succesfully");
                        }
                    }
                }
            }
            else
            {
                // Offline, a prompt appears only when IsCommunicationSet reports true, and Yes
                // sends a normal sequence request whatever the data source. Without communication
                // set, retValue stays None and OK still closes below.
                retValue = DialogResult.None;
                if (_AlwaysView.IsCommunicationSet())
                {
                    switch (caller)
                    {
                        case Enum_Caller.OK:
                            retValue = _Dlg.DTGMessageBox(_AlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, _AlwaysView.LoadResString("DTM_SYNC"), "", 0);
                            break;
                        case Enum_Caller.CloseGUI:
                            retValue = _Dlg.DTGMessageBox(_AlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, _AlwaysView.LoadResString("DTM_SYNC"), "", 0);
                            break;
                    }

                    if (retValue == DialogResult.Yes)
                    {
                        bool result = _FDTManagerRef.NormalSequenceRequest(Guid.NewGuid().ToString(), sequanceName);
                        if (!result)
                        {
                            DebugTrace.LogError(_ComponentName, " Error starting Sequence " + sequanceName);
                        }
                        else
                        {
                            DebugTrace.LogError(_ComponentName, "Started Sequence " + sequanceName + " succesfully");
                        }
                    }
                }
            }

            // Only OK closes here, and only when the user did not choose Cancel. _DontSave is set
            // first, so a following PrepareToRelease skips its save prompt.
            if (caller == Enum_Caller.OK && retValue != DialogResult.Cancel)
            {
                _DontSave = true;
                _SvItems.CloseActivex(_InvokeID);
            }
        }

        /// <summary>
        /// Performs action on database selection.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        private void OnDBClicked(object sender, EventArgs e)
        {
            GeneralCodes ret = GeneralCodes.Error;
            // Switching to the database source does nothing if it is already active, or if
            // LoadFromDatabase fails. The CurrentSource write and the header check marks follow
            // only a successful load. _DataSet is not changed here; it is updated only in the
            // CurrentSource case of NotifyChanged.
            if ((int)_DataSet == (int)DataSource.Database)
            {
                return;
            }
            if (_SvItems.LoadFromDatabase("") != GeneralCodes.OK)
            {
                return;
            }
            ret = _SvItems.PutItemValue("&&private&&CurrentSource", (double)DataSource.Database); /// Sourse = DB
            if (ret == GeneralCodes.OK)
            {
                _Dlg.DTGErrorMsg(this.Name, SeverityLevel.Warning, "Sucess in changing data-source to DB");
                this.dtgHeaderBar1.CheckDevice = false;
                this.dtgHeaderBar1.CheckDataBase = true;
            }
            else
            {
                _Dlg.DTGErrorMsg(this.Name, SeverityLevel.Information, "Failure in changing data-source to DB");
            }
        }

        /// <summary>
        /// Performs actions on Device selection.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        private void OnDVCClicked(object sender, EventArgs e)
        {
            GeneralCodes ret = GeneralCodes.Error;
            // This mirrors OnDBClicked for the device source: it returns early if already on the
            // device or if LoadFromDevice fails, and only then writes CurrentSource and moves the
            // check marks.
            if ((int)_DataSet == (int)DataSource.Device)
            {
                return;
            }
            if (_SvItems.LoadFromDevice("") != GeneralCodes.OK)
            {
                return;
            }
            ret = _SvItems.PutItemValue("&&private&&CurrentSource", (double)DataSource.Device); /// Sourse = Device
            if (ret == GeneralCodes.OK)
            {
                _Dlg.DTGErrorMsg(this.Name, SeverityLevel.Warning, "Sucess in changing data-source to Device");
                this.dtgHeaderBar1.CheckDevice = true;
                this.dtgHeaderBar1.CheckDataBase = false;
            }
            else
            {
                _Dlg.DTGErrorMsg(this.Name, SeverityLevel.Information, "Failure in changing data-source to Device");
            }
        }

        /// <summary>
        /// Event to Show for Hiding ToolBar/MenuAndIdent ToolStripMenuItem
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        private void dTMToolBarToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            ShowHeaderBar();
        }

        /// <summary>
        /// Event to Show for Hiding Identification ToolBar/MenuAndIdent ToolStripMenuItem 
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        private void dTMIdentficationToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Copies the menu item's check state into the identification toolbar button so both
            // stay in step, then recomputes the header layout.
            if (dtgHeaderBar1.IdentficationToolStripMenuItem.Checked)
            {
                dtgHeaderBar1.CheckIdentificationButton = true;
            }
            else
            {
                dtgHeaderBar1.CheckIdentificationButton = false;
            }
            ShowHeaderBar();
        }

        /// <summary>
        /// Change the header bar.
        /// </summary>
        private void ShowHeaderBar()
        {
            // Maps the two check states to a header layout. Toolbar and identification both on
            // clears ShowMenuAndIdent; toolbar on and identification off sets ShowMenuAndTool;
            // both off sets ShowOnlyMenuBar; toolbar off and identification on sets
            // ShowMenuAndIdent. Each branch sets exactly one property.
            if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState.Equals(CheckState.Checked))
            {
                if (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState.Equals(CheckState.Checked))
                {
                    dtgHeaderBar1.ShowMenuAndIdent = false;
                }
                else
                {
                    dtgHeaderBar1.ShowMenuAndTool = true;
                }
            }
            else
            {
                if (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState.Equals(CheckState.Unchecked))
                {
                    dtgHeaderBar1.ShowOnlyMenuBar = true;
                }
                else
                {
                    dtgHeaderBar1.ShowMenuAndIdent = true;
                }
            }
        }

        /// <summary>
        /// Performs the header action on click of the arrow.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        private void dtgHeaderBar1_HeaderClick(object sender, EventArgs e)
        {
            // This is the reverse of dTMIdentficationToolStripMenuItem_Click: the toolbar button's
            // state is pushed into the menu item before the layout is recomputed.
            if (dtgHeaderBar1.CheckIdentificationButton)
            {
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Checked;
            }
            else
            {
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Unchecked;
            }
            ShowHeaderBar();
        }

        /// <summary>
        /// Events for Help button
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        private void dtgHeaderBar1_HelpButtonClick(object sender, EventArgs e)
        {
            ShowHelp();
        }

        /// <summary>
        /// Performs the NavigationPanel action on click of arrow.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        private void dTMNaviagationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Keeps the navigation toolbar button and the visibility of the tree pane in line with
            // the menu check.
            if (dtgHeaderBar1.NavigationToolStripMenuItem.Checked)
            {
                dtgHeaderBar1.CheckNavigationButton = true;
                ShowNavigation(true);
            }
            else
            {
                dtgHeaderBar1.CheckNavigationButton = false;
                ShowNavigation(false);
            }
        }

        /// <summary>
        /// Performs the help on click of the help button.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        private void dTMHelpDTMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowHelp();
        }

        /// <summary>
        /// Cleeans up the allocated resources
        /// </summary>
        private void Cleanup()
        {
            // Once _Disposed is set, later calls return at once. That return still passes through
            // finally, where _SvItems is already null, so nothing runs twice. The finally block
            // unregisters this view and disposes _SvItems even when a NullReferenceException
            // stopped the steps above partway through.
            try
            {
                if (_Disposed)
                {
                    return;
                }

                if (dtgCtrlItemHandler1 != null)
                {
                    dtgCtrlItemHandler1.UnRegister();
                }

                _FDTManagerRef = null;
                // Both handlers are removed before _AlwaysView is nulled, otherwise the shared
                // view would keep calling into this control. Removing with a new delegate instance
                // works because delegates compare equal by target and method.
                _AlwaysView.OnDownloadPut -= new EventHandler<EventArgs>(_AlwaysView_OnDownloadPut);
                _AlwaysView.CultureChangedEventHandler -= new EventHandler<CustomEventArgs>(objAlwaysView_CultureChanged);
                _AlwaysView = null;
                dtgCtrlItemHandler1 = null;
                _Disposed = true;
                _AppManager = null;
                _Dlg = null;
                this.Visible = false; 
            }
            catch (NullReferenceException ex)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(_ComponentName, "Exception:" + ex.Message + ex.StackTrace);
            }
            finally
            {
                if (_SvItems != null)
                {
                    _SvItems.AppletItemManager.fncUnRegisterView(this);
                    _SvItems.Dispose();
                    _SvItems = null;
                }
            }
        }

        /// <summary>
        /// Shows /Hides Navigation ToolStripMenuItem
        /// </summary>
        /// <param name="value">Show value</param>
        private void ShowNavigation(bool value)
        {
            // Collapsing Panel1 hides the tree pane and gives its width to the content side of the
            // split container.
            if (value != true)
            {
                this.splitContainer1.Panel1Collapsed = true;
            }
            else
            {
                this.splitContainer1.Panel1Collapsed =false;
            }
        }

        /// <summary>
        /// Handles the event occurs on click of radTreeview
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">Tree view event arg </param>
        private void radTreeView1_NodeMouseUp(object sender, Telerik.WinControls.UI.RadTreeViewMouseEventArgs e)
        {
            
            // methodInvoker is created lazily, and only in the overview case, which must pass an
            // argument to SelectNode. The other cases use method groups.
            MethodInvoker methodInvoker = null;
            try
            {
                // A node whose text equals the PARAMETERIZE resource, ignoring case in the frame
                // culture, only re-selects the previously selected node and ends the handler.
                if (string.Compare(e.Node.Text, _AlwaysView.LoadResString("PARAMETERIZE"), true, _AlwaysView.CurrentFrameCulture) == 0)
                {
                    _lastSelectedNode.Selected = true;
                    return;
                }
                // string.Compare returns a sign, and this re-selection runs only for the exact
                // result 1, that is, when the node text sorts after that resource. The handler
                // then continues to dispatch the click.
                if (string.Compare(e.Node.Text, _AlwaysView.LoadResString("PARAMETERIZE"), true, _AlwaysView.CurrentFrameCulture) == 1)
                {
                    _lastSelectedNode.Selected = true;
                }
                // Clicking the node already shown, or a node whose ancestor found by
                // GetParentByDepth is that node, does nothing. This avoids rebuilding a panel that
                // is already visible.
                if (e.Node == _lastSelectedNode || e.Node.GetParentByDepth(e.Node.Level - 1) == _lastSelectedNode)
                {
                    return;
                }

                // Nodes without a tag fall back to the overview. The tag is written back, so later
                // clicks on that node take the same path.
                if (e.Node.Tag == null)
                {
                    e.Node.Tag = "DTM_OVERVIEW";
                }

                // The tag string picks the panel. A section node and its Setup child map to the
                // same Show method, and tags not listed here change nothing except the layout
                // refresh.
                switch (e.Node.Tag.ToString())
                {
                    case "DTM_OVERVIEW":
                        {
                            // The Show methods touch controls, so calls from another thread are
                            // posted with BeginInvoke. Two posts in one case run in the order they
                            // were queued.
                            if (this.InvokeRequired)
                            {
                                this.BeginInvoke(new MethodInvoker(ShowOverview));
                            }
                            else
                            {
                                ShowOverview();
                            }

                            if (this.InvokeRequired)
                            {
                                // Only the overview case selects its node here, because
                                // ShowOverview, unlike the other Show methods, never calls
                                // SelectNode itself.
                                if (methodInvoker == null)
                                {
                                    methodInvoker = () => SelectNode(_AlwaysView.LoadResString("DTM_OVERVIEW"));
                                }
                                this.BeginInvoke(methodInvoker);
                            }
                            else 
                            {
                                SelectNode(_AlwaysView.LoadResString("DTM_OVERVIEW"));
                            }
                        }
                        break;
                    case "NAV_PAR_ALARMRELAYS":
                        {
                            if (this.InvokeRequired)
                            {
                                this.BeginInvoke(new MethodInvoker(ShowAlarmRelays));
                            }
                            else
                            {
                                ShowAlarmRelays();
                            }
                        }
                        break;

                     case "NAV_PAR_COMMON_ADVSECURITY":
                        {
                            if (this.InvokeRequired)
                            {
                                this.BeginInvoke(new MethodInvoker(ShowAdvSecurity));
                            }
                            else
                            {
                                ShowAdvSecurity();
                            }
                        }
                        break;
                     case "NAV_PAR_COMMON_OPA_MESSAGES":
                        {
                            if (this.InvokeRequired)
                            {
                                this.BeginInvoke(new MethodInvoker(ShowOperatorMessages));
                            }
                            else
                            {
                                ShowOperatorMessages();
                            }
                        }
                        break;

                     case "NAV_PAR_COMMON_SECURITY":
                        {
                            if (this.InvokeRequired)
                            {
                                this.BeginInvoke(new MethodInvoker(ShowSecurity));
                            }
                            else
                            {
                                ShowSecurity();
                            }
                        }
                        break;
                    case "NAV_PAR_COMMON_SETUP":
                    case "NAV_PAR_COMMON":
                        {
                            if (this.InvokeRequired)
                            {
                                this.BeginInvoke(new MethodInvoker(ShowCommonSetup));
                            }
                            else
                            {
                                ShowCommonSetup();
                            }
                        }
                        break;
                        case "NAV_PAR_CURRENTOUTPUTS":
                        {
                            if (this.InvokeRequired)
                            {
                                this.BeginInvoke(new MethodInvoker(ShowCurrentOutputs));
                            }
                            else
                            {
                                ShowCurrentOutputs();
                            }
                        }
                        break;
                    case "NAV_PAR_CALIBRATION":
                        {
                            if (this.InvokeRequired)
                            {
                                this.BeginInvoke(new MethodInvoker(ShowMeasurmentCalibration));
                            }
                            else
                            {
                                ShowMeasurmentCalibration();
                            }
                        }
                        break;

                    case "NAV_PAR_MEASUREMENT_STREAMS":
                        {
                            if (this.InvokeRequired)
                            {
                                this.BeginInvoke(new MethodInvoker(ShowMeasurmentStreams));
                            }
                            else
                            {
                                ShowMeasurmentStreams();
                            }
                        }
                        break;

                    case "NAV_PAR_MEASUREMENT_SETUP":
                    case "NAV_PAR_MEASUREMENT":
                        {
                            if (this.InvokeRequired)
                            {
                                this.BeginInvoke(new MethodInvoker(ShowMeasurmentSetup));
                            }
                            else
                            {
                                ShowMeasurmentSetup();
                            }
                        }
                        break;
                    case "NAV_PAR_LOGGING":
                        {
                            if (this.InvokeRequired)
                            {
                                this.BeginInvoke(new MethodInvoker(ShowLogging));
                            }
                            else
                            {
                                ShowLogging();
                            }
                        }
                        break;
                }
                // Asks the tree to lay itself out again after the selection and font changes.
                radTreeView1.InvalidateLayout();
            }
            catch (NullReferenceException ex)
            {
                // A NullReferenceException, for example from a missing _AlwaysView, node or panel,
                // closes the whole view through CloseOnError. Other exception types are not caught
                // here.
                CloseOnError(ex);
            }
        }

         /// <summary>
        /// Selects the Treenode base on parameter name
        /// </summary>
        /// <param name="strCtrlName">Section name</param>
        private void SelectNode(string strCtrlName)
        {
            // Searches only the root's children and grandchildren for a node whose text equals
            // strCtrlName exactly; string == is ordinal and case sensitive. On a match, the
            // previous node and its parent return to regular font, the new node and its ancestors
            // become bold and selected, and _lastSelectedNode moves to it. A text found nowhere
            // changes nothing, and _lastSelectedNode must already be non-null.
            foreach (Telerik.WinControls.UI.RadTreeNode treeNode in radTreeView1.Nodes[0].Nodes)
            {
                if (treeNode.Text == strCtrlName)
                {
                    _lastSelectedNode.Font = new System.Drawing.Font(Font, FontStyle.Regular);
                    if (_lastSelectedNode.GetParentByDepth(_lastSelectedNode.Level - 1) != null)
                    {
                        _lastSelectedNode.GetParentByDepth(_lastSelectedNode.Level - 1).Font = new System.Drawing.Font(Font, FontStyle.Regular);
                    }
                    treeNode.Font = new System.Drawing.Font(Font, FontStyle.Bold);
                    treeNode.GetParentByDepth(treeNode.Level - 1).Font = new System.Drawing.Font(Font, FontStyle.Bold);
                    if (treeNode.GetParentByDepth(treeNode.Level - 2) != null)
                    {
                        treeNode.GetParentByDepth(treeNode.Level - 2).Font = new System.Drawing.Font(Font, FontStyle.Bold);
                        treeNode.GetParentByDepth(treeNode.Level - 2).Selected = true;
                    }
                    _lastSelectedNode = treeNode;
                    treeNode.GetParentByDepth(treeNode.Level - 1).Selected = true;
                    treeNode.Selected = true;
                    radTreeView1.InvalidateLayout();
                    break;
                }
                else if (treeNode.Nodes.Count > 0)
                {
                    foreach (Telerik.WinControls.UI.RadTreeNode node in treeNode.Nodes)
                    {
                        if (node.Text == strCtrlName)
                        {
                            _lastSelectedNode.Font = new System.Drawing.Font(Font, FontStyle.Regular);
                            if (_lastSelectedNode.GetParentByDepth(_lastSelectedNode.Level - 1) != null)
                            {
                                _lastSelectedNode.GetParentByDepth(_lastSelectedNode.Level - 1).Font = new System.Drawing.Font(Font, FontStyle.Regular);
                            }
                            node.Font = new System.Drawing.Font(Font, FontStyle.Bold);
                            node.GetParentByDepth(node.Level - 1).Font = new System.Drawing.Font(Font, FontStyle.Bold);
                            if (node.GetParentByDepth(node.Level - 2) != null)
                            {
                                node.GetParentByDepth(node.Level - 2).Font = new System.Drawing.Font(Font, FontStyle.Bold);
                                node.GetParentByDepth(node.Level - 2).Selected = true;
                            }
                            _lastSelectedNode = node;
                            node.GetParentByDepth(node.Level -1).Selected = true;
                            node.Selected = true;
                            radTreeView1.InvalidateLayout();
                            // This break ends only the inner loop, so the outer loop goes on
                            // scanning the remaining top-level nodes.
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Shows AlarmRelays settings
        /// </summary>
        private void ShowAlarmRelays()
        {
            // Scrolls pnlMain back to its top, so the panel about to be shown starts at its first
            // row. Every Show method begins this way.
            pnlMain.AutoScrollPosition = new Point(0, 0);
            // Resources are reapplied each time the panel is shown, so a culture change made while
            // another panel was visible is picked up here.
            prm_AlarmRelays1.ApplyResources(_AlwaysView);
            prm_AlarmRelays1.Visible = true;
            prm_common_OperatorMessages1.Visible = false;
            prm_common_setup1.Visible = false;
            prm_CurrentOutputs1.Visible = false;
            prm_Logging1.Visible = false;
            prm_measurment_setup_11.Visible = false;
            prm_measurment_Streams1.Visible = false;
            grpOverview.Visible = false;
            // The caption is rebuilt from resources on every call. _Caption is kept apart from
            // lblCaption so that NotifyChanged can append a new connection suffix later without
            // rebuilding it.
            _Caption = _AlwaysView.LoadResString("DTM_PARAMETERIZE") + _AlwaysView.LoadResString("DTM_SEPERATOR")+  _AlwaysView.LoadResString("NAV_PAR_ALARMRELAYS");
            SelectNode(_AlwaysView.LoadResString("NAV_PAR_ALARMRELAYS"));
            // _ConnectState stays empty until NotifyChanged sets it to " - " followed by the
            // online or offline text.
            lblCaption.Text = _Caption + _ConnectState;

        }

        /// <summary>
        /// Hides every panel and the overview group. Only the caption and the tree selection
        /// change.
        /// </summary>
        private void ShowAdvSecurity()
        {
            pnlMain.AutoScrollPosition = new Point(0, 0);
            prm_AlarmRelays1.Visible = false;
            prm_common_OperatorMessages1.Visible = false;
            prm_common_setup1.Visible = false;
            prm_CurrentOutputs1.Visible = false;
            prm_Logging1.Visible = false;
            prm_measurment_setup_11.Visible = false;
            prm_measurment_Streams1.Visible = false;
            grpOverview.Visible = false;
            // Nested nodes get a three-part caption: the Parameterize text, the Common section,
            // and then the leaf, each joined by DTM_SEPERATOR.
            _Caption = _AlwaysView.LoadResString("DTM_PARAMETERIZE") + _AlwaysView.LoadResString("DTM_SEPERATOR") + _AlwaysView.LoadResString("NAV_PAR_COMMON") + _AlwaysView.LoadResString("DTM_SEPERATOR") + _AlwaysView.LoadResString("NAV_PAR_COMMON_ADVSECURITY");
            SelectNode(_AlwaysView.LoadResString("NAV_PAR_COMMON_ADVSECURITY"));
            lblCaption.Text = _Caption + _ConnectState;
        }

         private void ShowOperatorMessages()
        {
            pnlMain.AutoScrollPosition = new Point(0, 0);
            prm_common_OperatorMessages1.ApplyResources(_AlwaysView);
            prm_AlarmRelays1.Visible = false;
            prm_common_OperatorMessages1.Visible = true;
            prm_common_setup1.Visible = false;
            prm_CurrentOutputs1.Visible = false;
            prm_Logging1.Visible = false;
            prm_measurment_setup_11.Visible = false;
            prm_measurment_Streams1.Visible = false;
            grpOverview.Visible = false;
            _Caption = _AlwaysView.LoadResString("DTM_PARAMETERIZE") + _AlwaysView.LoadResString("DTM_SEPERATOR") + _AlwaysView.LoadResString("NAV_PAR_COMMON") + _AlwaysView.LoadResString("DTM_SEPERATOR") + _AlwaysView.LoadResString("NAV_PAR_COMMON_OPA_MESSAGES");
            SelectNode(_AlwaysView.LoadResString("NAV_PAR_COMMON_OPA_MESSAGES"));
            lblCaption.Text = _Caption + _ConnectState;
        }

        /// <summary>
        /// Like ShowAdvSecurity, this leaves every panel hidden and changes only the caption and
        /// the tree selection.
        /// </summary>
        private void ShowSecurity()
        {
            pnlMain.AutoScrollPosition = new Point(0, 0);
            prm_AlarmRelays1.Visible = false;
            prm_common_OperatorMessages1.Visible = false;
            prm_common_setup1.Visible = false;
            prm_CurrentOutputs1.Visible = false;
            prm_Logging1.Visible = false;
            prm_measurment_setup_11.Visible = false;
            prm_measurment_Streams1.Visible = false;
            grpOverview.Visible = false;
            _Caption = _AlwaysView.LoadResString("DTM_PARAMETERIZE") + _AlwaysView.LoadResString("DTM_SEPERATOR") + _AlwaysView.LoadResString("NAV_PAR_COMMON") + _AlwaysView.LoadResString("DTM_SEPERATOR") + _AlwaysView.LoadResString("NAV_PAR_COMMON_SECURITY");
            SelectNode(_AlwaysView.LoadResString("NAV_PAR_COMMON_SECURITY"));
            lblCaption.Text = _Caption + _ConnectState;
        }

        /// <summary>
        /// Reached from the NAV_PAR_COMMON and NAV_PAR_COMMON_SETUP tree nodes and from the
        /// overview's btnSetupMeasurment button.
        /// </summary>
        private void ShowCommonSetup()
        {
            pnlMain.AutoScrollPosition = new Point(0, 0);
            prm_common_setup1.ApplyResources(_AlwaysView);
            prm_AlarmRelays1.Visible = false;
            prm_common_OperatorMessages1.Visible = false;
            prm_common_setup1.Visible = true;
            prm_CurrentOutputs1.Visible = false;
            prm_Logging1.Visible = false;
            prm_measurment_setup_11.Visible = false;
            prm_measurment_Streams1.Visible = false;
            grpOverview.Visible = false;
            _Caption = _AlwaysView.LoadResString("DTM_PARAMETERIZE") + _AlwaysView.LoadResString("DTM_SEPERATOR") + _AlwaysView.LoadResString("NAV_PAR_COMMON") + _AlwaysView.LoadResString("DTM_SEPERATOR") + _AlwaysView.LoadResString("NAV_PAR_COMMON_SETUP");
            SelectNode(_AlwaysView.LoadResString("NAV_PAR_COMMON_SETUP"));
            lblCaption.Text = _Caption + _ConnectState;
        }

        /// <summary>
        /// Reached from the NAV_PAR_CURRENTOUTPUTS node and from btnCurrentOutputs. The caption has
        /// two parts, with no section level between them.
        /// </summary>
        private void ShowCurrentOutputs()
        {
            pnlMain.AutoScrollPosition = new Point(0, 0);
            prm_CurrentOutputs1.ApplyResources(_AlwaysView);
            prm_AlarmRelays1.Visible = false;
            prm_common_OperatorMessages1.Visible = false;
            prm_common_setup1.Visible = false;
            prm_CurrentOutputs1.Visible = true;
            prm_Logging1.Visible = false;
            prm_measurment_setup_11.Visible = false;
            prm_measurment_Streams1.Visible = false;
            grpOverview.Visible = false;
            _Caption = _AlwaysView.LoadResString("DTM_PARAMETERIZE") + _AlwaysView.LoadResString("DTM_SEPERATOR")+  _AlwaysView.LoadResString("NAV_PAR_CURRENTOUTPUTS");
            SelectNode(_AlwaysView.LoadResString("NAV_PAR_CURRENTOUTPUTS"));
            lblCaption.Text = _Caption + _ConnectState;

        }

        /// <summary>
        /// Reached from the NAV_PAR_LOGGING node and from btnLogging. Whether the recording node
        /// appears under Logging is decided separately by SetISEControl.
        /// </summary>
        private void ShowLogging()
        {
            pnlMain.AutoScrollPosition = new Point(0, 0);
            prm_Logging1.ApplyResources(_AlwaysView);
            prm_AlarmRelays1.Visible = false;
            prm_common_OperatorMessages1.Visible = false;
            prm_common_setup1.Visible = false;
            prm_CurrentOutputs1.Visible = false;
            prm_Logging1.Visible = true;
            prm_measurment_setup_11.Visible = false;
            prm_measurment_Streams1.Visible = false;
            grpOverview.Visible = false;
            _Caption = _AlwaysView.LoadResString("DTM_PARAMETERIZE") + _AlwaysView.LoadResString("DTM_SEPERATOR") + _AlwaysView.LoadResString("NAV_PAR_LOGGING");
            SelectNode(_AlwaysView.LoadResString("NAV_PAR_LOGGING"));
            lblCaption.Text = _Caption + _ConnectState;
        }

        /// <summary>
        /// Shows MeasurmentCalibration settings
        /// </summary>
        private void ShowMeasurmentCalibration()
        {
            pnlMain.AutoScrollPosition = new Point(0, 0);
            prm_AlarmRelays1.Visible = false;
            prm_common_OperatorMessages1.Visible = false;
            prm_common_setup1.Visible = false;
            prm_CurrentOutputs1.Visible = false;
            prm_Logging1.Visible = false;
            prm_measurment_setup_11.Visible = false;
            prm_measurment_Streams1.Visible = false;
            grpOverview.Visible = false;
            _Caption = _AlwaysView.LoadResString("DTM_PARAMETERIZE") + _AlwaysView.LoadResString("DTM_SEPERATOR") + _AlwaysView.LoadResString("NAV_PAR_CALIBRATION");
        }
        /// <summary>
        /// Shows Measurment Setup settings
        /// </summary>
        private void ShowMeasurmentSetup()
        {
            // Reached from the NAV_PAR_MEASUREMENT and NAV_PAR_MEASUREMENT_SETUP nodes and from
            // btnSetup. Which of its child nodes appear depends on the instrument type through
            // SetISEControl.
            pnlMain.AutoScrollPosition = new Point(0, 0);
            prm_AlarmRelays1.Visible = false;
            prm_common_OperatorMessages1.Visible = false;
            prm_common_setup1.Visible = false;
            prm_CurrentOutputs1.Visible = false;
            prm_Logging1.Visible = false;
            prm_measurment_setup_11.ApplyResources(_AlwaysView);
            prm_measurment_setup_11.Visible = true;
            prm_measurment_Streams1.Visible = false;
            grpOverview.Visible = false;
            _Caption = _AlwaysView.LoadResString("DTM_PARAMETERIZE") + _AlwaysView.LoadResString("DTM_SEPERATOR") + _AlwaysView.LoadResString("NAV_PAR_MEASUREMENT") + _AlwaysView.LoadResString("DTM_SEPERATOR") + _AlwaysView.LoadResString("NAV_PAR_MEASUREMENT_SETUP");
            SelectNode(_AlwaysView.LoadResString("NAV_PAR_MEASUREMENT_SETUP"));
            lblCaption.Text = _Caption + _ConnectState;
        }

        /// <summary>
        /// Shows MeasurmentStreams settings
        /// </summary>
        private void ShowMeasurmentStreams()
        {
            // Reached from the NAV_PAR_MEASUREMENT_STREAMS node and from btnStreams. Which stream
            // child nodes are visible is decided separately by SetStreamsVisible.
            pnlMain.AutoScrollPosition = new Point(0, 0);
            prm_AlarmRelays1.Visible = false;
            prm_common_OperatorMessages1.Visible = false;
            prm_common_setup1.Visible = false;
            prm_CurrentOutputs1.Visible = false;
            prm_Logging1.Visible = false;
            prm_measurment_setup_11.Visible = false;
            prm_measurment_Streams1.ApplyResources(_AlwaysView);
            prm_measurment_Streams1.Visible = true;
            grpOverview.Visible = false;
            _Caption = _AlwaysView.LoadResString("DTM_PARAMETERIZE") + _AlwaysView.LoadResString("DTM_SEPERATOR") + _AlwaysView.LoadResString("NAV_PAR_MEASUREMENT") + _AlwaysView.LoadResString("DTM_SEPERATOR") + _AlwaysView.LoadResString("NAV_PAR_MEASUREMENT_STREAMS");
            SelectNode(_AlwaysView.LoadResString("NAV_PAR_MEASUREMENT_STREAMS"));
            lblCaption.Text = _Caption + _ConnectState;
        }

        /// <summary>
        /// Shows Overview settings
        /// </summary>
        private void ShowOverview()
        {
            // The overview applies this control's own resources and shows grpOverview instead of a
            // sub-panel. It never calls SelectNode, so callers that need the tree updated do it
            // themselves, as the NodeMouseUp handler and MakeTree do.
            pnlMain.AutoScrollPosition = new Point(0, 0);
            ApplyResources(_AlwaysView);
            prm_AlarmRelays1.Visible = false;
            prm_common_OperatorMessages1.Visible = false;
            prm_common_setup1.Visible = false;
            prm_CurrentOutputs1.Visible = false;
            prm_Logging1.Visible = false;
            prm_measurment_setup_11.Visible = false;
            prm_measurment_Streams1.Visible = false;
            grpOverview.Visible = true;
            _Caption = _AlwaysView.LoadResString("DTM_PARAMETERIZE") + _AlwaysView.LoadResString("DTM_SEPERATOR") + _AlwaysView.LoadResString("DTM_OVERVIEW");
            lblCaption.Text = _Caption + _ConnectState;
        }

        /// <summary>
        /// Throws a message box on exception and closes the Display
        /// </summary>
        /// <param name="ex">NullReferenceException</param>
        private void CloseOnError(NullReferenceException ex)
        {
            // _AlwaysView is used here without a null check. The view is then closed through the
            // Cancel path, which discards any edits; without a dialog the view was never
            // registered, so there is nothing to close.
            if (_Dlg != null)
            {
                _Dlg.DTGErrorMsg(_AlwaysView.LoadResString("DTM_PARAMETERIZE"), SeverityLevel.Fatal, _AlwaysView.LoadResString("DTM_FATAL_ERROR"));
                dtgButtonControl1_CancelButtonClick(new object(), new EventArgs());
            }
            // The exception is logged whether or not a dialog was available to show it.
            DebugTrace.LogError(_ComponentName, "NullReferenceException:" + ex.Message);
            DebugTrace.LogError(_ComponentName, "Stack Trace :" + ex.StackTrace);
        }

        /// <summary>
        /// Shows the help reference
        /// </summary>
        private void ShowHelp()
        {
            // The help file name comes from _SvItems, and an empty name is only logged. Otherwise
            // help opens for this control with the country code from _AlwaysView. F1 (through
            // HelpRequested), the header Help button and the Help menu entry all end here.
            string filename = this._SvItems.FetchHelpFileName();
            if (filename.Length == 0)
            {
                DebugTrace.LogError(_ComponentName, "No Help file specified");
                return;
            }
            
            _Help.ShowHelp(this, _AlwaysView.GetCountryCode, filename);
        }

        /// <summary>
        /// Shows the help based on the help information
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="hlpevent">Event info</param>
        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp();
        }

        /// <summary>
        /// Makes the tree node with header and child heades
        /// </summary>
        private void MakeTree()
        {
                // DTMHelper builds the nodes. The navigation button is disabled first and turned
                // back on only when the root has children. With no nodes at all, the method
                // returns before Visible is set, so the control stays hidden.
                DTMHelper.MakeTree(radTreeView1, _ComponentName);
                dtgHeaderBar1.EnableNavigationButton = false;

            if (radTreeView1.Nodes.Count == 0)
            {
                return;
            }
            radTreeView1.Nodes[0].Text = _AlwaysView.LoadResString("DTM_PARAMETERIZE");
            radTreeView1.Nodes[0].Font = new Font(Font, FontStyle.Bold);

            if (radTreeView1.Nodes[0].Nodes.Count > 0)
            {
                radTreeView1.Nodes[0].Font = new Font(Font, FontStyle.Bold);
                // _lastSelectedNode starts at the root here, and SelectNode below needs it
                // non-null to reset its font. If the root has no children, SelectNode has nothing
                // to visit, so a null _lastSelectedNode is never touched.
                radTreeView1.Nodes[0].Nodes[0].Selected = true;
                dtgHeaderBar1.EnableNavigationButton = true;
                splitContainer1.Panel1Collapsed = false;
                radTreeView1.ExpandAll();
                _lastSelectedNode = radTreeView1.Nodes[0];
            }

            // The order matters. The overview node is selected only after _lastSelectedNode
            // exists, and the control becomes visible before stream and instrument-type node
            // visibility is applied from the current item values.
            SelectNode(_AlwaysView.LoadResString("DTM_OVERVIEW"));
            ApplyResources(_AlwaysView);
            this.Visible = true;
            SetStreamsVisible();
            SetISEControl();
        }

        /// <summary>
        /// Registers the events
        /// </summary>
        private void RegisterEvent()
        {
            // These subscriptions are posted to the UI thread from SetAppletItemManagRef when
            // needed. Cleanup removes both handlers again.
            _AlwaysView.CultureChangedEventHandler += new EventHandler<CustomEventArgs>(objAlwaysView_CultureChanged);
            _AlwaysView.OnDownloadPut += new EventHandler<EventArgs>(_AlwaysView_OnDownloadPut);
        }
        /// <summary>
        /// Update Original values on event
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void _AlwaysView_OnDownloadPut(object sender, EventArgs e)
        {
            // Refreshes the device items from the display values whenever _AlwaysView raises
            // OnDownloadPut.
            PutValuetoSvdObjects();
        }

        /// <summary>
        /// update screen for user level
        /// </summary>
        private void UpdateGuiForUserLevel()
        {
            // Editing is offered only to an allowed user level while FDT is not locked: OK, Cancel
            // and Apply are shown, Close is hidden, and the device transfer buttons are enabled.
            // Otherwise only Close is shown, and the header buttons keep whatever state FDTLocked
            // or NotifyChanged last gave them.
            if (_Userlevel && !_FdtLocked)
            {

                this.dtgButtonControl1.ShowButton1 = true;
                this.dtgButtonControl1.ShowButton2 = true;
                this.dtgButtonControl1.ShowButton3 = true;
                this.dtgButtonControl1.ShowButton4 = false;
                this.dtgHeaderBar1.EnableToDeviceButton = true;
                this.dtgHeaderBar1.EnableFromDeviceButton = true;
                this.dtgHeaderBar1.EnableButtonDevice = true;
            }
            else
            {

                this.dtgButtonControl1.ShowButton1 = false;
                this.dtgButtonControl1.ShowButton2 = false;
                this.dtgButtonControl1.ShowButton3 = false;
                this.dtgButtonControl1.ShowButton4 = true;
            }
        }

        /// <summary>
        /// Sets the visibility of streams based on no of streams selected
        /// </summary>
        private void SetStreamsVisible()
        {
            // Finds the Streams node under the Measurement section and shows its first NO_STREAMS
            // children, hiding the rest. With NO_STREAMS = 2 and four stream nodes, nodes 1 and 2
            // stay visible and 3 and 4 are hidden; 0 hides them all. The match uses ordinal
            // comparison, so node texts must equal the current resource texts.
            if (radTreeView1.Nodes.Count > 0)
            {
                foreach (Telerik.WinControls.UI.RadTreeNode commonNode in radTreeView1.Nodes[0].Nodes)
                {
                    if (string.CompareOrdinal(commonNode.Text, _AlwaysView.LoadResString("NAV_PAR_MEASUREMENT")) == 0)
                    {
                        foreach (Telerik.WinControls.UI.RadTreeNode Node in commonNode.Nodes)
                        {
                            if (string.CompareOrdinal(Node.Text, _AlwaysView.LoadResString("NAV_PAR_MEASUREMENT_STREAMS")) == 0)
                            {
                                int nodeid = 1;
                                foreach (Telerik.WinControls.UI.RadTreeNode node in Node.Nodes)
                                {
                                    int NoOfStreams = Convert.ToInt32(_SvItems.GetItemCurrentValue("NO_STREAMS"), _AlwaysView.CurrentFrameCulture);
                                    if (nodeid > NoOfStreams)
                                    {
                                        node.Visible = false;
                                    }
                                    else
                                    {
                                        node.Visible = true;
                                    }
                                    nodeid++;
                                }
                            }
                        }
                        radTreeView1.InvalidateLayout();
                        // Only the first node whose text matches the Measurement section is
                        // processed.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Sets the controls visibility depending on the instrument type
        /// </summary>
        private void SetISEControl()
        {
            // Applies instrument-type rules to three leaves. Under Logging, the recording node is
            // shown only for types in Constants.IseInstrumentTypes. Under Measurement, then Setup,
            // CLEAN is hidden for those types and ECONOMY_MODE is shown only for them.
            // NotifyChanged re-runs this when INSTRUMENT_TYPE or AZ_CHEMICAL_UNITS changes.
            if (radTreeView1.Nodes.Count > 0)
            {
                foreach (Telerik.WinControls.UI.RadTreeNode commonNode in radTreeView1.Nodes[0].Nodes)
                {
                    if (string.CompareOrdinal(commonNode.Text, _AlwaysView.LoadResString("NAV_PAR_LOGGING")) == 0)
                    {
                        // Records
                        foreach (Telerik.WinControls.UI.RadTreeNode Node in commonNode.Nodes)
                        {
                            if (string.CompareOrdinal(Node.Text, _AlwaysView.LoadResString("PRM_LOGING_RECORDING")) == 0)
                            {
                                int instType = Convert.ToInt32(_SvItems.GetItemCurrentValue("INSTRUMENT_TYPE"), _AlwaysView.CurrentFrameCulture);
                                if (Constants.IseInstrumentTypes.Contains(instType))
                                {
                                    Node.Visible = true;
                                }
                                else
                                {
                                    Node.Visible = false;
                                }
                            }
                        }
                    }
                    // meassurement
                    if (string.CompareOrdinal(commonNode.Text, _AlwaysView.LoadResString("NAV_PAR_MEASUREMENT")) == 0)
                    {
                        // setup
                        foreach (Telerik.WinControls.UI.RadTreeNode Node in commonNode.Nodes)
                        {
                            if (string.CompareOrdinal(Node.Text, _AlwaysView.LoadResString("NAV_PAR_MEASUREMENT_SETUP")) == 0)
                            {
                                // Setup sub-node
                                foreach (Telerik.WinControls.UI.RadTreeNode node in Node.Nodes)
                                {
                                    if (string.CompareOrdinal(node.Text, _AlwaysView.LoadResString("CLEAN")) == 0)
                                    {
                                        int instType = Convert.ToInt32(_SvItems.GetItemCurrentValue("INSTRUMENT_TYPE"), _AlwaysView.CurrentFrameCulture);
                                        if (Constants.IseInstrumentTypes.Contains(instType))
                                        {
                                            node.Visible = false;
                                        }
                                        else
                                        {
                                            node.Visible = true;
                                        }
                                    }

                                    if (string.CompareOrdinal(node.Text, _AlwaysView.LoadResString("ECONOMY_MODE")) == 0)
                                    {
                                        int instType = Convert.ToInt32(_SvItems.GetItemCurrentValue("INSTRUMENT_TYPE"), _AlwaysView.CurrentFrameCulture);
                                        if (Constants.IseInstrumentTypes.Contains(instType))
                                        {
                                            node.Visible = true;
                                        }
                                        else
                                        {
                                            node.Visible = false;
                                        }
                                    }
                                }
                            }
                            
                            
                       }
       
                    }
                }
            }

        }
        /// <summary>
        /// The overview buttons route to the same Show methods as the tree, posted to the UI thread
        /// when needed. btnSetup, labelled with the Measurement resource, opens the measurement
        /// setup panel.
        /// </summary>
        private void btnSetup_Click(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(ShowMeasurmentSetup));
            }
            else
            {
                ShowMeasurmentSetup();
            }

        }

        /// <summary>
        /// btnSetupMeasurment, labelled PRM_OVRVW_SETUP, opens the common setup panel, not the
        /// measurement one.
        /// </summary>
        private void btnSetupMeasurment_Click(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(ShowCommonSetup)); 
            }
            else
            {
                ShowCommonSetup();
            }

        }
        private void btnStreams_Click(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(ShowMeasurmentStreams));
            }
            else
            {
                ShowMeasurmentStreams();
            }

        }

        private void btnCurrentOutputs_Click(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(ShowCurrentOutputs));
            }
            else
            {
                ShowCurrentOutputs();
            }

        }

        private void btnAlarmRelays_Click(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(ShowAlarmRelays));
            }
            else
            {
                ShowAlarmRelays();
            }

        }

        private void btnLogging_Click(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(ShowLogging));
            }
            else
            {
                ShowLogging();
            }

        }

        /// <summary>
        /// Resolves the handles of the _DISP display items that mirror the device items; each of
        /// the 19 handles pairs with one device item, such as CURRENT_OUTPUT_1_THIGH_DISP with
        /// CURRENT_OUTPUT_1_THIGH. It needs _SvItems to exist, and must run before
        /// PutValuetoSvdObjects or the current-output cases of NotifyChanged use these handles.
        /// </summary>
        private void RegisteredToGetItemHandle()
        {
            intCurrentOutput1High = DTMHelper.GetItemHandle("CURRENT_OUTPUT_1_THIGH_DISP", _SvItems);
            intCurrentOutput2High = DTMHelper.GetItemHandle("CURRENT_OUTPUT_2_THIGH_DISP", _SvItems);
            intCurrentOutput3High = DTMHelper.GetItemHandle("CURRENT_OUTPUT_3_THIGH_DISP", _SvItems);
            intCurrentOutput4High = DTMHelper.GetItemHandle("CURRENT_OUTPUT_4_THIGH_DISP", _SvItems);
            intCurrentOutput5High = DTMHelper.GetItemHandle("CURRENT_OUTPUT_5_THIGH_DISP", _SvItems);
            intCurrentOutput6High = DTMHelper.GetItemHandle("CURRENT_OUTPUT_6_THIGH_DISP", _SvItems);

            intCurrentOutput1Low = DTMHelper.GetItemHandle("CURRENT_OUTPUT_1_TLOW_DISP", _SvItems);
            intCurrentOutput2Low = DTMHelper.GetItemHandle("CURRENT_OUTPUT_2_TLOW_DISP", _SvItems);
            intCurrentOutput3Low = DTMHelper.GetItemHandle("CURRENT_OUTPUT_3_TLOW_DISP", _SvItems);
            intCurrentOutput4Low = DTMHelper.GetItemHandle("CURRENT_OUTPUT_4_TLOW_DISP", _SvItems);
            intCurrentOutput5Low = DTMHelper.GetItemHandle("CURRENT_OUTPUT_5_TLOW_DISP", _SvItems);
            intCurrentOutput6Low = DTMHelper.GetItemHandle("CURRENT_OUTPUT_6_TLOW_DISP", _SvItems);

            intCurrentOutput1 = DTMHelper.GetItemHandle("CURRENT_OUTPUT_1_CURRENT_DISP", _SvItems);
            intCurrentOutput2 = DTMHelper.GetItemHandle("CURRENT_OUTPUT_2_CURRENT_DISP", _SvItems);
            intCurrentOutput3 = DTMHelper.GetItemHandle("CURRENT_OUTPUT_3_CURRENT_DISP", _SvItems);
            intCurrentOutput4 = DTMHelper.GetItemHandle("CURRENT_OUTPUT_4_CURRENT_DISP", _SvItems);
            intCurrentOutput5 = DTMHelper.GetItemHandle("CURRENT_OUTPUT_5_CURRENT_DISP", _SvItems);
            intCurrentOutput6 = DTMHelper.GetItemHandle("CURRENT_OUTPUT_6_CURRENT_DISP", _SvItems);

            intSampleRate = DTMHelper.GetItemHandle("SAMPLE_RATE_DISP", _SvItems);
        }

        /// <summary>
        /// A lock disables the to-device and device-source buttons. Unlocking re-enables both
        /// whatever the user level, and the NotifyChanged caller runs UpdateGuiForUserLevel
        /// afterwards.
        /// </summary>
        private void FDTLocked(bool value)
        {

            this.dtgHeaderBar1.EnableToDeviceButton = !value;
            this.dtgHeaderBar1.EnableButtonDevice = !value;
        }

        #region Change control with Resource Files

         /// <summary>
        /// Intialize resources of control
        /// </summary>
        private void InitControls()
            {
                #region  ResourceFile Change Control Initialize

                 // Applies resources to every sub-panel and registers six of them with the applet
                 // item manager. The operator-messages panel only gets its resources applied.
                 // Registration results are not checked. _AppManager must already be set, which
                 // Init does before calling this, and the method ends by showing the overview.
                 prm_AlarmRelays1.ApplyResources(_AlwaysView);
                 _AppManager.fncRegisterView(prm_AlarmRelays1);

                 prm_common_OperatorMessages1.ApplyResources(_AlwaysView);

                 prm_common_setup1.ApplyResources(_AlwaysView);
                 _AppManager.fncRegisterView(prm_common_setup1);

                 prm_CurrentOutputs1.ApplyResources(_AlwaysView);
                 _AppManager.fncRegisterView(prm_CurrentOutputs1);

                 prm_Logging1.ApplyResources(_AlwaysView);
                 _AppManager.fncRegisterView(prm_Logging1);

                 prm_measurment_setup_11.ApplyResources(_AlwaysView);
                 _AppManager.fncRegisterView(prm_measurment_setup_11);

                 prm_measurment_Streams1.ApplyResources(_AlwaysView);
                 _AppManager.fncRegisterView(prm_measurment_Streams1);

              #endregion
                ShowOverview();
            }
        #endregion
                                
        #region IView Implemented Functions

        /// <summary>
        /// Implementation of IView Destroy
        /// </summary>
        /// <returns>ViewResult</returns>
        ViewResult IView.Destroy()
        {
            // Destroy and PrepareToRelease both end in Cleanup. Whichever comes second returns
            // early through _Disposed if the first finished.
            Cleanup();
            return ViewResult.OK;
        }

        /// <summary>
        /// Implementation of IView Hide.
        /// </summary>
        /// <returns>ViewResult</returns> 
        ViewResult IView.Hide()
        {
            // Hiding needs no work in this view, and Show likewise only reports OK.
            return ViewResult.OK;
        }

        /// <summary>
        /// Implementation of IView NotifyChanges
        /// </summary>
        /// <param name="lAppletItemHandle">AppletItem Handle</param>
        /// <param name="bShadowValue">indecates shadow vlaue</param>
        /// <param name="lStateInfo">indecates state info</param>
        /// <param name="lUserlong">indicates user log in state</param>
        /// <returns></returns>

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
                try
                {
                    // Notifications flagged as processing are answered at once. The bit test picks
                    // AIS_ID_PROCESSING out of lStateInfo, so a state that carries that flag
                    // together with others also returns here.
                    if ((lStateInfo & (int)DRAVEVIO.DTM500.Library.AppletItemState.AIS_ID_PROCESSING) > 0)
                    {
                        // Response to own request for program execution
                        return ViewResult.OK;
                    }

                    // An unknown handle is the only case reported as Error. Every other path
                    // returns OK, including caught exceptions, which are only logged.
                    DTGSVItem svItem = this._SvItems.GetItemByHandle(lAppletItemHandle);
                    if (svItem == null)
                    {
                        return ViewResult.Error;
                    }
                    // The value is read once as an object. The cases below either convert it or
                    // read the item again by name.
                    object vntVar = _SvItems.GetItemCurrentValue(svItem);
                    Int32 nVar = 0;

                    // The connection item is handled here, before the switch, and the switch has
                    // no case for it.
                    if (svItem.ItemName == "&&private&&Connect")
                    {
                        ConnectState connectState = ConnectState.Offline;

                        connectState = (ConnectState)Convert.ToInt16(this._SvItems.GetItemCurrentValue("&&private&&Connect"), _AlwaysView.CurrentFrameCulture);
                        // Online: if _Release is set and switching the source to Device succeeds,
                        // edits are committed, the download sequence starts and the method
                        // returns. Otherwise the from-device button is enabled, and the to-device
                        // and device-source buttons too for an allowed user level.
                        if (connectState == ConnectState.Online)
                        {
                            if (_Release)
                            {
                                GeneralCodes ret = this._SvItems.PutItemValue("&&private&&CurrentSource", DataSource.Device);
                                if (ret == GeneralCodes.OK)
                                {
                                    this.dtgCtrlItemHandler1.CommitDataChanges();
                                    _AlwaysView.StartSequence("PARAMETERIZE_DOWNLOAD", true);
                                    _Release = false;
                                    return ViewResult.OK;
                                }

                            }
                            if (_Userlevel)
                            {
                                this.dtgHeaderBar1.EnableButtonDevice = true;
                                this.dtgHeaderBar1.EnableToDeviceButton = true;
                            }
                            this.dtgHeaderBar1.EnableFromDeviceButton = true;
                        }
                        else if (connectState == ConnectState.Offline && _Release)
                            {
                                // Offline while _Release is set closes the view. Any other state
                                // disables all three transfer buttons, marks the caption suffix
                                // offline and sets the source back to Database.
                                this._SvItems.CloseActivex(_InvokeID);
                                return ViewResult.OK;
                            }
                            else
                            {
                                this.dtgHeaderBar1.EnableToDeviceButton = false;
                                this.dtgHeaderBar1.EnableFromDeviceButton = false;
                                this.dtgHeaderBar1.EnableButtonDevice = false;
                                _ConnectState = " - " + _AlwaysView.LoadResString("DTM_OFFLINE");
                                this._SvItems.PutItemValue("&&private&&CurrentSource", DataSource.Database);
                            }
                            // The overview texts are reapplied after every connection change.
                            ApplyResources(_AlwaysView);

                        }                    

                        // Dispatches on the item name for every other notification. Names not
                        // listed fall to default and are ignored.
                        switch (svItem.ItemName)
                        {
                            case "&&private&&CurrentSource":
                                {
                                    // _DataSet takes the new source, and OnDBClicked,
                                    // OnDVCClicked, SaveChanges and ConditionalClose all read it.
                                    // The caption label is refreshed here only once a Show method
                                    // has set _Caption.
                                    _DataSet = Convert.ToDouble(vntVar, this._AlwaysView.CurrentFrameCulture);
                                    if ((int)_DataSet == (int)DataSource.Device)
                                    {
                                        this.dtgHeaderBar1.CheckDevice = true;
                                        this.dtgHeaderBar1.CheckDataBase = false;
                                        _ConnectState = " - " + _AlwaysView.LoadResString("DTM_ONLINE");
                                    }
                                    else
                                    {
                                        this.dtgHeaderBar1.CheckDevice = false;
                                        this.dtgHeaderBar1.CheckDataBase = true;
                                        _ConnectState = " - " + _AlwaysView.LoadResString("DTM_OFFLINE");
                                    }
                                    if (_Caption.Length > 0)
                                    {
                                        lblCaption.Text = _Caption + _ConnectState;
                                    }
                                }
                                break;
                            case "NO_STREAMS":
                                {
                                    if (this.InvokeRequired)
                                    {
                                        this.BeginInvoke(new MethodInvoker(SetStreamsVisible));
                                    }
                                    else
                                    {
                                        SetStreamsVisible();
                                    }
                                }
                                break;

                            case "&&private&&UserLevel":
                                {
                                    // The user level arrives as a number, is converted with the
                                    // current thread culture, and is cast to int and then to
                                    // SV4USER. Only operations access and system user count as
                                    // allowed, and that flag drives UpdateGuiForUserLevel.
                                    double val = Convert.ToDouble(vntVar, CultureInfo.CurrentCulture.NumberFormat);
                                    _enmUserLevel = (SV4USER)(int)val;
                                    if (_enmUserLevel == SV4USER.AX_AXE_SV4USER_OPERATIONS_ACCESS || _enmUserLevel == SV4USER.AX_AXE_SV4USER_SYSTEM_USER)
                                    {
                                        _Userlevel = true;
                                    }
                                    else
                                    {
                                        _Userlevel = false;
                                    }

                                    if (this.InvokeRequired)
                                    {
                                        this.BeginInvoke(new MethodInvoker(UpdateGuiForUserLevel));
                                    }
                                    else
                                    {
                                        UpdateGuiForUserLevel();
                                    }
                                }
                                break;
                            case "&&private_Fdt&&Locked":
                                {
                                    // The header buttons are updated at once through FDTLocked.
                                    // UpdateGuiForUserLevel then reapplies the button-bar rules,
                                    // which combine _FdtLocked and _Userlevel.
                                    _FdtLocked = Convert.ToBoolean(vntVar, _AlwaysView.CurrentFrameCulture);
                                    if (_FdtLocked)
                                    {
                                        FDTLocked(_FdtLocked);
                                    }
                                    else
                                    {
                                        FDTLocked(_FdtLocked);
                                    }

                                    if (this.InvokeRequired)
                                    {
                                        this.BeginInvoke(new MethodInvoker(UpdateGuiForUserLevel));
                                    }
                                    else
                                    {
                                        UpdateGuiForUserLevel();
                                    }
                                }
                                break;
                            case "&&private&&PreparetoRelease":
                            case "&&private&&PreparetoReleaseComm":
		                        {
                                    // A true value sets _DontSave, so PrepareToRelease will not
                                    // offer to save, and closes the view. A false value does
                                    // nothing.
                                    bool val = Convert.ToBoolean(vntVar, _AlwaysView.CurrentFrameCulture);
                                    if (val)
                                    {
                                        _DontSave = true;
                                        _SvItems.CloseActivex(_InvokeID);
                                    }
                                }
                                break;
                            case "CURRENT_OUTPUT_1_THIGH":
                                {
                                    // Device current-output items hold integers scaled by 1000,
                                    // and the display gets the float quotient: 20000 becomes 20.0
                                    // and 4500 becomes 4.5. All 18 current-output cases below
                                    // follow this rule, each writing through its own handle.
                                    nVar = Convert.ToInt32(this._SvItems.GetItemCurrentValue("CURRENT_OUTPUT_1_THIGH"), _AlwaysView.CurrentFrameCulture);
                                    this._AppManager.fncPutFloatValue(intCurrentOutput1High, (nVar) / 1000.000f);
                                }
                                break;
                            case "CURRENT_OUTPUT_2_THIGH":
                                {
                                    nVar = Convert.ToInt32(this._SvItems.GetItemCurrentValue("CURRENT_OUTPUT_2_THIGH"), _AlwaysView.CurrentFrameCulture);
                                    this._AppManager.fncPutFloatValue(intCurrentOutput2High, (nVar) / 1000.000f);
                                }
                                break;
                            case "CURRENT_OUTPUT_3_THIGH":
                                {
                                    nVar = Convert.ToInt32(this._SvItems.GetItemCurrentValue("CURRENT_OUTPUT_3_THIGH"), _AlwaysView.CurrentFrameCulture);
                                    this._AppManager.fncPutFloatValue(intCurrentOutput3High, (nVar) / 1000.000f);
                                }
                                break;
                            case "CURRENT_OUTPUT_4_THIGH":
                                {
                                    nVar = Convert.ToInt32(this._SvItems.GetItemCurrentValue("CURRENT_OUTPUT_4_THIGH"), _AlwaysView.CurrentFrameCulture);
                                    this._AppManager.fncPutFloatValue(intCurrentOutput4High, (nVar) / 1000.000f);
                                }
                                break;
                            case "CURRENT_OUTPUT_5_THIGH":
                                {
                                    nVar = Convert.ToInt32(this._SvItems.GetItemCurrentValue("CURRENT_OUTPUT_5_THIGH"), _AlwaysView.CurrentFrameCulture);
                                    this._AppManager.fncPutFloatValue(intCurrentOutput5High, (nVar) / 1000.000f);
                                }
                                break;
                            case "CURRENT_OUTPUT_6_THIGH":
                                {
                                    nVar = Convert.ToInt32(this._SvItems.GetItemCurrentValue("CURRENT_OUTPUT_6_THIGH"), _AlwaysView.CurrentFrameCulture);
                                    this._AppManager.fncPutFloatValue(intCurrentOutput6High, (nVar) / 1000.000f);
                                }
                                break;


                            case "CURRENT_OUTPUT_1_TLOW":
                                {
                                    nVar = Convert.ToInt32(this._SvItems.GetItemCurrentValue("CURRENT_OUTPUT_1_TLOW"), _AlwaysView.CurrentFrameCulture);
                                    this._AppManager.fncPutFloatValue(intCurrentOutput1Low, (nVar) / 1000.000f);
                                }
                                break;
                            case "CURRENT_OUTPUT_2_TLOW":
                                {
                                    nVar = Convert.ToInt32(this._SvItems.GetItemCurrentValue("CURRENT_OUTPUT_2_TLOW"), _AlwaysView.CurrentFrameCulture);
                                    this._AppManager.fncPutFloatValue(intCurrentOutput2Low, (nVar) / 1000.000f);
                                }
                                break;
                            case "CURRENT_OUTPUT_3_TLOW":
                                {
                                    nVar = Convert.ToInt32(this._SvItems.GetItemCurrentValue("CURRENT_OUTPUT_3_TLOW"), _AlwaysView.CurrentFrameCulture);
                                    this._AppManager.fncPutFloatValue(intCurrentOutput3Low, (nVar) / 1000.000f);
                                }
                                break;
                            case "CURRENT_OUTPUT_4_TLOW":
                                {
                                    nVar = Convert.ToInt32(this._SvItems.GetItemCurrentValue("CURRENT_OUTPUT_4_TLOW"), _AlwaysView.CurrentFrameCulture);
                                    this._AppManager.fncPutFloatValue(intCurrentOutput4Low, (nVar) / 1000.000f);
                                }
                                break;
                            case "CURRENT_OUTPUT_5_TLOW":
                                {
                                    nVar = Convert.ToInt32(this._SvItems.GetItemCurrentValue("CURRENT_OUTPUT_5_TLOW"), _AlwaysView.CurrentFrameCulture);
                                    this._AppManager.fncPutFloatValue(intCurrentOutput5Low, (nVar) / 1000.000f);
                                }
                                break;
                            case "CURRENT_OUTPUT_6_TLOW":
                                {
                                    nVar = Convert.ToInt32(this._SvItems.GetItemCurrentValue("CURRENT_OUTPUT_6_TLOW"), _AlwaysView.CurrentFrameCulture);
                                    this._AppManager.fncPutFloatValue(intCurrentOutput6Low, (nVar) / 1000.000f);
                                }
                                break;


                            case "CURRENT_OUTPUT_1_CURRENT":
                                {
                                    nVar = Convert.ToInt32(this._SvItems.GetItemCurrentValue("CURRENT_OUTPUT_1_CURRENT"), _AlwaysView.CurrentFrameCulture);
                                    this._AppManager.fncPutFloatValue(intCurrentOutput1, (nVar) / 1000.000f);
                                }
                                break;
                            case "CURRENT_OUTPUT_2_CURRENT":
                                {
                                    nVar = Convert.ToInt32(this._SvItems.GetItemCurrentValue("CURRENT_OUTPUT_2_CURRENT"), _AlwaysView.CurrentFrameCulture);
                                    this._AppManager.fncPutFloatValue(intCurrentOutput2, (nVar) / 1000.000f);
                                }
                                break;
                            case "CURRENT_OUTPUT_3_CURRENT":
                                {
                                    nVar = Convert.ToInt32(this._SvItems.GetItemCurrentValue("CURRENT_OUTPUT_3_CURRENT"), _AlwaysView.CurrentFrameCulture);
                                    this._AppManager.fncPutFloatValue(intCurrentOutput3, (nVar) / 1000.000f);
                                }
                                break;
                            case "CURRENT_OUTPUT_4_CURRENT":
                                {
                                    nVar = Convert.ToInt32(this._SvItems.GetItemCurrentValue("CURRENT_OUTPUT_4_CURRENT"), _AlwaysView.CurrentFrameCulture);
                                    this._AppManager.fncPutFloatValue(intCurrentOutput4, (nVar) / 1000.000f);
                                }
                                break;
                            case "CURRENT_OUTPUT_5_CURRENT":
                                {
                                    nVar = Convert.ToInt32(this._SvItems.GetItemCurrentValue("CURRENT_OUTPUT_5_CURRENT"), _AlwaysView.CurrentFrameCulture);
                                    this._AppManager.fncPutFloatValue(intCurrentOutput5, (nVar) / 1000.000f);
                                }
                                break;
                            case "CURRENT_OUTPUT_6_CURRENT":
                                {
                                    nVar = Convert.ToInt32(this._SvItems.GetItemCurrentValue("CURRENT_OUTPUT_6_CURRENT"), _AlwaysView.CurrentFrameCulture);
                                    this._AppManager.fncPutFloatValue(intCurrentOutput6, (nVar) / 1000.000f);
                                }
                                break;
                            case "SAMPLE_RATE":
                                {
                                    // Milliseconds become a TimeSpan string: 3723000 gives
                                    // 01:02:03, which PutValuetoSvdObjects parses back to 3723000.
                                    // A day or more renders with a day prefix, as in 1.01:02:03,
                                    // and a fractional second adds a fraction to the last part. In
                                    // both cases one part is no longer an integer, so that reverse
                                    // parse skips the value.
                                    nVar = Convert.ToInt32(this._SvItems.GetItemCurrentValue("SAMPLE_RATE"), _AlwaysView.CurrentFrameCulture);
                                    TimeSpan ts = TimeSpan.FromMilliseconds(Double.Parse(nVar.ToString(_AlwaysView.CurrentFrameCulture), _AlwaysView.CurrentFrameCulture));
                                    this._AppManager.fncPutStringValue(intSampleRate, ts.ToString());
                                }
                                break;
                            case "AZ_CHEMICAL_UNITS":
                            // Either item can change which Logging and Setup nodes are shown, so
                            // both re-run SetISEControl.
                            case "INSTRUMENT_TYPE":
                                {
                                    if (this.InvokeRequired)
                                    {
                                        this.BeginInvoke(new MethodInvoker(SetISEControl));
                                    }
                                    else
                                    {
                                        SetISEControl();
                                    }
                                }
                                break;

                            default:
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception, including a conversion failure on an unexpected value, is
                        // logged and still answered with OK.
                        DRAVEVIO.DTM500.Library.DebugTrace.LogError(_ComponentName, ex.Message + "  " + ex.StackTrace);
                    }

                    return ViewResult.OK;


        }

        /// <summary>
        /// Implementation of IView SetAppletItemManag
        /// </summary>
        /// <param name="lViewHandle">View handle</param>
        /// <param name="clsAppletItemManager">Appletitem manager reference</param>
        /// <returns>ViewResult</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, DRAVEVIO.DTM500.Library.IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Builds the per-view state in a fixed order: the manager reference, then _SvItems
                // bound to this view handle, then the control item handler, then _Dlg taken from
                // _SvItems. CloseOnError and every dialog call later depend on _Dlg being set
                // here.
                this._AppManager = clsAppletItemManager;
                this._SvItems = new DRAVEVIO.DTM500.Library.DTGSVItems(clsAppletItemManager, lViewHandle);
                this.dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
                this._Dlg = this._SvItems.Dialog;
                // Failing to register the FDT items, the user level or the current source stops
                // setup with Error. Every later registration failure is only logged, and setup
                // continues.
                if (this._SvItems.RegisterFDTItems() == false)
                {
                    return ViewResult.Error;
                }
                if ((this._SvItems.Register(DataTypeId.UInt, "&&private&&UserLevel", false, DTGSVItemType.Provided)) == null)
                {
                    return ViewResult.Error;
                }

                if ((this._SvItems.Register(DataTypeId.UInt, "&&private&&CurrentSource", false, DTGSVItemType.Provided)) == null)
                {
                    return ViewResult.Error;
                }

                

                if ((this._SvItems.Register(DataTypeId.Boolean, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.Provided)) == null)
                {
                    DebugTrace.LogError(_ComponentName, "Failed to Register private applet item PRIV_APPLETITEM_PREPARE_TO_RELEASE_COMM");
                }
                if ((this._SvItems.Register(DataTypeId.Boolean, "&&private&&PreparetoRelease", false, DTGSVItemType.Provided)) == null)
                {
                    DebugTrace.LogError(_ComponentName, "Failed to Register private applet item PRIV_APPLETITEM_PREPARE_TO_RELEASE");
                }
                if ((_SvItems.Register(DataTypeId.Boolean, "&&private_Fdt&&Locked", false, DTGSVItemType.Provided)) == null)
                {
                    DebugTrace.LogError(_ComponentName, "Failed to Register the Private Applet Item FDT LOCKED");
                }

                if ((_SvItems.Register(DataTypeId.UInt, "INSTRUMENT_TYPE", false, DTGSVItemType.Provided)) == null)
                {
                    DebugTrace.LogError(_ComponentName, "Failed to Register SVD_INSTRUMENT_TYPE");
                }

                if ((_SvItems.Register(DataTypeId.UInt, "AZ_CHEMICAL_UNITS", false, DTGSVItemType.Provided)) == null)
                {
                    DebugTrace.LogError(_ComponentName, "Failed to Register SVD_CHEMICAL_UNITS");
                }

                if ((_SvItems.Register(DataTypeId.UInt, "NO_STREAMS", false, DTGSVItemType.Provided)) == null)
                {
                    DebugTrace.LogError(_ComponentName, "Failed to Register SVD Object NO_STREAMS");
                }

                

                //// To Register Private AppletItem - FDT_INVOKEID,FDT_OPERATION,FDT_ACTIVEX_VIEWNAME

                RegisterUnregisterObjects(lViewHandle);
                // Display-item handles are resolved before the device items below are registered,
                // so a notification for any of those items finds its handle already set.
                RegisteredToGetItemHandle();

                #region Current OutPut
                // Each current-output item is registered as UInt and holds its value scaled by
                // 1000. Each failed registration is logged, and the remaining items are still
                // registered.
                if ((this._SvItems.Register(DataTypeId.UInt, "CURRENT_OUTPUT_1_THIGH", false, DTGSVItemType.Provided)) == null)
                {
                    DebugTrace.LogError(_ComponentName, "Failed to Register SVD Object SVD_CURRENT_OUTPUT_1_THIGH");
                }
                if ((this._SvItems.Register(DataTypeId.UInt, "CURRENT_OUTPUT_1_TLOW", false, DTGSVItemType.Provided)) == null)
                {
                    DebugTrace.LogError(_ComponentName, "Failed to Register SVD Object SVD_CURRENT_OUTPUT_1_TLOW");
                }

                if ((this._SvItems.Register(DataTypeId.UInt, "CURRENT_OUTPUT_2_THIGH", false, DTGSVItemType.Provided)) == null)
                {
                    DebugTrace.LogError(_ComponentName, "Failed to Register SVD Object SVD_CURRENT_OUTPUT_2_THIGH");
                }
                if ((this._SvItems.Register(DataTypeId.UInt, "CURRENT_OUTPUT_2_TLOW", false, DTGSVItemType.Provided)) == null)
                {
                    DebugTrace.LogError(_ComponentName, "Failed to Register SVD Object SVD_CURRENT_OUTPUT_2_TLOW");
                }

                if ((this._SvItems.Register(DataTypeId.UInt, "CURRENT_OUTPUT_3_THIGH", false, DTGSVItemType.Provided)) == null)
                {
                    DebugTrace.LogError(_ComponentName, "Failed to Register SVD Object SVD_CURRENT_OUTPUT_3_THIGH");
                }
                if ((this._SvItems.Register(DataTypeId.UInt, "CURRENT_OUTPUT_3_TLOW", false, DTGSVItemType.Provided)) == null)
                {
                    DebugTrace.LogError(_ComponentName, "Failed to Register SVD Object SVD_CURRENT_OUTPUT_3_TLOW");
                }

                if ((this._SvItems.Register(DataTypeId.UInt, "CURRENT_OUTPUT_4_THIGH", false, DTGSVItemType.Provided)) == null)
                {
                    DebugTrace.LogError(_ComponentName, "Failed to Register SVD Object SVD_CURRENT_OUTPUT_4_THIGH");
                }
                if ((this._SvItems.Register(DataTypeId.UInt, "CURRENT_OUTPUT_4_TLOW", false, DTGSVItemType.Provided)) == null)
                {
                    DebugTrace.LogError(_ComponentName, "Failed to Register SVD Object SVD_CURRENT_OUTPUT_4_TLOW");
                }

                if ((this._SvItems.Register(DataTypeId.UInt, "CURRENT_OUTPUT_5_THIGH", false, DTGSVItemType.Provided)) == null)
                {
                    DebugTrace.LogError(_ComponentName, "Failed to Register SVD Object SVD_CURRENT_OUTPUT_5_THIGH");
                }
                if ((this._SvItems.Register(DataTypeId.UInt, "CURRENT_OUTPUT_5_TLOW", false, DTGSVItemType.Provided)) == null)
                {
                    DebugTrace.LogError(_ComponentName, "Failed to Register SVD Object SVD_CURRENT_OUTPUT_5_TLOW");
                }

                if ((this._SvItems.Register(DataTypeId.UInt, "CURRENT_OUTPUT_6_THIGH", false, DTGSVItemType.Provided)) == null)
                {
                    DebugTrace.LogError(_ComponentName, "Failed to Register SVD Object SVD_CURRENT_OUTPUT_6_THIGH");
                }
                if ((this._SvItems.Register(DataTypeId.UInt, "CURRENT_OUTPUT_6_TLOW", false, DTGSVItemType.Provided)) == null)
                {
                    DebugTrace.LogError(_ComponentName, "Failed to Register SVD Object SVD_CURRENT_OUTPUT_6_TLOW");
                }

                if ((this._SvItems.Register(DataTypeId.UInt, "CURRENT_OUTPUT_1_RHIGH", false, DTGSVItemType.Provided)) == null)
                {
                    DebugTrace.LogError(_ComponentName, "Failed to Register SVD Object SVD_CURRENT_OUTPUT_1_RHIGH");
                }
                if ((this._SvItems.Register(DataTypeId.UInt, "CURRENT_OUTPUT_1_RLOW", false, DTGSVItemType.Provided)) == null)
                {
                    DebugTrace.LogError(_ComponentName, "Failed to Register SVD Object SVD_CURRENT_OUTPUT_1_RLOW");
                }

                if ((this._SvItems.Register(DataTypeId.UInt, "CURRENT_OUTPUT_2_RHIGH", false, DTGSVItemType.Provided)) == null)
                {
                    DebugTrace.LogError(_ComponentName, "Failed to Register SVD Object SVD_CURRENT_OUTPUT_2_RHIGH");
                }
                if ((this._SvItems.Register(DataTypeId.UInt, "CURRENT_OUTPUT_2_RLOW", false, DTGSVItemType.Provided)) == null)
                {
                    DebugTrace.LogError(_ComponentName, "Failed to Register SVD Object SVD_CURRENT_OUTPUT_2_RLOW");
                }

                if ((this._SvItems.Register(DataTypeId.UInt, "CURRENT_OUTPUT_3_RHIGH", false, DTGSVItemType.Provided)) == null)
                {
                    DebugTrace.LogError(_ComponentName, "Failed to Register SVD Object SVD_CURRENT_OUTPUT_3_RHIGH");
                }
                if ((this._SvItems.Register(DataTypeId.UInt, "CURRENT_OUTPUT_3_RLOW", false, DTGSVItemType.Provided)) == null)
                {
                    DebugTrace.LogError(_ComponentName, "Failed to Register SVD Object SVD_CURRENT_OUTPUT_3_RLOW");
                }

                if ((this._SvItems.Register(DataTypeId.UInt, "CURRENT_OUTPUT_4_RHIGH", false, DTGSVItemType.Provided)) == null)
                {
                    DebugTrace.LogError(_ComponentName, "Failed to Register SVD Object SVD_CURRENT_OUTPUT_4_RHIGH");
                }
                if ((this._SvItems.Register(DataTypeId.UInt, "CURRENT_OUTPUT_4_RLOW", false, DTGSVItemType.Provided)) == null)
                {
                    DebugTrace.LogError(_ComponentName, "Failed to Register SVD Object SVD_CURRENT_OUTPUT_4_RLOW");
                }

                if ((this._SvItems.Register(DataTypeId.UInt, "CURRENT_OUTPUT_5_RHIGH", false, DTGSVItemType.Provided)) == null)
                {
                    DebugTrace.LogError(_ComponentName, "Failed to Register SVD Object SVD_CURRENT_OUTPUT_5_RHIGH");
                }
                if ((this._SvItems.Register(DataTypeId.UInt, "CURRENT_OUTPUT_5_RLOW", false, DTGSVItemType.Provided)) == null)
                {
                    DebugTrace.LogError(_ComponentName, "Failed to Register SVD Object SVD_CURRENT_OUTPUT_5_RLOW");
                }

                if ((this._SvItems.Register(DataTypeId.UInt, "CURRENT_OUTPUT_6_RHIGH", false, DTGSVItemType.Provided)) == null)
                {
                    DebugTrace.LogError(_ComponentName, "Failed to Register SVD Object SVD_CURRENT_OUTPUT_6_RHIGH");
                }
                if ((this._SvItems.Register(DataTypeId.UInt, "CURRENT_OUTPUT_6_RLOW", false, DTGSVItemType.Provided)) == null)
                {
                    DebugTrace.LogError(_ComponentName, "Failed to Register SVD Object SVD_CURRENT_OUTPUT_6_RLOW");
                }

                if ((this._SvItems.Register(DataTypeId.UInt, "CURRENT_OUTPUT_1_CURRENT", false, DTGSVItemType.Provided)) == null)
                {
                    DebugTrace.LogError(_ComponentName, "Failed to Register SVD Object SVD_CURRENT_OUTPUT_1_CURRENT");
                }

                if ((this._SvItems.Register(DataTypeId.UInt, "CURRENT_OUTPUT_2_CURRENT", false, DTGSVItemType.Provided)) == null)
                {
                    DebugTrace.LogError(_ComponentName, "Failed to Register SVD Object SVD_CURRENT_OUTPUT_2_CURRENT");
                }

                if ((this._SvItems.Register(DataTypeId.UInt, "CURRENT_OUTPUT_3_CURRENT", false, DTGSVItemType.Provided)) == null)
                {
                    DebugTrace.LogError(_ComponentName, "Failed to Register SVD Object SVD_CURRENT_OUTPUT_3_CURRENT");
                }

                if ((this._SvItems.Register(DataTypeId.UInt, "CURRENT_OUTPUT_4_CURRENT", false, DTGSVItemType.Provided)) == null)
                {
                    DebugTrace.LogError(_ComponentName, "Failed to Register SVD Object SVD_CURRENT_OUTPUT_4_CURRENT");
                }

                if ((this._SvItems.Register(DataTypeId.UInt, "CURRENT_OUTPUT_5_CURRENT", false, DTGSVItemType.Provided)) == null)
                {
                    DebugTrace.LogError(_ComponentName, "Failed to Register SVD Object SVD_CURRENT_OUTPUT_5_CURRENT");
                }

                if ((this._SvItems.Register(DataTypeId.UInt, "CURRENT_OUTPUT_6_CURRENT", false, DTGSVItemType.Provided)) == null)
                {
                    DebugTrace.LogError(_ComponentName, "Failed to Register SVD Object SVD_CURRENT_OUTPUT_6_CURRENT");
                }

                if ((this._SvItems.Register(DataTypeId.UInt, "SAMPLE_RATE", false, DTGSVItemType.Provided)) == null)
                {
                    DebugTrace.LogError(_ComponentName, "Failed to Register SVD Object SVD_SAMPLE_RATE");
                }
                #endregion
                // The connection item is registered last, after the CurrentSource item that its
                // NotifyChanged branch writes.
                if ((this._SvItems.Register(DataTypeId.UInt, "&&private&&Connect", false, DTGSVItemType.Provided)) == null)
                {
                    DebugTrace.LogError(_ComponentName, "Failed to Register private applet item connect");
                }

                // The first panel and the event subscriptions are both posted when this is called
                // off the UI thread. In that case RegisterEvent may run after this method has
                // already returned OK.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(ShowOverview));
                }
                else
                {
                    ShowOverview();
                }

                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(RegisterEvent));
                }
                else
                {
                    RegisterEvent();
                }
                return ViewResult.OK;
                    }
            catch (NullReferenceException ex)
            {
                // A NullReferenceException closes the view through CloseOnError and returns Error.
                // Other exception types propagate to the caller.
                CloseOnError(ex);
                return ViewResult.Error;
            }

            }

        /// <summary>
        /// Implementation of IView Show
        /// </summary>
        /// <returns>ViewResult</returns>
        ViewResult IView.Show()
        {

            return ViewResult.OK;
        }
       
        #endregion
        
        #region Register and Unregister Class object to Com Interface

        /// <summary>
        /// Marked as COM visible false to avoid registration through regasm
        /// </summary>
        /// <param name="type">the type being registered</param>
        [ComVisible(false)]
        [ComRegisterFunction]
        private static void RegisterFunction(Type type)
        {
            // Runs during COM registration of the assembly. It opens this type's CLSID key for
            // writing, marks the class as a control, and adds an implemented-category key, a
            // MiscStatus value, the type library GUID and a version. A SecurityException, raised
            // when the registry cannot be written, is ignored, and registration carries on.
            try
            {
                // Open the CLSID key of the class
                RegistryKey regkey = Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);
                
                // Create the key Control in CLSID
                regkey.CreateSubKey("Control");
                
                // Create Implemented Categories key and its child key
                regkey.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                
                // Add misc status
                regkey.CreateSubKey("MiscStatus").SetValue("", "131457");
                
                // Add Typelib key
                regkey.CreateSubKey("TypeLib").SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                
                // Add Version key
                System.Globalization.CultureInfo info = System.Globalization.CultureInfo.InvariantCulture;
                Version ver = type.Assembly.GetName().Version;
                regkey.CreateSubKey("Version").SetValue("", ver.Major.ToString(info) + "." + ver.Minor.ToString(info));
                regkey.Close();
            }
            catch (System.Security.SecurityException)
            {
                
            }
        }

        /// <summary>
        /// Marked as COM visible false to avoid registration through regasm
        /// </summary>
        /// <param name="type">the type being registered</param>
        [ComVisible(false)]
        [ComUnregisterFunction]
        private static void Unregisterfunction(Type type)
        {
            // Removes this type's whole CLSID key tree. A missing key raises ArgumentException and
            // denied access raises SecurityException; both are ignored, so unregistering twice
            // does not fail.
            try
            {
                // Delete the CLSID key of the class
                Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
                
            }
            catch (ArgumentException)
            {
            }
        }

        #endregion

        #region IResource Implemented functions

        /// <summary>
        /// Implementation of IResource GetTextFromResource
        /// </summary>
        /// <param name="ResourceId">ResourceID</param>
        /// <returns></returns>
        string IResource.GetTextFromResource(string ResourceId)
        {
            // Before Init sets _AlwaysView, or after Cleanup clears it, the resource id itself is
            // returned as the text, so callers get the key instead of a translation.
            if (_AlwaysView == null)
            {
                return ResourceId;
            }
            return ((IResource)_AlwaysView).GetTextFromResource(ResourceId);
        }

        /// <summary>
        /// Implementation of IResource IsLaunchedfromMDI
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set
            {
                // Only true has an effect: the header menu is cleared; identification, the status
                // bar, help and print are hidden; and only the toolbar is shown. Setting false
                // afterwards does not restore any of them.
                if (value)
                {
                    this.dtgHeaderBar1.HeaderBarMenuStrip.Items.Clear();
                    this.dtgHeaderBar1.EnableIdentificationButton = false;
                    this.dtgStatusBar1.Visible = false;
                    this.dtgHeaderBar1.ShowOnlyToolBar = true;
                    this.dtgHeaderBar1.CheckNavigationButton = true;
                    this.dtgHeaderBar1.NavigationToolStripMenuItem.Checked = false;
                    this.dtgHeaderBar1.HeaderBarToolStripSeparator4.Visible = false;
                    this.dtgHeaderBar1.HeaderBarToolStripHelpButton.Visible = false;
                    this.dtgHeaderBar1.HeaderBarToolStripPrintButton.Visible = false;
                }
            }
        }

        /// <summary>
        /// Implementation of IResource PerformAuditTrailVariableEvent
        /// </summary>
        /// <param name="ParameterName">ParameterName information</param>
        /// <param name="ChangedFrom">ChagedFrom Value</param>
        /// <param name="ChangedTo">ChagedTo Value</param>
        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
            // Passes audit-trail entries to the FDT manager unchanged.
            _FDTManagerRef.ProcessAuditTrailVariableEvent(ParameterName, ChangedFrom, ChangedTo);
        }

        /// <summary>
        /// Implementation of IResource UpdateParameterDataState
        /// </summary>
        /// <param name="ObjectName">Object Name</param>
        /// <param name="ParameterState">ParameterState for data change.</param>
        void IResource.UpdateParameterDataState(string ObjectName, DRAVEVIO.DTM500.Library.DataState ParameterState)
        {
            
        }

        /// <summary>
        /// Implementation of IResource GetIconFromResource.
        /// </summary>
        /// <param name="ResourceId">Resource ID</param>
        /// <returns>Icon reference</returns>
        Icon IResource.GetIconFromResource(string ResourceId)
        {
            // Returns null when no _AlwaysView is present, so callers can get no icon at all.
            if (_AlwaysView == null)
            {
                return null;
            }
            return ((IResource)_AlwaysView).GetIconFromResource(ResourceId);
        }

        /// <summary>
        /// Implementation of IResource GetImageFromResource.
        /// </summary>
        /// <param name="ResourceId">Resource ID</param>
        /// <returns>Image reference</returns>
        Image IResource.GetImageFromResource(string ResourceId)
        {
            // Returns null when no _AlwaysView is present, in the same way as GetIconFromResource.
            if (_AlwaysView == null)
            {
                return null;
            }
            return ((IResource)_AlwaysView).GetImageFromResource(ResourceId);
        }

        /// <summary>
        /// Implementation of IResource IsLaunchedFromEasySetUp
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {

        }

        /// <summary>
        /// Implementation of IResource NextClickedinEasySetup
        /// </summary>
        /// <param name="NextControlIndex">NextControlIndex value</param>
        /// <param name="IsLastControl">IsLastControl value</param>
        /// <param name="IsError">IsError value</param>
        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {

        }

        #endregion Implemented IResource Functions
        
        #region IDtmActiveXControl Implement
        /// <summary>
        /// This function will be called by the FDT container to
        /// pass the startup information to the Dtm ActiveX Control
        /// </summary>
        /// <param name="invokeId">InvokeId generated for the control</param>
        /// <param name="functionCall">Description string with startup information</param>
        /// <param name="dtm">Dtm interface reference</param>
        /// <returns>True, if Initialization was successful</returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                // A null dtm rejects the call before any state is changed.
                if (dtm == null)
                {
                    return false;
                }

                // The control stays hidden until MakeTree finishes. If the tree is empty it stays
                // hidden for good.
                this.Visible = false;
                
                // The as cast gives null when dtm is not an IFDTManagerCallback. The next line
                // then throws a NullReferenceException, which the catch turns into CloseOnError
                // and false.
                _FDTManagerRef = dtm as IFDTManagerCallback;
                bool bReturn = false;
                
                _AlwaysView = (IAlwaysView)_FDTManagerRef.FetchStartAlwaysView();
                _IView = this;
                // _IView is this control, passed by ref. A registration failure stops Init before
                // the applet item manager is fetched.
                bReturn = _FDTManagerRef.InvokeSVAppletRegisterView(ref _IView, invokeId, functionCall);
                if (bReturn == false)
                {
                    DebugTrace.LogError(_ComponentName, "Retruning Since not Registered");
                    return false;
                }
                _AppManager = _FDTManagerRef.FetchAppletItemmanager();
                // fncStartFormbyRef binds this view by its type name. A failure returns false with
                // the shared references already assigned.
                if (_AppManager.fncStartFormbyRef(ref _IView, "VELMETO.Parameterize") != GeneralCodes.OK)
                {
                    return false;
                }
                
                // These statics hand the current references to DTMHelper. _SvItems and _Dlg are
                // assigned in SetAppletItemManagRef, so the values copied are whatever that method
                // has set by now, and null if it has not run.
                DTMHelper.objAlwaysView = _AlwaysView;
                DTMHelper.objSvItems = _SvItems;
                DTMHelper.objDlg = _Dlg;
                                
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(InitControls));
                }
                else
                {
                    this.InitControls();
                }

                // _InvokeID is stored after InitControls has been called or posted, and before
                // MakeTree. Every CloseActivex call and the About handshake use it.
                _InvokeID = invokeId;

                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(MakeTree));
                }
                else
                {
                    MakeTree();
                }
                // The fixed size is set only on the UI thread. When the calls were posted instead,
                // the designer size, also 758 by 644, stays.
                if (!(this.InvokeRequired))
                {
                    this.Size = new System.Drawing.Size(758, 644);
                }
                return true;
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(_ComponentName, ex.Message + "  " + ex.StackTrace);
                CloseOnError(ex);
                return false;
            }
        }

        /// <summary>
        /// This function will be called by the FDT container,prepares
        /// the DtmActiveX Control to be released
        /// </summary>
        /// <returns>Returns True, if the call is succesfull</returns>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // Saving is offered only when FDT is not locked and no earlier action set _DontSave.
            // CloseGUI makes dirty data trigger a save prompt. Cleanup runs in every case, and
            // true is always returned.
            if (!_FdtLocked && !_DontSave)
            {
                SaveChanges(Enum_Caller.CloseGUI, "PARAMETERIZE_DOWNLOAD");
            }
            Cleanup();
            return true;
        }
#endregion

        #region IContextHelp Implemented Functions

        /// <summary>
        /// Property to obtain Context help ID.
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get {
                return Constants.PARAMETERIZE_HELP_INDEX;
                }
        }
        #endregion
        
        #region Events Implementation
        
        /// <summary>
        /// Event for selection culture changes.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event argument.</param>
        private void objAlwaysView_CultureChanged(object sender, CustomEventArgs e)
        {
            // Only the overview texts are refreshed here. Each sub-panel picks up the new culture
            // when its Show method reapplies its resources.
            ApplyResources(_AlwaysView);
        }

        /// <summary>
        /// Event on selection of the Cancel button.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        private void dtgButtonControl1_CancelButtonClick(object sender, EventArgs e)
        {
            // IsClick is raised around the discard and lowered again. _DontSave is set before
            // closing so that PrepareToRelease skips its save prompt. The designer wires both the
            // Cancel and the Close buttons here, and CloseOnError calls this handler too.
            _AlwaysView.IsClick = true;
            this.dtgCtrlItemHandler1.DiscardDataChanges();
            _AlwaysView.IsClick = false;
            _DontSave = true;
            _SvItems.CloseActivex(_InvokeID);
        }

        /// <summary>
        /// Event on selection of the OK Button.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        private void dtgButtonControl1_OkButtonClick(object sender, EventArgs e)
        {
            // Clearing _DontSave re-arms saving in case an earlier path set it. SaveChanges then
            // decides from the data state whether to commit and close.
            _DontSave = false;
            SaveChanges(Enum_Caller.OK, "PARAMETERIZE_DOWNLOAD");
        }

        /// <summary>
        /// Event on selection of the Apply Button.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        private void dtgButtonControl1_ApplyButtonClick(object sender, EventArgs e)
        {
            // Same as OK, except that SaveChanges keeps the view open and may start the download
            // sequence directly.
            _DontSave = false;
            SaveChanges(Enum_Caller.Apply, "PARAMETERIZE_DOWNLOAD");
        }

        /// <summary>
        /// Events for navigation button
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        private void dtgHeaderBar1_NavigationClick(object sender, EventArgs e)
        {
            // Syncs the toolbar navigation button into the menu item, the reverse of
            // dTMNaviagationToolStripMenuItem_Click, and shows or hides the tree pane to match.
            if (dtgHeaderBar1.CheckNavigationButton)
            {
                dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Checked;
                ShowNavigation(true);
            }
            else
            {
                dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Unchecked;
                ShowNavigation(false);
            }
        }

        /// <summary>
        /// Event on selection of ToDevice.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        private void dtgHeaderBar1_ToDeviceButtonClick(object sender, EventArgs e)
        {
            // Display values are copied into the device items before the download sequence starts,
            // so the device receives the values currently on screen.
            PutValuetoSvdObjects();
            _AlwaysView.StartSequence("PARAMETERIZE_DOWNLOAD", true);
        }

        /// <summary>
        /// Event on selection of FromDevice
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        private void dtgHeaderBar1_FromDeviceClick(object sender, EventArgs e)
        {
          // Starts the upload sequence. New values reach the display through the NotifyChanged
          // cases that refresh the display items.
          _AlwaysView.StartSequence("PARAMETERIZE_UPLOAD", true);
        }

        #endregion Implemented Event Handlers

        #region Disposable
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only designer components are disposed here. Item registrations and event
            // subscriptions are released in Cleanup, which Destroy and PrepareToRelease call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Parameterize));
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.dtgHeaderBar1 = new DRAVEVIO.DTM500.Library.DTGHeaderBar();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radTreeView1 = new Telerik.WinControls.UI.RadTreeView();
            this.dtgButtonControl1 = new DRAVEVIO.DTM500.Library.DTGButtonControl();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.grpOverview = new System.Windows.Forms.GroupBox();
            this.btnStreams = new System.Windows.Forms.Button();
            this.btnLogging = new System.Windows.Forms.Button();
            this.btnSetupMeasurment = new System.Windows.Forms.Button();
            this.btnSetup = new System.Windows.Forms.Button();
            this.btnAlarmRelays = new System.Windows.Forms.Button();
            this.btnCurrentOutputs = new System.Windows.Forms.Button();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblCaption = new System.Windows.Forms.Label();
            this.dtgStatusBar1 = new DRAVEVIO.DTM500.Library.DTGStatusBar();
            this.prm_measurment_Streams1 = new VELMETO.prm_measurment_Streams();
            this.prm_Logging1 = new VELMETO.Prm_Logging();
            this.prm_measurment_setup_11 = new VELMETO.Prm_measurment_setup_1();
            this.prm_CurrentOutputs1 = new VELMETO.Prm_CurrentOutputs();
            this.prm_common_setup1 = new VELMETO.Prm_common_setup();
            this.prm_common_OperatorMessages1 = new VELMETO.Prm_common_OperatorMessages();
            this.prm_AlarmRelays1 = new VELMETO.Prm_AlarmRelays();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radTreeView1)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.grpOverview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.BackColor = System.Drawing.Color.Azure;
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(49, 552);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(60, 20);
            this.dtgCtrlItemHandler1.TabIndex = 3;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // dtgHeaderBar1
            // 
            this.dtgHeaderBar1.BackColor = System.Drawing.Color.White;
            this.dtgHeaderBar1.CheckDataBase = false;
            this.dtgHeaderBar1.CheckDevice = false;
            this.dtgHeaderBar1.CheckFromDevice = false;
            this.dtgHeaderBar1.CheckIdentificationButton = true;
            this.dtgHeaderBar1.CheckNavigationButton = true;
            this.dtgHeaderBar1.CheckToDevice = false;
            this.dtgHeaderBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dtgHeaderBar1.EnableButtonAdjustSetValue = false;
            this.dtgHeaderBar1.EnableButtonCalibration = false;
            this.dtgHeaderBar1.EnableButtonDataBase = true;
            this.dtgHeaderBar1.EnableButtonDevice = false;
            this.dtgHeaderBar1.EnableButtonDevReset = false;
            this.dtgHeaderBar1.EnableButtonDiagnosis = false;
            this.dtgHeaderBar1.EnableButtonLoadFromDatabase = true;
            this.dtgHeaderBar1.EnableButtonNew = true;
            this.dtgHeaderBar1.EnableButtonObserve = false;
            this.dtgHeaderBar1.EnableButtonOptions = true;
            this.dtgHeaderBar1.EnableButtonSaveToDatabase = true;
            this.dtgHeaderBar1.EnableButtonSimulation = false;
            this.dtgHeaderBar1.EnableButtonTrend = false;
            this.dtgHeaderBar1.EnableEditMenus = true;
            this.dtgHeaderBar1.EnableFromDeviceButton = false;
            this.dtgHeaderBar1.EnableIdentificationButton = true;
            this.dtgHeaderBar1.EnableNavigationButton = true;
            this.dtgHeaderBar1.EnableSepratorFirst = true;
            this.dtgHeaderBar1.EnableSepratorSecond = true;
            this.dtgHeaderBar1.EnableToDeviceButton = false;
            this.dtgHeaderBar1.Location = new System.Drawing.Point(0, 0);
            this.dtgHeaderBar1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.dtgHeaderBar1.Name = "dtgHeaderBar1";
            this.dtgHeaderBar1.ShowMenuAndIdent = false;
            this.dtgHeaderBar1.ShowMenuAndTool = false;
            this.dtgHeaderBar1.ShowOnlyMenuBar = false;
            this.dtgHeaderBar1.ShowOnlyToolBar = false;
            this.dtgHeaderBar1.Size = new System.Drawing.Size(758, 117);
            this.dtgHeaderBar1.TabIndex = 4;
            this.dtgHeaderBar1.ToolTipFromDevice = "DTM_Tooltip_FromDevicePartial";
            this.dtgHeaderBar1.ToolTipHelpButton = "DTM_Tooltip_Help";
            this.dtgHeaderBar1.ToolTipHideIdentification = "DTM_Tooltip_Show_Hide_Identification";
            this.dtgHeaderBar1.ToolTipHideNavigation = "DTM_Tooltip_Show_Hide_Navigation";
            this.dtgHeaderBar1.ToolTipLoadFromDatabase = "DTM_Tooltip_LoadFromDatabase";
            this.dtgHeaderBar1.ToolTipNew = "DTM_Tooltip_New";
            this.dtgHeaderBar1.ToolTipPrintButton = "DTM_Tooltip_Print";
            this.dtgHeaderBar1.ToolTipSaveToDatabase = "DTM_Tooltip_SaveToDatabase";
            this.dtgHeaderBar1.ToolTipTextAdjustSetVal = "DTM_Tooltip_AdjustSet";
            this.dtgHeaderBar1.ToolTipTextCalibration = "DTM_Tooltip_Calibration";
            this.dtgHeaderBar1.ToolTipTextDataBase = "DTM_Tooltip_DataSource_Database";
            this.dtgHeaderBar1.ToolTipTextDesc = "DTM_Tooltip_Desc";
            this.dtgHeaderBar1.ToolTipTextDescValue = "DTM_Tooltip_DescVal";
            this.dtgHeaderBar1.ToolTipTextDevice = "DTM_Tooltip_Device";
            this.dtgHeaderBar1.ToolTipTextDeviceDataSet = "DTM_Tooltip_DataSource_Device";
            this.dtgHeaderBar1.ToolTipTextDeviceReset = "DTM_Tooltip_DevReset";
            this.dtgHeaderBar1.ToolTipTextDeviceValue = "DTM_Tooltip_DeviceVal";
            this.dtgHeaderBar1.ToolTipTextDiagnosis = "DTM_Tooltip_Diagnosis";
            this.dtgHeaderBar1.ToolTipTextObserve = "DTM_Tooltip_Observe";
            this.dtgHeaderBar1.ToolTipTextOptionButton = "DTM_Tooltip_OptionButton";
            this.dtgHeaderBar1.ToolTipTextSimulation = "DTM_Tooltip_Simulation";
            this.dtgHeaderBar1.ToolTipTextTag = "DTM_Tooltip_Tag";
            this.dtgHeaderBar1.ToolTipTextTagValue = "DTM_Tooltip_TagValue";
            this.dtgHeaderBar1.ToolTipTextTrend = "DTM_Tooltip_Trend";
            this.dtgHeaderBar1.ToolTipToDevice = "DTM_Tooltip_ToDevicePartial";
            this.dtgHeaderBar1.VisibleButtonAdjustSetValue = false;
            this.dtgHeaderBar1.VisibleButtonCalibration = false;
            this.dtgHeaderBar1.VisibleButtonDataBase = true;
            this.dtgHeaderBar1.VisibleButtonDevice = true;
            this.dtgHeaderBar1.VisibleButtonDevReset = false;
            this.dtgHeaderBar1.VisibleButtonDiagnosis = false;
            this.dtgHeaderBar1.VisibleButtonFromDevice = true;
            this.dtgHeaderBar1.VisibleButtonLoadFromDatabase = false;
            this.dtgHeaderBar1.VisibleButtonNew = false;
            this.dtgHeaderBar1.VisibleButtonObserve = false;
            this.dtgHeaderBar1.VisibleButtonOptions = false;
            this.dtgHeaderBar1.VisibleButtonSaveToDatabase = false;
            this.dtgHeaderBar1.VisibleButtonSimulation = false;
            this.dtgHeaderBar1.VisibleButtonToDevice = true;
            this.dtgHeaderBar1.VisibleButtonTrend = false;
            this.dtgHeaderBar1.VisibleSepratorFirst = false;
            this.dtgHeaderBar1.VisibleSepratorSecond = false;
            this.dtgHeaderBar1.DataBaseButtonClick += new System.EventHandler(this.OnDBClicked);
            this.dtgHeaderBar1.DeviceButtonClick += new System.EventHandler(this.OnDVCClicked);
            this.dtgHeaderBar1.PrintButtonClick += new System.EventHandler(this.dtgHeaderBar1_PrintButtonClick);
            this.dtgHeaderBar1.HelpButtonClick += new System.EventHandler(this.dtgHeaderBar1_HelpButtonClick);
            this.dtgHeaderBar1.ToDeviceButtonClick += new System.EventHandler(this.dtgHeaderBar1_ToDeviceButtonClick);
            this.dtgHeaderBar1.FromDeviceClick += new System.EventHandler(this.dtgHeaderBar1_FromDeviceClick);
            this.dtgHeaderBar1.HideNavClick += new System.EventHandler(this.dtgHeaderBar1_NavigationClick);
            this.dtgHeaderBar1.HideIdentificationClick += new System.EventHandler(this.dtgHeaderBar1_HeaderClick);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 117);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dtgButtonControl1);
            this.splitContainer1.Panel2.Controls.Add(this.pnlMain);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Size = new System.Drawing.Size(758, 505);
            this.splitContainer1.SplitterDistance = 161;
            this.splitContainer1.TabIndex = 7;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.radTreeView1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(161, 501);
            this.panel1.TabIndex = 0;
            // 
            // radTreeView1
            // 
            this.radTreeView1.AccessibleName = "RadTreeView";
            this.radTreeView1.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
            this.radTreeView1.AllowDefaultContextMenu = false;
            this.radTreeView1.BackColor = System.Drawing.Color.Transparent;
            this.radTreeView1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radTreeView1.BackgroundImage")));
            this.radTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radTreeView1.Font = new System.Drawing.Font("Tahoma", 8.6F);
            this.radTreeView1.Location = new System.Drawing.Point(0, 0);
            this.radTreeView1.Margin = new System.Windows.Forms.Padding(0);
            this.radTreeView1.Name = "radTreeView1";
            this.radTreeView1.Padding = new System.Windows.Forms.Padding(4);
            this.radTreeView1.ShowLines = true;
            this.radTreeView1.Size = new System.Drawing.Size(159, 499);
            this.radTreeView1.TabIndex = 8;
            this.radTreeView1.Text = "radTreeView1";
            this.radTreeView1.ThemeName = "ApplicationDefault";
            this.radTreeView1.NodeMouseUp += new Telerik.WinControls.UI.RadTreeView.TreeViewMouseEventHandler(this.radTreeView1_NodeMouseUp);
            // 
            // dtgButtonControl1
            // 
            this.dtgButtonControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgButtonControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.dtgButtonControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtgButtonControl1.Button1Enabled = true;
            this.dtgButtonControl1.Button1Text = "DTGBUTTONCONTROL_OK";
            this.dtgButtonControl1.Button2Enabled = true;
            this.dtgButtonControl1.Button2Text = "DTGBUTTONCONTROL_CANCEL";
            this.dtgButtonControl1.Button3Enabled = true;
            this.dtgButtonControl1.Button3Text = "DTGBUTTONCONTROL_APPLY";
            this.dtgButtonControl1.Button4Enabled = true;
            this.dtgButtonControl1.Button4Text = "DTGBUTTONCONTROL_CLOSE";
            this.dtgButtonControl1.Location = new System.Drawing.Point(0, 467);
            this.dtgButtonControl1.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.dtgButtonControl1.Name = "dtgButtonControl1";
            this.dtgButtonControl1.ShowButton1 = true;
            this.dtgButtonControl1.ShowButton2 = true;
            this.dtgButtonControl1.ShowButton3 = true;
            this.dtgButtonControl1.ShowButton4 = false;
            this.dtgButtonControl1.Size = new System.Drawing.Size(593, 33);
            this.dtgButtonControl1.TabIndex = 3;
            this.dtgButtonControl1.Button2Click += new System.EventHandler(this.dtgButtonControl1_CancelButtonClick);
            this.dtgButtonControl1.Button1Click += new System.EventHandler(this.dtgButtonControl1_OkButtonClick);
            this.dtgButtonControl1.Button3Click += new System.EventHandler(this.dtgButtonControl1_ApplyButtonClick);
            this.dtgButtonControl1.Button4Click += new System.EventHandler(this.dtgButtonControl1_CancelButtonClick);
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMain.AutoScroll = true;
            this.pnlMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMain.Controls.Add(this.prm_measurment_Streams1);
            this.pnlMain.Controls.Add(this.grpOverview);
            this.pnlMain.Controls.Add(this.prm_Logging1);
            this.pnlMain.Controls.Add(this.prm_measurment_setup_11);
            this.pnlMain.Controls.Add(this.prm_CurrentOutputs1);
            this.pnlMain.Controls.Add(this.prm_common_setup1);
            this.pnlMain.Controls.Add(this.prm_common_OperatorMessages1);
            this.pnlMain.Controls.Add(this.prm_AlarmRelays1);
            this.pnlMain.Location = new System.Drawing.Point(0, 29);
            this.pnlMain.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(593, 434);
            this.pnlMain.TabIndex = 2;
            // 
            // grpOverview
            // 
            this.grpOverview.Controls.Add(this.btnStreams);
            this.grpOverview.Controls.Add(this.btnLogging);
            this.grpOverview.Controls.Add(this.btnSetupMeasurment);
            this.grpOverview.Controls.Add(this.btnSetup);
            this.grpOverview.Controls.Add(this.btnAlarmRelays);
            this.grpOverview.Controls.Add(this.btnCurrentOutputs);
            this.grpOverview.Controls.Add(this.pictureBox10);
            this.grpOverview.Controls.Add(this.pictureBox1);
            this.grpOverview.Controls.Add(this.pictureBox2);
            this.grpOverview.Location = new System.Drawing.Point(3, 5);
            this.grpOverview.Name = "grpOverview";
            this.grpOverview.Size = new System.Drawing.Size(559, 411);
            this.grpOverview.TabIndex = 20;
            this.grpOverview.TabStop = false;
            this.grpOverview.Text = "DTM_OVERVIEW";
            // 
            // btnStreams
            // 
            this.btnStreams.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStreams.Location = new System.Drawing.Point(272, 137);
            this.btnStreams.Name = "btnStreams";
            this.btnStreams.Size = new System.Drawing.Size(100, 60);
            this.btnStreams.TabIndex = 1;
            this.btnStreams.Text = "PRM_OVRVW_STREAMS";
            this.btnStreams.UseVisualStyleBackColor = true;
            this.btnStreams.Click += new System.EventHandler(this.btnStreams_Click);
            // 
            // btnLogging
            // 
            this.btnLogging.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLogging.Location = new System.Drawing.Point(13, 137);
            this.btnLogging.Name = "btnLogging";
            this.btnLogging.Size = new System.Drawing.Size(100, 60);
            this.btnLogging.TabIndex = 13;
            this.btnLogging.Text = "PRM_OVRVW_LOGGING";
            this.btnLogging.UseVisualStyleBackColor = true;
            this.btnLogging.Click += new System.EventHandler(this.btnLogging_Click);
            // 
            // btnSetupMeasurment
            // 
            this.btnSetupMeasurment.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetupMeasurment.Location = new System.Drawing.Point(177, 137);
            this.btnSetupMeasurment.Name = "btnSetupMeasurment";
            this.btnSetupMeasurment.Size = new System.Drawing.Size(100, 60);
            this.btnSetupMeasurment.TabIndex = 0;
            this.btnSetupMeasurment.Text = "PRM_OVRVW_SETUP";
            this.btnSetupMeasurment.UseVisualStyleBackColor = true;
            this.btnSetupMeasurment.Click += new System.EventHandler(this.btnSetupMeasurment_Click);
            // 
            // btnSetup
            // 
            this.btnSetup.BackColor = System.Drawing.Color.Gray;
            this.btnSetup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetup.Location = new System.Drawing.Point(177, 114);
            this.btnSetup.Name = "btnSetup";
            this.btnSetup.Size = new System.Drawing.Size(195, 23);
            this.btnSetup.TabIndex = 0;
            this.btnSetup.Text = "NAV_PAR_MEASUREMENT";
            this.btnSetup.UseVisualStyleBackColor = false;
            this.btnSetup.Click += new System.EventHandler(this.btnSetup_Click);
            // 
            // btnAlarmRelays
            // 
            this.btnAlarmRelays.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAlarmRelays.Location = new System.Drawing.Point(177, 280);
            this.btnAlarmRelays.Name = "btnAlarmRelays";
            this.btnAlarmRelays.Size = new System.Drawing.Size(195, 39);
            this.btnAlarmRelays.TabIndex = 12;
            this.btnAlarmRelays.Text = "PRM_OVRVW_ALRM_RELAYS";
            this.btnAlarmRelays.UseVisualStyleBackColor = true;
            this.btnAlarmRelays.Click += new System.EventHandler(this.btnAlarmRelays_Click);
            // 
            // btnCurrentOutputs
            // 
            this.btnCurrentOutputs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCurrentOutputs.Location = new System.Drawing.Point(444, 137);
            this.btnCurrentOutputs.Name = "btnCurrentOutputs";
            this.btnCurrentOutputs.Size = new System.Drawing.Size(100, 60);
            this.btnCurrentOutputs.TabIndex = 11;
            this.btnCurrentOutputs.Text = "PRM_OVRVW_CUR_OUTPT";
            this.btnCurrentOutputs.UseVisualStyleBackColor = true;
            this.btnCurrentOutputs.Click += new System.EventHandler(this.btnCurrentOutputs_Click);
            // 
            // pictureBox10
            // 
            this.pictureBox10.BackgroundImage = global::VELMETO.Properties.Resources.Arrow_Rightg;
            this.pictureBox10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox10.Location = new System.Drawing.Point(330, 142);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(126, 37);
            this.pictureBox10.TabIndex = 22;
            this.pictureBox10.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::VELMETO.Properties.Resources.ArrowDown_Transparent;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox1.Location = new System.Drawing.Point(252, 163);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 121);
            this.pictureBox1.TabIndex = 24;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = global::VELMETO.Properties.Resources.ArrowLeft_Transparent1;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox2.Location = new System.Drawing.Point(99, 146);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(126, 37);
            this.pictureBox2.TabIndex = 25;
            this.pictureBox2.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblCaption);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 4, 0, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(593, 25);
            this.panel2.TabIndex = 0;
            // 
            // lblCaption
            // 
            this.lblCaption.AutoSize = true;
            this.lblCaption.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.lblCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCaption.Location = new System.Drawing.Point(20, 3);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(51, 16);
            this.lblCaption.TabIndex = 0;
            this.lblCaption.Text = "label1";
            // 
            // dtgStatusBar1
            // 
            this.dtgStatusBar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dtgStatusBar1.BackgroundImage")));
            this.dtgStatusBar1.ChangeDirectOnDevice = false;
            this.dtgStatusBar1.CommunicationActive = false;
            this.dtgStatusBar1.CommunicationInProgress = false;
            this.dtgStatusBar1.ConnectionState = DRAVEVIO.DTM500.Library.ConnectionState.Online;
            this.dtgStatusBar1.CustomSequenceRegiser = false;
            this.dtgStatusBar1.DataSetSource = DRAVEVIO.DTM500.Library.DataSource.None;
            this.dtgStatusBar1.DeviceDiagnosisStatus = DRAVEVIO.DTM500.Library.DeviceDiagnosisStatus.Normal;
            this.dtgStatusBar1.DirectMode = false;
            this.dtgStatusBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dtgStatusBar1.InstanceDataSet = DRAVEVIO.DTM500.Library.InstanceDataSet.Migrate;
            this.dtgStatusBar1.IsCommunicationSet = false;
            this.dtgStatusBar1.Location = new System.Drawing.Point(0, 622);
            this.dtgStatusBar1.Margin = new System.Windows.Forms.Padding(0);
            this.dtgStatusBar1.Name = "dtgStatusBar1";
            this.dtgStatusBar1.ProgressBarMaximum = 100;
            this.dtgStatusBar1.ProgressBarMinimum = 0;
            this.dtgStatusBar1.ProgressBarValue = 0;
            this.dtgStatusBar1.SequenceObjects = new string[0];
            this.dtgStatusBar1.Size = new System.Drawing.Size(758, 22);
            this.dtgStatusBar1.TabIndex = 5;
            this.dtgStatusBar1.UserRole = "";
            // 
            // prm_measurment_Streams1
            // 
            this.prm_measurment_Streams1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.prm_measurment_Streams1.Location = new System.Drawing.Point(3, 5);
            this.prm_measurment_Streams1.Name = "prm_measurment_Streams1";
            this.prm_measurment_Streams1.Size = new System.Drawing.Size(606, 160);
            this.prm_measurment_Streams1.TabIndex = 18;
            // 
            // prm_Logging1
            // 
            this.prm_Logging1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.prm_Logging1.Location = new System.Drawing.Point(18, 13);
            this.prm_Logging1.Name = "prm_Logging1";
            this.prm_Logging1.Size = new System.Drawing.Size(604, 303);
            this.prm_Logging1.TabIndex = 15;
            // 
            // prm_measurment_setup_11
            // 
            this.prm_measurment_setup_11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.prm_measurment_setup_11.Location = new System.Drawing.Point(18, 13);
            this.prm_measurment_setup_11.Name = "prm_measurment_setup_11";
            this.prm_measurment_setup_11.Size = new System.Drawing.Size(655, 393);
            this.prm_measurment_setup_11.TabIndex = 17;
            // 
            // prm_CurrentOutputs1
            // 
            this.prm_CurrentOutputs1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.prm_CurrentOutputs1.Location = new System.Drawing.Point(18, 13);
            this.prm_CurrentOutputs1.Name = "prm_CurrentOutputs1";
            this.prm_CurrentOutputs1.Size = new System.Drawing.Size(600, 767);
            this.prm_CurrentOutputs1.TabIndex = 14;
            // 
            // prm_common_setup1
            // 
            this.prm_common_setup1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.prm_common_setup1.Location = new System.Drawing.Point(18, 13);
            this.prm_common_setup1.Name = "prm_common_setup1";
            this.prm_common_setup1.Size = new System.Drawing.Size(598, 326);
            this.prm_common_setup1.TabIndex = 11;
            // 
            // prm_common_OperatorMessages1
            // 
            this.prm_common_OperatorMessages1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.prm_common_OperatorMessages1.Location = new System.Drawing.Point(18, 13);
            this.prm_common_OperatorMessages1.Name = "prm_common_OperatorMessages1";
            this.prm_common_OperatorMessages1.Size = new System.Drawing.Size(606, 349);
            this.prm_common_OperatorMessages1.TabIndex = 9;
            // 
            // prm_AlarmRelays1
            // 
            this.prm_AlarmRelays1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.prm_AlarmRelays1.Location = new System.Drawing.Point(18, 13);
            this.prm_AlarmRelays1.Name = "prm_AlarmRelays1";
            this.prm_AlarmRelays1.Size = new System.Drawing.Size(583, 672);
            this.prm_AlarmRelays1.TabIndex = 6;
            // 
            // Parameterize
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.dtgStatusBar1);
            this.Controls.Add(this.dtgHeaderBar1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Name = "Parameterize";
            this.Size = new System.Drawing.Size(758, 644);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radTreeView1)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.grpOverview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

		}

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Hidden helper that tracks edits. SaveChanges reads its data state, commits and discards
        /// go through it, and Cleanup unregisters it.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGCtrlItemHandler dtgCtrlItemHandler1;
        private DRAVEVIO.DTM500.Library.DTGHeaderBar dtgHeaderBar1;
        private DRAVEVIO.DTM500.Library.DTGStatusBar dtgStatusBar1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Holds the seven sub-panels and grpOverview stacked at the same place. Each Show method
        /// leaves at most one of them visible.
        /// </summary>
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Button1 is OK, Button2 Cancel, Button3 Apply and Button4 Close. Cancel and Close share
        /// one handler, and UpdateGuiForUserLevel decides which buttons appear.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGButtonControl dtgButtonControl1;
        /// <summary>
        /// Navigation tree built by MakeTree. Node clicks go to radTreeView1_NodeMouseUp, and
        /// SelectNode keeps its bold path and selection in step with the visible panel.
        /// </summary>
        private Telerik.WinControls.UI.RadTreeView radTreeView1;
        private System.Windows.Forms.Label lblCaption;
        private Prm_AlarmRelays prm_AlarmRelays1;
        private Prm_measurment_setup_1 prm_measurment_setup_11;
        private Prm_Logging prm_Logging1;
        private Prm_CurrentOutputs prm_CurrentOutputs1;
        private Prm_common_setup prm_common_setup1;
        private Prm_common_OperatorMessages prm_common_OperatorMessages1;
        private System.Windows.Forms.GroupBox grpOverview;
        private System.Windows.Forms.Button btnStreams;
        private System.Windows.Forms.Button btnLogging;
        private System.Windows.Forms.Button btnSetupMeasurment;
        private System.Windows.Forms.Button btnSetup;
        private System.Windows.Forms.Button btnAlarmRelays;
        private System.Windows.Forms.Button btnCurrentOutputs;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private prm_measurment_Streams prm_measurment_Streams1;
		#endregion

       
  }
}
