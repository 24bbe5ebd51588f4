// Stand-in for the FDT frame application that hosts the DTM. It loads the DTM (the DTM object
// and its start-always view), shows the DTM's functions enabled by the connection state, opens a
// function's view in a window, and offers the frame's own settings and calls.
// "Frame.exe <function>" opens that function's view at once.
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;

namespace Frame
{
    public class FrameForm : Form
    {
        private readonly Dtm _dtm;
        private readonly FlowLayoutPanel _functions = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 70 };
        private readonly ListView _items = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
        private readonly ListBox _log = new ListBox { Dock = DockStyle.Bottom, Height = 110 };
        private readonly TextBox _tag = new TextBox { Width = 150 };
        private readonly TextBox _descriptor = new TextBox { Width = 150 };
        private readonly ComboBox _language = new ComboBox { Width = 80, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly ListView _results = new ListView { Dock = DockStyle.Right, Width = 380, View = View.Details, HeaderStyle = ColumnHeaderStyle.None };
        private readonly IDTMStartAlwaysCallback _always;
        private DatasetItem[] _dataset = new DatasetItem[0];
        private SingleDataAccessType _datasetType;

        public FrameForm(string baseDir)
        {
            Text = "FDT frame";
            Size = new Size(1240, 700);
            _dtm = new Dtm(Path.Combine(baseDir, "analyzer.txt"), Path.Combine(baseDir, "dataset.txt"));
            var alwaysView = new VELMETO.AlwaysView();
            _dtm.StartAlwaysView = alwaysView;
            _always = alwaysView;
            _always.Initialize(_dtm);
            _dtm.Items.fncRegisterView(alwaysView);
            _dtm.Items.MenusChanged += (s, e) => ShowFunctions();
            _dtm.ItemListChanged += (s, type) => Log("OnItemListChanged(" + type + ")");
            EventHandler<string> logged = (s, line) => Log("User action: " + line);
            DTGUserActionLogUtils.Logged += logged;

            var settings = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 62 };
            _language.Items.AddRange(new object[] { "1033 en-US", "1031 de-DE" });
            _language.SelectedIndex = 0;
            settings.Controls.AddRange(new Control[]
            {
                new Label { Text = "Tag", AutoSize = true, Padding = new Padding(0, 6, 0, 0) }, _tag, Button("Set tag", () => _dtm.TagName = _tag.Text),
                new Label { Text = "Descriptor", AutoSize = true, Padding = new Padding(0, 6, 0, 0) }, _descriptor, Button("Set descriptor", () => _dtm.Descriptor = _descriptor.Text),
                _language, Button("Set language", () => _dtm.CountryCode = int.Parse(_language.Text.Split(' ')[0])),
            });
            // The frame's data set and device status calls; the results list shows what each returns.
            var calls = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            calls.Controls.AddRange(new Control[]
            {
                Button("Verify", () => ShowResult("VerifyDataset", _always.VerifyDataset())),
                Button("Verify+update", () => { var info = new StatusInformation[0]; ShowResult("VerifyDatasetandUpdateforSingleDataAccess(" + _datasetType + ")", _always.VerifyDatasetandUpdateforSingleDataAccess(ref _dataset, ref info, _datasetType), info); }),
                Button("Compare online", () => { var flag = DatasetComparisonStatusFlag.Passed; var info = new StatusInformation[0]; ShowResult("CompareOnlineDiagnosisDataset", _always.CompareOnlineDiagnosisDataset(ref flag, ref info), info, flag); }),
                Button("Fetch for comparison", () => { var set = new DatasetItem[0]; ShowResult("FetchDatasetforDiagnosisComparison", _always.FetchDatasetforDiagnosisComparison(ref set), set); }),
                Button("Fetch online", () => Fetch(SingleDataAccessType.OnlineValue)),
                Button("Fetch manual", () => Fetch(SingleDataAccessType.ManualAdjustment)),
                Button("Device status", () => { var flag = DeviceStatusFlag.InfoFlagPassed; var info = new StatusInformation[0]; ShowResult("GetOnlineDeviceStatus", _always.GetOnlineDeviceStatus(ref flag, ref info), info, flag); }),
            });
            _results.Columns.Add("Result", 700);
            // The frame's user level and lock.
            var userLevel = new ComboBox { Width = 140, DropDownStyle = ComboBoxStyle.DropDownList, DataSource = new[] { "0 Observer", "1 Operator", "2 Maintenance", "3 Specialist" }, BindingContext = new BindingContext() };
            userLevel.SelectedIndex = (int)SV4USER.USERLEVEL_MAINTAINER;
            userLevel.SelectionChangeCommitted += (s, e) => _dtm.UserLevel = userLevel.SelectedIndex;
            var locked = new CheckBox { Text = "Locked", AutoSize = true };
            locked.CheckedChanged += (s, e) => _dtm.Locked = locked.Checked;
            settings.Controls.AddRange(new Control[] { new Label { Text = "User level", AutoSize = true, Padding = new Padding(0, 6, 0, 0) }, userLevel, locked });
            _dtm.Items.fncRegisterView(new OpenRequests(this));
            _dtm.CountryCode = 1033;
            _items.Columns.Add("Item", 300);
            _items.Columns.Add("Value (source)", 250);
            _items.Columns.Add("Device (shadow)", 250);
            Controls.Add(_items);
            Controls.Add(_results);
            Controls.Add(_log);
            Controls.Add(calls);
            Controls.Add(settings);
            Controls.Add(_functions);
            ShowFunctions();
            var timer = new Timer { Interval = 500 };
            timer.Tick += (s, e) => ShowItems();
            timer.Start();
            Disposed += (s, e) => { timer.Dispose(); DTGUserActionLogUtils.Logged -= logged; };
        }

