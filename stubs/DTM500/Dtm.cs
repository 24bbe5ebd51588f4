// Stand-in for the DTM object of the DTM framework library: what the frame and the views talk
// to. It owns the applet item manager and the start-always view, writes the private items
// (connect and menu state, country code, current source, tag and descriptor), reads the DTM's
// menu file, and keeps the frame's stored data set in a file.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Jigfdt.Fdt100;

namespace DRAVEVIO.DTM500.Library
{
    public class Dtm : IDtm, IFDTManagerCallback, IExposed
    {
        /// <summary>The DTM's menu file: a section per menu, each with its Sections and FunctionName.</summary>
        public const string MenuFile = "VELMETO-Menus.txt";

        private readonly Dictionary<string, Hashtable> _menus = new Dictionary<string, Hashtable>();
        private readonly Dictionary<string, IView> _invoked = new Dictionary<string, IView>();

        public Dtm(string deviceFile, string datasetFile, string dataFolder = null)
        {
            dataFolder = dataFolder ?? AppDomain.CurrentDomain.BaseDirectory;
            DatasetFile = datasetFile;
            Items = new AppletItemManager(new Device.Analyzer(deviceFile), this);
            Hashtable section = null;
            foreach (var line in File.ReadAllLines(Path.Combine(dataFolder, MenuFile)).Select(l => l.Trim()))
            {
                if (line.StartsWith("[")) _menus[line.Trim('[', ']')] = section = new Hashtable();
                else if (line.Contains("=") && section != null) section[line.Substring(0, line.IndexOf('='))] = line.Substring(line.IndexOf('=') + 1);
            }
            // The frame's settings at start: a user level that may edit, data from the device.
            UserLevel = (int)SV4USER.USERLEVEL_MAINTAINER;
            Items.SetValue("&&private&&CurrentSource", ((int)DataSource.Device).ToString(CultureInfo.InvariantCulture));
        }

        public AppletItemManager Items { get; }

        public string DatasetFile { get; }

        public IDTMStartAlwaysCallback StartAlwaysView { get; set; }

        /// <summary>Raised for each item list change that the start-always view reports.</summary>
        public event EventHandler<ItemListtype> ItemListChanged;

        /// <summary>Raised when a view asks the frame to close it (its invoke id).</summary>
        public event EventHandler<string> CloseRequested;

        public Hashtable MenuData(string menu) => menu != null && _menus.TryGetValue(menu, out var data) ? data : null;

        public IEnumerable<string> SequenceNames => ((string)MenuData("Sequences")?["Names"] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

        #region The frame's calls
        public void Connect()
        {
            Items.SetValue("&&Menu_State&&Connect", "6");
            Items.SetValue("&&private&&Connect", "1");
        }

        public void Disconnect()
        {
            Items.SetValue("&&private&&Connect", "0");
            Items.SetValue("&&Menu_State&&Connect", "0");
        }

        public GeneralCodes LoadFromDevice() => Items.RunSequence("UPLOAD");

        public GeneralCodes SaveToDevice() => Items.RunSequence("DOWNLOAD");

        /// <summary>Stores the instance data set: the source value of each device parameter.</summary>
        public GeneralCodes SaveToDatabase()
        {
            File.WriteAllLines(DatasetFile, Items.DeviceParameters.Select(p => p + "=" + Items.GetValue(p)));
            return GeneralCodes.OK;
        }

        /// <summary>Brings the stored data set back into the source values.</summary>
        public GeneralCodes LoadFromDatabase()
        {
            if (!File.Exists(DatasetFile)) return GeneralCodes.RUN_FAILED;
            foreach (var line in File.ReadAllLines(DatasetFile).Where(l => l.Contains("=")))
                Items.SetValue(line.Substring(0, line.IndexOf('=')), line.Substring(line.IndexOf('=') + 1));
            return GeneralCodes.OK;
        }

        public string TagName { get => Items.GetValue("&&private_PM&&TagName"); set => Items.SetValue("&&private_PM&&TagName", value); }

        public string Descriptor { get => Items.GetValue("&&private_PM&&Descriptor"); set => Items.SetValue("&&private_PM&&Descriptor", value); }

        public int CountryCode { set => Items.SetValue("&&private&&CountryCode", value.ToString(CultureInfo.InvariantCulture)); }

        public int UserLevel { set => Items.SetValue("&&private&&UserLevel", value.ToString(CultureInfo.InvariantCulture)); }

        public bool Locked { set => Items.SetValue("&&private_Fdt&&Locked", value ? "1" : "0"); }

        /// <summary>The DTM's name: the assembly of its start-always view.</summary>
        public string DtmName => StartAlwaysView?.GetType().Assembly.GetName().Name ?? "";
        #endregion

        #region IFDTManagerCallback
        public IDTMStartAlwaysCallback FetchStartAlwaysView() => StartAlwaysView;

        public void ReleaseStartAlwaysViewRef() => StartAlwaysView = null;

        public void OnItemListChanged(ItemListtype type) => ItemListChanged?.Invoke(this, type);

        public bool InvokeSVAppletRegisterView(ref IView view, string invokeId, string functionCall)
        {
            _invoked[invokeId ?? ""] = view;
            return true;
        }

        public IAppletItemManager FetchAppletItemmanager() => Items;

        public bool NormalSequenceRequest(string requestId, string sequenceName) => Items.RunSequence(sequenceName) == GeneralCodes.ACCESS_OK;

        public void ProcessAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo) => DebugTrace.LogError("Audit trail", parameterName + ": " + changedFrom + " -> " + changedTo);
        #endregion

        internal void CloseActivex(string invokeId) => CloseRequested?.Invoke(this, invokeId);
    }
}
