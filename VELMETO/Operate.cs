/*
 * Hosts a WinForms control that an FDT frame embeds as an ActiveX view. It shows a device's
 * operating data on four overlaid pages (observe, trend, current readings and statistics), chosen
 * from a navigation tree. Init gets the manager, always-view and applet item manager from the DTM,
 * registers this view and starts the form by type name. IView.SetAppletItemManagRef builds the
 * DTGSVItems wrapper and registers the private and stream items. Item changes arrive in
 * NotifyChanged: the connect item enables the control, the release flags close it, and a new
 * NO_STREAMS count hides tree entries and rebuilds the observe objects. PrepareToRelease and
 * Destroy both end in Cleanup, and the static DTMHelper shares the always-view, item wrapper and
 * dialog with other code.
 */
#region NameSpaces

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using Telerik.WinControls.UI;



#endregion

namespace VELMETO
{
    //NAME OF THE FORM CANNOT BE CHANGED.
    public sealed class Operate : UserControl, IDtmActiveXControl, IView, IResource, IContextHelp
    {
        #region Constructor
        /// <summary>
        /// Embeddable view hosted by the FDT frame through IDtmActiveXControl. The host starts it
        /// by the name "VELMETO.Operate" in fncStartFormbyRef, so the class and namespace names must
        /// stay in step with that string.
        /// </summary>
        public Operate()
        {
            // Designer setup has to come first, because every header bar menu item wired below is
            // created inside InitializeComponent.
            InitializeComponent();
            this._Help = new DRAVEVIO.DTM500.Library.DlgHelp();

            // Menu items are wired here in code, while the matching toolbar events are wired in
            // InitializeComponent. Each pair of handlers copies its checked state onto the other
            // control before the layout changes, so menu and toolbar stay in step.
            this.dtgHeaderBar1.IdentficationToolStripMenuItem.Click += new EventHandler(this.dTMIdentficationToolStripMenuItem_Click);
            this.dtgHeaderBar1.NavigationToolStripMenuItem.Click += new EventHandler(this.dTMNaviagationToolStripMenuItem_Click);
            // Both items start checked, which matches CheckNavigationButton and
            // CheckIdentificationButton being set to true in the designer.
            this.dtgHeaderBar1.NavigationToolStripMenuItem.Checked = true;
            this.dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;
            this.dtgHeaderBar1.ToolBarToolStripMenuItem.Click += new EventHandler(this.dTMToolBarToolStripMenuItem_Click);
            this.dtgHeaderBar1.HelpDTMToolStripMenuItem.Click += new EventHandler(this.dTMHelpDTMToolStripMenuItem_Click);
            dtgHeaderBar1.EnableButtonOptions = false;
            dtgHeaderBar1.VisibleButtonOptions = false;
            // Print is reached both from this menu item and from the toolbar's PrintButtonClick
            // event. Either one builds and shows a new print view.
            this.dtgHeaderBar1.PrintToolStripMenuItem.Click += new EventHandler(dtgHeaderBar1_PrintButtonClick);
            this.dtgHeaderBar1.CloseToolStripMenuItem.Click += new EventHandler(dTMCloseToolStripMenuItem_Click);
            this.dtgHeaderBar1.NewToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.ImpFileToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.ExpFileToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.LoadFromDatabaseToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.UsCrtnStngAllToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.UsDftStngToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.UsToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.ViewSettingToolStripMenuItem.Visible = false;

            // The navigation pane starts collapsed. MakeTree opens it only when the built tree has
            // at least one child under its root.
            this.splitContainer1.Panel1Collapsed = true;
            dtgHeaderBar1.AboutToolStripMenuItem.Click += new EventHandler(this.dTMAboutToolStripMenuItem_Click);
            // Pressing F1 while this control has focus raises HelpRequested, and onHelpRequested
            // answers it.
            this.HelpRequested += new HelpEventHandler(this.onHelpRequested);

        }
        #endregion

        #region Private Fields

        /// <summary>
        /// dtm component name.
        /// </summary>
        private const string _ComponentName = "Operate";

        /// <summary>
        /// DTG svitems object
        /// </summary>
        private DTGSVItems _SvItems;

        /// <summary>
        /// Reference to mail container.
        /// </summary>
        private IFDTManagerCallback _FDTManagerRef;

        /// <summary>
        /// Reference to start alwayview object.
        /// </summary>
        private IDTMStartAlwaysCallback _DTMStartAlwaysCallback;

        /// <summary>
        /// Reference to alwayview.
        /// </summary>
        private IAlwaysView _AlwaysView;

        /// <summary>
        /// Reference to appletitem manager.
        /// </summary>
        private IAppletItemManager _appletItemManager;

        /// <summary>
        /// Reference to IDlg.
        /// </summary>
        private IDlg _Dlg;

        /// <summary>
        /// Reference to IDlgHelp.
        /// </summary>
        private readonly IDlgHelp _Help;
        /// <summary>
        /// Handles of the three private FDT items. RegisterUnregisterObjects fills them through ref
        /// arguments, and the About handler writes values to them. A handle stays -1 if its
        /// registration fails.
        /// </summary>
        private int _FDTInvokeIdHdl = -1;
        private int _FDTOperationHdl = -1;
        private int _FDTActiveXViewNameHdl = -1;
        /// <summary>
        /// Invokeid
        /// </summary>
        private string _InvokeID;

        /// <summary>
        /// True if Dispose() has already been called.
        /// </summary>
        private bool _Disposed;


        /// <summary>
        /// True if device is connected, otherwise false.
        /// </summary>
        private bool _Connected;
        /// <summary>
        /// Stores the resource id of the window within the dtm
        /// </summary>
        private string _Window;
        /// <summary>
        /// The last NO_STREAMS value that NotifyChanged handled, so a repeat notification with the
        /// same count returns early. It starts at 0, so a first reported count of 0 is also
        /// skipped.
        /// </summary>
        private int _TmpOldvalue;
        /// <summary>
        /// This control seen as IView. It is kept in a field because InvokeSVAppletRegisterView and
        /// fncStartFormbyRef take it by ref.
        /// </summary>
        private IView _IView;
        /// <summary>
        /// Set on every stream count change and cleared by the next OnDoReload event, which then
        /// rebuilds the observe objects.
        /// </summary>
        private bool _ReloadNeeded;
        /// <summary>
        /// The first N observe entries taken from _SvItems, where N is the stream count. The array
        /// is handed to observe1.Init on every re-registration.
        /// </summary>
        private DRAVEVIO.DTM500.Library.ObserveObject_struct[] _observeObjects;