        private Button Button(string text, Action action)
        {
            var button = new Button { Text = text, AutoSize = true };
            button.Click += (s, e) => { action(); ShowItems(); };
            return button;
        }

        private void Log(string line)
        {
            _log.Items.Add(line);
            _log.TopIndex = _log.Items.Count - 1;
        }

        /// <summary>Logs a call's result and lists its flag and its status lines or data set.</summary>
        private void ShowResult(string call, bool result, System.Collections.IEnumerable lines = null, object flag = null)
        {
            Log(call + ": " + result + (flag == null ? "" : ", " + flag));
            _results.Items.Clear();
            _results.Items.Add(call + ": " + result + (flag == null ? "" : ", " + flag));
            foreach (var line in lines ?? new object[0])
            {
                if (line is StatusInformation info && info.name != null) _results.Items.Add(info.index + " " + info.name + ": " + info.description);
                if (line is DatasetItem item && item.Parameter != null) _results.Items.Add(item.Parameter + " = " + item.Value);
            }
        }

        private void Fetch(SingleDataAccessType type)
        {
            _datasetType = type;
            ShowResult("FetchDatasetforSingleDataAccess(" + type + ")", _always.FetchDatasetforSingleDataAccess(ref _dataset, type), _dataset);
        }

        private void ShowFunctions()
        {
            _functions.Controls.Clear();
            foreach (var menu in _dtm.Items.Menus)
            {
                var name = menu.Name;
                var button = Button(name, () => Run(name));
                button.Enabled = menu.Enabled;
                _functions.Controls.Add(button);
            }
        }

        private void ShowItems()
        {
            var names = _dtm.Items.DeviceParameters.Concat(new[] { "&&private&&Connect", "&&private_PM&&TagName", "&&private_PM&&Descriptor", "&&private&&CountryCode", "OUT_SCALE_HIGH_LIMIT", "OUT_SCALE_HIGH_LIMIT_DOUBLE" }).ToList();
            if (_items.Items.Count != names.Count)
            {
                _items.Items.Clear();
                foreach (var name in names) _items.Items.Add(new ListViewItem(new[] { name, "", "" }));
            }
            if (!_tag.Focused) _tag.Text = _dtm.TagName;
            if (!_descriptor.Focused) _descriptor.Text = _dtm.Descriptor;
            Text = "FDT frame - " + ((IResource)_dtm.StartAlwaysView)?.GetTextFromResource("OBSERVE_VALUE_MONITOR");
            for (int i = 0; i < names.Count; i++)
            {
                _items.Items[i].SubItems[1].Text = _dtm.Items.GetValue(names[i]);
                _items.Items[i].SubItems[2].Text = _dtm.Items.GetValue(names[i], true);
            }
        }

