/*
 * Shows a device's diagnosis as a view hosted by an FDT frame: an overview tree of messages sorted
 * into six fixed groups under a health node, and a measurement status page. The frame calls Init,
 * which registers the view; the frame's manager then calls SetAppletItemManagRef, which hands over
 * the items that the trees and pages need. MakeTree then builds the navigation tree and the
 * overview and shows the current page. Item changes and language changes reach the view on any
 * thread and are passed to the UI thread before the nodes and texts are rebuilt. Cleanup releases
 * every registration once, whether Destroy or PrepareToRelease comes first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using Telerik.WinControls.UI;

namespace VELMETO
{
    /// <summary>
    /// The view of the Diagnosis function. Its overview page is a tree of the device's diagnosis
    /// messages: the health node at the top, the groups under it and a node for each message of
    /// the diagnosis configuration, each bound to its item by a DiagNodeProperties. Its measurement
    /// status page is ReagentInfo.
    /// </summary>
    public sealed class Diagnosis : UserControl, IDtmActiveXControl, IView, IResource, IContextHelp
    {
        #region Fields

        /// <summary>
        /// dtm component name, and the name of the menu that lists the pages.
        /// </summary>
        private const string _ComponentName = "Diagnosis";

        /// <summary>
        /// The group nodes under the health node: their keys (a message's Parent) and text ids.
        /// </summary>
        private static readonly string[,] _Groups =
        {
            { DiagConstants.NODE_ELECTRONICS, DiagConstants.RES_ELECTRONICS },
            { DiagConstants.NODE_SENSORACTUARORS, DiagConstants.RES_SENSORACTUATORS },
            { DiagConstants.NODE_INSTALLATIONSTARTUP, DiagConstants.RES_INSTALLATIONSTARTUP },
            { DiagConstants.NODE_PROCESS, DiagConstants.RES_PROCESS },
            { DiagConstants.NODE_OPERATINGCONDITIONS, DiagConstants.RES_OPERATINGCONDITIONS },
            { DiagConstants.NODE_OTHERS, DiagConstants.RES_OTHERS }
        };

        /// <summary>
        /// Created in SetAppletItemManagRef and set to null by Cleanup; MakeOverview, the Close
        /// button and help all read it, so it must exist before the tree is built.
        /// </summary>
        private DTGSVItems _SvItems;
        /// <summary>
        /// The dtm passed to Init, cast to the manager callback; if the cast gives null, Init fails
        /// through its NullReferenceException catch.
        /// </summary>
        private IFDTManagerCallback _FDTManagerRef;
        /// <summary>
        /// Source of every localized text and the language-change event; fetched first in Init
        /// because SetAppletItemManagRef uses it during registration.
        /// </summary>
        private IAlwaysView _AlwaysView;
        private IAppletItemManager _AppManager;
        /// <summary>
        /// The dialog service of _SvItems, used for the warnings of the About request.
        /// </summary>
        private IDlg _Dlg;
        private readonly IDlgHelp _Help;
        private IView _IView;
        /// <summary>
        /// The frame's id for this view; the Close button and the About request send it back to the
        /// frame.
        /// </summary>
        private string _InvokeID;
        /// <summary>
        /// The handles of the three About items; -1 until RegisterUnregisterObjects fills them
        /// through its ref arguments.
        /// </summary>
        private int _FDTInvokeIdHdl = -1;
        private int _FDTOperationHdl = -1;
        private int _FDTActiveXViewNameHdl = -1;
        /// <summary>
        /// Set by the first Cleanup so that later calls return at once.
        /// </summary>
        private bool _Disposed;

        /// <summary>
        /// The text id of the page shown.
        /// </summary>
        private string _Page = DiagConstants.RES_OVERVIEW;

        /// <summary>
        /// The message nodes of the overview.
        /// </summary>
        private readonly List<DiagNodeProperties> _DiagNodes = new List<DiagNodeProperties>();

        #endregion

        /// <summary>
        /// The frame creates the view and then calls Init.
        /// </summary>
        public Diagnosis()
        {
            // The header bar must exist before the menu handlers below can be attached to its
            // items.
            InitializeComponent();
            _Help = new DlgHelp();
            this.dtgHeaderBar1.HelpDTMToolStripMenuItem.Click += new EventHandler(this.dtgHeaderBar1_HelpButtonClick);
            this.dtgHeaderBar1.PrintToolStripMenuItem.Click += new EventHandler(this.dtgHeaderBar1_PrintButtonClick);
            this.dtgHeaderBar1.CloseToolStripMenuItem.Click += new EventHandler(this.dtgButtonControl1_CloseButtonClick);
            this.dtgHeaderBar1.AboutToolStripMenuItem.Click += new EventHandler(this.dTMAboutToolStripMenuItem_Click);
            this.dtgHeaderBar1.NavigationToolStripMenuItem.Click += new EventHandler(this.dTMNaviagationToolStripMenuItem_Click);
            // Navigation and identification start checked; the navigation panel still starts
            // collapsed until MakeTree finds pages to list.
            this.dtgHeaderBar1.NavigationToolStripMenuItem.Checked = true;
            this.dtgHeaderBar1.IdentficationToolStripMenuItem.Click += new EventHandler(this.dTMIdentficationToolStripMenuItem_Click);
            this.dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;
            this.dtgHeaderBar1.ToolBarToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.NewToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.ImpFileToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.ExpFileToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.LoadFromDatabaseToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.UsCrtnStngAllToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.UsDftStngToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.UsToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.ViewSettingToolStripMenuItem.Visible = false;
            // Stays collapsed if MakeTree finds no pages under the navigation root.
            this.splitContainer1.Panel1Collapsed = true;
            this.HelpRequested += new HelpEventHandler(this.onHelpRequested);
        }

        #region IDtmActiveXControl

        /// <summary>
        /// Called by the frame: registers the view, which gives it its items, and builds the
        /// navigation tree and the overview.
        /// </summary>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            // Order matters: _AlwaysView must be set before registration, and registration must
            // succeed before MakeTree, because MakeOverview reads _SvItems.
            try
            {
                if (dtm == null)
                {
                    return false;
                }
                // Hidden until MakeTree has built the trees and shows the view again.
                Visible = false;
                _FDTManagerRef = dtm as IFDTManagerCallback;
                _AlwaysView = (IAlwaysView)_FDTManagerRef.FetchStartAlwaysView();
                _IView = this;
                // Registration calls back into SetAppletItemManagRef with the view handle; on
                // failure the view stays hidden and Init returns false.
                if (!_FDTManagerRef.InvokeSVAppletRegisterView(ref _IView, invokeId, functionCall))
                {
                    DebugTrace.LogError(_ComponentName, "Returning since not registered.");
                    return false;
                }
                _AppManager = _FDTManagerRef.FetchAppletItemmanager();
                if (_AppManager.fncStartFormbyRef(ref _IView, "VELMETO.Diagnosis") != GeneralCodes.OK)
                {
                    return false;
                }
                _InvokeID = invokeId;
                // Off the UI thread, MakeTree is only queued, so Init can return true before the
                // trees exist.
                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(MakeTree));
                }
                else
                {
                    MakeTree();
                }
                // The overview and the measurement status page show the device as it is now.
                if (_AlwaysView.StartSequence(Constants.SVD_DIAGNOSIS_UPLOAD, true) != GeneralCodes.OK)
                {
                    // A failed upload is only logged; Init still reports success and the pages
                    // show whatever values the items hold.
                    DebugTrace.LogError(_ComponentName, "Error in Starting Sequence " + Constants.SVD_DIAGNOSIS_UPLOAD);
                }
                return true;
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(_ComponentName, "NullReferenceException:" + ex.Message + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Releases the same registrations as Destroy; the guard in Cleanup makes the second call
        /// do nothing.
        /// </summary>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            Cleanup();
            return true;
        }

        #endregion

        #region IView

        ViewResult IView.Destroy()
        {
            Cleanup();
            return ViewResult.Ok;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.Ok;
        }

        ViewResult IView.Show()
        {
            return ViewResult.Ok;
        }

        /// <summary>
        /// A value of a message item has changed: the message nodes redraw.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // The handle and state arguments are not looked at here: each message node decides in
            // SetMessageNodesForOverview whether it must redraw.
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(SetMessageNodes));
            }
            else
            {
                SetMessageNodes();
            }
            return ViewResult.Ok;
        }

        /// <summary>
        /// Called when the view is registered: takes the items, binds the controls and registers
        /// the measurement status page.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Replaces the manager taken in Init with the one the registration hands over.
                _AppManager = clsAppletItemManager;
                _SvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                _Dlg = _SvItems.Dialog;
                // The item handler is registered before the measurement status page, and the page
                // takes its texts before its own registration.
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
                reagentInfo1.ApplyResources(_AlwaysView);
                clsAppletItemManager.fncRegisterView(reagentInfo1);
                RegisterUnregisterObjects(lViewHandle);
                // Removed again in Cleanup, which uses a fresh delegate of the same method.
                _AlwaysView.CultureChangedEventHandler += new EventHandler<CustomEventArgs>(objAlwaysView_CultureChanged);
                return ViewResult.Ok;
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(_ComponentName, "NullReferenceException:" + ex.Message + ex.StackTrace);
                return ViewResult.Error;
            }
        }

        #endregion

        #region IResource

        /// <summary>
        /// Before Init has set _AlwaysView, the id itself is returned as the text; icons and images
        /// come back null.
        /// </summary>
        string IResource.GetTextFromResource(string ResourceId)
        {
            if (_AlwaysView == null)
            {
                return ResourceId;
            }
            return ((IResource)_AlwaysView).GetTextFromResource(ResourceId);
        }

        Icon IResource.GetIconFromResource(string ResourceId)
        {
            if (_AlwaysView == null)
            {
                return null;
            }
            return ((IResource)_AlwaysView).GetIconFromResource(ResourceId);
        }

        Image IResource.GetImageFromResource(string ResourceId)
        {
            if (_AlwaysView == null)
            {
                return null;
            }
            return ((IResource)_AlwaysView).GetImageFromResource(ResourceId);
        }

        bool IResource.IsLaunchedfromMDI
        {
            set
            {
            }
        }

        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
        }

        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
        }

        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
        }

        #endregion

        /// <summary>
        /// The help index of this view, read by the frame's context help.
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get { return Constants.DIAGNOSIS_HELP_INDEX; }
        }

        #region Tree and pages

        /// <summary>
        /// Builds the navigation tree from the menu data and the overview, and shows the overview.
        /// </summary>
        private void MakeTree()
        {
            // DTMHelper works from static fields, so they are set before its MakeTree reads them.
            DTMHelper.objAlwaysView = _AlwaysView;
            DTMHelper.objSvItems = _SvItems;
            DTMHelper.objDlg = _Dlg;
            radTreeView1.Nodes.Clear();
            DTMHelper.MakeTree(radTreeView1, _ComponentName);
            // The root is made bold and the panel is shown only when the root has page nodes, for
            // example Overview and Measurement status.
            if (radTreeView1.Nodes.Count > 0 && radTreeView1.Nodes[0].Nodes.Count > 0)
            {
                radTreeView1.Nodes[0].Font = new Font(Font, FontStyle.Bold);
                splitContainer1.Panel1Collapsed = false;
                radTreeView1.ExpandAll();
            }
            // The overview is rebuilt and then the page in _Page is shown again; after a language
            // change the user stays on the same page.
            MakeOverview();
            ShowPage(_Page);
            Visible = true;
        }

        /// <summary>
        /// Builds the overview from the diagnosis configuration: the health node, its groups and
        /// a node for each message under its group, and registers the messages' items.
        /// </summary>
        private void MakeOverview()
        {
            // Items of a previous build are unregistered before the nodes are dropped, so a
            // rebuild does not leave them registered twice.
            foreach (DiagNodeProperties diagNode in _DiagNodes)
            {
                diagNode.UnRegister();
            }
            _DiagNodes.Clear();
            radTreeViewDiagnosis.Nodes.Clear();
            RadTreeNode healthNode = new RadTreeNode(_AlwaysView.LoadResString(DiagConstants.RES_DEV_NAME));
            healthNode.Name = DiagConstants.NODE_HEALTH;
            radTreeViewDiagnosis.Nodes.Add(healthNode);
            // One group node per row of _Groups; GetLength(0) is the row count, six here. Column 0
            // is the key and column 1 the text id.
            for (int i = 0; i < _Groups.GetLength(0); i++)
            {
                RadTreeNode groupNode = new RadTreeNode(_AlwaysView.LoadResString(_Groups[i, 1]));
                groupNode.Name = _Groups[i, 0];
                healthNode.Nodes.Add(groupNode);
            }
            XmlDocument xmlDocument = new XmlDocument();
            // The configuration file lies beside the application; if it is missing or malformed,
            // Load throws and nothing in this method catches it.
            xmlDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, DiagConstants.XMLFILENAME));
            foreach (XmlNode xmlNode in XMLDTMHelper.GetChildNodes(xmlDocument.DocumentElement.ChildNodes, "DiagNode"))
            {
                DiagNodeProperties diagNode = new DiagNodeProperties(xmlNode, _SvItems, _AlwaysView, DiagnosisControlType.Overview);
                RadTreeNode messageNode = new RadTreeNode(diagNode.DisplayText);
                messageNode.ToolTipText = _AlwaysView.LoadResString(diagNode.NodeToolTip);
                // A message is placed under the group whose key equals its ParentName; if no key
                // matches, its node is built and registered but added to no group.
                foreach (RadTreeNode groupNode in healthNode.Nodes)
                {
                    if (groupNode.Name == diagNode.ParentName)
                    {
                        groupNode.Nodes.Add(messageNode);
                    }
                }
                // The tree node and the handler are attached before Register, so a redraw that
                // follows registration has a node to draw on.
                diagNode.DiagRadTreeNode = messageNode;
                diagNode.RadTreeNodeDataHandler += new RadTreeNodeData(diagNode_RadTreeNodeDataHandler);
                _DiagNodes.Add(diagNode);
                diagNode.Register();
            }
            // Only the health node is expanded, so the six groups show and their messages stay
            // folded.
            healthNode.Expand();
        }

        /// <summary>
        /// Redraws the message nodes whose values have changed.
        /// </summary>
        private void SetMessageNodes()
        {
            // A copy of the list is iterated, so a change to _DiagNodes during a redraw cannot
            // break the enumeration.
            foreach (DiagNodeProperties diagNode in _DiagNodes.ToArray())
            {
                diagNode.SetMessageNodesForOverview();
            }
        }

        /// <summary>
        /// A message has become active: its node is scrolled into view.
        /// </summary>
        private void diagNode_RadTreeNodeDataHandler(RadTreeNode node, int value)
        {
            node.EnsureVisible();
        }

        /// <summary>
        /// Shows the page of the given text id, with its title and its node in bold.
        /// </summary>
        private void ShowPage(string page)
        {
            _Page = page;
            // The scroll position is reset before the pages switch, so the new page opens at its
            // top.
            pnlMain.AutoScrollPosition = new Point(0, 0);
            // Exactly one page is visible for the two known ids; any other id hides both but still
            // sets the title.
            radTreeViewDiagnosis.Visible = page == DiagConstants.RES_OVERVIEW;
            reagentInfo1.Visible = page == Constants.RES_DIA_MESURESTAUS;
            // Example: for the overview the title reads as the localized component name, " - ",
            // then the localized overview name.
            lblWindowTextName.Text = _AlwaysView.LoadResString(_ComponentName) + " - " + _AlwaysView.LoadResString(page);
            if (radTreeView1.Nodes.Count == 0)
            {
                return;
            }
            // Navigation nodes are matched by their localized text, so this only works once the
            // tree has been built in the current language.
            foreach (RadTreeNode node in radTreeView1.Nodes[0].Nodes)
            {
                bool shown = node.Text == _AlwaysView.LoadResString(page);
                node.Font = new Font(Font, shown ? FontStyle.Bold : FontStyle.Regular);
                if (shown)
                {
                    node.Selected = true;
                }
            }
        }

        private void radTreeView1_NodeMouseUp(object sender, RadTreeViewMouseEventArgs e)
        {
            // Clicks are matched by localized text; the root node and any other node leave the
            // page as it is.
            if (e.Node.Text == _AlwaysView.LoadResString(DiagConstants.RES_OVERVIEW))
            {
                ShowPage(DiagConstants.RES_OVERVIEW);
            }
            else if (e.Node.Text == _AlwaysView.LoadResString(Constants.RES_DIA_MESURESTAUS))
            {
                ShowPage(Constants.RES_DIA_MESURESTAUS);
            }
        }

        /// <summary>
        /// The frame's language has changed: the trees and the pages take its texts.
        /// </summary>
        private void objAlwaysView_CultureChanged(object sender, CustomEventArgs e)
        {
            if (InvokeRequired)
            {
                // The frame may raise the event off the UI thread; the rebuild must run on the
                // thread that owns the controls.
                BeginInvoke(new MethodInvoker(ApplyResources));
            }
            else
            {
                ApplyResources();
            }
        }

        private void ApplyResources()
        {
            // Rebuilds both trees in the new language, re-registers the message items and shows
            // _Page again.
            MakeTree();
            reagentInfo1.ApplyResources(_AlwaysView);
            // Registered again, the page takes the current values once more and lays out its
            // captions in the new language.
            _AppManager.fncUnRegisterView(reagentInfo1);
            _AppManager.fncRegisterView(reagentInfo1);
        }

        #endregion

        #region Header bar and buttons

        private void dtgButtonControl1_CloseButtonClick(object sender, EventArgs e)
        {
            // Asks the frame to close this view by its invoke id; the release itself comes back
            // through PrepareToRelease or Destroy.
            _SvItems.CloseActivex(_InvokeID);
        }

        private void dtgHeaderBar1_HelpButtonClick(object sender, EventArgs e)
        {
            ShowHelp();
        }

        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp();
        }

        private void ShowHelp()
        {
            // An empty file name only logs an error, and no help opens.
            string file = _SvItems.FetchHelpFileName();
            if (file.Length == 0)
            {
                DebugTrace.LogError(_ComponentName, "No Help file specified");
                return;
            }
            _Help.ShowHelp(this, _AlwaysView.GetCountryCode, file);
        }

        private void dtgHeaderBar1_PrintButtonClick(object sender, EventArgs e)
        {
            // The print view is shown only if its registration with the manager succeeds.
            IView printView = new DTMPrintView();
            if (_AppManager.fncRegisterView(printView) == GeneralCodes.OK)
            {
                printView.Show();
            }
        }

        /// <summary>
        /// Keeps the menu item in step with the header button; the panel is collapsed exactly when
        /// navigation is unchecked.
        /// </summary>
        private void dtgHeaderBar1_NavigationClick(object sender, EventArgs e)
        {
            dtgHeaderBar1.NavigationToolStripMenuItem.Checked = dtgHeaderBar1.CheckNavigationButton;
            splitContainer1.Panel1Collapsed = !dtgHeaderBar1.CheckNavigationButton;
        }

        /// <summary>
        /// The reverse direction: the menu item sets the header button, and the panel follows.
        /// </summary>
        private void dTMNaviagationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dtgHeaderBar1.CheckNavigationButton = dtgHeaderBar1.NavigationToolStripMenuItem.Checked;
            splitContainer1.Panel1Collapsed = !dtgHeaderBar1.CheckNavigationButton;
        }

        private void dtgHeaderBar1_HeaderClick(object sender, EventArgs e)
        {
            dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = dtgHeaderBar1.CheckIdentificationButton;
            ShowIdentification();
        }

        private void dTMIdentficationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dtgHeaderBar1.CheckIdentificationButton = dtgHeaderBar1.IdentficationToolStripMenuItem.Checked;
            ShowIdentification();
        }

        /// <summary>
        /// Shows or hides the identification line under the toolbar.
        /// </summary>
        private void ShowIdentification()
        {
            if (dtgHeaderBar1.CheckIdentificationButton)
            {
                dtgHeaderBar1.ShowMenuAndIdent = false;
            }
            else
            {
                dtgHeaderBar1.ShowMenuAndTool = true;
            }
        }

        /// <summary>
        /// Asks the frame to open the About view: the invoke id and the view's name, then the
        /// operation, which the frame acts on.
        /// </summary>
        private void dTMAboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each write is tried even if an earlier one fails; a failure only shows a warning
            // built from a localized text.
            if (_AppManager.fncPutStringValue(_FDTInvokeIdHdl, _InvokeID) != GeneralCodes.OK)
            {
                _Dlg.DTGErrorMsg(this.Name, SeverityLevel.Warning, _AlwaysView.LoadResString("FDTInvokeIdHdl_FAILED"));
            }
            if (_AppManager.fncPutStringValue(_FDTActiveXViewNameHdl, "DRAVEVIO.DTM500.Library.DTGAbout") != GeneralCodes.OK)
            {
                _Dlg.DTGErrorMsg(this.Name, SeverityLevel.Warning, _AlwaysView.LoadResString("FDTActiveXViewNameHdl_FAILED"));
            }
            if (_AppManager.fncPutStringValue(_FDTOperationHdl, "IFdtActiveX::OpenActiveXControlRequest") != GeneralCodes.OK)
            {
                _Dlg.DTGErrorMsg(this.Name, SeverityLevel.Warning, _AlwaysView.LoadResString("FDTOperationHdl_FAILED"));
            }
        }

        /// <summary>
        /// Takes the handles of the three items that carry the About request.
        /// </summary>
        private void RegisterUnregisterObjects(int viewHandle)
        {
            // Registering fills the handle through its ref argument; the view is unregistered from
            // the item at once, but the handle stays in the field for the About writes.
            if (_AppManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_InvokeId", false, viewHandle, ref _FDTInvokeIdHdl, 0, 0) == GeneralCodes.OK)
            {
                _AppManager.fncUnRegisterViewAtAppletItem(viewHandle, _FDTInvokeIdHdl, false);
            }
            if (_AppManager.fncRegisterViewAtAppletItem("&&private_FDT&&ActiveX_Viewname", false, viewHandle, ref _FDTActiveXViewNameHdl, 0, 0) == GeneralCodes.OK)
            {
                _AppManager.fncUnRegisterViewAtAppletItem(viewHandle, _FDTActiveXViewNameHdl, false);
            }
            if (_AppManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_Operation", false, viewHandle, ref _FDTOperationHdl, 0, 0) == GeneralCodes.OK)
            {
                _AppManager.fncUnRegisterViewAtAppletItem(viewHandle, _FDTOperationHdl, false);
            }
        }

        /// <summary>
        /// Unregisters the messages' items, the controls, the measurement status page and the
        /// view. Runs once; both Destroy and PrepareToRelease call it.
        /// </summary>
        private void Cleanup()
        {
            if (_Disposed)
            {
                return;
            }
            // The flag is set before the work, so even a failed cleanup is not retried.
            _Disposed = true;
            try
            {
                // If any step here throws a NullReferenceException, the steps after it are skipped
                // and only the finally block runs.
                foreach (DiagNodeProperties diagNode in _DiagNodes)
                {
                    diagNode.UnRegister();
                }
                _DiagNodes.Clear();
                dtgCtrlItemHandler1.UnRegister();
                _AppManager.fncUnRegisterView(reagentInfo1);
                _AlwaysView.CultureChangedEventHandler -= new EventHandler<CustomEventArgs>(objAlwaysView_CultureChanged);
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(_ComponentName, "Exception:" + ex.Message + ex.StackTrace);
            }
            finally
            {
                // Runs after every exception too: the view leaves the manager and _SvItems is
                // disposed and dropped, so later handlers find it null.
                if (_SvItems != null)
                {
                    _SvItems.AppletItemManager.fncUnRegisterView(this);
                    _SvItems.Dispose();
                    _SvItems = null;
                }
            }
        }

        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private DTGHeaderBar dtgHeaderBar1;
        private DTGStatusBar dtgStatusBar1;
        private SplitContainer splitContainer1;
        private Panel panel1;
        private Panel panel2;
        private Panel pnlMain;
        private Label lblWindowTextName;
        private DTGButtonControl dtgButtonControl1;
        private RadTreeView radTreeView1;
        private RadTreeView radTreeViewDiagnosis;
        private ImageList imageList1;
        private ReagentInfo reagentInfo1;

        /// <summary>
        /// Disposes the designer's container, which holds the image list, before the base control
        /// disposes its children.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// A blank icon of one colour, in place of the NAMUR icons.
        /// </summary>
        private static Image Placeholder(Color color)
        {
            // Each call makes a new 16 by 16 bitmap that the caller keeps; only the Graphics is
            // disposed here.
            Bitmap image = new Bitmap(16, 16);
            using (Graphics graphics = Graphics.FromImage(image))
            {
                graphics.Clear(color);
            }
            return image;
        }

        /// <summary>
        /// Builds the controls: the header bar on top, the status bar at the bottom, and a split
        /// container with the navigation tree on the left and, on the right, the title, a main
        /// panel holding both pages, and the Close button. The header bar's print, help and hide
        /// events are wired here, and the image list is filled in a fixed order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
            this.dtgHeaderBar1 = new DTGHeaderBar();
            this.dtgStatusBar1 = new DTGStatusBar();
            this.splitContainer1 = new SplitContainer();
            this.panel1 = new Panel();
            this.radTreeView1 = new RadTreeView();
            this.panel2 = new Panel();
            this.lblWindowTextName = new Label();
            this.pnlMain = new Panel();
            this.radTreeViewDiagnosis = new RadTreeView();
            this.imageList1 = new ImageList(this.components);
            this.reagentInfo1 = new ReagentInfo();
            this.dtgButtonControl1 = new DTGButtonControl();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // dtgHeaderBar1
            // 
            this.dtgHeaderBar1.BackColor = Color.White;
            this.dtgHeaderBar1.Dock = DockStyle.Top;
            this.dtgHeaderBar1.Name = "dtgHeaderBar1";
            this.dtgHeaderBar1.Size = new Size(758, 117);
            this.dtgHeaderBar1.ToolTipHelpButton = "DTM_Tooltip_Help";
            this.dtgHeaderBar1.ToolTipHideNavigation = "DTM_Tooltip_Show_Hide_Navigation";
            this.dtgHeaderBar1.ToolTipHideIdentification = "DTM_Tooltip_Show_Hide_Identification";
            this.dtgHeaderBar1.ToolTipPrintButton = "DTM_Tooltip_Print";
            this.dtgHeaderBar1.ToolTipTextTag = "DTM_Tooltip_Tag";
            this.dtgHeaderBar1.ToolTipTextDesc = "DTM_Tooltip_Desc";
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
            this.dtgHeaderBar1.PrintButtonClick += new EventHandler(this.dtgHeaderBar1_PrintButtonClick);
            this.dtgHeaderBar1.HelpButtonClick += new EventHandler(this.dtgHeaderBar1_HelpButtonClick);
            this.dtgHeaderBar1.HideNavClick += new EventHandler(this.dtgHeaderBar1_NavigationClick);
            this.dtgHeaderBar1.HideIdentificationClick += new EventHandler(this.dtgHeaderBar1_HeaderClick);
            // 
            // dtgStatusBar1
            // 
            this.dtgStatusBar1.ConnectionState = ConnectionState.Online;
            this.dtgStatusBar1.DataSetSource = DataSource.Device;
            this.dtgStatusBar1.Dock = DockStyle.Bottom;
            this.dtgStatusBar1.Name = "dtgStatusBar1";
            this.dtgStatusBar1.Size = new Size(758, 22);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel2.Controls.Add(this.dtgButtonControl1);
            this.splitContainer1.Panel2.Controls.Add(this.pnlMain);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Size = new Size(758, 505);
            this.splitContainer1.SplitterDistance = 161;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.radTreeView1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Name = "panel1";
            // 
            // radTreeView1
            // 
            this.radTreeView1.Dock = DockStyle.Fill;
            this.radTreeView1.Font = new Font("Tahoma", 8.6F);
            this.radTreeView1.Name = "radTreeView1";
            this.radTreeView1.ShowLines = true;
            this.radTreeView1.NodeMouseUp += new RadTreeView.TreeViewMouseEventHandler(this.radTreeView1_NodeMouseUp);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblWindowTextName);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(593, 25);
            // 
            // lblWindowTextName
            // 
            this.lblWindowTextName.AutoSize = true;
            this.lblWindowTextName.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            this.lblWindowTextName.Location = new Point(12, 3);
            this.lblWindowTextName.Name = "lblWindowTextName";
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlMain.AutoScroll = true;
            this.pnlMain.BorderStyle = BorderStyle.FixedSingle;
            this.pnlMain.Controls.Add(this.radTreeViewDiagnosis);
            this.pnlMain.Controls.Add(this.reagentInfo1);
            this.pnlMain.Location = new Point(0, 29);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new Size(593, 434);
            // 
            // radTreeViewDiagnosis
            // 
            this.radTreeViewDiagnosis.Dock = DockStyle.Fill;
            this.radTreeViewDiagnosis.Font = new Font("Tahoma", 8.6F);
            this.radTreeViewDiagnosis.ImageList = this.imageList1;
            this.radTreeViewDiagnosis.Name = "radTreeViewDiagnosis";
            this.radTreeViewDiagnosis.ShowLines = true;
            this.radTreeViewDiagnosis.ShowNodeToolTips = true;
            // 
            // imageList1: the icons in the order of ImageListIconIndex
            // 
            this.imageList1.ColorDepth = ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new Size(16, 16);
            this.imageList1.Images.Add(Placeholder(Color.LightGray));
            this.imageList1.Images.Add(Placeholder(Color.White));
            this.imageList1.Images.Add(Placeholder(Color.ForestGreen));
            this.imageList1.Images.Add(Placeholder(Color.RoyalBlue));
            this.imageList1.Images.Add(Placeholder(Color.Gold));
            this.imageList1.Images.Add(Placeholder(Color.Orange));
            this.imageList1.Images.Add(Placeholder(Color.Red));
            // 
            // reagentInfo1
            // 
            this.reagentInfo1.Location = new Point(0, 0);
            this.reagentInfo1.Name = "reagentInfo1";
            this.reagentInfo1.Visible = false;
            // 
            // dtgButtonControl1
            // 
            this.dtgButtonControl1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dtgButtonControl1.BorderStyle = BorderStyle.FixedSingle;
            this.dtgButtonControl1.Button3Text = "DTGBUTTONCONTROL_CLOSE";
            this.dtgButtonControl1.Location = new Point(0, 467);
            this.dtgButtonControl1.Name = "dtgButtonControl1";
            this.dtgButtonControl1.ShowButton1 = false;
            this.dtgButtonControl1.ShowButton2 = false;
            this.dtgButtonControl1.ShowButton3 = true;
            this.dtgButtonControl1.ShowButton4 = false;
            this.dtgButtonControl1.Size = new Size(593, 33);
            this.dtgButtonControl1.Button3Click += new EventHandler(this.dtgButtonControl1_CloseButtonClick);
            // 
            // Diagnosis
            // 
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.dtgStatusBar1);
            this.Controls.Add(this.dtgHeaderBar1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Name = _ComponentName;
            this.Size = new Size(758, 644);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