        /// <summary>
        /// Telerik.WinControls.UI. RadTreeNode.
        /// </summary>
        private RadTreeNode _lastSelectedNode = new RadTreeNode();
        /// <summary>
        /// intvaluestreams keeps the latest stream count for a deferred reload. blnStreamsforFirst
        /// records that the first count change has already reloaded directly; after it is set,
        /// reloads happen only through OnDoReload.
        /// </summary>
        private int intvaluestreams = 0;
        private bool blnStreamsforFirst = false;
        /// <summary>
        /// Set by casting the DTM in Init, and null if the DTM does not implement IExposed. It is
        /// passed on only to the current readings page when its resources are applied.
        /// </summary>
        private IExposed objIExposed;

        private System.ComponentModel.IContainer components;
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private DTGHeaderBar dtgHeaderBar1;
        private DTGStatusBar dtgStatusBar1;
        private SplitContainer splitContainer1;
        private Panel panel1;
        private Panel pnlMain;
        private Panel panel2;
        private DTGButtonControl dtgButtonControl1;
        private Observe observe1;
        private DTGLabel dtglblWindowName;
        private RadTreeView radTreeView1;
        private Opert_statistics opert_statistics1;
        private Opert_CurrentReadings opert_CurrentReadings1;
        private OperateTrend operateTrend1;
        #endregion

        #region COM Registration

        /// <summary>
        /// Run during COM registration to add ActiveX control keys under this class's CLSID.
        /// OpenSubKey returns null when the key is absent, so the writes below depend on the CLSID
        /// key already existing.
        /// </summary>
        [ComRegisterFunction]
        [ComVisible(false)]
        private static void RegisterFunction(Type type)
        {
            // A SecurityException is swallowed, so registration finishes without these extra keys
            // when the registry cannot be written.
            try
            {
                // The key is opened writable so that subkeys can be created. The CLSID is
                // formatted with braces by the "B" format.
                RegistryKey key = Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);
                key.CreateSubKey("Control");
                key.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                key.CreateSubKey("MiscStatus").SetValue("", "131457");
                // Links the class to the type library GUID of its own assembly.
                key.CreateSubKey("TypeLib").SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.InvariantCulture;
                Version version = type.Assembly.GetName().Version;
                // Only major.minor of the assembly version is written, formatted with the
                // invariant culture so the text does not depend on the machine's locale.
                key.CreateSubKey("Version").SetValue("", version.Major.ToString(culture) + "." + version.Minor.ToString(culture));
                key.Close();
            }
            catch (System.Security.SecurityException)
            {
            }
        }

