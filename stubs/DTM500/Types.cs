// Stand-in for the DTM framework library (DRAVEVIO.DTM500.Library): its enums, structs and
// interfaces. Where the DTM's files spell one member several ways, each spelling is declared
// and spellings that mean the same share one value.
using System;
using System.Drawing;

namespace DRAVEVIO.DTM500.Library
{
    public enum ViewResult { VIEW_OK = 0, OK = 0, Ok = 0, ViewOk = 0, Success = 0, SV_OK = 0, mvOK = 0, VIEW_ERROR = 1, Error = 1, ViewNotOk = 1 }

    public enum GeneralCodes { ACCESS_OK = 0, OK = 0, RUN_FAILED = 1, Error = 1, OUT_OF_RANGE = 2 }

    public enum ItemListtype { SourceOnly = 0, SourceAndShadow = 1 }

    public enum ConnectState { NotConnected = 0, Offline = 0, Disconnected = 0, Connected = 1, Online = 1 }

    public enum MenuType { Menu_SUPERVISOR_OFFLINE, Menu_SUPERVISOR_ONLINE, Menu_SUPERVISOR_ALWAYS }

    public enum DataTypeId { SHORT, INT, FLOAT, DOUBLE, BOOLEAN, STRING, TEXT, INT_ARRAY, Byte }

    public enum DTGSVItemType { SourceOnly, Sequence, ItemTypeSVD }

    /// <summary>The states of a sequence and the action that stops it.</summary>
    public enum Sequence { Halted = 0, ActiveUpload = 1, ActiveDownload = 2, ActiveMainUpload = 3, Stop = 4 }

    public enum DatasetComparisonStatusFlag { Passed, Failed }

    public enum DeviceStatusFlag { InfoFlagPassed, InfoFlagFailure }

    public enum SingleDataAccessType { OnlineValue, OnlineValueIdentified, ManualAdjustment, ManualAdjustmentIdentified }

    public enum DataState { NotDirty, DirtyData, InvalidData }

    public enum SeverityLevel { Information, Warning, Error, High, Fatal }

    public enum DeviceDiagnosisStatus { NotSupported = 0, NamurOK = 2, DiagMaintenance = 3, DiagOutOfSpec = 4, DiagTest = 5, DiagFailure = 6 }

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
    }

    /// <summary>The trace of the library: kept in memory for the frame and written to the console.</summary>
    public static class DebugTrace
    {
        public static readonly System.Collections.Generic.List<string> Lines = new System.Collections.Generic.List<string>();

        public static void LogError(string component, string message)
        {
            var line = component + ": " + message;
            lock (Lines) Lines.Add(line);
            Console.Error.WriteLine(line);
        }
    }

    /// <summary>The library's message dialog. Without a window to show it in, it logs the message.</summary>
    public class Dlg : IDlg
    {
        private static readonly Dlg _instance = new Dlg();

        public static IDlg GetInstance => _instance;

        /// <summary>The last message shown, for the frame's status line.</summary>
        public static string LastMessage { get; private set; }

        public void DTGErrorMsg(string caption, SeverityLevel level, string message)
        {
            LastMessage = caption + " (" + level + "): " + message;
            DebugTrace.LogError(caption, message);
        }
    }
}
