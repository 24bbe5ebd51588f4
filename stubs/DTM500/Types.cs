// Stand-in for the DTM framework library (DRAVEVIO.DTM500.Library): its enums, structs and
// interfaces. Where the DTM's files spell one member several ways, each spelling is declared
// and spellings that mean the same share one value.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public enum ViewResult { VIEW_OK = 0, OK = 0, Ok = 0, ViewOk = 0, Success = 0, SV_OK = 0, mvOK = 0, VIEW_ERROR = 1, Error = 1, ViewNotOk = 1 }

    public enum GeneralCodes { ACCESS_OK = 0, OK = 0, RUN_FAILED = 1, Error = 1, OUT_OF_RANGE = 2 }

    public enum ItemListtype { SourceOnly = 0, SourceAndShadow = 1 }

    public enum ConnectState { NotConnected = 0, Offline = 0, Disconnected = 0, Connected = 1, Online = 1 }

    public enum MenuType { Menu_SUPERVISOR_OFFLINE, Menu_SUPERVISOR_ONLINE, Menu_SUPERVISOR_ALWAYS }

    public enum DataTypeId
    {
        SHORT = 0, INT = 1, FLOAT = 2, DOUBLE = 3, BOOLEAN = 4, STRING = 5, TEXT = 6, INT_ARRAY = 7, Byte = 8,
        UInt = INT, Int = INT, ENUM = INT, C16 = INT, dtMixed = INT, dtInteger = INT, DTG_INTEGER = INT, mdtUInt = INT, mdtInt = INT, UNSIGNED_8 = Byte,
        Boolean = BOOLEAN, Bool = BOOLEAN, dtBoolValue = BOOLEAN, dtBoolean = BOOLEAN, PRIVATE_FDT = BOOLEAN,
        FLOATING_POINT = FLOAT, DTG_FLOAT = FLOAT, dtVisVisString = STRING, Date = STRING, DTG_DATE_TIME = STRING, dtObject_Object_Limit = INT_ARRAY
    }

    public enum DTGSVItemType { SourceOnly, Sequence, ItemTypeSVD, Provided, ReadWriteType, eDTGLocalValue, Float, Sensor, AppleDependent, PUBLIC, METADATA, Live }

    /// <summary>The states of a sequence and the action that stops it.</summary>
    public enum Sequence { Halted = 0, ActiveUpload = 1, ActiveDownload = 2, ActiveMainUpload = 3, Stop = 4 }

    public enum DatasetComparisonStatusFlag { Passed, Failed }

    public enum DeviceStatusFlag { InfoFlagPassed, InfoFlagFailure }

    public enum SingleDataAccessType { OnlineValue, OnlineValueIdentified, ManualAdjustment, ManualAdjustmentIdentified }

    public enum DataState { NotDirty = 0, Unchanged = 0, DirtyData = 1, Changed = 1, InvalidData = 2, Invalid = 2, Valid = 3 }

    public enum SeverityLevel { Information, Warning, ShowWarning = Warning, Error, High, Fatal, InternalError = Fatal }

    public enum DeviceDiagnosisStatus { NotSupported = 0, NamurOK = 2, Normal = 2, Good = 2, Ok = 2, DiagMaintenance = 3, DiagOutOfSpec = 4, DiagTest = 5, DiagFailure = 6 }

    /// <summary>Where a view's data come from: the instance data set (database) or the device.</summary>
    public enum DataSource { None = 0, Database = 1, DBCache = 1, Device = 2 }

    public enum ConnectionState { Offline = 0, Disconnected = 0, Online = 1 }

    public enum InstanceDataSet { Unknown = 0, Valid = 1, Migrate = 2 }

    /// <summary>The frame's user levels; the higher two may edit parameters.</summary>
    public enum SV4USER
    {
        AX_AXE_SV4USER_OBSERVER = 0, AX_AXE_SV4USER_OPERATOR = 1,
        AX_AXE_SV4USER_OPERATIONS_ACCESS = 2, USERLEVEL_MAINTAINER = 2, AX_AXE_SV4USER_SYSTEM_USER = 3, USERLEVEL_SPECIALIST = 3
    }

    /// <summary>State bits of a notification; a view's own processing request carries AIS_ID_PROCESSING.</summary>
    public enum AppletItemState { AIS_ID_PROCESSING = 0x40 }

    public enum CycleTimeId { None = 0, VeryFast = 1, Fast = 2, Slow = 3 }

    // The icon a control shows beside its value. The designer code sets one setting, spelled
    // differently in each piece.
    public enum ParameterIcon { None = 0, NotSelected = 0, Default = 0, Param_Write = 0, Locked = 0, LCL_VALUE = 0, SETICON_OFFLINE = 0, ReadWrite = 0, ReadOnly = 0 }

    public enum ComboParameterIcon { None = 0, NotSelected = 0, Default = 0, Param_Write = 0, Locked = 0, OUT_PARAM = 0, SETICON_OFFLINE = 0, ReadWrite = 0 }

    public enum ChkParameterIcon { None = 0, ChkNone = 0, NotSelected = 0, Param_Write = 0, Locked = 0, ENBL = 0, SETICON_OFFLINE = 0 }

    public struct StatusInformation
    {
        public string description;
        public string name;
        public int index;
    }

    public struct DatasetItem
    {
        public string Parameter;
        public string Value;
    }

    public interface IView
    {
        ViewResult Destroy();
        ViewResult Hide();
        ViewResult Show();
        ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong);
        ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager);
    }

    public interface IResource
    {
        Icon GetIconFromResource(string ResourceId);
        Image GetImageFromResource(string ResourceId);
        string GetTextFromResource(string ResourceId);
        bool IsLaunchedfromMDI { set; }
        void PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo);
        void UpdateParameterDataState(string ObjectName, DataState ParameterState);
        void IsLaunchedFromEasySetUp();
        void NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError);
    }

    public interface IContextHelp
    {
        int ContextHelpID { get; }
    }

    /// <summary>What the DTM exposes to its views beyond the FDT calls.</summary>
    public interface IExposed
    {
    }

    /// <summary>The start-always view, as the DTM object holds it.</summary>
    public interface IDTMStartAlwaysCallback
    {
        bool CompareOnlineDiagnosisDataset(ref DatasetComparisonStatusFlag Status, ref StatusInformation[] StatusInfo);
        bool FetchDatasetforDiagnosisComparison(ref DatasetItem[] Dataset);
        bool FetchDatasetforSingleDataAccess(ref DatasetItem[] Dataset, SingleDataAccessType Type);
        bool GetOnlineDeviceStatus(ref DeviceStatusFlag Status, ref StatusInformation[] StatusInfo);
        bool Initialize(IFDTManagerCallback fDTManagerCallback);
        bool VerifyDataset();
        bool VerifyDatasetandUpdateforSingleDataAccess(ref DatasetItem[] Dataset, ref StatusInformation[] StatusInfo, SingleDataAccessType Type);
    }

    /// <summary>The DTM object's calls for its start-always view and its views.</summary>
    public interface IFDTManagerCallback
    {
        IDTMStartAlwaysCallback FetchStartAlwaysView();
        void ReleaseStartAlwaysViewRef();
        void OnItemListChanged(ItemListtype type);
        bool InvokeSVAppletRegisterView(ref IView view, string invokeId, string functionCall);
        IAppletItemManager FetchAppletItemmanager();
        bool NormalSequenceRequest(string requestId, string sequenceName);
        void ProcessAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo);
    }

    public interface IAppletItemManager
    {
        GeneralCodes GetItemHandle(string name, out int handle);
        GeneralCodes fncGetBooleanValue(int handle, ref bool value);
        GeneralCodes fncPutBooleanValue(int handle, bool value);
        GeneralCodes fncGetFloatValue(int handle, ref float value);
        GeneralCodes fncPutFloatValue(int handle, float value);
        GeneralCodes fncGetStringValue(int handle, ref string value);
        GeneralCodes fncPutStringValue(int handle, string value);
        GeneralCodes fncGetAsString(int handle, ref string value, bool shadow);
        GeneralCodes fncPutValueAsString(int handle, string value);
        GeneralCodes fncRegisterView(IView view);
        GeneralCodes fncUnRegisterView(IView view);
        GeneralCodes fncRegisterViewAtAppletItem(string itemName, bool shadow, int viewHandle, ref int itemHandle, int userLong, int cycle);
        GeneralCodes fncUnRegisterViewAtAppletItem(int viewHandle, int itemHandle, bool shadow);
        GeneralCodes fncStartFormbyRef(ref IView view, string formTypeName);
    }

    public interface IResourceServer
    {
        void SetCulture(string culture);
        void SetCulture(int lcid);
        Icon GetIcon(string id);
        string GetString(string id);
        object GetIconFromFile(string id, string resourceFile);
        object GetImageFromFile(string id, string resourceFile);
        string GetStringFromFile(string id, string resourceFile);
    }

    public interface IDlg
    {
        void DTGErrorMsg(string caption, SeverityLevel level, string message);
        DialogResult DTGMessageBox(string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, MessageBoxOptions options, string caption, string helpFile, int helpContext);
    }

    /// <summary>The trace of the library, written to the console.</summary>
    public static class DebugTrace
    {
        /// <summary>The lines traced; read by the Parameterize test that a closed view no longer answers a download.</summary>
        public static readonly System.Collections.Generic.List<string> Lines = new System.Collections.Generic.List<string>();

        public static void LogError(string component, string message)
        {
            var line = component + ": " + message;
            lock (Lines) Lines.Add(line);
            Console.Error.WriteLine(line);
        }
    }

    /// <summary>
    /// The library's message dialog. An error message is logged. A message box is answered by
    /// Answer (the frame shows a real one); without it, by its default button, as Enter would.
    /// </summary>
    public class Dlg : IDlg
    {
        private static readonly Dlg _instance = new Dlg();

        public static IDlg GetInstance => _instance;

        /// <summary>Answers a message box: (text, caption, buttons) to the button pressed.</summary>
        public static Func<string, string, MessageBoxButtons, DialogResult> Answer;

        /// <summary>The texts of the message boxes asked; read by the tests of the views' questions and help.</summary>
        public static readonly System.Collections.Generic.List<string> Asked = new System.Collections.Generic.List<string>();

        public DialogResult DTGMessageBox(string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, MessageBoxOptions options, string caption, string helpFile, int helpContext)
        {
            Asked.Add(text);
            if (Answer != null) return Answer(text, caption, buttons);
            var answers = buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel ? new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel }
                : buttons == MessageBoxButtons.OKCancel ? new[] { DialogResult.OK, DialogResult.Cancel } : new[] { DialogResult.OK };
            return answers[Math.Min(answers.Length - 1, defaultButton == MessageBoxDefaultButton.Button3 ? 2 : defaultButton == MessageBoxDefaultButton.Button2 ? 1 : 0)];
        }

        public void DTGErrorMsg(string caption, SeverityLevel level, string message)
        {
            DebugTrace.LogError(caption, message);
        }
    }
}