        [ComUnregisterFunction]
        [ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                // Removes the whole CLSID subtree. DeleteSubKeyTree throws ArgumentException when
                // the key does not exist, and ignoring that lets unregistration run twice without
                // failing.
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

        #region Private Interface -IView
        /// <summary>
        /// Clean-up of the component.
        /// </summary>
        /// <value>
        /// Viewresult
        /// </value>
        ViewResult IView.Destroy()
        {
            // Shares Cleanup with PrepareToRelease. The _Disposed flag inside Cleanup makes the
            // second of the two calls return at once.
            Cleanup();
            return ViewResult.ViewOk;
        }

        ViewResult IView.Hide()
        {
            // Hiding needs no work here, and the host is told the call succeeded.
            return ViewResult.ViewOk;
        }

        /// <summary>
        /// Notification from appleItemManager which is unchanged. This method is called whenever the attached DTGSVItem changes.
        /// </summary>
        /// <param name="lAppletItemHandle">Handle of the changed DTGSVItem.</param>
        /// <param name="bShadowValue">Indicator that a shadow value was changed.</param>
        /// <param name="lStateInfo">State information about the changed DTGSVItem.</param>
        /// <param name="lUserlong">reference to user long</param>
        /// <returns></returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {

            try
            {
                // The changed item is found by its handle and its value is read once. The release
                // cases in the switch below reuse that value.
                DTGSVItem objDtgSVItem = _SvItems.GetItemByHandle(lAppletItemHandle);
                object currentValue = _SvItems.GetItemCurrentValue(objDtgSVItem);
                // The connect item is read twice. As a boolean, any nonzero value makes _Connected
                // true. As a ConnectState number, it enables the whole control only when the value
                // equals Connected, so every page is greyed out in any other state.
                if (objDtgSVItem.ItemName == "&&private&&Connect")
                {
                    _Connected = System.Convert.ToBoolean(currentValue, _AlwaysView.CurrentFrameCulture);
                    ConnectState objConnectState = ConnectState.Disconnected;
                    objConnectState = (ConnectState)Convert.ToInt16(_SvItems.GetItemCurrentValue("&&private&&Connect"), _AlwaysView.CurrentFrameCulture);
                    if (objConnectState == ConnectState.Connected)
                    {
                        this.Enabled = true;
                    }
                    else
                    {
                        this.Enabled = false;
                    }

                }
                // The connect item reaches the default branch here. Only the release flags and the
                // stream count need further handling.
                switch (objDtgSVItem.ItemName)
                {
                    // Either release flag set to true closes this ActiveX window through the
                    // invoke id stored in Init. A false value is ignored.
                    case "&&private&&PreparetoRelease":
                    case "&&private&&PreparetoReleaseComm":
                        if (System.Convert.ToBoolean(currentValue, _AlwaysView.CurrentFrameCulture))
                        {
                            _SvItems.CloseActivex(_InvokeID);
                        }
                        break;
                    // Example: the stored value is 2 and the new value is 3. The 3 is stored, the
                    // tree shows three sub-entries per page, and on the very first change the
                    // observe objects are rebuilt at once. _ReloadNeeded stays set in both cases,
                    // so the next OnDoReload rebuilds them again.
                    case "NO_STREAMS":
                        int intTmp = System.Convert.ToInt32(_SvItems.GetItemCurrentValue("NO_STREAMS"), _AlwaysView.CurrentFrameCulture);
                        if (_TmpOldvalue == intTmp)
                        {
                            return ViewResult.ViewOk;
                        }
                        _TmpOldvalue = intTmp;
                        intvaluestreams = intTmp;
                        _ReloadNeeded = true;
                        // Tree changes must run on the UI thread. From another thread this call is
                        // posted without waiting for it.
                        if (this.InvokeRequired)
                        {
                            this.BeginInvoke((MethodInvoker)(() => SetStreamsVisible()));
                        }
                        else
                        {
                            SetStreamsVisible();
                        }
                        if (!blnStreamsforFirst)
                        {
                            // Unlike the tree update, this first reload waits through EndInvoke,
                            // so the observe objects are rebuilt before this notification returns.
                            if (this.InvokeRequired)
                            {
                                MethodInvoker del = delegate
                                {
                                    ReloadOperate(intTmp);
                                };
                                IAsyncResult result = this.BeginInvoke(del);
                                this.EndInvoke(result);

                            }
                            else
                            {
                                ReloadOperate(intTmp);
                            }
                        }
                        blnStreamsforFirst = true;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and the call still reports ViewOk, so the applet item
                // manager never sees a failure from a notification.
                DebugTrace.LogError(_ComponentName, "Exception:" + ex.Message + ex.StackTrace);
                return ViewResult.ViewOk;
            }
            return ViewResult.ViewOk;

        }


        /// <summary>
        /// Called to set appRef. Attempt to register the view on appItem manager and with all the required applet items.
        /// </summary>
        /// <param name="lViewHandle">Handle to the view.</param>
        /// <param name="clsAppletItemManager">Reference to the applet item manager.</param>
        /// <returns>return viewok</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                _appletItemManager = clsAppletItemManager;
                // Creates the item wrapper that the rest of the control uses. Its dialog is kept
                // in _Dlg for error messages; CloseOnError only warns and closes once _Dlg is set.
                _SvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                this._Dlg = _SvItems.Dialog;
                // If the FDT items or the first three private items fail to register, the method
                // stops with ViewNotOk. Failures for Connect, TREND_FILTER and NO_STREAMS are only
                // logged.
                if (!_SvItems.RegisterFDTItems())
                {
                    return ViewResult.ViewNotOk;
                }
                // function call properties
                if (_SvItems.Register(DataTypeId.dtInteger, "&&private&&UserLevel", false, DTGSVItemType.ReadWriteType) == null)
                {
                    return ViewResult.ViewNotOk;
                }

                if (_SvItems.Register(DataTypeId.dtBoolean, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.ReadWriteType) == null)
                {
                    return ViewResult.ViewNotOk;
                }

                if (_SvItems.Register(DataTypeId.dtBoolean, "&&private&&PreparetoRelease", false, DTGSVItemType.ReadWriteType) == null)
                {
                    return ViewResult.ViewNotOk;
                }
                if (_SvItems.Register(DataTypeId.dtInteger, "&&private&&Connect", false, DTGSVItemType.ReadWriteType) == null)
                {
                    DebugTrace.LogError(_ComponentName, "Failed to Register the Private Applet Item Connect");
                }
                // The three private FDT handles are captured before the stream items are
                // registered.
                RegisterUnregisterObjects(lViewHandle);
                if (_SvItems.Register(DataTypeId.dtVisVisString, "TREND_FILTER", false, DTGSVItemType.ReadWriteType) == null)
                {
                    DebugTrace.LogError(_ComponentName, "Failed to register SVD OBJECTTREND_FILTER");
                }
                if (_SvItems.Register(DataTypeId.dtInteger, "NO_STREAMS", false, DTGSVItemType.ReadWriteType) == null)
                {
                    DebugTrace.LogError(_ComponentName, "Failed to register SVD OBJECTNO_STREAMS");
                }
                // The culture and reload handlers are attached on the UI thread. When posted, they
                // attach only after this method has returned ViewOk.
                if (this.InvokeRequired)
                {
                    MethodInvoker del = delegate { RegisterEvent(); };
                    this.BeginInvoke(del);
                }
                else
                {
                    RegisterEvent();
                }
                return ViewResult.ViewOk;
            }
            catch (NullReferenceException ex)
            {
                // A null reference during setup becomes ViewNotOk after CloseOnError has run.
                CloseOnError(ex);
                return ViewResult.ViewNotOk;
            }
        }

        /// <summary>
        /// Registers the view at each private FDT item only to get its handle into the ref field,
        /// then unregisters the view at once. The handles are kept for the About handler, which
        /// writes into them. A failed registration shows an internal error and leaves that handle
        /// at -1.
        /// </summary>
        private void RegisterUnregisterObjects(int viewHandle)
        {
            //This appletitem is registered insde the ActiveX and used to send the invoke_id to the ActiveX
            GeneralCodes result = _appletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_InvokeId", false, viewHandle, ref _FDTInvokeIdHdl, 0, 0);
            if (result != GeneralCodes.OK)
            {
                _Dlg.DTGErrorMsg(_ComponentName, SeverityLevel.InternalError, "Registering appletitems inside ActiveX &&private_FDT&&FDT_InvokeId FAILED");
            }
            else
            {
                //After sending the invokeid from our view we unregister it from the applet item so that the fdt can connect to the
                //new appletitem
                _appletItemManager.fncUnRegisterViewAtAppletItem(viewHandle, _FDTInvokeIdHdl, false);
            }
            //This appletitem is registered insde the ActiveX and used to send the activexviewname to the ActiveX
            result = _appletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&ActiveX_Viewname", false, viewHandle, ref _FDTActiveXViewNameHdl, 0, 0);
            if (result != GeneralCodes.OK)
            {
                _Dlg.DTGErrorMsg(_ComponentName, SeverityLevel.InternalError, "Registering appletitems inside ActiveX &&private_FDT&&ActiveX_Viewname FAILED");
            }
            else
            {
                //After sending the invokeid from our view we unregister it from the applet item so that the fdt can connect to the
                //new appletitem
                _appletItemManager.fncUnRegisterViewAtAppletItem(viewHandle, _FDTActiveXViewNameHdl, false);
            }
            //This appletitem is registered insde the ActiveX and used to send the nputstring_param to the ActiveX
            result = _appletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_Operation", false, viewHandle, ref _FDTOperationHdl, 0, 0);
            if (result != GeneralCodes.OK)
            {
                _Dlg.DTGErrorMsg(_ComponentName, SeverityLevel.InternalError, "Registering appletitems inside ActiveX &&private_FDT&&FDT_Operation FAILED");
                return;
            }
            _appletItemManager.fncUnRegisterViewAtAppletItem(viewHandle, _FDTOperationHdl, false);
        }

        /// <summary>
        /// Discards unsaved edits held by the item handler, then asks the frame to close this
        /// window through the stored invoke id.
        /// </summary>
        private void dTMCloseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dtgCtrlItemHandler1.DiscardDataChanges();
            _SvItems.CloseActivex(_InvokeID);
        }
        /// <summary>
        /// A new print view is built on every click. It is shown only if the applet item manager
        /// accepts its registration; a rejected view is dropped without a message.
        /// </summary>
        private void dtgHeaderBar1_PrintButtonClick(object sender, EventArgs e)
        {
            GeneralCodes gCode = GeneralCodes.OK;
            IView objPrintView = new DTMPrintView();
            gCode = _appletItemManager.fncRegisterView(objPrintView);
            if (gCode == GeneralCodes.OK)
            {
                objPrintView.Show();
            }
        }

        /// <summary>
        /// Called to show the view.
        /// </summary>
        /// <returns>returns viewresult</returns>
        ViewResult IView.Show()
        {
            return ViewResult.ViewOk;  //There is Nothing To Do
        }
        #endregion

        #region IResource Members

        /// <summary>
        /// Before Init sets _AlwaysView, and after Cleanup clears it, the resource id itself comes
        /// back as the text.
        /// </summary>
        string IResource.GetTextFromResource(string ResourceId)
        {
            if (_AlwaysView == null)
            {
                return ResourceId;
            }
            else
            {
                return ((IResource)_AlwaysView).GetTextFromResource(ResourceId);
            }
        }

        bool IResource.IsLaunchedfromMDI
        {
            set
            {
                // Only true changes anything: the menu strip is emptied, the status bar is hidden
                // and the header is reduced to its toolbar. Setting false keeps the current
                // layout.
                if (value)
                {
                    dtgHeaderBar1.HeaderBarMenuStrip.Items.Clear();
                    dtgHeaderBar1.EnableIdentificationButton = false;


                    dtgStatusBar1.Visible = false;
                    dtgHeaderBar1.ShowOnlyToolBar = true;
                    dtgHeaderBar1.CheckNavigationButton = true;
                    dtgHeaderBar1.NavigationToolStripMenuItem.Checked = false;
                    dtgHeaderBar1.HeaderBarToolStripSeparator4.Visible = false;
                    dtgHeaderBar1.HeaderBarToolStripHelpButton.Visible = false;
                    dtgHeaderBar1.HeaderBarToolStripPrintButton.Visible = false;
                }
            }
        }
        public void PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
            // Works only between Init and Cleanup, the only span in which _FDTManagerRef holds the
            // manager.
            this._FDTManagerRef.ProcessAuditTrailVariableEvent(ParameterName, ChangedFrom, ChangedTo);
        }
        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
            //No specific implementation
        }

        System.Drawing.Icon IResource.GetIconFromResource(string ResourceId)
        {
            // Icons, and images below, come from the always-view's resources. Null is returned
            // while no always-view is set.
            if (_AlwaysView == null)
            {
                return null;
            }
            else
            {
                return ((IResource)_AlwaysView).GetIconFromResource(ResourceId);
            }
        }

        System.Drawing.Image IResource.GetImageFromResource(string ResourceId)
        {
            if (_AlwaysView == null)
            {
                return null;
            }
            else
            {
                return ((IResource)_AlwaysView).GetImageFromResource(ResourceId);
            }
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
            //No specific implementation
        }

        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
            //No specific implementation
        }
        #endregion
        #region Private Interface IDtmActiveXControl

        /// <summary>
        /// Called by the fdt application to send a handle to the fdt interface. Part of idtmactivexcontrol.
        /// </summary>
        /// <param name="invokeId">String passed by the fdt application.</param>
        /// <param name="functionCall">String passed by the fdt application.</param>
        /// <param name="dtm">Reference to the fdt main class in the device type manager.</param>
        /// <returns>Returns a flag indicating status of the applet initialization.</returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {

                // A null DTM fails the start before any field has been set.
                if (dtm == null)
                {
                    return false;
                }

                objIExposed = dtm as IExposed;

                //Getting the reference of AlwaysView
                this.Visible = false;
                //Retrieving the DtmManager Reference
                _FDTManagerRef = dtm as IFDTManagerCallback;
                // If the DTM is not an IFDTManagerCallback, _FDTManagerRef is null and this call
                // throws. The catch below turns that into a false return.
                _DTMStartAlwaysCallback = _FDTManagerRef.FetchStartAlwaysView();
                _AlwaysView = (IAlwaysView)_DTMStartAlwaysCallback;
                bool blnFlag = false;
                _IView = this;
                // Registers this view with the SV applet for the given invoke id and function
                // call. _IView goes by ref, so the callee may replace it.
                blnFlag = _FDTManagerRef.InvokeSVAppletRegisterView(ref _IView, invokeId, functionCall);
                if (!blnFlag)
                {
                    DebugTrace.LogError(_ComponentName, "Retruning Since not Registered");
                    return false;
                }
                //Registering view with AppletItemManager
                _appletItemManager = _FDTManagerRef.FetchAppletItemmanager();
                // The hidden item handler is registered here. RegisterAgain later unregisters and
                // re-registers it, and Cleanup unregisters it.
                this.dtgCtrlItemHandler1.Register(_appletItemManager, this);
                GeneralCodes result = GeneralCodes.OK;
                // Starts the form by its full type name, with this control as the view. Any result
                // other than OK fails Init.
                result = _appletItemManager.fncStartFormbyRef(ref _IView, "VELMETO.Operate");
                if (result != GeneralCodes.OK)
                {
                    return false; //Coldstart failed
                }

                // Page setup and tree building touch controls. From a non-UI thread both are
                // posted, so they run after Init has already returned true.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(InitControls));
                }
                else
                {
                    InitControls();
                }
                // Used by CloseActivex and by the About request, which passes it back to the
                // frame.
                _InvokeID = invokeId;
                // These statics are set before DTMHelper.MakeTree is called or posted from here,
                // so the tree builder can read them.
                DTMHelper.objAlwaysView = _AlwaysView;
                DTMHelper.objSvItems = _SvItems;
                DTMHelper.objDlg = _Dlg;
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(MakeTree));
                }
                else
                {
                    MakeTree();
                }
                if (!this.InvokeRequired)
                {
                    // Resized only on the UI thread. The size equals the one set in
                    // InitializeComponent.
                    this.Size = new Size(758, 644);
                }
                return true;
            }
            catch (NullReferenceException ex)
            {
                CloseOnError(ex);
                return false;
            }
        }

        ///<summary>
        ///The method is called from the dtm framework to prepare the release of the activex control.
        ///</summary>
        ///<returns>Returns 0 ok or 1 not ok.</returns>
        ///prepareToRelease
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // Reports success every time, because Cleanup catches and logs null references instead
            // of passing them on.
            Cleanup();
            return true;
        }
        #endregion

        #region Public Methods
        int IContextHelp.ContextHelpID
        {
            // Fixed help index for this view, which the host reads through IContextHelp.
            get { return Constants.OPERATE_HELP_INDEX; }
        }
        #endregion

        #region Events
        /// <summary>
        /// Wired to the third button, which is the only one shown and carries the close resource
        /// key. It acts the same as the Close menu item.
        /// </summary>
        private void dtgButtonControl1_CancelButtonClick(object sender, EventArgs e)
        {
            dtgCtrlItemHandler1.DiscardDataChanges();
            _SvItems.CloseActivex(_InvokeID);
        }

        #region VariousCallBacks
        /// <summary>
        /// Toolbar navigation toggle. It copies the button's checked state onto the menu item, then
        /// shows or hides the tree pane.
        /// </summary>
        private void dtgHeaderBar1_NavigationClick(object sender, EventArgs e)
        {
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
        /// Same as ShowHelp, but there is no check for an empty help file name.
        /// </summary>
        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string strHelpFile = _SvItems.FetchHelpFileName();
            _Help.ShowHelp(this, _AlwaysView.GetCountryCode, strHelpFile);

        }
        /// <summary>
        /// Asks the frame to open the shared About control by writing the invoke id, the About
        /// control's type name and the open-request operation to the three private FDT handles. The
        /// writes go in that order. A failed write shows an error and the remaining writes still
        /// run.
        /// </summary>
        private void dTMAboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GeneralCodes result = _appletItemManager.fncPutStringValue(_FDTInvokeIdHdl, _InvokeID);
            if (result != GeneralCodes.OK)
            {
                _Dlg.DTGErrorMsg(this.Name, SeverityLevel.Error, _AlwaysView.LoadResString("FDTInvokeIdHdl_FAILED"));
            }
            result = _appletItemManager.fncPutStringValue(_FDTActiveXViewNameHdl, "DRAVEVIO.DTM500.Library.DTGAbout");
            if (result != GeneralCodes.OK)
            {
                _Dlg.DTGErrorMsg(this.Name, SeverityLevel.Error, _AlwaysView.LoadResString("FDTActiveXViewNameHdl_FAILED"));
            }
            result = _appletItemManager.fncPutStringValue(_FDTOperationHdl, "IFdtActiveX::OpenActiveXControlRequest");
            if (result != GeneralCodes.OK)
            {
                _Dlg.DTGErrorMsg(this.Name, SeverityLevel.Error, _AlwaysView.LoadResString("FDTOperationHdl_FAILED"));
            }
        }
        private void dTMHelpDTMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowHelp();
        }




        /// <summary>
        /// Copies the first value entries of the wrapper's observe objects into _observeObjects and
        /// writes the matching stream list to TREND_FILTER. Example: value 3 copies entries 0, 1
        /// and 2 and writes "1;2;3;". The source array must hold at least value entries.
        /// </summary>
        private void LoadObserveObjects(int value)
        {
            ObserveObject_struct[] tmp = null;
            tmp = _SvItems.GetObserveObjects();
            int[] intstreamsarray = new int[value];
            StringBuilder strId = new StringBuilder();

            // Stream numbers in the filter are 1-based while array indexes are 0-based. Each
            // number, including the last, is followed by a semicolon and formatted with the frame
            // culture.
            for (int i = 0; i < value; i++)
            {
                intstreamsarray[i] = i;
                strId.Append((i + 1).ToString(_AlwaysView.CurrentFrameCulture));
                strId.Append(";");
            }
            if (intstreamsarray.Length > 0)
            {
                _observeObjects = new ObserveObject_struct[intstreamsarray.Length];
                for (int i = 0; i < intstreamsarray.Length; i++)
                {
                    _observeObjects.SetValue(tmp.GetValue(i), i);
                }
            }
            else
            {
                _observeObjects.SetValue(tmp.GetValue(0), 0);
            }
            // PutObjectValue registers TREND_FILTER only if the wrapper does not know it, writes
            // the list, then unregisters it.
            PutObjectValue("TREND_FILTER", strId.ToString(), DataTypeId.dtVisVisString, false);
        }

        /// <summary>
        /// Deregisters and registers again the observe object since the number of streams have been changed
        /// </summary>
        private void RegisterAgain()
        {
            // The item handler is taken off the manager while observe1 receives the new observe
            // objects, and then registered again. The null checks cover calls that arrive after
            // Cleanup has cleared the handler.
            if (dtgCtrlItemHandler1 != null)
            {
                dtgCtrlItemHandler1.UnRegister();
            }
            try
            {
                // observe1 receives the manager, the always-view as its resource source and the
                // rebuilt array. A null reference here is logged, and the item handler is still
                // re-registered.
                observe1.Init(_appletItemManager, (IResource)_AlwaysView, _observeObjects);
            }
            catch (NullReferenceException)
            {
                DebugTrace.LogError(_ComponentName, "Failed to register DTGObserve");
            }
            if (dtgCtrlItemHandler1 != null)
            {
                dtgCtrlItemHandler1.Register(_appletItemManager, this);
            }
        }

        /// <summary>
        /// Reloads the number of observe objects
        /// </summary>
        private void ReloadOperate(int value)
        {
            // Rebuilds the array on the calling thread, then does the re-registration on the UI
            // thread. From another thread that step is posted without waiting.
            LoadObserveObjects(value);
            if (this.InvokeRequired)
            {
                MethodInvoker del = delegate
                {

                    RegisterAgain();
                };
                this.BeginInvoke(del);
            }
            else
            {
                RegisterAgain();
            }
        }

        #endregion



        /// <summary>
        /// Menu to toolbar: mirrors the identification menu item's checked state onto the toolbar
        /// button before the header layout is chosen.
        /// </summary>
        private void dTMIdentficationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dtgHeaderBar1.IdentficationToolStripMenuItem.Checked)
            {
                this.dtgHeaderBar1.CheckIdentificationButton = true;
            }
            else
            {
                dtgHeaderBar1.CheckIdentificationButton = false;
            }

            ShowHeaderBar();
        }

        private void dTMToolBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ShowHeaderBar();
        }

        /// <summary>
        /// Picks a header layout from two menu check states. Toolbar on and identification on sets
        /// ShowMenuAndIdent to false; toolbar on and identification off sets ShowMenuAndTool.
        /// Toolbar off and identification off shows only the menu bar; toolbar off and
        /// identification on sets ShowMenuAndIdent.
        /// </summary>
        private void ShowHeaderBar()
        {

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
        /// Toolbar identification toggle, the reverse of the menu handler: it copies the button's
        /// state onto the menu item, then lays out the header again.
        /// </summary>
        private void dtgHeaderBar1_HeaderClick(object sender, EventArgs e)
        {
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
        private void dtgHeaderBar1_HelpButtonClick(object sender, EventArgs e)
        {
            ShowHelp();
        }

        /// <summary>
        /// Menu to toolbar: the reverse of dtgHeaderBar1_NavigationClick.
        /// </summary>
        private void dTMNaviagationToolStripMenuItem_Click(object sender, EventArgs e)
        {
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
        #endregion

        #region Private Methods

        /// <summary>
        /// Applies the always-view's resources to the current readings and statistics pages and
        /// registers both as views with the applet item manager. Cleanup unregisters the same two.
        /// observe1 is set up only through RegisterAgain.
        /// </summary>
        private void InitControls()
        {
            opert_CurrentReadings1.ApplyResources(_AlwaysView, objIExposed);
            _appletItemManager.fncRegisterView(opert_CurrentReadings1);
            opert_statistics1.ApplyResources(_AlwaysView);
            opert_statistics1.SetAlwaysViewObject(_AlwaysView);
            _appletItemManager.fncRegisterView(opert_statistics1);
        }

        /// <summary>
        /// Clean-up of the component.
        /// </summary>        
        private void Cleanup()
        {
            // Order matters. The item handler is unregistered and _Disposed is set before the page
            // views and events are released. If a later step throws a null reference, the flag is
            // already set, so a repeated call does not retry those steps.
            try
            {
                //We are not throwing any exceptions here as this is called during prepare to release.
                if (_Disposed) return;
                if (dtgCtrlItemHandler1 != null)
                {
                    dtgCtrlItemHandler1.UnRegister();
                }
                _FDTManagerRef = null;

                dtgCtrlItemHandler1 = null;
                _Disposed = true;

                // Needs _appletItemManager and _AlwaysView. When Init never set them, the null
                // reference is caught and logged.
                _appletItemManager.fncUnRegisterView(opert_CurrentReadings1);
                _appletItemManager.fncUnRegisterView(opert_statistics1);
                _appletItemManager = null;
                this._Dlg = null;
                // Removes the two handlers that RegisterEvent attached, so culture and reload
                // events no longer reach this control.
                this._AlwaysView.CultureChangedEventHandler -= new EventHandler<CustomEventArgs>(objAlwaysView_CultureChanged);
                this._AlwaysView.OnDoReload-=new EventHandler<EventArgs>(objAlwaysView_OnDoReload);             
                this._AlwaysView = null;
                this.Visible = false;

            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(_ComponentName, "Exception:" + ex.Message + ex.StackTrace);
            }
            finally
            {
                // The finally block also runs after the early return for an already disposed
                // control. _SvItems is null after the first pass, so the wrapper is disposed once.
                if (_SvItems != null)
                {


                    // Unregisters this control through the wrapper's own manager, which is still
                    // reachable after _appletItemManager was cleared above.
                    _SvItems.AppletItemManager.fncUnRegisterView(this);
                    _SvItems.Dispose();
                    _SvItems = null;
                }
            }

        }

        private void ShowNavigation(bool Show)
        {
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
        /// Sets the visibility of the Operate and Diagnostics Operate node when NoOfStreams is changed
        /// </summary>
        private void SetStreamsVisible()
        {

            // Among the root's children, only the current readings and statistics entries, matched
            // by their translated text, get per-stream handling. Their first N sub-entries are
            // shown and the rest hidden, where N is NO_STREAMS. Example: N = 2 with four
            // sub-entries shows 1 and 2 and hides 3 and 4. An empty tree is left untouched.
            if (radTreeView1.Nodes.Count > 0)
            {
                foreach (RadTreeNode treeNode in radTreeView1.Nodes[0].Nodes)
                {
                    if (string.CompareOrdinal(treeNode.Text, _AlwaysView.LoadResString("DTM_OPA_CURRENTREADINGS")) == 0
                        || string.CompareOrdinal(treeNode.Text, _AlwaysView.LoadResString("DTM_OPA_STATISTICS"))==0 )
                    {
                        int num = 1;
                        foreach (RadTreeNode subNode in treeNode.Nodes)
                        {
                            // The count is read again for each sub-entry, so it reflects the
                            // item's current value and not the one passed to NotifyChanged.
                            int strValue = Convert.ToInt32(_SvItems.GetItemCurrentValue("NO_STREAMS"), _AlwaysView.CurrentFrameCulture);
                            if (num > strValue)
                            {
                                subNode.Visible = false;
                            }
                            else
                            {
                                subNode.Visible = true;
                            }
                            num++;
                        }
                    }
                }

                radTreeView1.InvalidateLayout();
            }


        }



        /// <summary>
        /// A page is chosen by the node's Tag, which holds a resource key, and not by its
        /// translated text. A Tag matching none of the four keys changes nothing. A null Tag
        /// throws, and CloseOnError then handles it.
        /// </summary>
        private void radTreeView1_NodeMouseUp(object sender, RadTreeViewMouseEventArgs e)
        {
            try
            {
                switch (e.Node.Tag.ToString())
                {
                    case "DTM_OPA_STATISTICS":
                        {
                            SelectNode(_AlwaysView.LoadResString("DTM_OPA_STATISTICS"));
                            ShowStatistics();
                        }
                        break;
                    case "DTM_OPA_CURRENTREADINGS":
                        {
                            SelectNode(_AlwaysView.LoadResString("DTM_OPA_CURRENTREADINGS"));
                            ShowCurrentReadings();
                        }
                        break;
                    case "DTM_OPA_TREND":
                        {
                            SelectNode(_AlwaysView.LoadResString("DTM_OPA_TREND"));
                            ShowTrend();
                        }
                        break;
                    case "DTM_OPA_OBSERVE":
                        {
                            SelectNode(_AlwaysView.LoadResString("DTM_OPA_OBSERVE"));
                            ShowObserve();
                        }
                        break;
                }
                radTreeView1.InvalidateLayout();
            }
            catch (NullReferenceException ex)
            {
                CloseOnError(ex);
            }

        }

        /// <summary>
        /// Searches only the root's direct children. The first node whose text equals the
        /// translated key turns bold and becomes selected, the previous one goes back to regular,
        /// and the loop stops. Without a match, selection and fonts stay as they were.
        /// </summary>
        private void SelectNode(string strCtrlName)
        {
            foreach (RadTreeNode treeNode in radTreeView1.Nodes[0].Nodes)
            {
                if (treeNode.Text == _AlwaysView.LoadResString(strCtrlName))
                {
                    _lastSelectedNode.Font = new Font(Font, FontStyle.Regular);
                    treeNode.Font = new Font(Font, FontStyle.Bold);
                    _lastSelectedNode = treeNode;
                    treeNode.Selected = true;
                    radTreeView1.Invalidate(true);
                    break;
                }
            }
        }

        /// <summary>
        /// Each Show method makes one of the four overlaid pages visible and hides the other three.
        /// It also scrolls pnlMain to the top, records the page key in _Window for RefreshStrings,
        /// and titles the label as operate text, separator, page name.
        /// </summary>
        private void ShowObserve()
        {
            pnlMain.AutoScrollPosition = new Point(0, 0);
            this.observe1.Visible = true;
            this.operateTrend1.Visible = false;
            this.opert_CurrentReadings1.Visible = false;
            opert_statistics1.Visible = false;
            _Window = "DTM_OPA_OBSERVE";
            dtglblWindowName.Text = _AlwaysView.LoadResString("DTM_OPERATE") + _AlwaysView.LoadResString("DTM_SEPERATOR") + _AlwaysView.LoadResString("DTM_OPA_OBSERVE");
        }

        private void ShowTrend()
        {
            this.pnlMain.AutoScrollPosition = new Point(0, 0);
            operateTrend1.Visible = true;
            observe1.Visible = false;
            opert_CurrentReadings1.Visible = false;
            opert_statistics1.Visible = false;
            _Window = "DTM_OPA_TREND";
            dtglblWindowName.Text = _AlwaysView.LoadResString("DTM_OPERATE") + _AlwaysView.LoadResString("DTM_SEPERATOR") + _AlwaysView.LoadResString("DTM_OPA_TREND");
        }

        private void ShowCurrentReadings()
        {
            this.pnlMain.AutoScrollPosition = new Point(0, 0);
            operateTrend1.Visible = false;
            observe1.Visible = false;
            // Current readings and statistics reapply resources every time they are shown, so they
            // pick up the current language; observe and trend do not.
            opert_CurrentReadings1.ApplyResources(_AlwaysView, objIExposed);
            opert_CurrentReadings1.Visible = true;
            opert_statistics1.Visible = false;
            _Window = "DTM_OPA_CURRENTREADINGS";
            dtglblWindowName.Text = _AlwaysView.LoadResString("DTM_OPERATE") + _AlwaysView.LoadResString("DTM_SEPERATOR") + _AlwaysView.LoadResString("DTM_OPA_CURRENTREADINGS");
        }
        private void ShowStatistics()
        {
            this.pnlMain.AutoScrollPosition = new Point(0, 0);
            operateTrend1.Visible = false;
            observe1.Visible = false;
            opert_CurrentReadings1.Visible = false;

            opert_statistics1.ApplyResources(_AlwaysView);
            // Statistics also receives the always-view object again before it is shown.
            opert_statistics1.SetAlwaysViewObject(_AlwaysView);
            opert_statistics1.Visible = true;
            _Window = "DTM_OPA_STATISTICS";
            dtglblWindowName.Text = _AlwaysView.LoadResString("DTM_OPERATE") + _AlwaysView.LoadResString("DTM_SEPERATOR") + _AlwaysView.LoadResString("DTM_OPA_STATISTICS");
        }


        /// <summary>
        /// Shows a warning, closes the ActiveX window the same way as the Close button, then logs.
        /// Without a dialog the view was never registered, so there is nothing to close and the
        /// error is only logged.
        /// </summary>
        private void CloseOnError(NullReferenceException ex)
        {
            if (_Dlg != null)
            {
                _Dlg.DTGErrorMsg(_AlwaysView.LoadResString("DTM_OPERATE"), SeverityLevel.ShowWarning, _AlwaysView.LoadResString("DTM_FATAL_ERROR"));
                dtgButtonControl1_CancelButtonClick(new object(), new EventArgs());
            }
            DebugTrace.LogError(_ComponentName, "NullReferenceException:" + ex.Message);
            DebugTrace.LogError(_ComponentName, "Stack Trace :" + ex.StackTrace);
        }

        /// <summary>
        /// An empty help file name is only logged and no help opens. Otherwise the help language
        /// follows the always-view's country code.
        /// </summary>
        private void ShowHelp()
        {
            string strHelpFile = _SvItems.FetchHelpFileName();
            if (strHelpFile.Length == 0)
            {
                DebugTrace.LogError(_ComponentName, "No Help file specified");
                return;
            }
            _Help.ShowHelp(this, _AlwaysView.GetCountryCode, strHelpFile);
        }

        private void objAlwaysView_CultureChanged(object sender, CustomEventArgs e)
        {
            // Runs when the frame's culture changes, so the button and window label pick up the
            // new language.
            RefreshStrings();
        }

        /// <summary>
        /// Button text is given as a resource key, which the button control is expected to resolve.
        /// The window label names the page shown, in the current language.
        /// </summary>
        private void RefreshStrings()
        {
            dtgButtonControl1.Button1Text = "DTGBUTTONCONTROL_CLOSE";

            // Refresh label which shows name of window
            dtglblWindowName.Text = _AlwaysView.LoadResString("DTM_OPERATE") + _AlwaysView.LoadResString("DTM_SEPERATOR") + _AlwaysView.LoadResString(_Window);
        }


        /// <summary>
        /// Builds the tree through DTMHelper. Navigation is enabled and the pane opened only when
        /// the root has children. With no nodes at all it returns early, so the control stays
        /// hidden from Init. Otherwise it refreshes strings, connects if needed, opens the observe
        /// page and applies the stream count.
        /// </summary>
        private void MakeTree()
        {
            DTMHelper.MakeTree(radTreeView1, _ComponentName);
            this.dtgHeaderBar1.EnableNavigationButton = false;
            if (radTreeView1.Nodes.Count == 0)
            {
                return;
            }
            if (radTreeView1.Nodes[0].Nodes.Count > 0)
            {
                radTreeView1.Nodes[0].Font = new Font(this.Font, FontStyle.Bold);
                radTreeView1.Nodes[0].Nodes[0].Selected = true;
                this.dtgHeaderBar1.EnableNavigationButton = true;
                this.splitContainer1.Panel1Collapsed = false;
                radTreeView1.ExpandAll();
            }
            RefreshStrings();
            if (!_Connected)
            {
                // A connect is requested, with an empty argument, only while _Connected is false.
                _SvItems.Connect("");
            }
            ShowObserve();
            SelectNode("DTM_OPA_OBSERVE");
            // Init hid the control, and it is made visible only here, after the first page is
            // ready.
            this.Visible = true;
            SetStreamsVisible();
        }

        private void RegisterEvent()
        {            
            // Cleanup removes both handlers. Attaching them twice would make each event call its
            // handler twice.
            _AlwaysView.CultureChangedEventHandler += new EventHandler<CustomEventArgs>(this.objAlwaysView_CultureChanged);
            _AlwaysView.OnDoReload += new EventHandler<EventArgs>(objAlwaysView_OnDoReload);

        }

        void objAlwaysView_OnDoReload(object sender, EventArgs e)
        {
            // Consumes the pending flag set by a stream count change and rebuilds the observe
            // objects for the last stored count. The flag is cleared first, so repeated reload
            // events cause one rebuild per change. From another thread the rebuild is posted
            // without waiting.
            if (_ReloadNeeded)
            {
                _ReloadNeeded = false;
                if (this.InvokeRequired)
                {
                    MethodInvoker del = delegate
                    {

                        ReloadOperate(intvaluestreams);
                    };
                    this.BeginInvoke(del);
                }
                else
                {
                    ReloadOperate(intvaluestreams);
                }
            }
        }

        #region PutItemValue
        private void PutObjectValue(string objectName, object Value, DataTypeId dataType, bool blnShadow)
        {
            try
            {
                // Writes through a temporary registration: the item is registered if the wrapper
                // does not know it, then written. The unregister after this block runs in every
                // case, including for an item registered before this call, such as TREND_FILTER. A
                // null reference it raises is logged.
                if (!string.IsNullOrEmpty(objectName) && _SvItems != null)//Check for null object
                {
                    if (_SvItems.GetItemByName(objectName) == null)
                    {
                        _SvItems.Register(dataType, objectName, blnShadow, DTGSVItemType.ReadWriteType);
                    }
                    _SvItems.PutItemValue(objectName, Value);
                }
                _SvItems.UnRegister(_SvItems.GetItemByName(objectName));
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(_ComponentName, ex.Message);
            }

        }
        #endregion

        #endregion

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            // Frees only the designer components. Applet item registrations are released by
            // Cleanup, not here.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: header bar on top, status bar at the bottom, and a split container
        /// between them. Its left pane holds the tree; its right pane holds the title label, the
        /// four overlaid pages in pnlMain and a button bar showing only the close button. The
        /// toolbar's print, help, navigation and identification events are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Operate));
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.dtgHeaderBar1 = new DRAVEVIO.DTM500.Library.DTGHeaderBar();
            this.dtgStatusBar1 = new DRAVEVIO.DTM500.Library.DTGStatusBar();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radTreeView1 = new Telerik.WinControls.UI.RadTreeView();
            this.dtgButtonControl1 = new DRAVEVIO.DTM500.Library.DTGButtonControl();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.observe1 = new DRAVEVIO.DTM500.Library.Observe();
            this.opert_statistics1 = new VELMETO.Opert_statistics();
            this.opert_CurrentReadings1 = new VELMETO.Opert_CurrentReadings();
            this.operateTrend1 = new VELMETO.OperateTrend();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dtglblWindowName = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radTreeView1)).BeginInit();
            this.pnlMain.SuspendLayout();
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
            this.dtgHeaderBar1.PrintButtonClick += new System.EventHandler(this.dtgHeaderBar1_PrintButtonClick);
            this.dtgHeaderBar1.HelpButtonClick += new System.EventHandler(this.dtgHeaderBar1_HelpButtonClick);
            this.dtgHeaderBar1.HideNavClick += new System.EventHandler(this.dtgHeaderBar1_NavigationClick);
            this.dtgHeaderBar1.HideIdentificationClick += new System.EventHandler(this.dtgHeaderBar1_HeaderClick);
            // 
            // dtgStatusBar1
            // 
            this.dtgStatusBar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dtgStatusBar1.BackgroundImage")));
            this.dtgStatusBar1.ChangeDirectOnDevice = false;
            this.dtgStatusBar1.CommunicationActive = false;
            this.dtgStatusBar1.CommunicationInProgress = false;
            this.dtgStatusBar1.ConnectionState = DRAVEVIO.DTM500.Library.ConnectionState.Offline;
            this.dtgStatusBar1.CustomSequenceRegiser = false;
            this.dtgStatusBar1.DataSetSource = DRAVEVIO.DTM500.Library.DataSource.Device;
            this.dtgStatusBar1.DeviceDiagnosisStatus = DRAVEVIO.DTM500.Library.DeviceDiagnosisStatus.Good;
            this.dtgStatusBar1.DirectMode = false;
            this.dtgStatusBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dtgStatusBar1.InstanceDataSet = DRAVEVIO.DTM500.Library.InstanceDataSet.Valid;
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
            this.dtgButtonControl1.Button1Enabled = false;
            this.dtgButtonControl1.Button1Text = "OK";
            this.dtgButtonControl1.Button2Enabled = false;
            this.dtgButtonControl1.Button2Text = "Apply";
            this.dtgButtonControl1.Button3Enabled = true;
            this.dtgButtonControl1.Button3Text = "DTGBUTTONCONTROL_CLOSE";
            this.dtgButtonControl1.Button4Enabled = false;
            this.dtgButtonControl1.Button4Text = "Apply";
            this.dtgButtonControl1.Location = new System.Drawing.Point(0, 467);
            this.dtgButtonControl1.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.dtgButtonControl1.Name = "dtgButtonControl1";
            this.dtgButtonControl1.ShowButton1 = false;
            this.dtgButtonControl1.ShowButton2 = false;
            this.dtgButtonControl1.ShowButton3 = true;
            this.dtgButtonControl1.ShowButton4 = false;
            this.dtgButtonControl1.Size = new System.Drawing.Size(593, 33);
            this.dtgButtonControl1.TabIndex = 3;
            this.dtgButtonControl1.Button3Click += new System.EventHandler(this.dtgButtonControl1_CancelButtonClick);
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMain.AutoScroll = true;
            this.pnlMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMain.Controls.Add(this.observe1);
            this.pnlMain.Controls.Add(this.opert_statistics1);
            this.pnlMain.Controls.Add(this.opert_CurrentReadings1);
            this.pnlMain.Controls.Add(this.operateTrend1);
            this.pnlMain.Location = new System.Drawing.Point(0, 29);
            this.pnlMain.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(593, 434);
            this.pnlMain.TabIndex = 2;
            // 
            // observe1
            // 
            this.observe1.AutoScroll = true;
            this.observe1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.observe1.Location = new System.Drawing.Point(0, 0);
            this.observe1.Margin = new System.Windows.Forms.Padding(0);
            this.observe1.Name = "observe1";
            this.observe1.ObjectNameObserve = "ObserveView";
            this.observe1.Size = new System.Drawing.Size(626, 467);
            this.observe1.TabIndex = 0;
            // 
            // opert_statistics1
            // 
            this.opert_statistics1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.opert_statistics1.Location = new System.Drawing.Point(18, 13);
            this.opert_statistics1.Name = "opert_statistics1";
            this.opert_statistics1.Size = new System.Drawing.Size(575, 372);
            this.opert_statistics1.TabIndex = 7;
            // 
            // opert_CurrentReadings1
            // 
            this.opert_CurrentReadings1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.opert_CurrentReadings1.Location = new System.Drawing.Point(18, 13);
            this.opert_CurrentReadings1.Name = "opert_CurrentReadings1";
            this.opert_CurrentReadings1.Size = new System.Drawing.Size(361, 223);
            this.opert_CurrentReadings1.TabIndex = 6;
            // 
            // operateTrend1
            // 
            this.operateTrend1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.operateTrend1.Location = new System.Drawing.Point(18, 13);
            this.operateTrend1.Name = "operateTrend1";
            this.operateTrend1.Size = new System.Drawing.Size(643, 449);
            this.operateTrend1.TabIndex = 5;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.dtglblWindowName);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 4, 0, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(593, 25);
            this.panel2.TabIndex = 0;
            // 
            // dtglblWindowName
            // 
            this.dtglblWindowName.AutoSize = true;
            this.dtglblWindowName.Caption = "Name";
            this.dtglblWindowName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.dtglblWindowName.LabelTextID = "";
            this.dtglblWindowName.Location = new System.Drawing.Point(12, 3);
            this.dtglblWindowName.Name = "dtglblWindowName";
            this.dtglblWindowName.ObjectNameLabel = "";
            this.dtglblWindowName.SetPrecision = 0;
            this.dtglblWindowName.Size = new System.Drawing.Size(49, 16);
            this.dtglblWindowName.TabIndex = 3;
            this.dtglblWindowName.Text = "Name";
            this.dtglblWindowName.ToolTipTextID = "";
            // 
            // Operate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.dtgStatusBar1);
            this.Controls.Add(this.dtgHeaderBar1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Name = _ComponentName;
            this.Size = new System.Drawing.Size(758, 644);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radTreeView1)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }

}
