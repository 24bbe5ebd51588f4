// Stand-in for the DTM framework library's view frame controls: the header bar (menu, toolbar,
// identification line), the status bar and the OK/Cancel/Apply/Close button row. Their texts are
// resource ids, translated through the view's item handler (the IResource of the view); the
// header bar and the status bar follow their items through it.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>Four buttons whose texts are resource ids.</summary>
    public class DTGButtonControl : UserControl, IItemBound
    {
        private readonly Button[] _buttons = new Button[4];
        private readonly string[] _ids = new string[4];
        private readonly bool[] _show = { true, true, true, true };

        public DTGButtonControl()
        {
            for (int i = 0; i < 4; i++)
            {
                int n = i;
                _buttons[i] = new Button { Size = new Size(85, 23) };
                _buttons[i].Click += (s, e) => (n == 0 ? Button1Click : n == 1 ? Button2Click : n == 2 ? Button3Click : Button4Click)?.Invoke(this, e);
            }
            Controls.AddRange(_buttons);
        }

        public event EventHandler Button1Click, Button2Click, Button3Click, Button4Click;

        public string Button1Text { get => _ids[0]; set => SetText(0, value); }
        public string Button2Text { get => _ids[1]; set => SetText(1, value); }
        public string Button3Text { get => _ids[2]; set => SetText(2, value); }
        public string Button4Text { get => _ids[3]; set => SetText(3, value); }
        public bool Button1Enabled { get => _buttons[0].Enabled; set => _buttons[0].Enabled = value; }
        public bool Button2Enabled { get => _buttons[1].Enabled; set => _buttons[1].Enabled = value; }
        public bool Button3Enabled { get => _buttons[2].Enabled; set => _buttons[2].Enabled = value; }
        public bool Button4Enabled { get => _buttons[3].Enabled; set => _buttons[3].Enabled = value; }
        public bool ShowButton1 { get => _show[0]; set => Show(0, value); }
        public bool ShowButton2 { get => _show[1]; set => Show(1, value); }
        public bool ShowButton3 { get => _show[2]; set => Show(2, value); }
        public bool ShowButton4 { get => _show[3]; set => Show(3, value); }

        private void SetText(int n, string id)
        {
            _ids[n] = id;
            _buttons[n].Text = Handler?.Text(id) ?? id;
        }

        private void Show(int n, bool value)
        {
            _show[n] = value;
            _buttons[n].Visible = value;
            PerformLayout();
        }

        /// <summary>The shown buttons, right-aligned in their order.</summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int x = ClientSize.Width - 4;
            for (int i = 3; i >= 0; i--)
            {
                if (!_show[i]) continue;
                x -= _buttons[i].Width;
                _buttons[i].Location = new Point(x, (ClientSize.Height - _buttons[i].Height) / 2);
                x -= 6;
            }
        }

        DTGCtrlItemHandler IItemBound.Handler { get; set; }
        private DTGCtrlItemHandler Handler => ((IItemBound)this).Handler;
        IEnumerable<string> IItemBound.ItemNames => Enumerable.Empty<string>();
        string IItemBound.EditItem => null;
        string IItemBound.Pending { get => null; set { } }
        bool IItemBound.Invalid => false;
        void IItemBound.ShowTexts() { for (int i = 0; i < 4; i++) SetText(i, _ids[i]); }
        void IItemBound.ShowValue() { }
    }

    /// <summary>
    /// The header of a view: its menu, its toolbar (data source, to/from device, print, help and
    /// the show/hide switches of navigation and identification) and the identification line with
    /// the tag and descriptor.
    /// </summary>
    public class DTGHeaderBar : UserControl, IItemBound
    {
        private readonly ToolStrip _tools = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
        private readonly Label _ident = new Label { Dock = DockStyle.Top, Height = 24, TextAlign = ContentAlignment.MiddleLeft };
        private readonly Dictionary<string, ToolStripButton> _buttons = new Dictionary<string, ToolStripButton>();
        private readonly Dictionary<ToolStripItem, string> _tips = new Dictionary<ToolStripItem, string>();
        private readonly ToolStripSeparator _first = new ToolStripSeparator(), _second = new ToolStripSeparator();

        public DTGHeaderBar()
        {
            HeaderBarMenuStrip = new MenuStrip { Dock = DockStyle.Top };
            ToolStripMenuItem Item(string text, bool check = false) => new ToolStripMenuItem(text) { CheckOnClick = check };
            NewToolStripMenuItem = Item("New"); ImpFileToolStripMenuItem = Item("Import"); ExpFileToolStripMenuItem = Item("Export");
            LoadFromDatabaseToolStripMenuItem = Item("Load from database"); SaveToDatabaseToolStripMenuItem = Item("Save to database");
            PrintToolStripMenuItem = Item("Print"); CloseToolStripMenuItem = Item("Close");
            NavigationToolStripMenuItem = Item("Navigation", true); IdentficationToolStripMenuItem = Item("Identification", true);
            ToolBarToolStripMenuItem = Item("Toolbar", true); ViewSettingToolStripMenuItem = Item("View settings");
            UsCrtnStngAllToolStripMenuItem = Item("Current settings for all"); UsDftStngToolStripMenuItem = Item("Default settings"); UsToolStripMenuItem = Item("User settings");
            HelpDTMToolStripMenuItem = Item("DTM help"); AboutToolStripMenuItem = Item("About");
            ToolBarToolStripMenuItem.Checked = true;
            HeaderBarMenuStrip.Items.AddRange(new ToolStripItem[]
            {
                new ToolStripMenuItem("File", null, NewToolStripMenuItem, ImpFileToolStripMenuItem, ExpFileToolStripMenuItem, LoadFromDatabaseToolStripMenuItem, SaveToDatabaseToolStripMenuItem, PrintToolStripMenuItem, CloseToolStripMenuItem),
                new ToolStripMenuItem("View", null, NavigationToolStripMenuItem, IdentficationToolStripMenuItem, ToolBarToolStripMenuItem, ViewSettingToolStripMenuItem, UsCrtnStngAllToolStripMenuItem, UsDftStngToolStripMenuItem, UsToolStripMenuItem),
                new ToolStripMenuItem("Help", null, HelpDTMToolStripMenuItem, AboutToolStripMenuItem),
            });
            HeaderBarToolStripSeparator4 = new ToolStripSeparator();
            _tools.Items.AddRange(new ToolStripItem[]
            {
                Button("HideNav", true, (s, e) => HideNavClick?.Invoke(this, e)), Button("HideIdentification", true, (s, e) => HideIdentificationClick?.Invoke(this, e)), _first,
                Button("DataBase", false, (s, e) => DataBaseButtonClick?.Invoke(this, e)), Button("Device", false, (s, e) => DeviceButtonClick?.Invoke(this, e)),
                Button("ToDevice", false, (s, e) => ToDeviceButtonClick?.Invoke(this, e)), Button("FromDevice", false, (s, e) => FromDeviceClick?.Invoke(this, e)), _second,
                Button("New"), Button("LoadFromDatabase"), Button("SaveToDatabase"), Button("Observe"), Button("Trend"), Button("Diagnosis"), Button("Calibration"),
                Button("Simulation"), Button("DevReset"), Button("AdjustSetValue"), Button("Options"), HeaderBarToolStripSeparator4,
                Button("Print", false, (s, e) => PrintButtonClick?.Invoke(this, e)), Button("Help", false, (s, e) => HelpButtonClick?.Invoke(this, e)),
            });
            HeaderBarToolStripPrintButton = _buttons["Print"];
            HeaderBarToolStripHelpButton = _buttons["Help"];
            _buttons["HideNav"].Checked = _buttons["HideIdentification"].Checked = true;
            Controls.Add(_ident);
            Controls.Add(_tools);
            Controls.Add(HeaderBarMenuStrip);
        }

        private ToolStripButton Button(string name, bool checkOnClick = false, EventHandler click = null)
        {
            var button = new ToolStripButton(name) { Name = name, CheckOnClick = checkOnClick, DisplayStyle = ToolStripItemDisplayStyle.Text };
            if (click != null) button.Click += click;
            _buttons[name] = button;
            return button;
        }

        public event EventHandler DataBaseButtonClick, DeviceButtonClick, PrintButtonClick, HelpButtonClick, ToDeviceButtonClick, FromDeviceClick, HideNavClick, HideIdentificationClick;

        public MenuStrip HeaderBarMenuStrip { get; }
        public ToolStripSeparator HeaderBarToolStripSeparator4 { get; }
        public ToolStripItem HeaderBarToolStripHelpButton { get; }
        public ToolStripItem HeaderBarToolStripPrintButton { get; }
        public ToolStripMenuItem AboutToolStripMenuItem { get; }
        public ToolStripMenuItem CloseToolStripMenuItem { get; }
        public ToolStripMenuItem ExpFileToolStripMenuItem { get; }
        public ToolStripMenuItem HelpDTMToolStripMenuItem { get; }
        public ToolStripMenuItem IdentficationToolStripMenuItem { get; }
        public ToolStripMenuItem ImpFileToolStripMenuItem { get; }
        public ToolStripMenuItem LoadFromDatabaseToolStripMenuItem { get; }
        public ToolStripMenuItem NavigationToolStripMenuItem { get; }
        public ToolStripMenuItem NewToolStripMenuItem { get; }
        public ToolStripMenuItem PrintToolStripMenuItem { get; }
        public ToolStripMenuItem SaveToDatabaseToolStripMenuItem { get; }
        public ToolStripMenuItem ToolBarToolStripMenuItem { get; }
        public ToolStripMenuItem UsCrtnStngAllToolStripMenuItem { get; }
        public ToolStripMenuItem UsDftStngToolStripMenuItem { get; }
        public ToolStripMenuItem UsToolStripMenuItem { get; }
        public ToolStripMenuItem ViewSettingToolStripMenuItem { get; }

        public bool CheckDataBase { get => _buttons["DataBase"].Checked; set => _buttons["DataBase"].Checked = value; }
        public bool CheckDevice { get => _buttons["Device"].Checked; set => _buttons["Device"].Checked = value; }
        public bool CheckFromDevice { get => _buttons["FromDevice"].Checked; set => _buttons["FromDevice"].Checked = value; }
        public bool CheckToDevice { get => _buttons["ToDevice"].Checked; set => _buttons["ToDevice"].Checked = value; }
        public bool CheckIdentificationButton { get => _buttons["HideIdentification"].Checked; set => _buttons["HideIdentification"].Checked = value; }
        public bool CheckNavigationButton { get => _buttons["HideNav"].Checked; set => _buttons["HideNav"].Checked = value; }

        public bool EnableButtonAdjustSetValue { get => _buttons["AdjustSetValue"].Enabled; set => _buttons["AdjustSetValue"].Enabled = value; }
        public bool EnableButtonCalibration { get => _buttons["Calibration"].Enabled; set => _buttons["Calibration"].Enabled = value; }
        public bool EnableButtonDataBase { get => _buttons["DataBase"].Enabled; set => _buttons["DataBase"].Enabled = value; }
        public bool EnableButtonDevReset { get => _buttons["DevReset"].Enabled; set => _buttons["DevReset"].Enabled = value; }
        public bool EnableButtonDevice { get => _buttons["Device"].Enabled; set => _buttons["Device"].Enabled = value; }
        public bool EnableButtonDiagnosis { get => _buttons["Diagnosis"].Enabled; set => _buttons["Diagnosis"].Enabled = value; }
        public bool EnableButtonLoadFromDatabase { get => _buttons["LoadFromDatabase"].Enabled; set => _buttons["LoadFromDatabase"].Enabled = value; }
        public bool EnableButtonNew { get => _buttons["New"].Enabled; set => _buttons["New"].Enabled = value; }
        public bool EnableButtonObserve { get => _buttons["Observe"].Enabled; set => _buttons["Observe"].Enabled = value; }
        public bool EnableButtonOptions { get => _buttons["Options"].Enabled; set => _buttons["Options"].Enabled = value; }
        public bool EnableButtonSaveToDatabase { get => _buttons["SaveToDatabase"].Enabled; set => _buttons["SaveToDatabase"].Enabled = value; }
        public bool EnableButtonSimulation { get => _buttons["Simulation"].Enabled; set => _buttons["Simulation"].Enabled = value; }
        public bool EnableButtonTrend { get => _buttons["Trend"].Enabled; set => _buttons["Trend"].Enabled = value; }
        public bool EnableFromDeviceButton { get => _buttons["FromDevice"].Enabled; set => _buttons["FromDevice"].Enabled = value; }
        public bool EnableToDeviceButton { get => _buttons["ToDevice"].Enabled; set => _buttons["ToDevice"].Enabled = value; }
        public bool EnableIdentificationButton { get => _buttons["HideIdentification"].Enabled; set => _buttons["HideIdentification"].Enabled = value; }
        public bool EnableNavigationButton { get => _buttons["HideNav"].Enabled; set => _buttons["HideNav"].Enabled = value; }
        public bool EnableEditMenus { get; set; }
        public bool EnableSepratorFirst { get => _first.Enabled; set => _first.Enabled = value; }
        public bool EnableSepratorSecond { get => _second.Enabled; set => _second.Enabled = value; }

        public bool VisibleButtonAdjustSetValue { get => _buttons["AdjustSetValue"].Available; set => _buttons["AdjustSetValue"].Available = value; }
        public bool VisibleButtonCalibration { get => _buttons["Calibration"].Available; set => _buttons["Calibration"].Available = value; }
        public bool VisibleButtonDataBase { get => _buttons["DataBase"].Available; set => _buttons["DataBase"].Available = value; }
        public bool VisibleButtonDevReset { get => _buttons["DevReset"].Available; set => _buttons["DevReset"].Available = value; }
        public bool VisibleButtonDevice { get => _buttons["Device"].Available; set => _buttons["Device"].Available = value; }
        public bool VisibleButtonDiagnosis { get => _buttons["Diagnosis"].Available; set => _buttons["Diagnosis"].Available = value; }
        public bool VisibleButtonFromDevice { get => _buttons["FromDevice"].Available; set => _buttons["FromDevice"].Available = value; }
        public bool VisibleButtonLoadFromDatabase { get => _buttons["LoadFromDatabase"].Available; set => _buttons["LoadFromDatabase"].Available = value; }
        public bool VisibleButtonNew { get => _buttons["New"].Available; set => _buttons["New"].Available = value; }
        public bool VisibleButtonObserve { get => _buttons["Observe"].Available; set => _buttons["Observe"].Available = value; }
        public bool VisibleButtonOptions { get => _buttons["Options"].Available; set => _buttons["Options"].Available = value; }
        public bool VisibleButtonSaveToDatabase { get => _buttons["SaveToDatabase"].Available; set => _buttons["SaveToDatabase"].Available = value; }
        public bool VisibleButtonSimulation { get => _buttons["Simulation"].Available; set => _buttons["Simulation"].Available = value; }
        public bool VisibleButtonToDevice { get => _buttons["ToDevice"].Available; set => _buttons["ToDevice"].Available = value; }
        public bool VisibleButtonTrend { get => _buttons["Trend"].Available; set => _buttons["Trend"].Available = value; }
        public bool VisibleSepratorFirst { get => _first.Available; set => _first.Available = value; }
        public bool VisibleSepratorSecond { get => _second.Available; set => _second.Available = value; }

        /// <summary>Menu, toolbar and identification; false shows all three.</summary>
        public bool ShowMenuAndIdent { get => HeaderBarMenuStrip.Visible && !_tools.Visible && _ident.Visible; set => Parts(true, !value, true); }
        public bool ShowMenuAndTool { get => !_ident.Visible && _tools.Visible; set => Parts(true, true, !value); }
        public bool ShowOnlyMenuBar { get => !_ident.Visible && !_tools.Visible; set => Parts(true, !value, !value); }
        public bool ShowOnlyToolBar { get => !HeaderBarMenuStrip.Visible; set => Parts(!value, true, !value); }

        private void Parts(bool menu, bool tools, bool ident)
        {
            HeaderBarMenuStrip.Visible = menu;
            _tools.Visible = tools;
            _ident.Visible = ident;
        }

        public string ToolTipFromDevice { set => Tip("FromDevice", value); }
        public string ToolTipHelpButton { set => Tip("Help", value); }
        public string ToolTipHideIdentification { set => Tip("HideIdentification", value); }
        public string ToolTipHideNavigation { set => Tip("HideNav", value); }
        public string ToolTipLoadFromDatabase { set => Tip("LoadFromDatabase", value); }
        public string ToolTipNew { set => Tip("New", value); }
        public string ToolTipPrintButton { set => Tip("Print", value); }
        public string ToolTipSaveToDatabase { set => Tip("SaveToDatabase", value); }
        public string ToolTipTextAdjustSetVal { set => Tip("AdjustSetValue", value); }
        public string ToolTipTextCalibration { set => Tip("Calibration", value); }
        public string ToolTipTextDataBase { set => Tip("DataBase", value); }
        public string ToolTipTextDeviceDataSet { set => Tip("Device", value); }
        public string ToolTipTextDeviceReset { set => Tip("DevReset", value); }
        public string ToolTipTextDiagnosis { set => Tip("Diagnosis", value); }
        public string ToolTipTextObserve { set => Tip("Observe", value); }
        public string ToolTipTextOptionButton { set => Tip("Options", value); }
        public string ToolTipTextSimulation { set => Tip("Simulation", value); }
        public string ToolTipTextTrend { set => Tip("Trend", value); }
        public string ToolTipToDevice { set => Tip("ToDevice", value); }
        public string ToolTipTextTag { get; set; }
        public string ToolTipTextTagValue { get; set; }
        public string ToolTipTextDesc { get; set; }
        public string ToolTipTextDescValue { get; set; }
        public string ToolTipTextDevice { get; set; }
        public string ToolTipTextDeviceValue { get; set; }

        private void Tip(string button, string id)
        {
            _tips[_buttons[button]] = id;
            _buttons[button].Text = _buttons[button].ToolTipText = Handler?.Text(id) ?? id;
        }

        DTGCtrlItemHandler IItemBound.Handler { get; set; }
        private DTGCtrlItemHandler Handler => ((IItemBound)this).Handler;
        IEnumerable<string> IItemBound.ItemNames => new[] { "&&private_PM&&TagName", "&&private_PM&&Descriptor" };
        string IItemBound.EditItem => null;
        string IItemBound.Pending { get => null; set { } }
        bool IItemBound.Invalid => false;

        void IItemBound.ShowTexts()
        {
            foreach (var tip in _tips.ToList()) tip.Key.Text = tip.Key.ToolTipText = Handler.Text(tip.Value);
        }

        void IItemBound.ShowValue() =>
            _ident.Text = "  " + Handler.Text(ToolTipTextTag) + ": " + Handler.Value("&&private_PM&&TagName") + "     " + Handler.Text(ToolTipTextDesc) + ": " + Handler.Value("&&private_PM&&Descriptor");
    }

    /// <summary>
    /// The status line of a view: connection, data source, user role and progress. Bound by the
    /// view's item handler, it follows the connection and data source items.
    /// </summary>
    public class DTGStatusBar : UserControl, IItemBound
    {
        private const string Connect = "&&private&&Connect", CurrentSource = "&&private&&CurrentSource";
        private readonly Label _text = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
        private ConnectionState _connection;
        private DataSource _source;

        public DTGStatusBar()
        {
            Controls.Add(_text);
        }

        public ConnectionState ConnectionState { get => _connection; set { _connection = value; ShowState(); } }
        public DataSource DataSetSource { get => _source; set { _source = value; ShowState(); } }
        public string UserRole { get; set; }
        public bool ChangeDirectOnDevice { get; set; }
        public bool CommunicationActive { get; set; }
        public bool CommunicationInProgress { get; set; }
        public bool CustomSequenceRegiser { get; set; }
        public DeviceDiagnosisStatus DeviceDiagnosisStatus { get; set; }
        public bool DirectMode { get; set; }
        public InstanceDataSet InstanceDataSet { get; set; }
        public bool IsCommunicationSet { get; set; }
        public int ProgressBarMaximum { get; set; }
        public int ProgressBarMinimum { get; set; }
        public int ProgressBarValue { get; set; }
        public string[] SequenceObjects { get; set; }

        private void ShowState() => _text.Text = "  " + _connection + "  |  " + _source;

        DTGCtrlItemHandler IItemBound.Handler { get; set; }
        IEnumerable<string> IItemBound.ItemNames => new[] { Connect, CurrentSource };
        string IItemBound.EditItem => null;
        string IItemBound.Pending { get => null; set { } }
        bool IItemBound.Invalid => false;
        void IItemBound.ShowTexts() { }

        void IItemBound.ShowValue()
        {
            var handler = ((IItemBound)this).Handler;
            _connection = handler.Value(Connect) == "1" ? ConnectionState.Online : ConnectionState.Offline;
            if (int.TryParse(handler.Value(CurrentSource), out int source)) _source = (DataSource)source;
            ShowState();
        }
    }
}
