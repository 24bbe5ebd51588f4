/*
 * Provides the calibration view of a device DTM as an ActiveX user control: a navigation tree
 * switches between a schedule and standards setup page and an embedded perform-calibration page.
 * The FDT frame calls Init, which registers the view through the FDT manager and starts the form.
 * SetAppletItemManagRef then registers the device and private applet items and connects. After
 * that, NotifyChanged reacts to item changes: it enables buttons, keeps the schedule date, time
 * and seconds items in step, scales the calibration standards for display and starts an upload
 * when the calibration state changes. The OK, Apply and device buttons commit edits and start
 * download or upload sequences. Destroy and PrepareToRelease run Cleanup, which releases the items
 * and the event handlers once.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Jigfdt.Fdt100;
using Telerik.WinControls.UI;
using System.Runtime.InteropServices;
using DRAVEVIO.DTM500.Library;

namespace VELMETO
{
    #region CALIBRATION

    /// <summary>
    /// Implements CALIBRATION.
    /// </summary>
    public sealed class Calibration : UserControl, IDtmActiveXControl, IView, IResource, IContextHelp
    {
        #region Fields

        /// <summary>
        /// The Component Name as it appears in the trace and CTC log.
        /// Used in all classes. Also can be checked in selftest.
        /// </summary>
        private const string _ComponentName = "Contoso AW630 DP DTM Calibration";

        /// <summary>
        /// local sv6 item reference.
        /// </summary>
        private DTGSVItems _SvItems;                         // PRQA S 4003 # Code is generated with upper letters.

        /// <summary>
        /// local FDT manager reference
        /// </summary>
        private IFDTManagerCallback _FDTManagerRef = null;	// ODQA_OK # set in Init

        /// <summary>
        /// local Alwaysview reference
        /// </summary>
        private IAlwaysView _AlwaysView = null;            // ODQA_OK # set in Init

        /// <summary>
        /// local object reference for the Dialog discipline.
        /// </summary>
        private IDlg _Dlg = null;

        /// <summary>
        /// local IView reference.
        /// </summary>
        private IView _IView;

        /// <summary>
        /// local AppletItemmanager reference.
        /// </summary>
        private IAppletItemManager _AppManager = null;

        /// <summary>
        /// local field data.
        /// </summary>
        private string _InvokeID = null;

        /// <summary>
        /// Field _FDTInvokeIdHdl
        /// </summary>
        private int _FDTInvokeIdHdl = -1;

        /// <summary>
        /// Field _FDTOperationHdl
        /// </summary>
        private int _FDTOperationHdl = -1;

        /// <summary>
        /// local field data.
        /// </summary>
        private int FDTActiveXViewNameHdl = -1;

        /// <summary>
        /// Local Field for disposed.
        /// </summary>
        private bool _Disposed = false;               // PRQA S 1960 # named according to normal programming standards

        /// <summary>
        /// Local Field for the current data source.
        /// </summary>
        private double _DataSet = 0;                  // PRQA S 1960 # named according to normal programming standards

        /// <summary>
        /// Local Field to check Connected.
        /// </summary>
        private bool _Connected = false;              // PRQA S 1960 # named according to normal programming standards

        /// <summary>
        /// Local Dlg Help Refrence.
        /// </summary>
        private readonly IDlgHelp _Help;                    // PRQA S 1960 # DlgHelp interface type used to reduce references

        /// <summary>
        ///  Field to check User Level.
        /// </summary>
        private bool _Userlevel = false;              // PRQA S 1960 # named according to normal programming standards was false

        /// <summary>
        /// Field to check FDT is Locked
        /// </summary>
        private bool _FdtLocked = false;              // PRQA S 1960 # named according to normal programming standards

        /// <summary>
        /// Field for Last Selected Node
        /// </summary>
        private RadTreeNode _lastSelectedNode = null;

        /// <summary>
        /// Field _UserLevel
        /// </summary>
        private SV4USER _UserLevel;

        /// <summary>
        /// Field to hold the old schedule date time value.
        /// </summary>
        int OldScheduleSeconds = 0;

        /// <summary>
        /// Field for Exposed Global Methods
        /// </summary>
        private IExposed objIExposed;

        /// <summary>
        /// Field to hold the old calibration state.
        /// </summary>
        private int OldCalibrationState = -1;                    // PRQA S 1960 # named according to normal programming standards
        /// <summary>
        /// Last schedule date string seen by the CALIBRATION_SCHEDULE_DATE case, cut at the first
        /// NUL. Because it starts empty, the first notification that carries a non-empty date is
        /// processed. A later notification with the same text stops early, including the one caused
        /// when the DATETIME case writes the date back.
        /// </summary>
        private String Olddate = "";                  // PRQA S 4115, 4444, 1960
        /// <summary>
        /// Last schedule time string seen by the CALIBRATION_SCHEDULE_TIME case, cut at the first
        /// NUL. It is updated before validation, so an invalid time is remembered too. Restoring
        /// the old value then differs from it and passes the guard.
        /// </summary>
        private String OldTime = "";                  // PRQA S 4115, 4444, 1960
        /// <summary>
        /// Last MEASUREMENT_UNITS value. The standards cases in NotifyChanged scale by 1000 only
        /// when it is 2 or 3. It starts at 0, so no scaling happens until a MEASUREMENT_UNITS
        /// notification has arrived.
        /// </summary>
        private int TempUnits = 0;                  // PRQA S 4115, 4444, 1960

        #endregion

        #region UI

        /// <summary>
        /// Initializes a new instance of the Calibration class.
        /// </summary>
        public Calibration()
        {
            // The designer setup must run first, because every statement below reaches into
            // controls it creates. AdjustSize and the menu hookups would meet null fields without
            // it.
            InitializeComponent();
            // Narrows the setup page inputs after the designer has given them their larger widths.
            AdjustSize();
            // _Help is readonly, so the constructor is the only place it can be assigned. ShowHelp
            // uses it for the menu item, the header button and F1 alike.
            _Help = new DlgHelp();
            //Added for Identification button.
            this.dtgHeaderBar1.IdentficationToolStripMenuItem.Click += new EventHandler(dTMIdentficationToolStripMenuItem_Click);
            this.dtgHeaderBar1.NavigationToolStripMenuItem.Click += new EventHandler(dTMNaviagationToolStripMenuItem_Click);
            // Both menu items start checked to match the designer values CheckNavigationButton and
            // CheckIdentificationButton, which are both true.
            dtgHeaderBar1.NavigationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.ToolBarToolStripMenuItem.Click += new EventHandler(dTMToolBarToolStripMenuItem_Click);
            dtgHeaderBar1.HelpDTMToolStripMenuItem.Click += new EventHandler(this.dTMHelpDTMToolStripMenuItem_Click);
            //Added for options
            this.dtgHeaderBar1.EnableButtonOptions = false;
            // Options stay disabled and hidden for this view, although the designer enables the
            // button.
            this.dtgHeaderBar1.VisibleButtonOptions = false;
            // Print is reachable from the menu and from the designer-wired PrintButtonClick. Both
            // paths end in PrintData.
            this.dtgHeaderBar1.PrintToolStripMenuItem.Click += new EventHandler(this.dtgHeaderBar1_PrintButtonClick);
            // The Close menu entry discards pending edits before closing the ActiveX, as the
            // Cancel and Close buttons do.
            this.dtgHeaderBar1.CloseToolStripMenuItem.Click += new EventHandler(dTMCloseToolStripMenuItem_Click);
            // The file, database and view-setting menu entries are hidden because this view offers
            // none of those actions.
            this.dtgHeaderBar1.NewToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.ImpFileToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.ExpFileToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.LoadFromDatabaseToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.UsCrtnStngAllToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.UsDftStngToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.UsToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.ViewSettingToolStripMenuItem.Visible = false;
            //Button changes
            this.dtgHeaderBar1.EnableToDeviceButton = false;
            // The device buttons start disabled. The Connect case in NotifyChanged enables
            // EnableButtonDevice, EnableFromDeviceButton and EnableToDeviceButton once a
            // connection is reported. EnableButtonDataBase is not enabled anywhere in this class.
            this.dtgHeaderBar1.EnableFromDeviceButton = false;
            this.dtgHeaderBar1.EnableButtonDataBase = false;
            this.dtgHeaderBar1.EnableButtonDevice = false;
            // The navigation pane stays collapsed until MakeTree finds child nodes under the tree
            // root.
            this.splitContainer1.Panel1Collapsed = true;
            this.dtgHeaderBar1.AboutToolStripMenuItem.Click += new EventHandler(dTMAboutToolStripMenuItem_Click);
            // F1 on the control shows the same help as the header help button and the help menu
            // entry.
            this.HelpRequested += new HelpEventHandler(this.onHelpRequested);
        }

        /// <summary>
        /// FDT Activex help clicked event
        /// </summary>
        /// <param name="sender">Sender Object</param>
        /// <param name="e">event args</param>
        void dTMAboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The three handles used here are filled by RegisterUnregisterObjects during
            // SetAppletItemManagRef and hold -1 until then. A failed write only shows a warning
            // and does not stop the next write, so later values are still written after an earlier
            // one fails.
            GeneralCodes iRetStat = _AppManager.fncPutStringValue(_FDTInvokeIdHdl, _InvokeID);
            if (iRetStat != GeneralCodes.OK)
            {
                _Dlg.DTGErrorMsg(this.Name, SeverityLevel.Warning, _AlwaysView.LoadResString("FDTInvokeIdHdl_FAILED")); // PRQA S 3108 #DebugMessage
            }
            // The view name is the full type name of the library's About view. It is written into
            // the private ActiveX_Viewname item.
            iRetStat = _AppManager.fncPutStringValue(FDTActiveXViewNameHdl, "DRAVEVIO.DTM500.Library.DTGAbout");
            if (iRetStat != GeneralCodes.OK)
            {
                _Dlg.DTGErrorMsg(this.Name, SeverityLevel.Warning, _AlwaysView.LoadResString("FDTActiveXViewNameHdl_FAILED")); // PRQA S 3108 #DebugMessage
            }
            // The operation string is written last, after the invoke id and view name it goes with
            // have already been put into their items.
            iRetStat = _AppManager.fncPutStringValue(_FDTOperationHdl, "IFdtActiveX::OpenActiveXControlRequest");
            if (iRetStat != GeneralCodes.OK)
            {
                _Dlg.DTGErrorMsg(this.Name, SeverityLevel.Warning, _AlwaysView.LoadResString("FDTOperationHdl_FAILED")); // PRQA S 3108 #DebugMessage
            }
        }

        /// <summary>
        /// Registers observable appletitems.
        /// </summary>
        /// <param name="viewHandle">View Handle</param>
        private void RegisterUnregisterObjects(Int32 viewHandle)
        {
            //Register observable AppletItem
            GeneralCodes iRetStat = _AppManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_InvokeId",
                                                                             false, // Notification FALSE !!
                                                                             viewHandle,
                                                                             ref _FDTInvokeIdHdl,
                                                                             0, 0);
            // Each of the three private FDT items is registered with notification off, only to
            // obtain its handle in the ref field. The view is then unregistered from the item
            // right away, and the handle value stays in the field for
            // dTMAboutToolStripMenuItem_Click to write to. A failed registration reports a fatal
            // message through _Dlg, so _Dlg must be set first, and leaves the field as the call
            // left it.
            if (iRetStat != GeneralCodes.OK)
            {
                _Dlg.DTGErrorMsg(Calibration._ComponentName, SeverityLevel.Fatal, "Registering appletitems inside ActiveX &&private_FDT&&FDT_InvokeId FAILED"); // PRQA S 3108 #DebugMessage
            }
            else
            {
                _AppManager.fncUnRegisterViewAtAppletItem(viewHandle, _FDTInvokeIdHdl, false);
            }
            // Same pattern for the ActiveX view name item, whose handle goes into
            // FDTActiveXViewNameHdl.
            iRetStat = _AppManager.fncRegisterViewAtAppletItem("&&private_FDT&&ActiveX_Viewname",
                                                                             false, // Notification FALSE !!
                                                                             viewHandle,
                                                                             ref FDTActiveXViewNameHdl,
                                                                             0, 0);
            if (iRetStat != GeneralCodes.OK)
            {
                _Dlg.DTGErrorMsg(Calibration._ComponentName, SeverityLevel.Fatal, "Registering appletitems inside ActiveX &&private_FDT&&ActiveX_Viewname FAILED"); // PRQA S 3108 #DebugMessage
            }
            else
            {
                _AppManager.fncUnRegisterViewAtAppletItem(viewHandle, FDTActiveXViewNameHdl, false);
            }
            // Same pattern for the operation item, whose handle goes into _FDTOperationHdl.
            iRetStat = _AppManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_Operation",
                                                                 false, // Notification FALSE !!
                                                                 viewHandle,
                                                                 ref _FDTOperationHdl,
                                                                 0, 0);
            if (iRetStat != GeneralCodes.OK)
            {
                _Dlg.DTGErrorMsg(Calibration._ComponentName, SeverityLevel.Fatal, "Registering appletitems inside ActiveX &&private_FDT&&FDT_Operation FAILED"); // PRQA S 3108 #DebugMessage
            }
            else
            {
                _AppManager.fncUnRegisterViewAtAppletItem(viewHandle, _FDTOperationHdl, false);
            }
        }

        /// <summary>
        /// When double clicked the close button to close the DTM - Close button of Identification.
        /// </summary>
        /// <param name="Sender">Sender Object</param>
        /// <param name="e">EvenT Args</param>
        private void dTMCloseToolStripMenuItem_Click(object Sender, EventArgs e)
        {
            // Discarding first throws away unsaved edits in the bound controls before CloseActivex
            // ends the view with the stored invoke id.
            dtgCtrlItemHandler1.DiscardDataChanges();
            _SvItems.CloseActivex(_InvokeID);
        }
        /// <summary>
        /// PrintButtonClick Event
        /// </summary>
        /// <param name="sender">Sender Object</param>
        /// <param name="e">EvenT Args</param>
        private void dtgHeaderBar1_PrintButtonClick(object sender, EventArgs e)
        {
            this.PrintData();
        }
        /// <summary>
        /// Help Requested Event
        /// </summary>
        /// <param name="sender">Sender Object</param>
        /// <param name="hlpevent">EvenT Help Event Args</param>
        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp();
        }

        /// <summary>
        /// Updates the navigation tree display accoriding to userlevel and writeprotection
        /// </summary>
        private void UpdateGuiForUserLevel()
        {
            // OK, Cancel and Apply (buttons 1 to 3) show only when the user level is maintainer or
            // specialist and the frame has not locked the view. Otherwise only button 4, Close,
            // shows. Buttons 2 and 4 are both wired to the cancel handler, so either one discards
            // edits and closes.
            if (_Userlevel && !_FdtLocked)
            {
                dtgButtonControl1.ShowButton1 = true;
                dtgButtonControl1.ShowButton2 = true;
                dtgButtonControl1.ShowButton3 = true;
                dtgButtonControl1.ShowButton4 = false;
            }
            else
            {
                dtgButtonControl1.ShowButton1 = false;
                dtgButtonControl1.ShowButton2 = false;
                dtgButtonControl1.ShowButton3 = false;
                dtgButtonControl1.ShowButton4 = true;
            }
        }

        /// <summary>
        /// Adjust the sizes of CTRL
        /// </summary>
        private void AdjustSize()
        {
            // Overrides the designer widths with 100 for every input on the setup page. The
            // designer uses 279 for the combos and schedule fields and 182 for the standards.
            this.cboFrequency1.ComboWidth = 100;
            this.txtDate1.TextWidth = 100;
            this.txtTime1.TextWidth = 100;
            this.txtCalibrationHigh.TextWidth = 100;
            this.txtCalibrationlow.TextWidth = 100;
            this.txtCalibrationLimit.TextWidth = 100;
            this.cboCalibrationfail.ComboWidth = 100;
        }

        /// <summary>
        /// Apply the resources
        /// </summary>
        private void ApplyResources()
        {
            // Guarded because ApplyResources runs from MakeTree, from SetAppletItemManagRef, from
            // the Connect case and from both culture handlers. Before Init sets _AlwaysView, or
            // after Cleanup clears it, nothing changes.
            if (this._AlwaysView != null)
            {
                // The close button text is set to its resource key, the same value the designer
                // assigns, not to a loaded string.
                this.dtgButtonControl1.Button4Text = "DTGBUTTONCONTROL_CLOSE";
                // This resets the title to the bare localized "Calibration". ShowOverview and
                // ShowPerformCalibration add the page name, so after a culture change the suffix
                // returns on the next page switch.
                this.lblWindowTextName.Text = _AlwaysView.LoadResString("Calibration");
                this.grpCalibrationSetup.Text = _AlwaysView.LoadResString("PRM_OVRVW_SETUP");
            }
        }

        /// <summary>
        /// Displays the file Representing the help.
        /// </summary>
        private void ShowHelp()
        {
            // The help file name comes from the applet items. An empty name is logged and nothing
            // is shown.
            string file = _SvItems.FetchHelpFileName();
            if (file.Length == 0)
            {
                DebugTrace.LogError(_ComponentName, "No Help file specified");
                return;
            }
            // The frame's country code is passed along with the file so the help opens for the
            // current language.
            _Help.ShowHelp(this, _AlwaysView.GetCountryCode, file);
        }

        /// <summary>
        /// Call print view.
        /// </summary>
        private void PrintData()
        {
            GeneralCodes rStat = GeneralCodes.Error;
            // A new print view is created on each call. It is shown only if the applet item
            // manager accepts its registration; otherwise it is dropped without any message.
            IView myView1 = new DTMPrintView();
            rStat = _AppManager.fncRegisterView(myView1);
            if (rStat == GeneralCodes.OK)
            {
                myView1.Show();
            }
        }

        /// <summary>
        /// Forms the tree view with the proper name spaces.
        /// Makes all corresponding ctrls with the line ID.
        /// </summary>
        private void MakeTree()
        {
            // DTMHelper fills the tree for the "Calibration" key. The navigation button is
            // disabled first and re-enabled only when the root has children.
            DTMHelper.MakeTree(radTreeView1, "Calibration");
            dtgHeaderBar1.EnableNavigationButton = false;
            // With an empty tree the method returns before Visible is set to true, so the control
            // stays hidden as Init left it.
            if (radTreeView1.Nodes.Count == 0)
            {
                return;
            }
            if (radTreeView1.Nodes[0].Nodes.Count > 0)
            {
                // The root is set to bold and its first child is selected. _lastSelectedNode
                // starts at the root so that SelectNode has a node to reset to regular font on its
                // first match.
                radTreeView1.Nodes[0].Font = new Font(Font, FontStyle.Bold);                //Code is immaculate. PRQA waived
                radTreeView1.Nodes[0].Nodes[0].Selected = true;
                dtgHeaderBar1.EnableNavigationButton = true;
                splitContainer1.Panel1Collapsed = false;
                radTreeView1.ExpandAll();
                _lastSelectedNode = radTreeView1.Nodes[0];
            }
            // Renames the ancestor one level above the first child's level to the localized title.
            // This reads Nodes[0].Nodes[0], so it relies on the root having at least one child.
            radTreeView1.Nodes[0].Nodes[0].GetParentByDepth(radTreeView1.Nodes[0].Nodes[0].Level - 1).Text = _AlwaysView.LoadResString("Calibration");
            // Resources are applied, the setup page is shown and its node is selected before the
            // control becomes visible. The user therefore first sees a filled setup page.
            ApplyResources();
            ShowOverview();
            SelectNode(_AlwaysView.LoadResString("PRM_OVRVW_SETUP"));
            Visible = true;
        }

        /// <summary>
        /// Select the node for displaying.
        /// </summary>
        /// <param name="strCtrlName"></param>
        private void SelectNode(string strCtrlName)
        {
            // Searches the root's children, then each child's children, for a node whose text
            // equals the localized name. On a match, the previous node and its parent return to
            // regular font, and the match and up to two ancestor levels become bold and selected.
            // A match among grandchildren ends only the inner loop, so the outer scan goes on
            // through the remaining children. No match leaves fonts and selection unchanged.
            foreach (RadTreeNode nodeChild in radTreeView1.Nodes[0].Nodes)
            {
                if (nodeChild.Text == strCtrlName)
                {
                    // _lastSelectedNode must be non-null here. MakeTree sets it before the first
                    // call.
                    _lastSelectedNode.Font = new Font(Font, FontStyle.Regular);
                    if (_lastSelectedNode.GetParentByDepth(_lastSelectedNode.Level - 1) != null)
                    {
                        _lastSelectedNode.GetParentByDepth(_lastSelectedNode.Level - 1).Font = new Font(Font, FontStyle.Regular);
                    }
                    nodeChild.Font = new Font(Font, FontStyle.Bold);
                    nodeChild.GetParentByDepth(nodeChild.Level - 1).Font = new Font(Font, FontStyle.Bold);
                    if (nodeChild.GetParentByDepth(nodeChild.Level - 2) != null)
                    {
                        nodeChild.GetParentByDepth(nodeChild.Level - 2).Font = new Font(Font, FontStyle.Bold);
                        nodeChild.GetParentByDepth(nodeChild.Level - 2).Selected = true;
                    }
                    // The match is recorded before the selection changes, so the next call knows
                    // which node and parent to reset.
                    _lastSelectedNode = nodeChild;
                    nodeChild.GetParentByDepth(nodeChild.Level - 1).Selected = true;
                    nodeChild.Selected = true;
                    // Forces the tree to lay out again so the font changes show at once.
                    radTreeView1.InvalidateLayout();
                    break;
                }
                if (nodeChild.Nodes.Count > 0)
                {
                    foreach (RadTreeNode nodeChildChild in nodeChild.Nodes)
                    {
                        // Same handling one level deeper, for pages placed under a group node.
                        if (nodeChildChild.Text == strCtrlName)
                        {
                            _lastSelectedNode.Font = new Font(Font, FontStyle.Regular);
                            if (_lastSelectedNode.GetParentByDepth(_lastSelectedNode.Level - 1) != null)
                            {
                                _lastSelectedNode.GetParentByDepth(_lastSelectedNode.Level - 1).Font = new Font(Font, FontStyle.Regular);
                            }
                            nodeChildChild.Font = new Font(Font, FontStyle.Bold);
                            nodeChildChild.GetParentByDepth(nodeChildChild.Level - 1).Font = new Font(Font, FontStyle.Bold);
                            if (nodeChildChild.GetParentByDepth(nodeChildChild.Level - 2) != null)
                            {
                                nodeChildChild.GetParentByDepth(nodeChildChild.Level - 2).Font = new Font(Font, FontStyle.Bold);
                                nodeChildChild.GetParentByDepth(nodeChildChild.Level - 2).Selected = true;
                            }
                            _lastSelectedNode = nodeChildChild;
                            nodeChildChild.GetParentByDepth(nodeChildChild.Level - 1).Selected = true;
                            nodeChildChild.Selected = true;
                            radTreeView1.InvalidateLayout();
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Register the Event for Culture Changed.
        /// </summary>
        private void RegisterEvent()
        {
            // Runs only through BeginInvoke from SetAppletItemManagRef when that call is not on
            // the UI thread. It attaches objAlwaysView_CultureChanged, while the on-thread path
            // attaches objAlwaysView_OnCultureChanged. Both only call ApplyResources, and Cleanup
            // removes both.
            _AlwaysView.CultureChangedEventHandler += new EventHandler<CustomEventArgs>(objAlwaysView_CultureChanged);
        }

        /// <summary>
        /// Changes the Display Text for New Culture.
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Eevt Arg Object</param>
        void objAlwaysView_CultureChanged(object sender, CustomEventArgs e)
        {
            ApplyResources();
        }

        /// <summary>
        /// Does the save changes.
        /// </summary>
        private void SaveChanges()
        {
            // IsClick is set before the status check and is not reset in this method.
            _AlwaysView.IsClick = true;
            // Only DataState.Changed falls through to the commit and download below. Invalid asks
            // whether to discard. Valid, Unchanged and any other state return without writing
            // anything.
            DataState OrgResult = dtgCtrlItemHandler1.ControlDataModifiedStatus();
            switch (OrgResult)
            {
                case DataState.Changed:
                    break;
                case DataState.Invalid:
                    // Yes discards the invalid edits. No keeps them in the controls. Either way
                    // nothing is committed and no sequence starts.
                    if (_Dlg.DTGMessageBox("DTM_MBOX_INVALIDDATA", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, "DTM_INVALID_DATA", "", 0) == DialogResult.Yes)
                    {
                        dtgCtrlItemHandler1.DiscardDataChanges();
                        return;
                    }
                    return;
                case DataState.Valid:
                    return;
                case DataState.Unchanged:
                    return;
                default:
                    return;
            }
            // The edits are committed to the applet items before CALIBRATION_DOWNLOAD starts. The
            // sequence's return code is not checked here, while the To Device handler logs a
            // failure.
            dtgCtrlItemHandler1.CommitDataChanges();
            _AlwaysView.StartSequence("CALIBRATION_DOWNLOAD", false);
        }

        /// <summary>
        /// Event Handler for ToolBar Button Click. ToolBar Button Click Event handler, shows the hide and shows the Tool bar.
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">event args</param>
        private void dTMToolBarToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            ShowHeaderBar();
        }

        /// <summary>
        /// Event Handler for Identification Button Click. Identification Button Click Event handler, shows the identification.
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">event args</param>
        private void dTMIdentficationToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Copies the menu check into the header identification button, then rebuilds the
            // header bar from the menu states.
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
        /// Show HeaderBarText
        /// </summary>
        private void ShowHeaderBar()
        {
            // Maps the two menu check states to one header bar property. Tool bar and
            // identification checked sets ShowMenuAndIdent false. Tool bar checked with
            // identification unchecked sets ShowMenuAndTool true. Both unchecked sets
            // ShowOnlyMenuBar true. Tool bar unchecked with identification checked sets
            // ShowMenuAndIdent true. Each branch sets only that one property.
            if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked)
            {
                if (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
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
                if (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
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
        /// HeaderClick Event Handler.
        /// </summary>
        /// <param name="sender">Sender Object</param>
        /// <param name="e">Event Handler</param>
        private void dtgHeaderBar1_HeaderClick(object sender, EventArgs e)
        {
            // The reverse of dTMIdentficationToolStripMenuItem_Click: the header button state is
            // copied into the menu item, then the same layout logic runs.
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
        /// HelpButtonClick Event Handler.
        /// </summary>
        /// <param name="sender">Sender Object</param>
        /// <param name="e">EvenT Args</param>
        private void dtgHeaderBar1_HelpButtonClick(object sender, EventArgs e)
        {
            ShowHelp();
        }

        /// <summary>
        /// Show Navigation Button Click Event Handler
        /// </summary>
        /// <param name="sender">Sender Object</param>
        /// <param name="e">Event Args</param>
        private void dTMNaviagationToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Keeps the header navigation button in step with the menu item and shows or hides the
            // tree pane to match.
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
        /// Help Button Click Event Handler, Shows the help.
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">event args</param>
        private void dTMHelpDTMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowHelp();
        }

        /// <summary>
        /// Cleans this instance.
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // _Disposed makes the body run once. A second call, such as Destroy after
                // PrepareToRelease, returns here, and the finally block still runs but finds
                // _SvItems already null.
                if (_Disposed)
                {
                    return;
                }
                if (this.dtgCtrlItemHandler1 != null)
                {
                    // The control handler is unregistered from the item manager before the field
                    // is cleared, while it can still reach its registrations.
                    this.dtgCtrlItemHandler1.UnRegister();
                }
                _FDTManagerRef = null;
                // Both culture handlers are removed because which one was attached depends on the
                // thread SetAppletItemManagRef ran on. Removing a delegate that was never attached
                // leaves the event unchanged.
                _AlwaysView.CultureChangedEventHandler -= new EventHandler<CustomEventArgs>(objAlwaysView_CultureChanged);
                _AlwaysView.CultureChangedEventHandler -= new EventHandler<CustomEventArgs>(objAlwaysView_OnCultureChanged);
                // From here on, the IResource members fall back to returning the resource id or
                // null.
                _AlwaysView = null;
                this.dtgCtrlItemHandler1 = null;
                _Disposed = true;
                _AppManager = null;
                _Dlg = null;
            }
            catch (NullReferenceException nullReferenceException)
            {
                // A null reference, for example _AlwaysView never set because Init failed early,
                // is only logged. Statements after the failing one do not run, so _Disposed stays
                // false and a later call tries again.
                DebugTrace.LogError(Calibration._ComponentName, "Exception:" + nullReferenceException.Message + nullReferenceException.StackTrace); // PRQA S 3108 #DebugMessage
            }
            finally
            {
                // Runs even when the body threw or returned early. The view is unregistered from
                // the manager before the items are disposed, and the field is cleared so later
                // calls skip this.
                if (_SvItems != null)
                {
                    _SvItems.AppletItemManager.fncUnRegisterView(this);  // PRQA S 1865 #** Not to dispose alwaysview **
                    _SvItems.Dispose();
                    _SvItems = null;
                }
            }
        }

        /// <summary>
        /// Shows the navigation pane of control
        /// </summary>
        /// <param name="Show">True or False</param>
        private void ShowNavigation(bool Show)
        {
            // Collapsing Panel1 hides the tree, and Panel2 with the page and buttons takes the
            // full width.
            if (Show == false)
            {
                this.splitContainer1.Panel1Collapsed = true;
            }
            else
            {
                this.splitContainer1.Panel1Collapsed = false;
            }
        }

        /// <summary>
        /// Closes the activex if called NullReferenceException is handled.
        /// </summary>
        /// <param name="ex">Null Reference</param>
        /// <param name="messageID">message ID</param>
        private void CloseOnError(NullReferenceException ex, string messageID)
        {
            // Shows an error, then runs the cancel path, which discards edits and closes the
            // ActiveX, and finally logs the exception. Unlike the one-argument overload, this one
            // needs _Dlg and _AlwaysView to be set.
            _Dlg.DTGErrorMsg(_AlwaysView.LoadResString("DTM_CALIBRATION"), SeverityLevel.Error, _AlwaysView.LoadResString(messageID));
            // A placeholder sender and empty args are enough because the cancel handler ignores
            // both.
            dtgButtonControl1_CancelButtonClick(new object(), new EventArgs());
            DebugTrace.LogError(Calibration._ComponentName, "NullReferenceException:" + ex.Message); // PRQA S 3108 #DebugMessage
            DebugTrace.LogError(Calibration._ComponentName, "Stack Trace :" + ex.StackTrace); // PRQA S 3108 #DebugMessage
        }

        /// <summary>
        ///  Closes the activex if called NullReferenceException is handled.
        /// </summary>
        /// <param name="ex">NullReference Exception </param>
        private void CloseOnError(NullReferenceException ex)
        {
            // Without a dialog the view was never registered, so there is nothing to close.
            if (_Dlg != null)
            {
                _Dlg.DTGErrorMsg(_AlwaysView.LoadResString("DTM_CALIBRATION"), SeverityLevel.Error, _AlwaysView.LoadResString("DTM_FATAL_ERROR"));
                dtgButtonControl1_CancelButtonClick(new object(), new EventArgs());
            }
            // Logging happens whether or not a dialog was available.
            DebugTrace.LogError(Calibration._ComponentName, "NullReferenceException:" + ex.Message); // PRQA S 3108 #DebugMessage
            DebugTrace.LogError(Calibration._ComponentName, "Stack Trace :" + ex.StackTrace); // PRQA S 3108 #DebugMessage
        }

        /// <summary>
        /// Destroys the view
        /// </summary>
        /// <returns>ViewResult result</returns>
        ViewResult DRAVEVIO.DTM500.Library.IView.Destroy()
        {
            // Destroy always reports Ok, even when Cleanup hit a null reference or had already
            // run.
            this.Cleanup();
            return ViewResult.Ok;
        }

        /// <summary>
        /// Hides the ActiveX control
        /// </summary>
        /// <returns>ViewResult result</returns>
        ViewResult DRAVEVIO.DTM500.Library.IView.Hide()
        {
            // Hide has nothing to do for this view and always succeeds.
            return ViewResult.Ok;
        }

        /// <summary>
        /// Invokes in the case of value changed appletitems.
        /// </summary>
        /// <param name="lAppletItemHandle">AppletItem Handle</param>
        /// <param name="bShadowValue">BShadow Value</param>
        /// <param name="lStateInfo">StateInfo Integer.</param>
        /// <param name="lUserlong">Integer for User long</param>
        /// <returns>ViewResult result</returns>
        ViewResult DRAVEVIO.DTM500.Library.IView.NotifyChanged(Int32 lAppletItemHandle, Boolean bShadowValue, Int32 lStateInfo, Int32 lUserlong)
        {
            try
            {
                // Looks up the changed item by handle and reads its current value once. Each case
                // below converts that value or reads other items by name. Any exception from a
                // lookup, conversion or parse is caught below, logged and answered with Ok, so the
                // manager never gets a failure from this view.
                DTGSVItem dtgAppletItem = _SvItems.GetItemByHandle(lAppletItemHandle);
                Object currentValue = _SvItems.GetItemCurrentValue(dtgAppletItem);
                String date = "";		// PRQA S 4115
                String time = "";		// PRQA S 4115
                // Dispatches on the item name. Names not listed, such as CALIBRATION_PERCENT, are
                // ignored.
                switch (dtgAppletItem.ItemName)
                {
                    case "&&private&&Connect":
                        // Converting through double first means any non-zero number counts as
                        // connected. For example, 1 gives true and 0 gives false.
                        currentValue = Convert.ToDouble(currentValue, _AlwaysView.CurrentFrameCulture);
                        _Connected = Convert.ToBoolean(currentValue, _AlwaysView.CurrentFrameCulture);
                        if (_Connected)
                        {
                            dtgHeaderBar1.EnableButtonDevice = true;
                            dtgHeaderBar1.EnableFromDeviceButton = true;
                            dtgHeaderBar1.EnableToDeviceButton = true;
                        }
                        else
                        {
                            this.dtgHeaderBar1.EnableButtonDevice = false;
                            this.dtgHeaderBar1.EnableFromDeviceButton = false;
                            this.dtgHeaderBar1.EnableToDeviceButton = false;
                            // On disconnect the current source item is set to the database cache,
                            // so the data no longer claims to come from the device.
                            this._SvItems.PutItemValue("&&private&&CurrentSource", DataSource.DBCache);
                        }
                        this.ApplyResources();
                        break;
                    case "&&private&&UserLevel":
                        {
                            // The level arrives as a number. It is truncated to int and cast to
                            // SV4USER. Only maintainer and specialist set _Userlevel true.
                            var level = Convert.ToDouble(currentValue, System.Globalization.CultureInfo.CurrentCulture.NumberFormat);
                            this._UserLevel = (SV4USER)(int)level;
                            if (this._UserLevel == SV4USER.USERLEVEL_MAINTAINER || this._UserLevel == SV4USER.USERLEVEL_SPECIALIST)
                            {
                                this._Userlevel = true;
                            }
                            else
                            {
                                this._Userlevel = false;
                            }
                            // Notifications can arrive off the UI thread, so the button update is
                            // posted to the control's thread instead of touching controls
                            // directly.
                            if (InvokeRequired)
                            {
                                BeginInvoke(new System.Windows.Forms.MethodInvoker(this.UpdateGuiForUserLevel));
                            }
                            else
                            {
                                UpdateGuiForUserLevel();
                            }
                        }
                        break;
                    case "&&private&&CurrentSource":
                        // Kept as a double. OnDBClicked and OnDVCClicked cast it to int before
                        // comparing it with DataSource values.
                        _DataSet = Convert.ToDouble(currentValue, _AlwaysView.CurrentFrameCulture);
                        break;
                    case "&&private_Fdt&&Locked":
                        // The lock flag feeds the same button rule as the user level. While
                        // locked, only Close is shown whatever the level.
                        _FdtLocked = Convert.ToBoolean(currentValue, _AlwaysView.CurrentFrameCulture);
                        if (InvokeRequired)
                        {
                            BeginInvoke(new System.Windows.Forms.MethodInvoker(this.UpdateGuiForUserLevel));
                        }
                        else
                        {
                            UpdateGuiForUserLevel();
                        }
                        break;
                    case "&&private&&PreparetoRelease":
                        // Only a true value closes the view. A false value is ignored.
                        // PreparetoReleaseComm below is handled the same way.
                        if (!Convert.ToBoolean(currentValue, _AlwaysView.CurrentFrameCulture))
                        {
                            break;
                        }
                        _SvItems.CloseActivex(_InvokeID);
                        break;
                    case "&&private&&PreparetoReleaseComm":
                        if (!Convert.ToBoolean(currentValue, _AlwaysView.CurrentFrameCulture))
                        {
                            break;
                        }
                        _SvItems.CloseActivex(_InvokeID);
                        break;
                    case "CALIBRATION_SCHEDULE_TIME":
                        // The time is read by name and cut at the first NUL character. For
                        // example, "12:30" followed by NUL padding becomes "12:30".
                        time = Convert.ToString(_SvItems.GetItemCurrentValue("CALIBRATION_SCHEDULE_TIME"), _AlwaysView.CurrentFrameCulture);
                        time = time.ToString().Split((char)0x00)[0];
                        // Stops when the time text has not changed. OldTime is updated before the
                        // empty and validity checks, so each distinct text is processed once.
                        if (OldTime.Equals(time))
                        {
                            break;
                        }
                        OldTime = time;
                        date = Convert.ToString(_SvItems.GetItemCurrentValue("CALIBRATION_SCHEDULE_DATE"), _AlwaysView.CurrentFrameCulture);
                        date = date.ToString().Split((char)0x00)[0];
                        // An empty time stops here, after OldTime has already been updated.
                        if (string.IsNullOrEmpty(time))
                        {
                            break;
                        }
                        // An invalid time is replaced by the item's old value, also cut at NUL,
                        // and DATETIME is not touched. The restored text differs from OldTime, so
                        // its own notification passes the guard.
                        if (!DTMHelper.ValidateTime(time))
                        {
                            this._SvItems.PutItemValue("CALIBRATION_SCHEDULE_TIME", _SvItems.GetItemOldValue("CALIBRATION_SCHEDULE_TIME").ToString().Split((char)0x00)[0]);
                            break;
                        }
                        date = date + " " + time;
                        // The combined text must match "dd/MM/yyyy HH:mm" exactly. Anything else,
                        // such as an empty or malformed date, makes ParseExact throw, and the
                        // outer catch logs it.
                        DateTime dtm = DateTime.ParseExact(date, "dd/MM/yyyy HH:mm", System.Globalization.CultureInfo.InvariantCulture);
                        // Integer division of ticks by 10,000,000 gives whole seconds, and
                        // subtracting START_DATE's seconds gives seconds since START_DATE. For
                        // example, a schedule one day and 30 minutes after START_DATE gives 86400
                        // + 1800 = 88200.
                        double scheduleSecondsFromTime = dtm.Ticks / 10000000;
                        double startSecondsForTime = Constants.START_DATE.Ticks / 10000000;
                        // The cast to int keeps the seconds count within Int32. Writing DATETIME
                        // raises its own notification, which the DATETIME case stops through
                        // OldScheduleSeconds.
                        this._SvItems.PutItemValue("CALIBRATION_SCHEDULE_DATETIME", (int)(scheduleSecondsFromTime - startSecondsForTime));
                        break;
                    case "CALIBRATION_SCHEDULE_DATE":
                        // Both items are read, because a date change needs the current time to
                        // build the combined value.
                        time = Convert.ToString(_SvItems.GetItemCurrentValue("CALIBRATION_SCHEDULE_TIME"), _AlwaysView.CurrentFrameCulture);
                        time = time.ToString().Split((char)0x00)[0];
                        date = Convert.ToString(_SvItems.GetItemCurrentValue("CALIBRATION_SCHEDULE_DATE"), _AlwaysView.CurrentFrameCulture);
                        date = date.ToString().Split((char)0x00)[0];
                        // Only the date text is compared. A time-only change does not pass this
                        // case; it is handled by the TIME case.
                        if (Olddate.Equals(date))
                        {
                            break;
                        }
                        Olddate = date;
                        // An empty date stops here, after Olddate has already been updated.
                        if (string.IsNullOrEmpty(date))
                        {
                            break;
                        }
                        // An invalid date is replaced by the item's old value and DATETIME is not
                        // touched, mirroring the TIME case.
                        if (!DTMHelper.ValidateDate(date))
                        {
                            this._SvItems.PutItemValue("CALIBRATION_SCHEDULE_DATE", _SvItems.GetItemOldValue("CALIBRATION_SCHEDULE_DATE").ToString().Split((char)0x00)[0]);
                            break;
                        }
                        date = date + " " + time;
                        // If the time item is empty, the combined text ends in a space and
                        // ParseExact throws. The outer catch then logs it and DATETIME stays
                        // unchanged.
                        DateTime dtm2 = DateTime.ParseExact(date, "dd/MM/yyyy HH:mm", System.Globalization.CultureInfo.InvariantCulture);
                        double scheduleSecondsFromDate = dtm2.Ticks / 10000000;
                        double startSecondsForDate = Constants.START_DATE.Ticks / 10000000;
                        // Same seconds computation as in the TIME case, written to the shared
                        // DATETIME item.
                        this._SvItems.PutItemValue("CALIBRATION_SCHEDULE_DATETIME", (int)(scheduleSecondsFromDate - startSecondsForDate));
                        break;
                    case "CALIBRATION_SCHEDULE_DATETIME":
                        int scheduleSeconds = Convert.ToInt32(currentValue, System.Globalization.CultureInfo.CurrentCulture.NumberFormat);
                        // OldScheduleSeconds starts at zero, so a DATETIME of exactly zero (START_DATE
                        // itself) is skipped on the first notification.
                        if (OldScheduleSeconds == scheduleSeconds)
                        {
                            break;
                        }
                        OldScheduleSeconds = scheduleSeconds;
                        // Turns the seconds back into a date. For example, 88200 gives START_DATE
                        // plus one day and 30 minutes.
                        DateTime date1 = Constants.START_DATE.AddSeconds(scheduleSeconds);
                        // The date is written with invariant culture in the same dd/MM/yyyy form
                        // the DATE case parses. If these writes come back as notifications, the
                        // DATE and TIME cases recompute the same seconds, and the guard above ends
                        // the round trip.
                        _SvItems.PutItemValue("CALIBRATION_SCHEDULE_DATE", date1.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture));
                        // The time is formatted as HH:mm without a culture argument, unlike the
                        // date on the line above.
                        _SvItems.PutItemValue("CALIBRATION_SCHEDULE_TIME", date1.ToString("HH:mm"));
                        break;
                    case "CALIBRATION_STATE":
                        int State = Convert.ToInt32(currentValue, System.Globalization.CultureInfo.CurrentCulture.NumberFormat);
                        // OldCalibrationState starts at -1, so the first state value always starts an upload.
                        // After that, only changes start one.
                        if (OldCalibrationState == State)
                        {
                            break;
                        }
                        OldCalibrationState = State;
                        GeneralCodes iRet = GeneralCodes.Error;
                        // A state change starts CALIBRATION_UPLOAD with true as the second
                        // argument, while the From Device button passes false. A failure is only
                        // logged.
                        iRet = this._AlwaysView.StartSequence("CALIBRATION_UPLOAD", true);
                        if (iRet != GeneralCodes.OK)
                        {
                            DebugTrace.LogError(_ComponentName, " Error in Starting Sequence"); // PRQA S 3108 #DebugMessage
                        }
                        break;
                    case "CALIBRATION_LOW_STANDARD":
                        {
                            double disp1 = 0;
                            // The device value is read by name and copied into its _DISP item for
                            // display.
                            disp1 = Convert.ToDouble(_SvItems.GetItemCurrentValue("CALIBRATION_LOW_STANDARD"), _AlwaysView.CurrentFrameCulture);
                            // For units 2 and 3 the displayed value is the stored value times
                            // 1000. For example, 0.25 shows as 250. Other units copy the value
                            // unchanged.
                            if (TempUnits == 2 || TempUnits == 3)
                            {
                                disp1 = disp1 * 1000;
                            }
                            // The display item is written by handle as a float, so precision
                            // beyond float is lost in the shown value.
                            _AppManager.fncPutFloatValue(DTMHelper.GetItemHandle("CALIBRATION_LOW_STANDARD_DISP", _SvItems), (float)disp1);
                        }
                        break;
                    case "CALIBRATION_HIGH_STANDARD":
                        {
                            double disp2 = 0;
                            disp2 = Convert.ToDouble(_SvItems.GetItemCurrentValue("CALIBRATION_HIGH_STANDARD"), _AlwaysView.CurrentFrameCulture);
                            if (TempUnits == 2 || TempUnits == 3)
                            {
                                disp2 = disp2 * 1000;
                            }
                            _AppManager.fncPutFloatValue(DTMHelper.GetItemHandle("CALIBRATION_HIGH_STANDARD_DISP", _SvItems), (float)disp2);
                        }
                        break;
                    case "CALIBRATION_LOW_STANDARD_DISP":
                    case "CALIBRATION_HIGH_STANDARD_DISP":
                        {
                            // An edited standard goes back to its device item, unscaled.
                            double disp3 = Convert.ToDouble(currentValue, _AlwaysView.CurrentFrameCulture);
                            // The reverse of the standard cases. For example, 250 entered with
                            // units 2 or 3 goes back as 0.25. Replace strips "_DISP", so
                            // CALIBRATION_LOW_STANDARD_DISP writes CALIBRATION_LOW_STANDARD.
                            if (TempUnits == 2 || TempUnits == 3)
                            {
                                disp3 = disp3 / 1000;
                            }
                            _SvItems.PutItemValue(dtgAppletItem.ItemName.Replace("_DISP", ""), (float)disp3);
                        }
                        break;
                    case "MEASUREMENT_UNITS":
                        // Only the scale factor changes. The shown standards are rescaled the next
                        // time a standard item notifies.
                        TempUnits = Convert.ToInt32(_SvItems.GetItemCurrentValue("MEASUREMENT_UNITS"), _AlwaysView.CurrentFrameCulture);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(Calibration._ComponentName, "Exception:" + ex.Message + ex.StackTrace); // PRQA S 3108 #DebugMessage
                // Errors are reported as Ok, the same result as the normal path, so callers cannot
                // tell the two apart.
                return ViewResult.Ok;
            }
            return ViewResult.Ok;
        }

        /// <summary>
        /// Sets the Applet Item Manager References.
        /// </summary>
        /// <param name="lViewHandle">Integer View Handle</param>
        /// <param name="clsAppletItemManager">AppletItem Manager</param>
        /// <returns>ViewResult.Ok when Success, Error when Failed</returns>
        ViewResult DRAVEVIO.DTM500.Library.IView.SetAppletItemManagRef(Int32 lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Order matters. The manager and items come first, the control handler is then
                // registered with the manager, and _Dlg is taken from the items before any
                // registration below can report through it.
                _AppManager = clsAppletItemManager;
                _SvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
                _Dlg = _SvItems.Dialog;
                // The perform-calibration page gets its resources from _AlwaysView and
                // objIExposed. Init sets both before calling fncStartFormbyRef. The page is then
                // registered as a view of its own.
                this.performCalibrationISE1.ApplyResources(this._AlwaysView, this.objIExposed);
                clsAppletItemManager.fncRegisterView(this.performCalibrationISE1);
                // The FDT items are required. On failure the method returns Error without
                // registering anything else or connecting.
                if (!_SvItems.RegisterFDTItems())
                {
                    return ViewResult.Error;
                }
                // UserLevel, CurrentSource and both PreparetoRelease items return Error when they
                // fail to register. Connect and the FDT lock are only logged, so the view still
                // works without them.
                if (_SvItems.Register(DataTypeId.UNSIGNED_8, "&&private&&UserLevel", false, DTGSVItemType.PUBLIC) == null) // PRQA S 3200 #3rd Party function
                {
                    return ViewResult.Error;
                }
                if (_SvItems.Register(DataTypeId.UNSIGNED_8, "&&private&&Connect", false, DTGSVItemType.PUBLIC) == null) // PRQA S 3200 #3rd Party function
                {
                    DebugTrace.LogError(Calibration._ComponentName, "Failed to Register private applet item connect"); // PRQA S 3108 #DebugMessage
                }
                if (_SvItems.Register(DataTypeId.UNSIGNED_8, "&&private&&CurrentSource", false, DTGSVItemType.PUBLIC) == null) // PRQA S 3200 #3rd Party function
                {
                    return ViewResult.Error;
                }
                if (_SvItems.Register(DataTypeId.BOOLEAN, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.PUBLIC) == null) // PRQA S 3200 #3rd Party function
                {
                    return ViewResult.Error;
                }
                if (_SvItems.Register(DataTypeId.BOOLEAN, "&&private&&PreparetoRelease", false, DTGSVItemType.PUBLIC) == null) // PRQA S 3200 #3rd Party function
                {
                    return ViewResult.Error;
                }
                if (_SvItems.Register(DataTypeId.BOOLEAN, "&&private_Fdt&&Locked", false, DTGSVItemType.PUBLIC) == null) // PRQA S 3200 #3rd Party function
                {
                    DebugTrace.LogError(Calibration._ComponentName, "Failed to Register Private Applet Item FDT Locked"); // PRQA S 3108 #DebugMessage
                }
                // Runs after _Dlg is set, because the private FDT handle registration reports
                // failures through it.
                RegisterUnregisterObjects(lViewHandle);
                // The calibration items below are only logged on failure. The view opens even when
                // some are missing, and their cases in NotifyChanged then simply never fire.
                if (_SvItems.Register(DataTypeId.STRING, "CALIBRATION_SCHEDULE_DATE", false, DTGSVItemType.PUBLIC) == null) // PRQA S 3200 #3rd Party function
                {
                    DebugTrace.LogError(Calibration._ComponentName, "Failed to Register SVD_CALIBRATION_SCHEDULE_DATE"); // PRQA S 3108 #DebugMessage
                }
                if (_SvItems.Register(DataTypeId.STRING, "CALIBRATION_SCHEDULE_TIME", false, DTGSVItemType.PUBLIC) == null) // PRQA S 3200 #3rd Party function
                {
                    DebugTrace.LogError(Calibration._ComponentName, "Failed to Register SVD_CALIBRATION_SCHEDULE_TIME"); // PRQA S 3108 #DebugMessage
                }
                if (_SvItems.Register(DataTypeId.UNSIGNED_8, "CALIBRATION_SCHEDULE_DATETIME", false, DTGSVItemType.PUBLIC) == null) // PRQA S 3200 #3rd Party function
                {
                    DebugTrace.LogError(Calibration._ComponentName, "Failed to Register SVD_CALIBRATION_SCHEDULE_DATETIME"); // PRQA S 3108 #DebugMessage
                }
                if (_SvItems.Register(DataTypeId.UNSIGNED_8, "MEASUREMENT_UNITS", false, DTGSVItemType.PUBLIC) == null) // PRQA S 3200 #3rd Party function
                {
                    DebugTrace.LogError(Calibration._ComponentName, "Failed to Register SVD_MEASUREMENT_UNITS"); // PRQA S 3108 #DebugMessage
                }
                if (_SvItems.Register(DataTypeId.FLOATING_POINT, "CALIBRATION_LOW_STANDARD", false, DTGSVItemType.PUBLIC) == null) // PRQA S 3200 #3rd Party function
                {
                    DebugTrace.LogError(Calibration._ComponentName, "Failed to Register SVD_CALIBRATION_LOW_STANDARD"); // PRQA S 3108 #DebugMessage
                }
                if (_SvItems.Register(DataTypeId.FLOATING_POINT, "CALIBRATION_HIGH_STANDARD", false, DTGSVItemType.PUBLIC) == null) // PRQA S 3200 #3rd Party function
                {
                    DebugTrace.LogError(Calibration._ComponentName, "Failed to Register SVD_CALIBRATION_HIGH_STANDARD"); // PRQA S 3108 #DebugMessage
                }
                // The standards are edited in their display items, registered after the units and
                // the standards so that they start from the values these give them.
                if (_SvItems.Register(DataTypeId.FLOATING_POINT, "CALIBRATION_LOW_STANDARD_DISP", false, DTGSVItemType.PUBLIC) == null) // PRQA S 3200 #3rd Party function
                {
                    DebugTrace.LogError(Calibration._ComponentName, "Failed to Register SVD_CALIBRATION_LOW_STANDARD_DISP"); // PRQA S 3108 #DebugMessage
                }
                if (_SvItems.Register(DataTypeId.FLOATING_POINT, "CALIBRATION_HIGH_STANDARD_DISP", false, DTGSVItemType.PUBLIC) == null) // PRQA S 3200 #3rd Party function
                {
                    DebugTrace.LogError(Calibration._ComponentName, "Failed to Register SVD_CALIBRATION_HIGH_STANDARD_DISP"); // PRQA S 3108 #DebugMessage
                }
                // CALIBRATION_STATE is the only item here registered with true as the third
                // argument. Its notifications start the upload in NotifyChanged.
                if (_SvItems.Register(DataTypeId.UNSIGNED_8, "CALIBRATION_STATE", true, DTGSVItemType.PUBLIC) == null) // PRQA S 3200 #3rd Party function
                {
                    DebugTrace.LogError(Calibration._ComponentName, "Failed to Register SVD_CALIBRATION_STATE"); // PRQA S 3108 #DebugMessage
                }
                if (_SvItems.Register(DataTypeId.UNSIGNED_8, "CALIBRATION_PERCENT", false, DTGSVItemType.PUBLIC) == null) // PRQA S 3200 #3rd Party function
                {
                    DebugTrace.LogError(Calibration._ComponentName, "Failed to Register SVD_CALIBRATION_PERCENT"); // PRQA S 3108 #DebugMessage
                }
                // _Connected is set only by a Connect notification, so a fresh instance connects
                // here unless such a notification already arrived during the registrations above.
                if (!_Connected)
                {
                    _SvItems.Connect("");
                }
                // Off the UI thread, the subscription and resource update are posted to the
                // control's thread. On it, the culture handler is attached directly. The two paths
                // attach different handlers, which is why Cleanup removes both.
                if (InvokeRequired)
                {
                    BeginInvoke(new System.Windows.Forms.MethodInvoker(this.RegisterEvent));
                    BeginInvoke(new System.Windows.Forms.MethodInvoker(this.ApplyResources));
                }
                else
                {
                    _AlwaysView.CultureChangedEventHandler += new EventHandler<CustomEventArgs>(objAlwaysView_OnCultureChanged);
                    ApplyResources();
                }
                return ViewResult.Ok;
            }
            catch (NullReferenceException nullReferenceException)
            {
                // CloseOnError closes the view only when _Dlg is set; otherwise it only logs.
                this.CloseOnError(nullReferenceException);
                return ViewResult.Error;
            }
        }

        /// <summary>
        /// Shows the ActiveX Control
        /// </summary>
        /// <returns>ViewResult result</returns>
        ViewResult DRAVEVIO.DTM500.Library.IView.Show()
        {
            return ViewResult.Ok;
        }

        /// <summary>
        /// Gets Text from resource
        /// </summary>
        /// <param name="ResourceId">Resource ID</param>
        /// <returns>Returns Resource String</returns>
        string DRAVEVIO.DTM500.Library.IResource.GetTextFromResource(string ResourceId)
        {
            // Without the frame view the id itself is returned, so callers still get text before
            // Init or after Cleanup.
            if (this._AlwaysView == null)
            {
                return ResourceId;
            }
            return ((DRAVEVIO.DTM500.Library.IResource)this._AlwaysView).GetTextFromResource(ResourceId);
        }

        /// <summary>
        /// Gets the Launched from MDI.
        /// </summary>
        bool DRAVEVIO.DTM500.Library.IResource.IsLaunchedfromMDI
        {
            set
            {
                // Only true changes the layout. False leaves the header bar as the constructor set
                // it.
                if (value == true)
                {
                    // Launched inside an MDI host, the menu strip is emptied and the status bar,
                    // help and print buttons are hidden, leaving just the tool bar.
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
        /// Performs the Audit Trail Variable Event
        /// </summary>
        /// <param name="ParameterName">Parameter Name</param>
        /// <param name="ChangedFrom">Changed From</param>
        /// <param name="ChangedTo">Changed To</param>
        void DRAVEVIO.DTM500.Library.IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
            // Forwards to the FDT manager. This needs _FDTManagerRef, which Init sets and Cleanup
            // clears.
            this._FDTManagerRef.ProcessAuditTrailVariableEvent(ParameterName, ChangedFrom, ChangedTo);
        }

        ///<summary>
        ///To Update the Parameter state of Datastate and call Highlights Error Function.
        ///</summary>
        ///<param name="ObjectName"> Parameter name</param>
        ///<param name="ParameterState">Datastate of Particular parameter state</param>
        void DRAVEVIO.DTM500.Library.IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
            //Need not Implement.
        }

        /// <summary>
        /// Gets Image from resource
        /// </summary>
        /// <param name="ResourceId">Resource ID</param>
        /// <returns>Returns resource image</returns>
        Image DRAVEVIO.DTM500.Library.IResource.GetImageFromResource(string ResourceId)
        {
            // Returns no image when the frame view is not set.
            if (this._AlwaysView == null)
            {
                return null;
            }
            return ((DRAVEVIO.DTM500.Library.IResource)this._AlwaysView).GetImageFromResource(ResourceId);
        }

        /// <summary>
        /// Gets Icon from resource
        /// </summary>
        /// <param name="ResourceId">Resource ID</param>
        /// <returns>Returns icon from resource</returns>
        Icon DRAVEVIO.DTM500.Library.IResource.GetIconFromResource(string ResourceId)
        {
            // Returns no icon when the frame view is not set.
            if (this._AlwaysView == null)
            {
                return null;
            }
            return ((DRAVEVIO.DTM500.Library.IResource)this._AlwaysView).GetIconFromResource(ResourceId);
        }

        /// <summary>
        /// Invoke Easy Device Setup Check Event
        /// </summary>
        void DRAVEVIO.DTM500.Library.IResource.IsLaunchedFromEasySetUp() //PRQA S 3206 #Void function
        {
        }

        /// <summary>
        /// Invokes the Next Clicked in Easy Device Setup.
        /// </summary>
        /// <param name="NextControlIndex">NextControlIndex</param>
        /// <param name="IsLastControl">True or false</param>
        /// <param name="IsError">True or false</param>
        void DRAVEVIO.DTM500.Library.IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError) //PRQA S 3206 #Void function
        {
        }

        /// <summary>
        /// FDT init method
        /// </summary>
        /// <param name="invokeId">Invoke ID</param>
        /// <param name="functionCall">Function Call</param>
        /// <param name="dtm">DTM Reference</param>
        /// <returns>TRUE when success, False when Failed</returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                // A null DTM returns false before any field is touched.
                if (dtm == null)
                {
                    return false;
                }
                // Both casts use as, so a DTM without these interfaces gives null. A null
                // _FDTManagerRef then throws on the next call, and the catch below only logs it,
                // because _Dlg is still null.
                this.objIExposed = dtm as IExposed;
                // The control stays hidden until MakeTree has built the tree and the first page.
                Visible = false;
                _FDTManagerRef = dtm as IFDTManagerCallback;
                bool retval = false;
                IDTMStartAlwaysCallback alwaysView = _FDTManagerRef.FetchStartAlwaysView();				// PRQA S 0312 #Invalid Cast 0312 declared safe
                _AlwaysView = (IAlwaysView)alwaysView;
                // _IView holds this so it can be passed by ref to the registration and start
                // calls.
                _IView = this;
                retval = _FDTManagerRef.InvokeSVAppletRegisterView(ref _IView, invokeId, functionCall);
                if (!retval)
                {
                    DebugTrace.LogError(Calibration._ComponentName, "Returning since not registered.");
                    return false;
                }
                _AppManager = _FDTManagerRef.FetchAppletItemmanager();
                // The form is started by its full type name. A failure returns false with
                // _InvokeID still unset.
                if (_AppManager.fncStartFormbyRef(ref _IView, "VELMETO.Calibration") != GeneralCodes.OK)
                {
                    return false;
                }
                // The invoke id is stored only after registration and form start succeed. The
                // close paths pass it to CloseActivex.
                _InvokeID = invokeId;
                // DTMHelper keeps static references to these objects. _SvItems and _Dlg are copied
                // as they stand at this point and are null if SetAppletItemManagRef has not yet
                // stored them.
                DTMHelper.objAlwaysView = this._AlwaysView;
                DTMHelper.objSvItems = _SvItems;
                DTMHelper.objDlg = _Dlg;
                if (InvokeRequired)
                {
                    // MakeTree touches the tree and other controls, so off the UI thread it is
                    // posted to the control's thread.
                    BeginInvoke(new System.Windows.Forms.MethodInvoker(MakeTree));
                }
                else
                {
                    MakeTree();
                }
                if (!InvokeRequired)
                {
                    // The size is set only on the UI thread. It equals the designer size of 758 by
                    // 644.
                    Size = new System.Drawing.Size(758, 644);
                }
                return true;
            }
            catch (NullReferenceException ex)
            {
                this.CloseOnError(ex);
                return false;
            }
        }

        ///<summary>
        ///Used for ActiveX close.
        ///</summary>
        ///<returns>Returns connection status of device.</returns>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            this.dtgCtrlItemHandler1.ControlDataModifiedStatus();
            // Cleanup releases the items and both culture handlers, so the control cannot be used
            // afterwards. The method always reports true.
            _AlwaysView.IsClick = true;
            Cleanup();
            Visible = false;
            return true;
        }

        #endregion

        #region GUI

        /// <summary>
        /// Gets the Context Help ID.
        /// </summary>
        int DRAVEVIO.DTM500.Library.IContextHelp.ContextHelpID
        {
            get
            {
                // Returns a fixed help index regardless of the page shown.
                return Constants.CALIBRATION_HELP_INDEX;
            }
        }

        #region Com Registeration Function

        /// <summary>
        /// For com register. add automatically in registry editor
        /// </summary>
        /// <param name="type"></param>
        [ComRegisterFunction]	// PRQA S 1825, 3257 #Attribute Class must not be initialized and must be static
        [ComVisible(false)]
        private static void RegisterFunction(Type type)
        {
            // A SecurityException is swallowed, so registration without registry rights adds no
            // subkeys and reports nothing.
            try
            {
                // Opens the class's CLSID key for writing. The "B" format puts the GUID in braces,
                // as registry CLSID keys expect.
                Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(
                   "CLSID\\" + type.GUID.ToString("B"), true);
                // A "Control" subkey marks the class as an ActiveX control for COM containers.
                key.CreateSubKey("Control");
                key.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                key.CreateSubKey("MiscStatus").SetValue("", "131457");
                // The default value of TypeLib is the assembly's type library GUID, also in
                // braces.
                key.CreateSubKey("TypeLib").SetValue("",
                    Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                System.Globalization.CultureInfo Invariant = System.Globalization.CultureInfo.InvariantCulture;
                Version assemblyVersion = type.Assembly.GetName().Version;
                // Writes major and minor joined by a dot, formatted with the invariant culture so
                // the separator does not depend on locale.
                key.CreateSubKey("Version").SetValue("", assemblyVersion.Major.ToString(Invariant) + "." +
                    assemblyVersion.Minor.ToString(Invariant));
                key.Close();
            }
            catch (System.Security.SecurityException)
            {
            }
        }

        /// <summary>
        /// Com unregister method.
        /// </summary>
        /// <param name="type">Type Object</param>
        [ComUnregisterFunction]
        [ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                // Deletes the whole CLSID subtree. An ArgumentException for a missing key and a
                // SecurityException are both swallowed.
                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
            }
            catch (ArgumentException)
            {
            }
        }

        #endregion

        /// <summary>
        /// Culture changed system event handler
        /// </summary>
        /// <param name="sender">Sender Object</param>
        /// <param name="e">EvenT args</param>
        private void objAlwaysView_OnCultureChanged(object sender, CustomEventArgs e)
        {
            this.ApplyResources();
        }

        /// <summary>
        /// Database button click event handler.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void OnDBClicked(object sender, EventArgs e)
        {
            try
            {
                GeneralCodes iRetstat = GeneralCodes.Error;
                // When the current source already equals the database cache, nothing is reloaded
                // and no message appears.
                if ((int)_DataSet == (int)DataSource.DBCache)
                {
                    return;
                }
                // A failed load returns without any message, leaving the source item unchanged.
                if (_SvItems.LoadFromDatabase("") != GeneralCodes.OK)
                {
                    return;
                }
                // The source is written as a double, which the CurrentSource case in NotifyChanged
                // reads back into _DataSet.
                iRetstat = this._SvItems.PutItemValue("&&private&&CurrentSource", (double)DataSource.DBCache);
                if (iRetstat == GeneralCodes.OK)
                {
                    _Dlg.DTGErrorMsg(_AlwaysView.LoadResString("DTM_CALIBRATION"), SeverityLevel.Information, _AlwaysView.LoadResString("DTM_EBOX_S"));
                    // The header check states follow the source that was just set: database on,
                    // device off.
                    dtgHeaderBar1.CheckDevice = false;
                    dtgHeaderBar1.CheckDataBase = true;
                }
                else
                {
                    _Dlg.DTGErrorMsg(_AlwaysView.LoadResString("DTM_CALIBRATION"), SeverityLevel.Warning, _AlwaysView.LoadResString("DTM_EBOX_F"));
                }
            }
            catch (NullReferenceException ex)
            {
                // A null reference reports the update failure and then closes the view through the
                // cancel path.
                CloseOnError(ex, _AlwaysView.LoadResString("DTM_UPDATE_FAILED"));
            }
        }

        /// <summary>
        /// Device button click event handler.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void OnDVCClicked(object sender, EventArgs e)
        {
            try
            {
                GeneralCodes iRetstat = GeneralCodes.Error;
                // Same pattern as OnDBClicked, with the device as the source and the header checks
                // reversed.
                if ((int)_DataSet == (int)DataSource.Device)
                {
                    return;
                }
                if (_SvItems.LoadFromDevice("") != GeneralCodes.OK)
                {
                    return;
                }
                iRetstat = this._SvItems.PutItemValue("&&private&&CurrentSource", (double)DataSource.Device);
                if (iRetstat == GeneralCodes.OK)
                {
                    _Dlg.DTGErrorMsg(_AlwaysView.LoadResString("DTM_CALIBRATION"), SeverityLevel.Information, _AlwaysView.LoadResString("DTM_EBOX_S"));
                    dtgHeaderBar1.CheckDevice = true;
                    dtgHeaderBar1.CheckDataBase = false;
                }
                else
                {
                    _Dlg.DTGErrorMsg(_AlwaysView.LoadResString("DTM_CALIBRATION"), SeverityLevel.Warning, _AlwaysView.LoadResString("DTM_EBOX_F"));
                }
            }
            catch (NullReferenceException ex)
            {
                CloseOnError(ex, _AlwaysView.LoadResString("DTM_UPDATE_FAILED"));
            }
        }

        /// <summary>
        /// ToDevice Button Click Event Handler.
        /// </summary>
        /// <param name="sender">Sender Object</param>
        /// <param name="e">Event args.</param>
        private void dtgHeaderBar1_ToDeviceButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Pending edits are committed to the items before CALIBRATION_DOWNLOAD starts.
                // Unlike SaveChanges, this commits whatever the data state is.
                this.dtgCtrlItemHandler1.CommitDataChanges();
                GeneralCodes iRet = GeneralCodes.Error;
                iRet = this._AlwaysView.StartSequence("CALIBRATION_DOWNLOAD", false);
                if (iRet != GeneralCodes.OK)
                {
                    DebugTrace.LogError(_ComponentName, " Error in Starting Sequence"); // PRQA S 3108 #DebugMessage
                }
            }
            catch (NullReferenceException ex)
            {
                CloseOnError(ex, _AlwaysView.LoadResString("DTM_UPDATE_FAILED"));
            }
        }

        /// <summary>
        /// FromDevice Button Click Event Handler.
        /// </summary>
        /// <param name="sender">Sender Object</param>
        /// <param name="e">Event args.</param>
        private void dtgHeaderBar1_FromDeviceClick(object sender, EventArgs e)
        {
            try
            {
                // Edits are committed first here too, then CALIBRATION_UPLOAD starts with false as
                // the second argument.
                this.dtgCtrlItemHandler1.CommitDataChanges();
                GeneralCodes iRet = GeneralCodes.Error;
                iRet = this._AlwaysView.StartSequence("CALIBRATION_UPLOAD", false);
                if (iRet != GeneralCodes.OK)
                {
                    DebugTrace.LogError(_ComponentName, " Error in Starting Sequence"); // PRQA S 3108 #DebugMessage
                }
            }
            catch (NullReferenceException ex)
            {
                CloseOnError(ex, _AlwaysView.LoadResString("DTM_UPDATE_FAILED"));
            }
        }

        /// <summary>
        /// Cancel Button Click Event Handler.
        /// </summary>
        /// <param name="sender">Sender Object</param>
        /// <param name="e">EvenT Args</param>
        private void dtgButtonControl1_CancelButtonClick(object sender, EventArgs e)
        {
            // IsClick is true only while the edits are discarded, then reset, before the view
            // closes with the stored invoke id.
            _AlwaysView.IsClick = true;
            dtgCtrlItemHandler1.DiscardDataChanges();
            _AlwaysView.IsClick = false;
            _SvItems.CloseActivex(_InvokeID);
        }

        /// <summary>
        /// Ok Button Click Event Handler.
        /// </summary>
        /// <param name="sender">Sender Object</param>
        /// <param name="e">EvenT Args</param>
        private void dtgButtonControl1_OkButtonClick(object sender, EventArgs e)
        {
            // The view closes whatever SaveChanges did, so an answer of No to the invalid-data
            // prompt still ends the view without committing.
            SaveChanges();
            _SvItems.CloseActivex(_InvokeID);
        }

        /// <summary>
        ///  Apply Button Click Event Handler.
        /// </summary>
        /// <param name="sender">Sender Object</param>
        /// <param name="e">EvenT Args</param>
        private void dtgButtonControl1_ApplyButtonClick(object sender, EventArgs e)
        {
            // Apply saves without closing, so the user stays on the current page.
            SaveChanges();
        }

        /// <summary>
        ///  Navigation button click event. Navigation Button during start up.
        /// </summary>
        /// <param name="sender">Sender Object</param>
        /// <param name="e">EvenT Args</param>
        private void dtgHeaderBar1_NavigationClick(object sender, EventArgs e)
        {
            // The reverse of dTMNaviagationToolStripMenuItem_Click: the header button state is
            // copied into the menu item and the pane is shown or hidden.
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
        /// Shows the Display for the event of mouse up of the tree.
        /// </summary>
        /// <param name="sender">Sender Object</param>
        /// <param name="e">Tree View Mouse EvenT Handler</param>
        private void radTreeView1_NodeMouseUp(object sender, RadTreeViewMouseEventArgs e)
        {
            // Runs before the try block with the clicked node's text. The checks below may call
            // ShowSetPage again for the same page.
            ShowSetPage(e.Node.Text);
            try
            {
                // Clicking the root only puts the selection back on the last page node.
                if (string.CompareOrdinal(e.Node.Text, _AlwaysView.LoadResString("Calibration")) == 0)
                {
                    _lastSelectedNode.Selected = true;
                    return;
                }
                // A click on the current node, or on a child of it, needs no page change.
                if (e.Node == _lastSelectedNode ||
                    e.Node.GetParentByDepth(e.Node.Level - 1) == _lastSelectedNode)
                {
                    return;
                }
                // The setup page is shown for its own node or any direct child of it. Perform
                // calibration is handled the same way below.
                if (string.CompareOrdinal(e.Node.Text, _AlwaysView.LoadResString("PRM_OVRVW_SETUP")) == 0 ||
                     e.Node.GetParentByDepth(e.Node.Level - 1) != null && string.CompareOrdinal(e.Node.GetParentByDepth(e.Node.Level - 1).Text, _AlwaysView.LoadResString("PRM_OVRVW_SETUP")) == 0)
                {
                    ShowSetPage(_AlwaysView.LoadResString("PRM_OVRVW_SETUP"));
                }
                else if (string.CompareOrdinal(e.Node.Text, _AlwaysView.LoadResString("PERFORMCALIBRATION")) == 0 ||
                    e.Node.GetParentByDepth(e.Node.Level - 1) != null && string.CompareOrdinal(e.Node.GetParentByDepth(e.Node.Level - 1).Text, _AlwaysView.LoadResString("PERFORMCALIBRATION")) == 0)
                {
                    ShowSetPage(_AlwaysView.LoadResString("PERFORMCALIBRATION"));
                }
                radTreeView1.Invalidate(true);
            }
            catch (NullReferenceException ex)
            {
                this.CloseOnError(ex);
            }
        }

        /// <summary>
        /// Shows the set page.
        /// </summary>
        /// <param name="PageName">Name of the page.</param>
        private void ShowSetPage(string PageName)
        {
            try
            {
                // Pages are matched by localized title. Any other name only causes a layout
                // refresh.
                if (PageName == _AlwaysView.LoadResString("PRM_OVRVW_SETUP"))
                {
                    ShowOverview();
                    SelectNode(_AlwaysView.LoadResString("PRM_OVRVW_SETUP"));
                }
                else if (PageName == _AlwaysView.LoadResString("PERFORMCALIBRATION"))
                {
                    ShowPerformCalibration();
                    SelectNode(_AlwaysView.LoadResString("PERFORMCALIBRATION"));
                }
                radTreeView1.InvalidateLayout();
            }
            catch (NullReferenceException ex)
            {
                CloseOnError(ex);
            }
        }

        /// <summary>
        /// Shows the overview page.
        /// </summary>
        private void ShowOverview()
        {
            // Both pages share pnlMain and are switched by visibility. Scrolling resets to the top
            // so the new page starts at its first field.
            pnlMain.AutoScrollPosition = new Point(0, 0);
            this.grpCalibrationSetup.Visible = true;
            this.performCalibrationISE1.Visible = false;
            // The title becomes the localized "Calibration", a dash and the page name.
            this.lblWindowTextName.Text = _AlwaysView.LoadResString("Calibration") + " - " + _AlwaysView.LoadResString("PRM_OVRVW_SETUP");
        }

        /// <summary>
        /// Shows the perform calibration page.
        /// </summary>
        private void ShowPerformCalibration()
        {
            pnlMain.AutoScrollPosition = new Point(0, 0);
            this.grpCalibrationSetup.Visible = false;
            this.performCalibrationISE1.Visible = true;
            // Same title pattern with the perform-calibration page name.
            this.lblWindowTextName.Text = _AlwaysView.LoadResString("Calibration") + " - " + _AlwaysView.LoadResString("PERFORMCALIBRATION");
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// This handler is hidden at run time. It is registered with the item manager and provides
        /// the commit, discard and modified-status calls used by the OK, Apply, Cancel and device
        /// handlers.
        /// </summary>
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private DTGHeaderBar dtgHeaderBar1;
        private DTGStatusBar dtgStatusBar1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel panel2;
        private DTGButtonControl dtgButtonControl1;
        private Telerik.WinControls.UI.RadTreeView radTreeView1;
        private System.Windows.Forms.Label lblWindowTextName;
        private System.Windows.Forms.GroupBox grpCalibrationSetup;
        /// <summary>
        /// Bound to CALIBRATION_SCHEDULE_DATE. The tooltip DD/MM/YYYY matches the layout the DATE
        /// case parses.
        /// </summary>
        private DTGLabelTextUnit txtDate1;
        /// <summary>
        /// Bound to CALIBRATION_SCHEDULE_TIME. The tooltip HH:mm matches the time part the TIME
        /// case parses.
        /// </summary>
        private DTGLabelTextUnit txtTime1;
        private DTGLblCmbUnit cboFrequency1;
        /// <summary>
        /// Bound to the _DISP item, not the device standard, with MEASUREMENT_UNITS as its unit
        /// item, so the user edits the scaled value.
        /// </summary>
        private DTGLabelTextUnit txtCalibrationlow;
        private DTGLabelTextUnit txtCalibrationLimit;
        /// <summary>
        /// Bound to CALIBRATION_HIGH_STANDARD_DISP, so it goes through the same scaling as the low
        /// standard.
        /// </summary>
        private DTGLabelTextUnit txtCalibrationHigh;
        private DTGLblCmbUnit cboCalibrationfail;
        /// <summary>
        /// The second page, switched by visibility against grpCalibrationSetup.
        /// SetAppletItemManagRef registers it as a view of its own.
        /// </summary>
        private PerformCalibrationISE performCalibrationISE1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. Item and handler release happens in
            // Cleanup, through Destroy or PrepareToRelease.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Calibration));
            this.dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
            this.dtgHeaderBar1 = new DTGHeaderBar();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radTreeView1 = new Telerik.WinControls.UI.RadTreeView();
            this.dtgButtonControl1 = new DTGButtonControl();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.grpCalibrationSetup = new System.Windows.Forms.GroupBox();
            this.txtCalibrationlow = new DTGLabelTextUnit();
            this.txtCalibrationLimit = new DTGLabelTextUnit();
            this.txtCalibrationHigh = new DTGLabelTextUnit();
            this.cboCalibrationfail = new DTGLblCmbUnit();
            this.txtDate1 = new DTGLabelTextUnit();
            this.txtTime1 = new DTGLabelTextUnit();
            this.cboFrequency1 = new DTGLblCmbUnit();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowTextName = new System.Windows.Forms.Label();
            this.dtgStatusBar1 = new DTGStatusBar();
            this.performCalibrationISE1 = new PerformCalibrationISE();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radTreeView1)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.grpCalibrationSetup.SuspendLayout();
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
            this.dtgHeaderBar1.EnableButtonDevice = true;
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
            this.dtgHeaderBar1.EnableFromDeviceButton = true;
            this.dtgHeaderBar1.EnableIdentificationButton = true;
            this.dtgHeaderBar1.EnableNavigationButton = true;
            this.dtgHeaderBar1.EnableSepratorFirst = true;
            this.dtgHeaderBar1.EnableSepratorSecond = true;
            this.dtgHeaderBar1.EnableToDeviceButton = true;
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
            this.dtgHeaderBar1.VisibleButtonDataBase = false;
            this.dtgHeaderBar1.VisibleButtonDevice = false;
            this.dtgHeaderBar1.VisibleButtonDevReset = false;
            this.dtgHeaderBar1.VisibleButtonDiagnosis = false;
            this.dtgHeaderBar1.VisibleButtonFromDevice = false;
            this.dtgHeaderBar1.VisibleButtonLoadFromDatabase = false;
            this.dtgHeaderBar1.VisibleButtonNew = false;
            this.dtgHeaderBar1.VisibleButtonObserve = false;
            this.dtgHeaderBar1.VisibleButtonOptions = false;
            this.dtgHeaderBar1.VisibleButtonSaveToDatabase = false;
            this.dtgHeaderBar1.VisibleButtonSimulation = false;
            this.dtgHeaderBar1.VisibleButtonToDevice = false;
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
            this.radTreeView1.TabIndex = 9;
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
            this.pnlMain.Controls.Add(this.performCalibrationISE1);
            this.pnlMain.Controls.Add(this.grpCalibrationSetup);
            this.pnlMain.Location = new System.Drawing.Point(0, 29);
            this.pnlMain.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(593, 434);
            this.pnlMain.TabIndex = 2;
            // 
            // grpCalibrationSetup
            // 
            this.grpCalibrationSetup.Controls.Add(this.txtCalibrationlow);
            this.grpCalibrationSetup.Controls.Add(this.txtCalibrationLimit);
            this.grpCalibrationSetup.Controls.Add(this.txtCalibrationHigh);
            this.grpCalibrationSetup.Controls.Add(this.cboCalibrationfail);
            this.grpCalibrationSetup.Controls.Add(this.txtDate1);
            this.grpCalibrationSetup.Controls.Add(this.txtTime1);
            this.grpCalibrationSetup.Controls.Add(this.cboFrequency1);
            this.grpCalibrationSetup.Location = new System.Drawing.Point(18, 13);
            this.grpCalibrationSetup.Name = "grpCalibrationSetup";
            this.grpCalibrationSetup.Size = new System.Drawing.Size(351, 211);
            this.grpCalibrationSetup.TabIndex = 7;
            this.grpCalibrationSetup.TabStop = false;
            this.grpCalibrationSetup.Text = "PRM_OVRVW_SETUP";
            // 
            // txtCalibrationlow
            // 
            this.txtCalibrationlow.AcceptsReturn = false;
            this.txtCalibrationlow.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCalibrationlow.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCalibrationlow.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtCalibrationlow.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtCalibrationlow.AutoSize = true;
            this.txtCalibrationlow.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtCalibrationlow.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtCalibrationlow.CaptionLabel = "CALIBRATION_LOW_STANDARD_MAIN";
            this.txtCalibrationlow.CaptionUnit = null;
            this.txtCalibrationlow.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtCalibrationlow.CycleTimeText = ((short)(-1));
            this.txtCalibrationlow.CycleTimeUnit = ((short)(0));
            this.txtCalibrationlow.HideSelection = true;
            this.txtCalibrationlow.LabelTextId = "CALIBRATION_LOW_STANDARD_MAIN";
            this.txtCalibrationlow.LeftLabel = 0;
            this.txtCalibrationlow.LeftText = 170;
            this.txtCalibrationlow.LeftUnit = 358;
            this.txtCalibrationlow.Lines = new string[0];
            this.txtCalibrationlow.Location = new System.Drawing.Point(6, 99);
            this.txtCalibrationlow.MaxLength = 32767;
            this.txtCalibrationlow.MaxLimt = "";
            this.txtCalibrationlow.MinLimt = "";
            this.txtCalibrationlow.Multiline = false;
            this.txtCalibrationlow.Name = "txtCalibrationlow";
            this.txtCalibrationlow.ObjectNameDispVal = "CALIBRATION_LOW_STANDARD_DISP";
            this.txtCalibrationlow.ObjectNameText = "CALIBRATION_LOW_STANDARD_DISP";
            this.txtCalibrationlow.ObjectNameUnit = "MEASUREMENT_UNITS";
            this.txtCalibrationlow.PasswordChar = '\0';
            this.txtCalibrationlow.ReadOnly = false;
            this.txtCalibrationlow.RegisterStatusText = false;
            this.txtCalibrationlow.RegisterStatusUnit = false;
            this.txtCalibrationlow.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCalibrationlow.SetIcon = ParameterIcon.None;
            this.txtCalibrationlow.SetPrecision = 3;
            this.txtCalibrationlow.ShowIcon = true;
            this.txtCalibrationlow.Size = new System.Drawing.Size(399, 20);
            this.txtCalibrationlow.SuppressResize = true;
            this.txtCalibrationlow.TabIndex = 4;
            this.txtCalibrationlow.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCalibrationlow.TextWidth = 182;
            this.txtCalibrationlow.ToolTipIcon = null;
            this.txtCalibrationlow.ToolTipText = "";
            this.txtCalibrationlow.UnitTextId = "";
            this.txtCalibrationlow.UseSystemPasswordChar = false;
            this.txtCalibrationlow.VisibleLabel = true;
            this.txtCalibrationlow.VisibleUnit = true;
            this.txtCalibrationlow.WidthLabel = 140;
            this.txtCalibrationlow.WidthUnit = 40;
            this.txtCalibrationlow.WordWrap = true;
            // 
            // txtCalibrationLimit
            // 
            this.txtCalibrationLimit.AcceptsReturn = false;
            this.txtCalibrationLimit.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCalibrationLimit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCalibrationLimit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtCalibrationLimit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtCalibrationLimit.AutoSize = true;
            this.txtCalibrationLimit.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtCalibrationLimit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtCalibrationLimit.CaptionLabel = "CALIBRATION_LIMIT_MAIN";
            this.txtCalibrationLimit.CaptionUnit = null;
            this.txtCalibrationLimit.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtCalibrationLimit.CycleTimeText = ((short)(0));
            this.txtCalibrationLimit.CycleTimeUnit = ((short)(0));
            this.txtCalibrationLimit.HideSelection = true;
            this.txtCalibrationLimit.LabelTextId = "CALIBRATION_LIMIT_MAIN";
            this.txtCalibrationLimit.LeftLabel = 0;
            this.txtCalibrationLimit.LeftText = 170;
            this.txtCalibrationLimit.LeftUnit = 455;
            this.txtCalibrationLimit.Lines = new string[0];
            this.txtCalibrationLimit.Location = new System.Drawing.Point(6, 153);
            this.txtCalibrationLimit.MaxLength = 32767;
            this.txtCalibrationLimit.MaxLimt = "";
            this.txtCalibrationLimit.MinLimt = "";
            this.txtCalibrationLimit.Multiline = false;
            this.txtCalibrationLimit.Name = "txtCalibrationLimit";
            this.txtCalibrationLimit.ObjectNameDispVal = "";
            this.txtCalibrationLimit.ObjectNameText = "CALIBRATION_LIMIT";
            this.txtCalibrationLimit.ObjectNameUnit = "";
            this.txtCalibrationLimit.PasswordChar = '\0';
            this.txtCalibrationLimit.ReadOnly = false;
            this.txtCalibrationLimit.RegisterStatusText = false;
            this.txtCalibrationLimit.RegisterStatusUnit = false;
            this.txtCalibrationLimit.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCalibrationLimit.SetIcon = ParameterIcon.None;
            this.txtCalibrationLimit.SetPrecision = 2;
            this.txtCalibrationLimit.ShowIcon = true;
            this.txtCalibrationLimit.Size = new System.Drawing.Size(450, 20);
            this.txtCalibrationLimit.SuppressResize = true;
            this.txtCalibrationLimit.TabIndex = 6;
            this.txtCalibrationLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCalibrationLimit.TextWidth = 279;
            this.txtCalibrationLimit.ToolTipIcon = null;
            this.txtCalibrationLimit.ToolTipText = "";
            this.txtCalibrationLimit.UnitTextId = "";
            this.txtCalibrationLimit.UseSystemPasswordChar = false;
            this.txtCalibrationLimit.VisibleLabel = true;
            this.txtCalibrationLimit.VisibleUnit = false;
            this.txtCalibrationLimit.WidthLabel = 140;
            this.txtCalibrationLimit.WidthUnit = 51;
            this.txtCalibrationLimit.WordWrap = true;
            // 
            // txtCalibrationHigh
            // 
            this.txtCalibrationHigh.AcceptsReturn = false;
            this.txtCalibrationHigh.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCalibrationHigh.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCalibrationHigh.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtCalibrationHigh.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtCalibrationHigh.AutoSize = true;
            this.txtCalibrationHigh.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtCalibrationHigh.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtCalibrationHigh.CaptionLabel = "CALIBRATION_HIGH_STANDARD_MAIN";
            this.txtCalibrationHigh.CaptionUnit = null;
            this.txtCalibrationHigh.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtCalibrationHigh.CycleTimeText = ((short)(-1));
            this.txtCalibrationHigh.CycleTimeUnit = ((short)(0));
            this.txtCalibrationHigh.HideSelection = true;
            this.txtCalibrationHigh.LabelTextId = "CALIBRATION_HIGH_STANDARD_MAIN";
            this.txtCalibrationHigh.LeftLabel = 0;
            this.txtCalibrationHigh.LeftText = 170;
            this.txtCalibrationHigh.LeftUnit = 358;
            this.txtCalibrationHigh.Lines = new string[0];
            this.txtCalibrationHigh.Location = new System.Drawing.Point(6, 126);
            this.txtCalibrationHigh.MaxLength = 32767;
            this.txtCalibrationHigh.MaxLimt = "";
            this.txtCalibrationHigh.MinLimt = "";
            this.txtCalibrationHigh.Multiline = false;
            this.txtCalibrationHigh.Name = "txtCalibrationHigh";
            this.txtCalibrationHigh.ObjectNameDispVal = "CALIBRATION_HIGH_STANDARD_DISP";
            this.txtCalibrationHigh.ObjectNameText = "CALIBRATION_HIGH_STANDARD_DISP";
            this.txtCalibrationHigh.ObjectNameUnit = "MEASUREMENT_UNITS";
            this.txtCalibrationHigh.PasswordChar = '\0';
            this.txtCalibrationHigh.ReadOnly = false;
            this.txtCalibrationHigh.RegisterStatusText = false;
            this.txtCalibrationHigh.RegisterStatusUnit = false;
            this.txtCalibrationHigh.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCalibrationHigh.SetIcon = ParameterIcon.None;
            this.txtCalibrationHigh.SetPrecision = 3;
            this.txtCalibrationHigh.ShowIcon = true;
            this.txtCalibrationHigh.Size = new System.Drawing.Size(399, 20);
            this.txtCalibrationHigh.SuppressResize = true;
            this.txtCalibrationHigh.TabIndex = 5;
            this.txtCalibrationHigh.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCalibrationHigh.TextWidth = 182;
            this.txtCalibrationHigh.ToolTipIcon = null;
            this.txtCalibrationHigh.ToolTipText = "";
            this.txtCalibrationHigh.UnitTextId = "";
            this.txtCalibrationHigh.UseSystemPasswordChar = false;
            this.txtCalibrationHigh.VisibleLabel = true;
            this.txtCalibrationHigh.VisibleUnit = true;
            this.txtCalibrationHigh.WidthLabel = 140;
            this.txtCalibrationHigh.WidthUnit = 40;
            this.txtCalibrationHigh.WordWrap = true;
            // 
            // cboCalibrationfail
            // 
            this.cboCalibrationfail.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboCalibrationfail.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboCalibrationfail.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboCalibrationfail.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboCalibrationfail.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboCalibrationfail.CaptionLabel = "CALIBRATION_FAIL_EVENT_MAIN";
            this.cboCalibrationfail.CaptionUnit = null;
            this.cboCalibrationfail.ComboWidth = 279;
            this.cboCalibrationfail.CycleTimeCombo = 0;
            this.cboCalibrationfail.DataSource = null;
            this.cboCalibrationfail.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboCalibrationfail.DropDownHeight = 106;
            this.cboCalibrationfail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCalibrationfail.DropDownWidth = 100;
            this.cboCalibrationfail.Editable = true;
            this.cboCalibrationfail.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboCalibrationfail.FormatInfo = null;
            this.cboCalibrationfail.FormattingEnabled = true;
            this.cboCalibrationfail.IntegralHeight = true;
            this.cboCalibrationfail.ItemHeight = 13;
            this.cboCalibrationfail.LabelTextId = "CALIBRATION_FAIL_EVENT_MAIN";
            this.cboCalibrationfail.LeftCombo = 170;
            this.cboCalibrationfail.LeftLabel = 0;
            this.cboCalibrationfail.LeftUnit = 455;
            this.cboCalibrationfail.Location = new System.Drawing.Point(6, 179);
            this.cboCalibrationfail.MaxDropDownItems = 8;
            this.cboCalibrationfail.MaxLength = 0;
            this.cboCalibrationfail.Name = "cboCalibrationfail";
            this.cboCalibrationfail.ObjectNameCombo = "CALIBRATION_FAIL_EVENT";
            this.cboCalibrationfail.ObjectNameUnit = "";
            this.cboCalibrationfail.RegisterStatusCombo = false;
            this.cboCalibrationfail.RegisterStatusUnit = false;
            this.cboCalibrationfail.SelectedIndex = -1;
            this.cboCalibrationfail.SelectedItem = null;
            this.cboCalibrationfail.SelectedValue = null;
            this.cboCalibrationfail.SetIcon = ComboParameterIcon.None;
            this.cboCalibrationfail.ShowIcon = true;
            this.cboCalibrationfail.Size = new System.Drawing.Size(450, 21);
            this.cboCalibrationfail.Sorted = false;
            this.cboCalibrationfail.SuppressResize = true;
            this.cboCalibrationfail.TabIndex = 7;
            this.cboCalibrationfail.ToolTipIcon = null;
            this.cboCalibrationfail.ToolTipText = "";
            this.cboCalibrationfail.UnitTextId = "";
            this.cboCalibrationfail.VisibleLabel = true;
            this.cboCalibrationfail.VisibleUnit = false;
            this.cboCalibrationfail.WidthLabel = 140;
            this.cboCalibrationfail.WidthUnit = 41;
            // 
            // txtDate1
            // 
            this.txtDate1.AcceptsReturn = false;
            this.txtDate1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDate1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDate1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtDate1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtDate1.AutoSize = true;
            this.txtDate1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtDate1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtDate1.CaptionLabel = "CALIBRATION_SCHEDULE_DATE";
            this.txtDate1.CaptionUnit = null;
            this.txtDate1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtDate1.CycleTimeText = ((short)(0));
            this.txtDate1.CycleTimeUnit = ((short)(0));
            this.txtDate1.HideSelection = true;
            this.txtDate1.LabelTextId = "CALIBRATION_SCHEDULE_DATE";
            this.txtDate1.LeftLabel = 0;
            this.txtDate1.LeftText = 170;
            this.txtDate1.LeftUnit = 455;
            this.txtDate1.Lines = new string[0];
            this.txtDate1.Location = new System.Drawing.Point(6, 44);
            this.txtDate1.MaxLength = 32767;
            this.txtDate1.MaxLimt = "";
            this.txtDate1.MinLimt = "";
            this.txtDate1.Multiline = false;
            this.txtDate1.Name = "txtDate1";
            this.txtDate1.ObjectNameDispVal = "CALIBRATION_SCHEDULE_DATE";
            this.txtDate1.ObjectNameText = "CALIBRATION_SCHEDULE_DATE";
            this.txtDate1.ObjectNameUnit = "";
            this.txtDate1.PasswordChar = '\0';
            this.txtDate1.ReadOnly = false;
            this.txtDate1.RegisterStatusText = false;
            this.txtDate1.RegisterStatusUnit = false;
            this.txtDate1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDate1.SetIcon = ParameterIcon.None;
            this.txtDate1.SetPrecision = 0;
            this.txtDate1.ShowIcon = true;
            this.txtDate1.Size = new System.Drawing.Size(450, 20);
            this.txtDate1.SuppressResize = true;
            this.txtDate1.TabIndex = 2;
            this.txtDate1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtDate1.TextWidth = 279;
            this.txtDate1.ToolTipIcon = null;
            this.txtDate1.ToolTipText = "DD/MM/YYYY";
            this.txtDate1.UnitTextId = "";
            this.txtDate1.UseSystemPasswordChar = false;
            this.txtDate1.VisibleLabel = true;
            this.txtDate1.VisibleUnit = false;
            this.txtDate1.WidthLabel = 140;
            this.txtDate1.WidthUnit = 51;
            this.txtDate1.WordWrap = true;
            // 
            // txtTime1
            // 
            this.txtTime1.AcceptsReturn = false;
            this.txtTime1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTime1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTime1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtTime1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtTime1.AutoSize = true;
            this.txtTime1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtTime1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTime1.CaptionLabel = "CALIBRATION_SCHEDULE_TIME";
            this.txtTime1.CaptionUnit = null;
            this.txtTime1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtTime1.CycleTimeText = ((short)(0));
            this.txtTime1.CycleTimeUnit = ((short)(0));
            this.txtTime1.HideSelection = true;
            this.txtTime1.LabelTextId = "CALIBRATION_SCHEDULE_TIME";
            this.txtTime1.LeftLabel = 0;
            this.txtTime1.LeftText = 170;
            this.txtTime1.LeftUnit = 455;
            this.txtTime1.Lines = new string[0];
            this.txtTime1.Location = new System.Drawing.Point(6, 17);
            this.txtTime1.MaxLength = 32767;
            this.txtTime1.MaxLimt = "";
            this.txtTime1.MinLimt = "";
            this.txtTime1.Multiline = false;
            this.txtTime1.Name = "txtTime1";
            this.txtTime1.ObjectNameDispVal = "CALIBRATION_SCHEDULE_TIME";
            this.txtTime1.ObjectNameText = "CALIBRATION_SCHEDULE_TIME";
            this.txtTime1.ObjectNameUnit = "";
            this.txtTime1.PasswordChar = '\0';
            this.txtTime1.ReadOnly = false;
            this.txtTime1.RegisterStatusText = false;
            this.txtTime1.RegisterStatusUnit = false;
            this.txtTime1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTime1.SetIcon = ParameterIcon.None;
            this.txtTime1.SetPrecision = 0;
            this.txtTime1.ShowIcon = true;
            this.txtTime1.Size = new System.Drawing.Size(450, 20);
            this.txtTime1.SuppressResize = true;
            this.txtTime1.TabIndex = 1;
            this.txtTime1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtTime1.TextWidth = 279;
            this.txtTime1.ToolTipIcon = null;
            this.txtTime1.ToolTipText = "HH:mm";
            this.txtTime1.UnitTextId = "";
            this.txtTime1.UseSystemPasswordChar = false;
            this.txtTime1.VisibleLabel = true;
            this.txtTime1.VisibleUnit = false;
            this.txtTime1.WidthLabel = 140;
            this.txtTime1.WidthUnit = 51;
            this.txtTime1.WordWrap = true;
            // 
            // cboFrequency1
            // 
            this.cboFrequency1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboFrequency1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboFrequency1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboFrequency1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboFrequency1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboFrequency1.CaptionLabel = "PRM_MESMNT_FREQUNCY";
            this.cboFrequency1.CaptionUnit = null;
            this.cboFrequency1.ComboWidth = 279;
            this.cboFrequency1.CycleTimeCombo = 0;
            this.cboFrequency1.DataSource = null;
            this.cboFrequency1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboFrequency1.DropDownHeight = 106;
            this.cboFrequency1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFrequency1.DropDownWidth = 100;
            this.cboFrequency1.Editable = true;
            this.cboFrequency1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboFrequency1.FormatInfo = null;
            this.cboFrequency1.FormattingEnabled = true;
            this.cboFrequency1.IntegralHeight = true;
            this.cboFrequency1.ItemHeight = 13;
            this.cboFrequency1.LabelTextId = "PRM_MESMNT_FREQUNCY";
            this.cboFrequency1.LeftCombo = 170;
            this.cboFrequency1.LeftLabel = 0;
            this.cboFrequency1.LeftUnit = 455;
            this.cboFrequency1.Location = new System.Drawing.Point(6, 70);
            this.cboFrequency1.MaxDropDownItems = 8;
            this.cboFrequency1.MaxLength = 0;
            this.cboFrequency1.Name = "cboFrequency1";
            this.cboFrequency1.ObjectNameCombo = "CALIBRATION_SCHEDULE_FREQ";
            this.cboFrequency1.ObjectNameUnit = "";
            this.cboFrequency1.RegisterStatusCombo = false;
            this.cboFrequency1.RegisterStatusUnit = false;
            this.cboFrequency1.SelectedIndex = -1;
            this.cboFrequency1.SelectedItem = null;
            this.cboFrequency1.SelectedValue = null;
            this.cboFrequency1.SetIcon = ComboParameterIcon.None;
            this.cboFrequency1.ShowIcon = true;
            this.cboFrequency1.Size = new System.Drawing.Size(450, 21);
            this.cboFrequency1.Sorted = false;
            this.cboFrequency1.SuppressResize = true;
            this.cboFrequency1.TabIndex = 3;
            this.cboFrequency1.ToolTipIcon = null;
            this.cboFrequency1.ToolTipText = "";
            this.cboFrequency1.UnitTextId = "";
            this.cboFrequency1.VisibleLabel = true;
            this.cboFrequency1.VisibleUnit = false;
            this.cboFrequency1.WidthLabel = 140;
            this.cboFrequency1.WidthUnit = 41;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblWindowTextName);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 4, 0, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(593, 25);
            this.panel2.TabIndex = 0;
            // 
            // lblWindowTextName
            // 
            this.lblWindowTextName.AutoSize = true;
            this.lblWindowTextName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblWindowTextName.Location = new System.Drawing.Point(20, 3);
            this.lblWindowTextName.Name = "lblWindowTextName";
            this.lblWindowTextName.Size = new System.Drawing.Size(107, 16);
            this.lblWindowTextName.TabIndex = 1;
            this.lblWindowTextName.Text = "CALIBRATION";
            // 
            // dtgStatusBar1
            // 
            this.dtgStatusBar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dtgStatusBar1.BackgroundImage")));
            this.dtgStatusBar1.ChangeDirectOnDevice = false;
            this.dtgStatusBar1.CommunicationActive = false;
            this.dtgStatusBar1.CommunicationInProgress = false;
            this.dtgStatusBar1.ConnectionState = ConnectionState.Disconnected;
            this.dtgStatusBar1.CustomSequenceRegiser = false;
            this.dtgStatusBar1.DataSetSource = DataSource.None;
            this.dtgStatusBar1.DeviceDiagnosisStatus = DeviceDiagnosisStatus.Ok;
            this.dtgStatusBar1.DirectMode = false;
            this.dtgStatusBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dtgStatusBar1.InstanceDataSet = InstanceDataSet.Unknown;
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
            // performCalibrationISE1
            // 
            this.performCalibrationISE1.Location = new System.Drawing.Point(4, 3);
            this.performCalibrationISE1.Name = "performCalibrationISE1";
            this.performCalibrationISE1.Size = new System.Drawing.Size(689, 406);
            this.performCalibrationISE1.TabIndex = 8;
            // 
            // Calibration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.dtgStatusBar1);
            this.Controls.Add(this.dtgHeaderBar1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Name = "Calibration";
            this.Size = new System.Drawing.Size(758, 644);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radTreeView1)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.grpCalibrationSetup.ResumeLayout(false);
            this.grpCalibrationSetup.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
    #endregion
}
