// Stand-in for the DTM framework library's Observe control and its observe objects: it shows
// each observe object (its caption, its text and its live value with unit) and follows the
// changes of their items.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>An observe object: resource ids of its caption and text, the items of its value and unit, and the value's decimals.</summary>
    public struct ObserveObject_struct
    {
        public string CaptionId;
        public string TextId;
        public string ObjectNameValue;
        public string ObjectNameUnit;
        public int Precision;
    }

    public class Observe : UserControl, IView
    {
        private readonly FlowLayoutPanel _rows = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
        private ObserveObject_struct[] _objects = new ObserveObject_struct[0];
        private IAppletItemManager _manager;
        private IResource _resource;
        private DTGSVItems _items;

        public Observe()
        {
            Controls.Add(_rows);
        }

        public string ObjectNameObserve { get; set; }

        /// <summary>The observe objects shown; read by the Operate tests of the stream count.</summary>
        public ObserveObject_struct[] Objects => _objects;

        /// <summary>Shows the objects and follows their items, in place of those shown before.</summary>
        public GeneralCodes Init(IAppletItemManager appletItemManager, IResource resource, ObserveObject_struct[] objects)
        {
            Release();
            _manager = appletItemManager;
            _resource = resource;
            _objects = objects;
            _rows.Controls.Clear();
            foreach (var obj in _objects)
            {
                var group = new GroupBox { Size = new Size(280, 90) };
                group.Controls.Add(new Label { Location = new Point(10, 20), AutoSize = true });
                group.Controls.Add(new Label { Location = new Point(10, 45), AutoSize = true, Font = new Font(Font.FontFamily, 16F, FontStyle.Bold) });
                _rows.Controls.Add(group);
            }
            return _manager.fncRegisterView(this);
        }

        /// <summary>The texts shown for an object: caption, text, value with unit; read by the Operate tests of Observe.</summary>
        public string[] RowTexts(int index)
        {
            var group = _rows.Controls[index];
            return new[] { group.Text, group.Controls[0].Text, group.Controls[1].Text };
        }

        private void ShowValues()
        {
            if (_items == null || IsDisposed) return;
            for (int i = 0; i < _objects.Length && i < _rows.Controls.Count; i++)
            {
                var obj = _objects[i];
                var group = _rows.Controls[i];
                group.Text = _resource.GetTextFromResource(obj.CaptionId);
                group.Controls[0].Text = _resource.GetTextFromResource(obj.TextId);
                var value = Convert.ToSingle(_items.GetItemCurrentValue(obj.ObjectNameValue), CultureInfo.InvariantCulture);
                var unit = string.IsNullOrEmpty(obj.ObjectNameUnit) ? ""
                    : " " + _resource.GetTextFromResource("ENUM_" + obj.ObjectNameUnit + "_" + _items.GetItemCurrentValue(obj.ObjectNameUnit));
                group.Controls[1].Text = value.ToString("F" + obj.Precision, CultureInfo.InvariantCulture) + unit;
            }
        }

        private void Release()
        {
            _manager?.fncUnRegisterView(this);
            _items = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Release();
            base.Dispose(disposing);
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            _items = new DTGSVItems(clsAppletItemManager, lViewHandle);
            foreach (var obj in _objects)
            {
                _items.Register(DataTypeId.FLOAT, obj.ObjectNameValue, false, DTGSVItemType.SourceOnly);
                if (!string.IsNullOrEmpty(obj.ObjectNameUnit)) _items.Register(DataTypeId.INT, obj.ObjectNameUnit, false, DTGSVItemType.SourceOnly);
            }
            _items.Register(DataTypeId.INT, "&&private&&CountryCode", false, DTGSVItemType.SourceOnly);
            ShowValues();
            return ViewResult.OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            if (InvokeRequired) BeginInvoke((MethodInvoker)ShowValues);
            else ShowValues();
            return ViewResult.OK;
        }

        ViewResult IView.Destroy()
        {
            Release();
            return ViewResult.OK;
        }

        ViewResult IView.Hide() => ViewResult.OK;

        ViewResult IView.Show() => ViewResult.OK;
    }
}
