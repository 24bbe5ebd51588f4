// Stand-in for the DTM framework library's view-side classes: a view's access to the items
// (DTGSVItems, DTGSVItem), its sequences (DTGSequenceManager, DTGSequence) and the menus
// (DTGMenuManager). They work through the applet item manager that the view was given.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace DRAVEVIO.DTM500.Library
{
    public class ValueChangedEventArgs : EventArgs
    {
        public ValueChangedEventArgs(object value) { Value = value; }

        public object Value { get; }
    }

    public class DTGSVItem
    {
        public DTGSVItem(string name, DataTypeId type, int group, bool shadow)
        {
            ItemName = name;
            DataType = type;
            Group = group;
            Shadow = shadow;
        }

        public string ItemName { get; }
        public DataTypeId DataType { get; }
        public int Group { get; }
        public bool Shadow { get; }
        public int ItemHandle { get; internal set; }
        public DTGSVItemType ItemType { get; set; }

        public event EventHandler<ValueChangedEventArgs> ValueChanged;

        internal void RaiseValueChanged(string text) => ValueChanged?.Invoke(this, new ValueChangedEventArgs(Library.AppletItemManager.FromText(text, DataType)));
    }

    public partial class DTGSVItems : IDisposable
    {
        private readonly Dictionary<string, DTGSVItem> _items = new Dictionary<string, DTGSVItem>();
        private readonly int _viewHandle;

        public DTGSVItems(IAppletItemManager appletItemManager, int viewHandle)
        {
            AppletItemManager = appletItemManager;
            _viewHandle = viewHandle;
        }

        public IAppletItemManager AppletItemManager { get; private set; }

        internal AppletItemManager Manager => (AppletItemManager)AppletItemManager;

        public IDlg Dialog => Dlg.GetInstance;

        public DTGSVItem Register(DataTypeId type, string name, bool shadow, DTGSVItemType itemType) => Register(type, name, shadow, 0, itemType);

        public DTGSVItem Register(DataTypeId type, string name, bool shadow, int group, DTGSVItemType itemType)
        {
            if (_items.TryGetValue(name, out var old) && old.Shadow == shadow && old.DataType == type) return old;
            var item = new DTGSVItem(name, type, group, shadow) { ItemType = itemType };
            return Register(item) ? item : null;
        }

        public bool Register(DTGSVItem item)
        {
            if (item == null || string.IsNullOrEmpty(item.ItemName) || AppletItemManager == null) return false;
            if (_items.TryGetValue(item.ItemName, out var old)) UnRegister(old);
            item.ItemHandle = Manager.Register(item.ItemName, item.Shadow, _viewHandle, item.Group, item);
            _items[item.ItemName] = item;
            return true;
        }

        public void UnRegister(DTGSVItem item)
        {
            if (item == null || !_items.TryGetValue(item.ItemName, out var known) || known != item) return;
            _items.Remove(item.ItemName);
            AppletItemManager?.fncUnRegisterViewAtAppletItem(_viewHandle, item.ItemHandle, item.Shadow);
        }

        public DTGSVItem GetItemByName(string name) => name != null && _items.TryGetValue(name, out var item) ? item : null;

        public DTGSVItem GetItemByHandle(int handle) => _items.Values.FirstOrDefault(i => i.ItemHandle == handle);

        /// <summary>The value of a registered item as its data type has it; an unregistered item gives its text.</summary>
        public object GetItemCurrentValue(string name)
        {
            var item = GetItemByName(name);
            return item != null ? GetItemCurrentValue(item) : Manager.GetValue(name);
        }

        public object GetItemCurrentValue(string name, bool shadow)
        {
            var item = GetItemByName(name);
            var text = Manager.GetValue(name, shadow);
            return item != null ? Library.AppletItemManager.FromText(text, item.DataType) : text;
        }

        public object GetItemCurrentValue(DTGSVItem item) => Library.AppletItemManager.FromText(Manager.GetValue(item.ItemName, item.Shadow), item.DataType);

        public GeneralCodes PutItemValue(string name, object value)
        {
            var item = GetItemByName(name);
            var text = item != null && item.DataType == DataTypeId.TEXT && value is int[] chars
                ? new string(chars.Select(c => (char)c).ToArray())
                : Library.AppletItemManager.ToText(value);
            return Manager.SetValue(name, text);
        }

        public GeneralCodes StartSequence(string name) => Manager.RunSequence(name);

        public void StartAdjust(string sequenceId) => Manager.StartAdjust(sequenceId);

        /// <summary>The DTM's menu data: the entries of the menu's section in the menu file.</summary>
        public Hashtable GetNormalMenuData(string menuName) => Manager.Owner.MenuData(menuName);

        /// <summary>Whether a section of a menu is a submenu of its own.</summary>
        public bool CheckForMenuItem(string section) => Manager.Owner.MenuData(section) != null;

        public void Dispose()
        {
            foreach (var item in _items.Values.ToList()) UnRegister(item);
            AppletItemManager = null;
        }
    }

    public class SequenceStateEventArgs : EventArgs
    {
        public SequenceStateEventArgs(Sequence state) { SeqState = state; }

        public Sequence SeqState { get; }
    }

    public class DTGSequence
    {
        private readonly DTGSVItems _items;

        internal DTGSequence(string identifier, DTGSVItems items)
        {
            Identifier = identifier;
            _items = items;
        }

        public string Identifier { get; }

        public event EventHandler<SequenceStateEventArgs> SequenceStateChanged;

        /// <summary>Hands a state change of the sequence's item to the subscribers.</summary>
        public void RaiseEvent(string itemName, object value, int stateInfo, bool shadow)
        {
            SequenceStateChanged?.Invoke(this, new SequenceStateEventArgs((Sequence)Convert.ToInt32(value)));
        }

        public void DOAction(Sequence action) => _items.Manager.SequenceAction(Identifier, action);

        public GeneralCodes Force() => _items.Manager.RunSequence(Identifier);
    }

    public class DTGSequenceManager
    {
        private readonly DTGSVItems _items;
        private readonly Dictionary<string, DTGSequence> _sequences = new Dictionary<string, DTGSequence>();

        public DTGSequenceManager(DTGSVItems items) { _items = items; }

        public DTGSequence GetSequenceByIdentifier(string identifier) => _sequences.TryGetValue(identifier, out var seq) ? seq : null;

        public IEnumerable<DTGSequence> FetchAllRegisteredSequences() => _sequences.Values.ToList();

        /// <summary>Registers each sequence that the DTM's configuration names.</summary>
        public void RegisterAllSequence()
        {
            foreach (var name in _items.Manager.Owner.SequenceNames) RegisterSequence(name, 0);
        }

        public void RegisterSequence(string identifier, short cycle)
        {
            if (_items.Register(DataTypeId.INT, identifier, false, DTGSVItemType.Sequence) != null)
                _sequences[identifier] = new DTGSequence(identifier, _items);
        }
    }

    public class DTGMenuManager
    {
        private readonly AppletItemManager _manager;

        public DTGMenuManager(DTGSVItems items) { _manager = items.Manager; }

        public void AddMenu(string name, MenuType type)
        {
            _manager.Menus.RemoveAll(m => m.Name == name);
            _manager.Menus.Add(new AppletItemManager.Menu { Name = name, Type = type, Enabled = type != MenuType.Menu_SUPERVISOR_ONLINE });
            _manager.OnMenusChanged();
        }

        /// <summary>Offline menus are enabled only offline, online menus only online, the others always.</summary>
        public void EnableDisableMenus(ConnectState state)
        {
            foreach (var menu in _manager.Menus)
                menu.Enabled = menu.Type == MenuType.Menu_SUPERVISOR_ALWAYS
                    || (menu.Type == MenuType.Menu_SUPERVISOR_ONLINE) == (state == ConnectState.Connected);
            _manager.OnMenusChanged();
        }
    }
}
