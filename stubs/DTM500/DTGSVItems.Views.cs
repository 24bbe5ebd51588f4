// Stand-in for the DTM framework library: the calls of DTGSVItems that the DTM's function views
// make on the DTM object (data set and connection calls, closing the view, its help file), and
// the library's small helpers for those views (help, user action log).
using System;
using System.Linq;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public partial class DTGSVItems
    {
        public DTGSVItem Register(DataTypeId type, string name, bool shadow, int group, short cycleTime, DTGSVItemType itemType) => Register(type, name, shadow, group, itemType);

        /// <summary>An item's value before its last change.</summary>
        public object GetItemOldValue(string name) => Library.AppletItemManager.FromText(Manager.Find(name).OldSource, GetItemByName(name)?.DataType ?? DataTypeId.STRING);

        /// <summary>Registers the frame's items that every view shows: tag and descriptor.</summary>
        public bool RegisterFDTItems() =>
            Register(DataTypeId.STRING, "&&private_PM&&TagName", false, DTGSVItemType.SourceOnly) != null
            && Register(DataTypeId.STRING, "&&private_PM&&Descriptor", false, DTGSVItemType.SourceOnly) != null;

        /// <summary>Asks the frame to close the view of this invoke id.</summary>
        public void CloseActivex(string invokeId) => Manager.Owner.CloseActivex(invokeId);

        public GeneralCodes Connect(string requestId)
        {
            Manager.Owner.Connect();
            return GeneralCodes.OK;
        }

        public GeneralCodes LoadFromDatabase(string requestId) => Manager.Owner.LoadFromDatabase();

        public GeneralCodes LoadFromDevice(string requestId) => Manager.Owner.LoadFromDevice();

        public GeneralCodes SaveToDatabase(string requestId) => Manager.Owner.SaveToDatabase();

        /// <summary>Compares the instance data set with the device values and says where they differ.</summary>
        public bool CompareDeviceAndInstanceDataset()
        {
            var differ = Manager.DeviceParameters.Where(p => Manager.GetValue(p) != Manager.GetValue(p, true)).ToList();
            Dialog.DTGErrorMsg("Data set", SeverityLevel.Information, differ.Count == 0 ? "The data set equals the device" : "The data set differs from the device in " + string.Join(", ", differ));
            return differ.Count == 0;
        }

        /// <summary>The DTM's help file: its name with ".chm", in the DTM's folder.</summary>
        public string FetchHelpFileName() => Manager.Owner.DtmName.Length == 0 ? "" : Manager.Owner.DtmName + ".chm";
    }

    public interface IDlgHelp
    {
        void ShowHelp(Control owner, int countryCode, string helpFile);
    }

    /// <summary>The library's help: it says which help file and topic (the owner's context help id) were asked for.</summary>
    public class DlgHelp : IDlgHelp
    {
        public void ShowHelp(Control owner, int countryCode, string helpFile)
        {
            int topic = owner is IContextHelp help ? help.ContextHelpID : 0;
            Dlg.GetInstance.DTGMessageBox("Help: " + helpFile + ", topic " + topic + ", language " + countryCode, MessageBoxButtons.OK, MessageBoxIcon.Information,
                MessageBoxDefaultButton.Button1, 0, "Help", helpFile, topic);
        }
    }

    /// <summary>The user-action log: each action a user carries out through a view, with the time and the DTM's tag, for the frame to show.</summary>
    public static class DTGUserActionLogUtils
    {
        /// <summary>The lines logged; read by the Calibration test of the logged actions.</summary>
        public static readonly System.Collections.Generic.List<string> Lines = new System.Collections.Generic.List<string>();

        /// <summary>Raised with each logged line.</summary>
        public static event EventHandler<string> Logged;

        public static void Log(IExposed dtm, string action)
        {
            var line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + ((dtm as Dtm)?.TagName ?? "") + ": " + action;
            lock (Lines) Lines.Add(line);
            Logged?.Invoke(dtm, line);
        }
    }
}
