// Stand-in for the DTM framework library's item-bound controls and their item handler. A view's
// DTGCtrlItemHandler binds every item-bound control under the view (its pages' too) to the
// items that the control's ObjectName* properties name: it shows their values, units and label
// texts (through the IResource it was given) and follows their changes. Edits are held until
// CommitDataChanges writes them to the items; DiscardDataChanges drops them.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>A control that the item handler binds: the items it names, its texts, its value and its edit.</summary>
    internal interface IItemBound
    {
        DTGCtrlItemHandler Handler { get; set; }
        IEnumerable<string> ItemNames { get; }
        void ShowTexts();
        void ShowValue();
        string EditItem { get; }
        string Pending { get; set; }
        bool Invalid { get; }
    }

    public class DTGCtrlItemHandler : Control
    {
        internal const string CountryCode = "&&private&&CountryCode";
        private readonly Dictionary<string, int> _handles = new Dictionary<string, int>();
        private List<IItemBound> _controls = new List<IItemBound>();
        private IAppletItemManager _aim;
        private IResource _resource;
        private HandlerView _view;

        public bool RegisterStatus { get; set; }

        /// <summary>Binds the item-bound controls under the view to their items and shows them.</summary>
        public void Register(IAppletItemManager appletItemManager, IResource resource)
        {
            UnRegister();
            _aim = appletItemManager;
            _resource = resource;
            _controls = Bound(Parent ?? this).ToList();
            foreach (var control in _controls) control.Handler = this;
            _view = new HandlerView(this);
            RegisterStatus = _aim.fncRegisterView(_view) == GeneralCodes.OK;
        }

        public void UnRegister()
        {
            if (_view != null) _aim.fncUnRegisterView(_view);
            foreach (var control in _controls) control.Handler = null;
            _view = null;
            _handles.Clear();
            RegisterStatus = false;
        }

        /// <summary>Writes the pending edits that are valid into their items.</summary>
        public void CommitDataChanges()
        {
            foreach (var control in _controls.Where(c => c.Pending != null && !c.Invalid).ToList())
            {
                if (_handles.TryGetValue(control.EditItem, out int handle) && _aim.fncPutValueAsString(handle, control.Pending) == GeneralCodes.OK)
                    control.Pending = null;
                else
                    DebugTrace.LogError(Name, "The item " + control.EditItem + " refused " + control.Pending);
            }
            foreach (var control in _controls) control.ShowValue();
        }

        public void DiscardDataChanges()
        {
            foreach (var control in _controls)
            {
                control.Pending = null;
                control.ShowValue();
            }
        }

        public DataState ControlDataModifiedStatus() =>
            _controls.Any(c => c.Pending != null && c.Invalid) ? DataState.InvalidData
            : _controls.Any(c => c.Pending != null) ? DataState.DirtyData : DataState.NotDirty;

        internal string Value(string name)
        {
            string value = "";
            if (!string.IsNullOrEmpty(name) && _handles.TryGetValue(name, out int handle)) _aim.fncGetAsString(handle, ref value, false);
            return value ?? "";
        }

        internal string Text(string id) => string.IsNullOrEmpty(id) ? "" : _resource?.GetTextFromResource(id) ?? id;

        private static IEnumerable<IItemBound> Bound(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                if (child is IItemBound bound) yield return bound;
                foreach (var inner in Bound(child)) yield return inner;
            }
        }

        /// <summary>The handler's registration at the item manager, to follow its items.</summary>
        private class HandlerView : IView
        {
            private readonly DTGCtrlItemHandler _owner;

            public HandlerView(DTGCtrlItemHandler owner) { _owner = owner; }

            public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
            {
                var names = _owner._controls.SelectMany(c => c.ItemNames).Where(n => !string.IsNullOrEmpty(n)).Concat(new[] { CountryCode }).Distinct();
                foreach (var name in names)
                {
                    int handle = 0;
                    if (clsAppletItemManager.fncRegisterViewAtAppletItem(name, false, lViewHandle, ref handle, 0, 0) == GeneralCodes.OK) _owner._handles[name] = handle;
                }
                foreach (var control in _owner._controls) control.ShowTexts();
                return ViewResult.OK;
            }

            public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
            {
                var name = _owner._handles.FirstOrDefault(h => h.Value == lAppletItemHandle).Key;
                foreach (var control in _owner._controls.Where(c => name == CountryCode || c.ItemNames.Contains(name)))
                {
                    control.ShowTexts();
                    control.ShowValue();
                }
                return ViewResult.OK;
            }

            public ViewResult Destroy() => ViewResult.OK;

            public ViewResult Hide() => ViewResult.OK;

            public ViewResult Show() => ViewResult.OK;
        }

        internal static string Format(string value, int precision) =>
            precision > 0 && double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out double number)
                ? number.ToString("F" + precision, CultureInfo.InvariantCulture) : value;

        internal static bool TryNumber(string text, out double number) =>
            double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number)
            || double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out number);
    }

    /// <summary>A label, a field and a unit, laid out by the Left*/Width* settings.</summary>
    public abstract class DTGLabelledField : UserControl
    {
        protected readonly Label _label = new Label { TextAlign = ContentAlignment.MiddleLeft };
        protected readonly Label _unit = new Label { TextAlign = ContentAlignment.MiddleLeft };
        private int _leftLabel, _widthLabel = 100, _leftField = 100, _fieldWidth = 100, _leftUnit = 200, _widthUnit = 40;
        private bool _visibleLabel = true, _visibleUnit = true;
        private string _captionLabel;

        protected DTGLabelledField()
        {
            Controls.AddRange(new[] { _label, Field, _unit });
        }

        /// <summary>The text box or drop-down list between the label and the unit.</summary>
        protected abstract Control Field { get; }

        public int LeftLabel { get => _leftLabel; set { _leftLabel = value; PerformLayout(); } }
        public int WidthLabel { get => _widthLabel; set { _widthLabel = value; PerformLayout(); } }
        protected int LeftField { get => _leftField; set { _leftField = value; PerformLayout(); } }
        protected int FieldWidth { get => _fieldWidth; set { _fieldWidth = value; PerformLayout(); } }
        public int LeftUnit { get => _leftUnit; set { _leftUnit = value; PerformLayout(); } }
        public int WidthUnit { get => _widthUnit; set { _widthUnit = value; PerformLayout(); } }
        public bool VisibleLabel { get => _visibleLabel; set { _visibleLabel = value; PerformLayout(); } }
        public bool VisibleUnit { get => _visibleUnit; set { _visibleUnit = value; PerformLayout(); } }
        public ContentAlignment AlignmentLabel { get => _label.TextAlign; set => _label.TextAlign = value; }
        public ContentAlignment AlignmentUnit { get => _unit.TextAlign; set => _unit.TextAlign = value; }
        public string CaptionLabel { get => _captionLabel; set => _label.Text = _captionLabel = value; }
        public string CaptionUnit { get; set; }

        /// <summary>
        /// The label's text (CaptionLabel, else the label id) and the unit's: the text
        /// ENUM_&lt;unit item&gt;_&lt;value&gt; of the unit item, else CaptionUnit or the unit id.
        /// </summary>
        internal void ShowLabelAndUnit(DTGCtrlItemHandler handler, string labelTextId, string objectNameUnit, string unitTextId)
        {
            _label.Text = handler.Text(string.IsNullOrEmpty(CaptionLabel) ? labelTextId : CaptionLabel);
            var unit = handler.Value(objectNameUnit);
            _unit.Text = !string.IsNullOrEmpty(objectNameUnit) ? (unit.Length > 0 ? handler.Text("ENUM_" + objectNameUnit + "_" + unit) : "")
                : handler.Text(string.IsNullOrEmpty(CaptionUnit) ? unitTextId : CaptionUnit);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            _label.SetBounds(_leftLabel, 0, _widthLabel, Height);
            Field.SetBounds(_leftField, 0, _fieldWidth, Field.Height);
            _unit.SetBounds(_leftUnit, 0, _widthUnit, Height);
            _label.Visible = _visibleLabel;
            _unit.Visible = _visibleUnit;
        }
    }

    /// <summary>A label, a text box and a unit, laid out by the Left*/Width* settings.</summary>
    public class DTGIntermediateTextBox : DTGLabelledField
    {
        protected readonly TextBox _text = new TextBox();

        protected override Control Field => _text;

        public int LeftText { get => LeftField; set => LeftField = value; }
        public int TextWidth { get => FieldWidth; set => FieldWidth = value; }
        public bool AcceptsReturn { get => _text.AcceptsReturn; set => _text.AcceptsReturn = value; }
        public bool HideSelection { get => _text.HideSelection; set => _text.HideSelection = value; }
        public bool Multiline { get => _text.Multiline; set => _text.Multiline = value; }
        public bool ReadOnly { get => _text.ReadOnly; set => _text.ReadOnly = value; }
        public bool UseSystemPasswordChar { get => _text.UseSystemPasswordChar; set => _text.UseSystemPasswordChar = value; }
        public bool WordWrap { get => _text.WordWrap; set => _text.WordWrap = value; }
        public AutoCompleteMode AutoCompleteMode { get => _text.AutoCompleteMode; set => _text.AutoCompleteMode = value; }
        public AutoCompleteSource AutoCompleteSource { get => _text.AutoCompleteSource; set => _text.AutoCompleteSource = value; }
        public Color BackColorControl { get; set; } = SystemColors.Window;
        public new BorderStyle BorderStyle { get => _text.BorderStyle; set => _text.BorderStyle = value; }
        public CharacterCasing CharacterCasing { get => _text.CharacterCasing; set => _text.CharacterCasing = value; }
        public string[] Lines { get; set; }
        public int MaxLength { get => _text.MaxLength; set => _text.MaxLength = value; }
        public char PasswordChar { get => _text.PasswordChar; set => _text.PasswordChar = value; }
        public ScrollBars ScrollBars { get => _text.ScrollBars; set => _text.ScrollBars = value; }
        public HorizontalAlignment TextAlign { get => _text.TextAlign; set => _text.TextAlign = value; }
        public ParameterIcon SetIcon { get; set; }
        public bool ShowIcon { get; set; }
        public bool SuppressResize { get; set; }
        public int SetPrecision { get; set; }
    }

    /// <summary>
    /// A text box bound to the item ObjectNameText, with its unit from the item ObjectNameUnit
    /// (the text ENUM_&lt;unit item&gt;_&lt;value&gt;) or UnitTextId. A number outside the values
    /// of the items that MinLimt and MaxLimt name is invalid.
    /// </summary>
    public class DTGLabelTextUnit : DTGIntermediateTextBox, IItemBound
    {
        private string _shown;
        private bool _showing;

        public DTGLabelTextUnit()
        {
            _text.TextChanged += (s, e) => Edited();
        }

        public short CycleTimeText { get; set; }
        public short CycleTimeUnit { get; set; }
        public string LabelTextId { get; set; }
        public string MaxLimt { get; set; }
        public string MinLimt { get; set; }
        public string ObjectNameDispVal { get; set; }
        public string ObjectNameText { get; set; }
        public string ObjectNameUnit { get; set; }
        public string ToolTipText { get; set; }
        public string UnitTextId { get; set; }
        public bool RegisterStatusText { get; set; }
        public bool RegisterStatusUnit { get; set; }
        public string ToolTipIcon { get; set; }

        DTGCtrlItemHandler IItemBound.Handler { get; set; }
        private DTGCtrlItemHandler Handler => ((IItemBound)this).Handler;
        IEnumerable<string> IItemBound.ItemNames => new[] { ObjectNameText, ObjectNameUnit, MinLimt, MaxLimt };
        string IItemBound.EditItem => ObjectNameText;
        string IItemBound.Pending { get; set; }
        bool IItemBound.Invalid => !Valid(_text.Text);

        void IItemBound.ShowTexts() => ShowLabelAndUnit(Handler, LabelTextId, ObjectNameUnit, UnitTextId);

        void IItemBound.ShowValue()
        {
            _shown = DTGCtrlItemHandler.Format(Handler.Value(ObjectNameText), SetPrecision);
            _showing = true;
            _text.Text = ((IItemBound)this).Pending ?? _shown;
            _showing = false;
            Edited();
        }

        private bool Numeric => SetPrecision > 0 || !string.IsNullOrEmpty(MinLimt) || !string.IsNullOrEmpty(MaxLimt);

        private bool Valid(string text)
        {
            if (!Numeric) return true;
            if (!DTGCtrlItemHandler.TryNumber(text, out double number)) return false;
            return !(DTGCtrlItemHandler.TryNumber(Handler?.Value(MinLimt), out double min) && number < min)
                && !(DTGCtrlItemHandler.TryNumber(Handler?.Value(MaxLimt), out double max) && number > max);
        }

        private void Edited()
        {
            if (Handler == null || _showing) return;
            var text = _text.Text;
            bool valid = Valid(text);
            ((IItemBound)this).Pending = text == _shown ? null
                : valid && Numeric && DTGCtrlItemHandler.TryNumber(text, out double number) ? number.ToString(CultureInfo.InvariantCulture) : text;
            _text.BackColor = valid || ((IItemBound)this).Pending == null ? BackColorControl : Color.MistyRose;
        }
    }

    /// <summary>A label, a drop-down list and a unit, laid out by the Left*/Width* settings.</summary>
    public class DTGIntermediateComboBox : DTGLabelledField
    {
        protected readonly ComboBox _combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };

        protected override Control Field => _combo;

        public int LeftCombo { get => LeftField; set => LeftField = value; }
        public int ComboWidth { get => FieldWidth; set => FieldWidth = value; }
        public AutoCompleteMode AutoCompleteMode { get; set; }
        public AutoCompleteSource AutoCompleteSource { get; set; }
        public Color BackColorControl { get => _combo.BackColor; set => _combo.BackColor = value; }
        public object DataSource { get; set; }
        public DrawMode DrawMode { get; set; }
        public int DropDownHeight { get => _combo.DropDownHeight; set => _combo.DropDownHeight = value; }
        public ComboBoxStyle DropDownStyle { get; set; }
        public int DropDownWidth { get; set; }
        public bool Editable { get; set; }
        public FlatStyle FlatStyle { get => _combo.FlatStyle; set => _combo.FlatStyle = value; }
        public IFormatProvider FormatInfo { get; set; }
        public bool FormattingEnabled { get; set; }
        public bool IntegralHeight { get; set; }
        public int ItemHeight { get; set; }
        public int MaxDropDownItems { get => _combo.MaxDropDownItems; set => _combo.MaxDropDownItems = value; }
        public int MaxLength { get; set; }
        public int SelectedIndex { get => _combo.SelectedIndex; set { } }
        public object SelectedItem { get => _combo.SelectedItem; set { } }
        public object SelectedValue { get; set; }
        public ComboParameterIcon SetIcon { get; set; }
        public bool ShowIcon { get; set; }
        public bool Sorted { get; set; }
        public bool SuppressResize { get; set; }
    }

    /// <summary>
    /// A drop-down list bound to the item ObjectNameCombo. It offers the texts ENUM_&lt;item&gt;_&lt;n&gt;
    /// for the values n, less those that the array in &amp;&amp;ObjectLimit&amp;&amp;&lt;item&gt; masks (0).
    /// </summary>
    public class DTGLblCmbUnit : DTGIntermediateComboBox, IItemBound
    {
        private const int Choices = 64;
        private bool _showing;
        private string _shown;

        public DTGLblCmbUnit()
        {
            _combo.SelectedIndexChanged += (s, e) => Edited();
        }

        public short CycleTimeCombo { get; set; }
        public string LabelTextId { get; set; }
        public string ObjectNameCombo { get; set; }
        public string ObjectNameUnit { get; set; }
        public string ToolTipText { get; set; }
        public string UnitTextId { get; set; }
        public bool RegisterStatusCombo { get; set; }
        public bool RegisterStatusUnit { get; set; }
        public string ToolTipIcon { get; set; }

        private string LimitItem => string.IsNullOrEmpty(ObjectNameCombo) ? null : "&&ObjectLimit&&" + ObjectNameCombo;

        DTGCtrlItemHandler IItemBound.Handler { get; set; }
        private DTGCtrlItemHandler Handler => ((IItemBound)this).Handler;
        IEnumerable<string> IItemBound.ItemNames => new[] { ObjectNameCombo, LimitItem, ObjectNameUnit };
        string IItemBound.EditItem => ObjectNameCombo;
        string IItemBound.Pending { get; set; }
        bool IItemBound.Invalid => false;

        void IItemBound.ShowTexts() => ShowLabelAndUnit(Handler, LabelTextId, ObjectNameUnit, UnitTextId);

        void IItemBound.ShowValue()
        {
            _shown = Choice(Handler.Value(ObjectNameCombo));
            var value = ((IItemBound)this).Pending ?? _shown;
            var mask = Handler.Value(LimitItem).Split(new[] { ' ', ',', ';' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToArray();
            var choices = new List<Entry>();
            for (int n = 0; n < Choices; n++)
            {
                string id = "ENUM_" + ObjectNameCombo + "_" + n, text = Handler.Text(id);
                if (text != id && (n >= mask.Length || mask[n] != 0 || n.ToString(CultureInfo.InvariantCulture) == value))
                    choices.Add(new Entry { Value = n.ToString(CultureInfo.InvariantCulture), Text = text });
            }
            if (value.Length > 0 && choices.All(c => c.Value != value)) choices.Add(new Entry { Value = value, Text = value });
            _showing = true;
            _combo.Items.Clear();
            _combo.Items.AddRange(choices.ToArray());
            _combo.SelectedItem = choices.FirstOrDefault(c => c.Value == value);
            _showing = false;
        }

        private static string Choice(string value) =>
            double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out double n) ? ((int)n).ToString(CultureInfo.InvariantCulture) : value;

        private void Edited()
        {
            if (Handler == null || _showing || !(_combo.SelectedItem is Entry entry)) return;
            ((IItemBound)this).Pending = entry.Value == _shown ? null : entry.Value;
        }

        private class Entry
        {
            public string Value;
            public string Text;

            public override string ToString() => Text;
        }
    }

    public class DTGIntermediateCheckBox : UserControl
    {
        protected readonly CheckBox _check = new CheckBox { Dock = DockStyle.Fill };

        public DTGIntermediateCheckBox()
        {
            Controls.Add(_check);
        }

        public Appearance Appearance { get => _check.Appearance; set => _check.Appearance = value; }
        public ContentAlignment CheckAlign { get => _check.CheckAlign; set => _check.CheckAlign = value; }
        public ContentAlignment ImageAlign { get => _check.ImageAlign; set => _check.ImageAlign = value; }
        public ContentAlignment TextAlign { get => _check.TextAlign; set => _check.TextAlign = value; }
        public string CheckBoxText { get; set; }
        public CheckState CheckState { get; set; }
        public Image Image { get => _check.Image; set => _check.Image = value; }
        public ImageList ImageList { get => _check.ImageList; set => _check.ImageList = value; }
        public ChkParameterIcon SetIcon { get; set; }
        public bool ShowIcon { get; set; }
    }

    /// <summary>A check box bound to the item ObjectNameCheck: checked for a value other than 0.</summary>
    public class DTGCheckBox : DTGIntermediateCheckBox, IItemBound
    {
        private bool _showing;
        private bool _shown;

        public DTGCheckBox()
        {
            _check.CheckedChanged += (s, e) =>
            {
                if (Handler != null && !_showing) ((IItemBound)this).Pending = _check.Checked == _shown ? null : _check.Checked ? "1" : "0";
            };
        }

        public string CaptionTextID { get; set; }
        public string ObjectNameCheck { get; set; }
        public string ToolTipText { get; set; }
        public short CycleTimeCheck { get; set; }
        public bool RegisterStatus { get; set; }
        public string ToolTipIcon { get; set; }

        DTGCtrlItemHandler IItemBound.Handler { get; set; }
        private DTGCtrlItemHandler Handler => ((IItemBound)this).Handler;
        IEnumerable<string> IItemBound.ItemNames => new[] { ObjectNameCheck };
        string IItemBound.EditItem => ObjectNameCheck;
        string IItemBound.Pending { get; set; }
        bool IItemBound.Invalid => false;

        void IItemBound.ShowTexts() => _check.Text = Handler.Text(string.IsNullOrEmpty(CaptionTextID) ? CheckBoxText : CaptionTextID);

        void IItemBound.ShowValue()
        {
            var value = Handler.Value(ObjectNameCheck);
            _shown = DTGCtrlItemHandler.TryNumber(value, out double n) ? n != 0 : string.Equals(value, "true", StringComparison.OrdinalIgnoreCase);
            var pending = ((IItemBound)this).Pending;
            _showing = true;
            _check.Checked = pending != null ? pending == "1" : _shown;
            _showing = false;
        }
    }

    /// <summary>A label that shows the value of the item ObjectNameLabel, or the text LabelTextID; without either, the text its view sets.</summary>
    public class DTGLabel : Label, IItemBound
    {
        public string Caption { get; set; }
        public string LabelTextID { get; set; }
        public string ObjectNameLabel { get; set; }
        public int SetPrecision { get; set; }
        public string ToolTipTextID { get; set; }

        DTGCtrlItemHandler IItemBound.Handler { get; set; }
        private DTGCtrlItemHandler Handler => ((IItemBound)this).Handler;
        IEnumerable<string> IItemBound.ItemNames => new[] { ObjectNameLabel };
        string IItemBound.EditItem => null;
        string IItemBound.Pending { get => null; set { } }
        bool IItemBound.Invalid => false;

        void IItemBound.ShowTexts()
        {
            if (string.IsNullOrEmpty(ObjectNameLabel) && !string.IsNullOrEmpty(LabelTextID)) Text = Handler.Text(LabelTextID);
        }

        void IItemBound.ShowValue()
        {
            if (!string.IsNullOrEmpty(ObjectNameLabel)) Text = DTGCtrlItemHandler.Format(Handler.Value(ObjectNameLabel), SetPrecision);
        }
    }
}