        /// <summary>Carries out one of the DTM's functions: a frame call, or the function's view.</summary>
        public void Run(string function)
        {
            switch (function)
            {
                case "Connect": _dtm.Connect(); break;
                case "Disconnect": _dtm.Disconnect(); break;
                case "LoadFromDevice": Log("LoadFromDevice: " + _dtm.LoadFromDevice()); break;
                case "SaveToDevice": Log("SaveToDevice: " + _dtm.SaveToDevice()); break;
                case "LoadFromDataBase": Log("LoadFromDataBase: " + _dtm.LoadFromDatabase()); break;
                case "SaveToDataBase": Log("SaveToDataBase: " + _dtm.SaveToDatabase()); break;
                case "Print":
                    // As the views' Print button does: the library's print view, registered, shown.
                    IView print = new DTMPrintView();
                    if (_dtm.Items.fncRegisterView(print) == GeneralCodes.OK) print.Show();
                    break;
                default: OpenView(function); break;
            }
        }

        private void OpenView(string function, string typeName = null)
        {
            typeName = typeName ?? (string)_dtm.MenuData(function)?["FunctionName"];
            var type = typeName == null ? null : typeof(VELMETO.AlwaysView).Assembly.GetType(typeName) ?? typeof(Dtm).Assembly.GetType(typeName);
            if (type == null)
            {
                Log(function + ": the DTM has no view for this function");
                return;
            }
            var view = (Control)Activator.CreateInstance(type);
            var invokeId = Guid.NewGuid().ToString();
            var window = new Form { Text = function, ClientSize = new Size(760, 650) };
            view.Dock = DockStyle.Fill;
            window.Controls.Add(view);
            EventHandler<string> close = (s, id) => { if (id == invokeId) window.Close(); };
            _dtm.CloseRequested += close;
            window.FormClosed += (s, e) => { _dtm.CloseRequested -= close; ((IDtmActiveXControl)view).PrepareToRelease(); };
            window.Show(this);
            if (!((IDtmActiveXControl)view).Init(invokeId, function, _dtm)) Log(function + ": Init failed");
        }

        /// <summary>Opens the view that a DTM view asks for through the &&private_FDT&& items (About).</summary>
        private class OpenRequests : IView
        {
            private const string Operation = "&&private_FDT&&FDT_Operation";
            private readonly FrameForm _frame;
            private int _handle;

            public OpenRequests(FrameForm frame) { _frame = frame; }

            public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
            {
                clsAppletItemManager.fncRegisterViewAtAppletItem(Operation, false, lViewHandle, ref _handle, 0, 0);
                return ViewResult.OK;
            }

            public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
            {
                var items = _frame._dtm.Items;
                if (items.GetValue(Operation) != "IFdtActiveX::OpenActiveXControlRequest") return ViewResult.OK;
                items.SetValue(Operation, "");
                _frame.Log("Open request of " + items.GetValue("&&private_FDT&&FDT_InvokeId") + ": " + items.GetValue("&&private_FDT&&ActiveX_Viewname"));
                _frame.OpenView("About", items.GetValue("&&private_FDT&&ActiveX_Viewname"));
                return ViewResult.OK;
            }

            public ViewResult Destroy() => ViewResult.OK;

            public ViewResult Hide() => ViewResult.OK;

            public ViewResult Show() => ViewResult.OK;
        }

        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Dlg.Answer = (text, caption, buttons) => MessageBox.Show(text, caption, buttons);
            var frame = new FrameForm(AppDomain.CurrentDomain.BaseDirectory);
            if (args.Length > 0) frame.Shown += (s, e) => frame.Run(args[0]);
            Application.Run(frame);
        }
    }
}
