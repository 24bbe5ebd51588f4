// Stand-in for the applet item manager of the DTM framework library: named items, each with a
// source (instance data set) and a shadow (device) value, the views registered by handle and at
// items, the sequences that move values between the items and the device, and the menus.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DRAVEVIO.DTM500.Library
{
    public class AppletItemManager : IAppletItemManager
    {
        /// <summary>The state bit set on the notifications of an upload's device reads.</summary>
        public const int StateMainUpload = 0x10;

        internal class Registration
        {
            public int ViewHandle;
            public bool Shadow;
            public int UserLong;
            public int Order;
            public DTGSVItem Item;
        }

        internal class Item
        {
            public string Name;
            public int Handle;
            public string Source = "";
            public string OldSource = "";
            public string Shadow = "";
            public double[] Range;
            public readonly List<Registration> Views = new List<Registration>();
        }

        public class Menu
        {
            public string Name;
            public MenuType Type;
            public bool Enabled;
        }

        private readonly Dictionary<string, Item> _byName = new Dictionary<string, Item>();
        private readonly Dictionary<int, Item> _byHandle = new Dictionary<int, Item>();
        private readonly Dictionary<int, IView> _views = new Dictionary<int, IView>();
        private readonly Device.Analyzer _device;
        private int _nextViewHandle = 1;
        private int _registrations;

        public AppletItemManager(Device.Analyzer device, Dtm owner)
        {
            _device = device;
            Owner = owner;
            foreach (var range in device.Ranges()) Find(range.Key).Range = range.Value;
        }

        public Dtm Owner { get; }

        public List<Menu> Menus { get; } = new List<Menu>();

        public event EventHandler MenusChanged;

        /// <summary>The names of the device's parameters.</summary>
        public IEnumerable<string> DeviceParameters => _device.Read().Keys;

        internal Item Find(string name)
        {
            if (!_byName.TryGetValue(name, out var item))
            {
                item = new Item { Name = name, Handle = _byName.Count + 1 };
                _byName[name] = item;
                _byHandle[item.Handle] = item;
            }
            return item;
        }

        internal Item Find(int handle) => _byHandle.TryGetValue(handle, out var item) ? item : null;

        public string GetValue(string name, bool shadow = false)
        {
            var item = Find(name);
            return shadow ? item.Shadow : item.Source;
        }

        /// <summary>Writes an item's source or shadow value; a value outside its range is refused.</summary>
        public GeneralCodes SetValue(string name, string value, bool shadow = false, int stateInfo = 0)
        {
            var item = Find(name);
            value = value ?? "";
            if (item.Range != null && !shadow)
            {
                if (!double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out var number)
                    || number < item.Range[0] || number > item.Range[1])
                    return GeneralCodes.OUT_OF_RANGE;
            }
            if ((shadow ? item.Shadow : item.Source) == value) return GeneralCodes.ACCESS_OK;
            if (shadow) item.Shadow = value; else { item.OldSource = item.Source; item.Source = value; }
            Notify(item, shadow, stateInfo);
            return GeneralCodes.ACCESS_OK;
        }

        private void Notify(Item item, bool shadow, int stateInfo)
        {
            foreach (var reg in item.Views.ToArray())
            {
                if (reg.Shadow == shadow) reg.Item?.RaiseValueChanged(shadow ? item.Shadow : item.Source);
                if (_views.TryGetValue(reg.ViewHandle, out var view))
                    view.NotifyChanged(item.Handle, shadow, stateInfo, reg.UserLong);
            }
        }

        internal static string ToText(object value)
        {
            switch (value)
            {
                case null: return "";
                case string s: return s;
                case bool b: return b ? "1" : "0";
                case Enum e: return Convert.ToInt32(e).ToString(CultureInfo.InvariantCulture);
                case int[] a: return string.Join(" ", a);
                case IFormattable f: return f.ToString(null, CultureInfo.InvariantCulture);
                default: return value.ToString();
            }
        }

        internal static object FromText(string text, DataTypeId type)
        {
            text = text ?? "";
            double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var number);
            switch (type)
            {
                case DataTypeId.STRING: return text;
                case DataTypeId.TEXT: return text.Select(c => (int)c).ToArray();
                case DataTypeId.INT_ARRAY:
                    return text.Split(new[] { ' ', ',', ';' }, StringSplitOptions.RemoveEmptyEntries)
                               .Select(s => int.Parse(s, CultureInfo.InvariantCulture)).ToArray();
                case DataTypeId.BOOLEAN: return number != 0 || string.Equals(text, "true", StringComparison.OrdinalIgnoreCase);
                case DataTypeId.FLOAT: return (float)number;
                case DataTypeId.DOUBLE: return number;
                default: return (int)number;
            }
        }

        #region IAppletItemManager
        public GeneralCodes GetItemHandle(string name, out int handle)
        {
            handle = Find(name).Handle;
            return GeneralCodes.ACCESS_OK;
        }

        private GeneralCodes Get(int handle, out string value, bool shadow = false)
        {
            var item = Find(handle);
            value = item == null ? null : shadow ? item.Shadow : item.Source;
            return item == null ? GeneralCodes.RUN_FAILED : GeneralCodes.ACCESS_OK;
        }

        private GeneralCodes Put(int handle, object value)
        {
            var item = Find(handle);
            return item == null ? GeneralCodes.RUN_FAILED : SetValue(item.Name, ToText(value));
        }

        public GeneralCodes fncGetBooleanValue(int handle, ref bool value)
        {
            var rc = Get(handle, out var text);
            if (rc == GeneralCodes.ACCESS_OK) value = (bool)FromText(text, DataTypeId.BOOLEAN);
            return rc;
        }

        public GeneralCodes fncPutBooleanValue(int handle, bool value) => Put(handle, value);

        public GeneralCodes fncGetFloatValue(int handle, ref float value)
        {
            var rc = Get(handle, out var text);
            if (rc == GeneralCodes.ACCESS_OK) value = (float)FromText(text, DataTypeId.FLOAT);
            return rc;
        }

        public GeneralCodes fncPutFloatValue(int handle, float value) => Put(handle, value);

        public GeneralCodes fncGetStringValue(int handle, ref string value) => Get(handle, out value);

        public GeneralCodes fncPutStringValue(int handle, string value) => Put(handle, value);

        public GeneralCodes fncGetAsString(int handle, ref string value, bool shadow) => Get(handle, out value, shadow);

        public GeneralCodes fncPutValueAsString(int handle, string value) => Put(handle, value);

        public GeneralCodes fncRegisterView(IView view)
        {
            int handle = _nextViewHandle++;
            _views[handle] = view;
            var rc = view.SetAppletItemManagRef(handle, this) == ViewResult.OK ? GeneralCodes.OK : GeneralCodes.Error;
            // Once registered, a view learns the current values of its items, in the order it registered them.
            var regs = _byName.Values.SelectMany(i => i.Views.Where(r => r.ViewHandle == handle).Select(r => new { i, r })).OrderBy(x => x.r.Order).ToList();
            foreach (var x in regs)
                if (_views.ContainsKey(handle)) view.NotifyChanged(x.i.Handle, x.r.Shadow, 0, x.r.UserLong);
            return rc;
        }

        public GeneralCodes fncUnRegisterView(IView view)
        {
            foreach (var entry in _views.Where(v => ReferenceEquals(v.Value, view)).ToList())
            {
                _views.Remove(entry.Key);
                foreach (var item in _byName.Values) item.Views.RemoveAll(r => r.ViewHandle == entry.Key);
            }
            return GeneralCodes.OK;
        }

        public GeneralCodes fncRegisterViewAtAppletItem(string itemName, bool shadow, int viewHandle, ref int itemHandle, int userLong, int cycle)
        {
            itemHandle = Register(itemName, shadow, viewHandle, userLong, null);
            return GeneralCodes.OK;
        }

        internal int Register(string itemName, bool shadow, int viewHandle, int userLong, DTGSVItem svItem)
        {
            var item = Find(itemName);
            item.Views.RemoveAll(r => r.ViewHandle == viewHandle && r.Shadow == shadow);
            item.Views.Add(new Registration { ViewHandle = viewHandle, Shadow = shadow, UserLong = userLong, Item = svItem, Order = ++_registrations });
            return item.Handle;
        }

        public GeneralCodes fncUnRegisterViewAtAppletItem(int viewHandle, int itemHandle, bool shadow)
        {
            Find(itemHandle)?.Views.RemoveAll(r => r.ViewHandle == viewHandle && r.Shadow == shadow);
            return GeneralCodes.OK;
        }

        public GeneralCodes fncStartFormbyRef(ref IView view, string formTypeName) => fncRegisterView(view);
        #endregion

        #region Sequences
        private readonly Dictionary<string, Sequence> _sequenceStates = new Dictionary<string, Sequence>();

        public bool IsConnected => GetValue("&&private&&Connect") == "1";

        /// <summary>
        /// Runs a sequence: one whose name ends in UPLOAD reads the device into the shadow values,
        /// one that ends in DOWNLOAD writes the source values into the device. Its state is the
        /// value of the item of the sequence's name: active, then halted when a view asks it to
        /// stop or when the transfer is over.
        /// </summary>
        public GeneralCodes RunSequence(string name)
        {
            if (!IsConnected || State(name) != Sequence.Halted) return GeneralCodes.RUN_FAILED;
            bool upload = name.EndsWith("UPLOAD", StringComparison.Ordinal);
            if (!upload && !name.EndsWith("DOWNLOAD", StringComparison.Ordinal)) return GeneralCodes.RUN_FAILED;
            SetState(name, upload ? Sequence.ActiveUpload : Sequence.ActiveDownload);
            if (upload)
            {
                SetState(name, Sequence.ActiveMainUpload);
                foreach (var entry in _device.Read()) SetValue(entry.Key, entry.Value, true, StateMainUpload);
            }
            else
            {
                var values = DeviceParameters.ToDictionary(p => p, p => GetValue(p));
                _device.Write(values);
                foreach (var entry in values) SetValue(entry.Key, entry.Value, true);
            }
            SetState(name, Sequence.Halted);
            return GeneralCodes.ACCESS_OK;
        }

        public Sequence State(string name) => _sequenceStates.TryGetValue(name, out var s) ? s : Sequence.Halted;

        private void SetState(string name, Sequence state)
        {
            if (State(name) == state) return;
            _sequenceStates[name] = state;
            SetValue(name, ((int)state).ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// A stop asked of an active sequence ends it once the transfer under way is over; a
        /// sequence always ends so, so there is nothing more to do here.
        /// </summary>
        public void SequenceAction(string name, Sequence action)
        {
        }

        /// <summary>After an upload, adjusts the instance data set to the device values it read.</summary>
        public void StartAdjust(string name)
        {
            if (!name.EndsWith("UPLOAD", StringComparison.Ordinal)) return;
            foreach (var parameter in DeviceParameters) SetValue(parameter, GetValue(parameter, true));
        }
        #endregion

        internal void OnMenusChanged() => MenusChanged?.Invoke(this, EventArgs.Empty);
    }
}
