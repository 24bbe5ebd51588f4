// Stand-in for the DTM framework library's own views: the print view (the DTM's name and the
// values of its device parameters, in a window of its own) and the About view that the frame
// opens in answer to the &&private_FDT&& items.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Jigfdt.Fdt100;

namespace DRAVEVIO.DTM500.Library
{
    public class DTMPrintView : Form, IView
    {
        private readonly ListView _list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
        private AppletItemManager _items;

        public DTMPrintView()
        {
            Size = new Size(520, 600);
            _list.Columns.Add("Parameter", 260);
            _list.Columns.Add("Value", 220);
            Controls.Add(_list);
            FormClosed += (s, e) => _items?.fncUnRegisterView(this);
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            _items = clsAppletItemManager as AppletItemManager;
            return _items == null ? ViewResult.Error : ViewResult.OK;
        }

        ViewResult IView.Show()
        {
            Text = "Print: " + _items.Owner.DtmName + " " + _items.GetValue("&&private_PM&&TagName");
            _list.Items.AddRange(_items.DeviceParameters.Select(p => new ListViewItem(new[] { p, _items.GetValue(p) })).ToArray());
            Show();
            return ViewResult.OK;
        }

        ViewResult IView.Hide()
        {
            Hide();
            return ViewResult.OK;
        }

        ViewResult IView.Destroy()
        {
            Close();
            return ViewResult.OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong) => ViewResult.OK;
    }

    /// <summary>The About view: the DTM's name and version, the device's tag and descriptor.</summary>
    public class DTGAbout : UserControl, IDtmActiveXControl
    {
        private readonly Label _text = new Label { Dock = DockStyle.Fill, Padding = new Padding(16), Font = new Font(FontFamily.GenericSansSerif, 10f) };

        public DTGAbout()
        {
            Controls.Add(_text);
        }

        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            if (!(dtm is Dtm owner)) return false;
            var version = owner.StartAlwaysView?.GetType().Assembly.GetName().Version;
            _text.Text = "DTM: " + owner.DtmName + "\nVersion: " + version + "\n\nTag: " + owner.TagName + "\nDescriptor: " + owner.Descriptor;
            return true;
        }

        bool IDtmActiveXControl.PrepareToRelease() => true;
    }
}
