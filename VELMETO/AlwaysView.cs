/*
 * Runs the always-present view between the frame and this device library. SetAppletItemManagRef
 * builds _SVItems, the menu and sequence managers, and registers the items it watches. After that,
 * IView.NotifyChanged sends each item change, by name, to menu updates, culture switches, tag and
 * descriptor mirroring, scale limits or sequence events. seq_SequenceStateChanged reacts to
 * sequence states through the _currentSequence that NotifyChanged sets. The
 * IDTMStartAlwaysCallback members fill dataset and status arrays through the shared
 * _arrs_statusInfo and _arrs_DatasetItem fields and a running count. Initialize must supply the
 * callback before item list changes can reach the frame.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Threading;
using DRAVEVIO.DTM500.Library;

namespace VELMETO
{

    using System.Text;

    /// <summary>
    /// One object serves several interfaces, so the frame, the start-always callback owner and
    /// other views all read and change the same fields. IAlwaysView.CultureChangedEventHandler
    /// forwards add and remove to the public event of the same name, so subscribers through either
    /// path are raised together when the country code changes.
    /// </summary>
    public sealed class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable
    {
        #region "Component Constant Declaration"
        /// <summary>
        /// Passed as the component tag to DebugTrace.LogError throughout the class.
        /// RegisterSequenceEvents is the exception and logs under its own tag. Successful events
        /// are also written through LogError, so not every entry under this tag is an error.
        /// </summary>
        private const string _COMPONENT_NAME = "ABB DTM AW630 DP StartAlways View";
        #endregion "Component Constant Declaration"
        #region "Component Variable Declaration"
        /// <summary>
        /// Created in the constructor and set to null by Destroy and Dispose. The private
        /// LoadResIcon and LoadResImage check it for null before use. LoadResString, the IResource
        /// text and icon members and the IAlwaysView loaders call it directly.
        /// </summary>
        private IResourceServer _ResourseServer;
        /// <summary>
        /// Built in SetAppletItemManagRef from _SVItems. RegisterMenus fills it once, and
        /// SetConnectionStateMenus later only enables or disables those entries for the current
        /// connect state.
        /// </summary>
        private DTGMenuManager _MenuManager = null;
        /// <summary>
        /// Built in SetAppletItemManagRef. It holds the sequences that RunSeqence starts and that
        /// NotifyChanged looks up by item name. Sequences enter it either one at a time, when
        /// RunSeqence meets an unknown identifier, or all at once through
        /// SequenceandRecordRegister.
        /// </summary>
        private DTGSequenceManager _SequenceManager;
        /// <summary>
        /// Item wrapper over the applet item manager, created with the view handle in
        /// SetAppletItemManagRef. It stays null until then, which is why NotifyChanged and every
        /// IDTMStartAlwaysCallback member test it first and leave early with a log.
        /// </summary>
        private DTGSVItems _SVItems;
        /// <summary>
        /// Item list type passed to the frame by CallFDTItemListChanged. It starts as
        /// SourceAndShadow. The single data access methods switch it to SourceOnly for online reads
        /// and back to SourceAndShadow for manual adjustment; any other access type leaves it as it
        /// was.
        /// </summary>
        private ItemListtype _enumType;
        
        /// <summary>
        /// Set by Initialize. CallFDTItemListChanged uses it to report item list changes, and
        /// Destroy and Dispose release it. While it is null, item list notices are silently
        /// dropped.
        /// </summary>
        private IFDTManagerCallback _FDTManagerCallback;
        /// <summary>
        /// Raw item access, used for the upload/download flag, for view unregistration and for
        /// string copies between tag and descriptor items. It is used alongside the name-based
        /// _SVItems, which wraps the same manager.
        /// </summary>
        private IAppletItemManager _AppletItemManager;
        /// <summary>
        /// Set when a sequence reports ActiveUpload and cleared at the following handled halt. It
        /// lets the halt handler tell an upload, which may write defaults or raise OnDoReload, from
        /// a download, which only re-arms chkDownload.
        /// </summary>
        private bool _Read;
        /// <summary>
        /// Last country code applied to the culture and resource server. It starts at 0, and a
        /// notice carrying the same code returns early without raising CultureChangedEventHandler
        /// again.
        /// </summary>
        private int _Countrycode;
        /// <summary>
        /// Culture used for every value conversion, number formatting and upper-casing in this
        /// class. It is created as en-US and replaced only when a new country code is applied in
        /// NotifyChanged.
        /// </summary>
        private CultureInfo _CurrentFrameCulture;
        /// <summary>
        /// Lets Dispose run its release steps only once. Destroy does not set it, so a Dispose
        /// after Destroy still runs its own null-checked steps.
        /// </summary>
        private bool _IsDisposed;
        /// <summary>
        /// True between an ActiveUpload or ActiveDownload state and the next halt. A Halted event
        /// while it is false returns at once, so a halt without a preceding transfer changes
        /// nothing.
        /// </summary>
        private bool _readWriteActive;
        /// <summary>
        /// The sequence whose item last changed in NotifyChanged. seq_SequenceStateChanged acts on
        /// this field, not on the event sender, so the handler's behavior depends on which sequence
        /// item was notified most recently.
        /// </summary>
        private DTGSequence _currentSequence;
        /// <summary>
        /// False until the first tag copy in CopyStringsBetweenAppletItems. On that first copy the
        /// destination is written only if it already holds text. Every later differing tag is
        /// written whatever the destination holds.
        /// </summary>
        private bool _CheckEmpty;
        /// <summary>
        /// Last seen value of the current source item. It is seeded in SetAppletItemManagRef, so
        /// the first notice counts as a change only if the value actually differs from the seed.
        /// </summary>
        private int _OldDataSource;
        /// <summary>
        /// Set when the current source changes. The next notice that finds the device connected
        /// clears it instead of starting the first upload sequence, so exactly one automatic upload
        /// is skipped per source change.
        /// </summary>
        private bool _DataSetChanged;
        /// <summary>
        /// Refreshed by every GetConnectState call. RunSeqence refuses to start any sequence while
        /// it is false, and IAlwaysView.IsConnected reports it.
        /// </summary>
        private bool _IsConnected;
        /// <summary>
        /// Mirrors bit 0x2 of the menu connect state at its last notice and is reported by
        /// IAlwaysView.IsCommunicationSet. It becomes true before the first sequence registration
        /// that it triggers.
        /// </summary>
        private bool _CheckConnected;
        /// <summary>
        /// Guards SequenceandRecordRegister so that all sequences are registered and the state
        /// handler is subscribed only once, however many connected menu states arrive.
        /// </summary>
        private bool _CheckRegistered;
        /// <summary>
        /// Set by an ActiveMainUpload state. The next halt that follows an active upload or
        /// download flushes any deferred item list notice and clears this flag.
        /// </summary>
        private bool _AdjustActiveMainUpload;
        /// <summary>
        /// Records an item list notice that NotifyChanged held back because bit 0x10 was set on a
        /// single data access item. The halt after a main upload sends it once and clears the flag.
        /// </summary>
        private bool _FDTOnItemChangeCall;
        /// <summary>
        /// Lets OnDownloadPut fire only once per DOWNLOAD run. An event from any other sequence, or
        /// a halt after a write, sets it true again.
        /// </summary>
        private bool chkDownload = true;
        #endregion "Component Variable Declaration"

        #region "Event Handlers"
        /// <summary>
        /// Culture changed event for PHANTOM Views 
        /// </summary>
        public event EventHandler<CustomEventArgs> CultureChangedEventHandler;

        /// <summary>
        /// Reload event for PHANTOM View
        /// </summary>
        public event EventHandler<EventArgs> OnDoReload;

        /// <summary>
        /// This event handler is fired when Download is performed.
        /// </summary>
        public event EventHandler<EventArgs> OnDownloadPut;
        #endregion "Event Handlers"

        #region "User Defined Variable"

        /// <summary>
        /// Points at the status array the running callback is filling, so helpers such as
        /// CheckOnlineDeviceStatus, GetOnlineDiagnosis and SingleDataAccessCheckValidity can write
        /// to it by index. It must be set before those helpers are called. Normal completion clears
        /// it; early returns and exceptions leave it pointing at the last array.
        /// </summary>
        private StatusInformation[] _arrs_statusInfo;
        /// <summary>
        /// Dataset counterpart of _arrs_statusInfo, written by GetDatasetforDiagnosisComparison and
        /// FetchDatasetforDiagnosisComparison at the caller's count. The callers set it right after
        /// allocating the array and clear it after the last item.
        /// </summary>
        private DatasetItem[] _arrs_DatasetItem;
        #endregion "User Defined Variable"

        #region "Constructor"
        /// <summary>
        /// Constructor for the Alway view
        /// Initialize the ENUM variable with the value 1
        /// Create a new TMS ResourceServer object and assign it to resourceserver (Interframe)
        /// Create a new Current Culture for the frame,assign En-US as current culture and assign it to cultureinfo (Interframe)
        /// </summary>
        public AlwaysView()
        {
            // Starts with the same item list type that the manual adjustment access types select,
            // until a single data access call changes it.
            _enumType = ItemListtype.SourceAndShadow;
            _ResourseServer = new ResourceServer();
            // The conversion culture and the resource server both start in en-US. They are
            // switched together when a country code notice arrives, so text and number formatting
            // stay in step.
            _CurrentFrameCulture = new CultureInfo("en-US");
            _ResourseServer.SetCulture("en-US");
        }
        #endregion "Constructor"

        #region "Public Methods"

        #region "IView Methods"
        /// <summary>
        /// Destroy event
        /// Unregister View calling fncUnRegisterView using AppletItemManager
        /// AppletItemManager object is set to null
        /// if (callback reference !=null) 
        /// then
        /// Release the Refrence and set null after release.
        /// Set ResourseServer object to null
        /// Set _MenuManager to null
        /// </summary>
        /// <returns>Returns ViewResult.VIEW_OK</returns>
        ViewResult IView.Destroy()
        {
            // Runs the same release steps as Dispose, except that _SVItems is not disposed and
            // _SequenceManager and _IsDisposed are left as they are. The view is unregistered
            // first, while the manager reference is still set.
            _AppletItemManager.fncUnRegisterView(this);
            _AppletItemManager = null;
            if (_FDTManagerCallback != null)
            {
                // Lets the callback owner drop its reference to this view before the local
                // reference is cleared.
                _FDTManagerCallback.ReleaseStartAlwaysViewRef();
            }
            _FDTManagerCallback = null;
            _ResourseServer = null;
            _MenuManager = null;
            return ViewResult.VIEW_OK;
        }

        /// <summary>
        /// Hide event fires when the dll is hidden 
        /// It returns view ok (0X00)
        /// </summary>
        /// <returns>Returns ViewResult.VIEW_OK</returns>
        ViewResult IView.Hide()
        {
            // Hiding needs no work in this view; the frame always receives VIEW_OK.
            return ViewResult.VIEW_OK;
        }


        /// <summary>
        /// This method is used to know whether the communication with the device
        /// is possible or not
        /// It checks with the Upload and Download Sequence Started 
        /// private applet item. If the private applet item is true then 
        /// Its required to disable the Connection sequence
        /// </summary>
        /// <returns></returns>
        private Boolean CanConnectSequenceRun()
        {
            // Reads the private upload/download flag. If the flag is set, the method clears it and
            // returns false, so exactly one connect notice after an upload or download start skips
            // the first sequence. When the handle lookup or the value read fails, it returns true
            // and the connect sequence may run.
            int lAppletItemHandle = -1;
            bool blnIsUploadDownloadStarted=false;
            GeneralCodes result;
            if ((result = _AppletItemManager.GetItemHandle("&&private&&UploadDownloadStarted",out lAppletItemHandle)) == GeneralCodes.ACCESS_OK)
            {
                result = _AppletItemManager.fncGetBooleanValue(lAppletItemHandle, ref blnIsUploadDownloadStarted);
                if (result==GeneralCodes.ACCESS_OK)
                {
                    if (blnIsUploadDownloadStarted)
                    {
                        // Clearing the flag here means the next connect notice will start the
                        // sequence again.
                        _AppletItemManager.fncPutBooleanValue(lAppletItemHandle, false);
                    }
                    // Written on every successful read, whether or not the sequence is blocked;
                    // the logged value is the flag as it was before clearing.
                    DebugTrace.LogError(_COMPONENT_NAME, "ConnectSequenceCannotRun-" + blnIsUploadDownloadStarted.ToString(CultureInfo.InvariantCulture));
                    return !blnIsUploadDownloadStarted;
                }
            }
            return true;
        }


        /// <summary>
        /// This method handles any notification from FDT
        /// </summary>
        /// <param name="lAppletItemHandle"></param>
        /// <param name="bShadowValue"></param>
        /// <param name="lStateInfo"></param>
        /// <param name="lUserlong"></param>
        /// <returns>Returns ViewResult.VIEW_OK</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Every path answers VIEW_OK except a missing _SVItems or an unknown handle, which
            // answer VIEW_ERROR. Exceptions from conversions, culture creation or item access are
            // logged with their stack trace and also answered with VIEW_OK.
            try
            {
                // SVDGROUP_SINGLEDATAACCESS is the group used when FetchDatasetforSingleDataAccess
                // registers items, so this branch reacts to those items. A change with bit 0x8 set is
                // ignored. A change with bit 0x10 set defers the item list notice until the main
                // upload halts.
                if (lUserlong == Constants.SVDGROUP_SINGLEDATAACCESS && (lStateInfo & 0x8) <= 0)
                {
                    if ((lStateInfo & 0x10) <= 0)
                    {
                        this.CallFDTItemListChanged();
                    }
                    else
                    {
                        _FDTOnItemChangeCall = true;
                    }
                }

                // Any change carrying bit 0x10 stops here, whatever its group, so none of the
                // name-based cases below see it. Example: a state of 0x18 skips both the item list
                // notice, because bit 0x8 is set, and this dispatch.
                if (((lStateInfo & 0x10) > 0))
                {
                    return ViewResult.VIEW_OK;
                }
                if (_SVItems == null)
                {
                    return ViewResult.VIEW_ERROR;
                }

                int lCurrentItemHandle = lAppletItemHandle;
                //To retrieve the updated item value first 
                //retrieve DTGSVItem object based on applet item handle using appletItemManager
                DTGSVItem svItem = _SVItems.GetItemByHandle(lCurrentItemHandle);

                //if DTGSVItem object is NULL then return ViewResult.VIEW_ERROR 
                if (svItem == null)
                {
                    return ViewResult.VIEW_ERROR;
                }
                //To retrieve the updated item value call GetItemCurrentValue() methods of DTGSVItem
                var updateditem = _SVItems.GetItemCurrentValue(svItem.ItemName);
                switch (svItem.ItemName)
                {
                    // Menus are refreshed on every connect item change. The first upload sequence
                    // starts only when the device is connected, the data set has not changed and
                    // no upload or download flag is pending.
                    case "&&private&&Connect":
                        SetConnectionStateMenus();
                        //if ConnectState is connected when connect menu is clicked
                        //and the Download is not performed
                        //start Sequence
                        if (GetConnectState() == ConnectState.Connected)
                        {
                            if (!_DataSetChanged)
                            {
                                if (!CanConnectSequenceRun())
                                {
                                    return ViewResult.VIEW_OK;
                                }
                                // Forced start by identifier. If this sequence becomes
                                // _currentSequence and halts after an upload,
                                // seq_SequenceStateChanged starts adjust and writes the instrument
                                // defaults. A failed start is only logged.
                                var result = RunSeqence("FIRSTTOFINDEVICETYPE_UPLOAD", true);
                                if (result!=GeneralCodes.ACCESS_OK)
                                {
                                    DebugTrace.LogError(_COMPONENT_NAME, "Error in starting the First sequence :" + result);
                                }
                            }
                            else
                            {
                                // The flag is consumed here, so only one connected notice after a
                                // source change is skipped.
                                _DataSetChanged = false;
                            }

                        }
                        break;

                    case "&&Menu_State&&Connect":


                        /*****CheckConnected Bool is used to prevent updation of SVD Objects Until Upload is Performed */
                        double connectState = Convert.ToDouble(_SVItems.GetItemCurrentValue("&&Menu_State&&Connect"), _CurrentFrameCulture);
                        // Only bit 0x2 of the state matters: a state of 3 sets _CheckConnected and
                        // a state of 1 clears it. The first time it is set, every sequence is
                        // registered and subscribed through SequenceandRecordRegister.
                        if (((int)connectState & 2) != 0)
                        {
                            _CheckConnected = true;
                            if (!_CheckRegistered)
                            {
                                SequenceandRecordRegister();
                            }
                        }
                        else
                        {
                            _CheckConnected = false;
                        }
                        break;

                    case "&&private&&CountryCode":
                        // Converting through double accepts a number or a numeric text with a
                        // decimal part. Convert.ToInt32 then rounds to the nearest integer, with
                        // halves going to the even neighbor: 2.5 becomes 2 and 3.5 becomes 4.
                        double value = Convert.ToDouble(updateditem, _CurrentFrameCulture);
                        int cnt = Convert.ToInt32(value, _CurrentFrameCulture);
                        if (_Countrycode == cnt)
                        {
                            return ViewResult.VIEW_OK;
                        }

                        _Countrycode = cnt;
                        
                        // The resource server and the conversion culture switch before listeners
                        // are told. If the code is not a culture identifier known to CultureInfo,
                        // the constructor throws. The catch below then answers VIEW_OK, with
                        // _Countrycode and the resource server already switched.
                        _ResourseServer.SetCulture(_Countrycode);
                        _CurrentFrameCulture = new CultureInfo(_Countrycode);
                        if (CultureChangedEventHandler != null)
                        {
                            // Listeners receive the raw country code in CultureArgs, not the
                            // CultureInfo built from it.
                            CultureChangedEventHandler(this, new CultureArgs(_Countrycode));
                        }
                        break;

                    case "&&private&&CurrentSource":
                        // The source is compared as an integer. A change only raises
                        // _DataSetChanged, which the next connected notice consumes.
                        if (_OldDataSource != Convert.ToInt32(updateditem, _CurrentFrameCulture))
                        {
                            _DataSetChanged = true;
                            _OldDataSource = Convert.ToInt32(updateditem, _CurrentFrameCulture);
                        }
                        break;



                    // Any of these three items recomputes both limits from the current values of
                    // all three, so the order in which they arrive does not matter. The instrument
                    // type is also stored in the static Constants.intInstrumentType, which
                    // GetDefaultforInstrument reads after the first upload halts.
                    case "INSTRUMENT_TYPE":
                    case "MEASUREMENT_UNITS":
                    case "AZ_CHEMICAL_UNITS":
                        var itemval = _SVItems.GetItemCurrentValue("INSTRUMENT_TYPE");
                        int intInstrumentType = Convert.ToInt32(itemval, _CurrentFrameCulture);
                        Constants.intInstrumentType = intInstrumentType;
                        int intChemicalUnits =
                            Convert.ToInt32(_SVItems.GetItemCurrentValue("AZ_CHEMICAL_UNITS"),
                                            _CurrentFrameCulture);
                        int intMeasurementUnits =
                            Convert.ToInt32(_SVItems.GetItemCurrentValue("MEASUREMENT_UNITS"),
                                            _CurrentFrameCulture);
                        // Each limit item is registered only for this write and unregistered right
                        // after. Example: an instrument type outside IseInstrumentTypes, chemical
                        // unit Si and measurement unit 1 give 5000 / 1000 = 5 here and 2 × 5 = 10
                        // for the doubled item.
                        if (_SVItems.Register(DataTypeId.FLOAT, "OUT_SCALE_HIGH_LIMIT",
                        false, DTGSVItemType.SourceOnly) != null)
                        {
                            _SVItems.PutItemValue("OUT_SCALE_HIGH_LIMIT",
                                                  GetOutputScaleHighLimit(intInstrumentType, intChemicalUnits,
                                                                 intMeasurementUnits));
                            _SVItems.UnRegister(_SVItems.GetItemByName("OUT_SCALE_HIGH_LIMIT"));
                        }
                        if (_SVItems.Register(DataTypeId.FLOAT, "OUT_SCALE_HIGH_LIMIT_DOUBLE",
                       false, DTGSVItemType.SourceOnly) != null)
                        {
                            _SVItems.PutItemValue("OUT_SCALE_HIGH_LIMIT_DOUBLE",
                                                  2.0*
                                                  GetOutputScaleHighLimit(intInstrumentType, intChemicalUnits,
                                                                 intMeasurementUnits));
                            _SVItems.UnRegister(_SVItems.GetItemByName("OUT_SCALE_HIGH_LIMIT_DOUBLE"));
                        }
                        break;

                    case "TAG":
                    case "&&private_PM&&TagName":

                        // A change with bit 0x8 set in its state is not copied, so neither the tag
                        // nor the frame copy is written in reply to it.
                        if ((lStateInfo & 8) != 0)
                        {
                            break;
                        }
                        switch (svItem.ItemName)
                        {
                            // Copying from TAG into the frame item keeps full length. Copying back
                            // in the next case truncates to 20 characters and upper-cases. Both
                            // directions use the tag rule for the first copy.
                            case "TAG":
                                CopyStringsBetweenAppletItems(_SVItems.GetItemByName("TAG").ItemHandle, _SVItems.GetItemByName("&&private_PM&&TagName").ItemHandle,
                                                              false, true);
                                break;
                            case "&&private_PM&&TagName":
                                CopyStringsBetweenAppletItems(_SVItems.GetItemByName("&&private_PM&&TagName").ItemHandle, _SVItems.GetItemByName("TAG").ItemHandle,
                                                              true, true);
                                break;
                        }
                        break;

                    case "DESCRIPTOR":
                    case "&&private_PM&&Descriptor":

                        // The same bit 0x8 test as for the tag: such a change is left uncopied.
                        if ((lStateInfo & 8) != 0)
                        {
                            break;
                        }
                        switch (svItem.ItemName)
                        {
                            // Descriptor copies pass isTag false, so a differing destination is
                            // always overwritten. Truncation to 16 characters applies only when
                            // copying from the frame item into DESCRIPTOR.
                            case "DESCRIPTOR":
                                CopyStringsBetweenAppletItems(_SVItems.GetItemByName("DESCRIPTOR").ItemHandle,
                                                              _SVItems.GetItemByName("&&private_PM&&Descriptor").   ItemHandle,
                                                              false, false);
                                break;
                            case "&&private_PM&&Descriptor":
                                CopyStringsBetweenAppletItems(_SVItems.GetItemByName("&&private_PM&&Descriptor").ItemHandle,
                                                              _SVItems.GetItemByName("DESCRIPTOR").ItemHandle,
                                                              true, false);
                                break;
                        }
                        break;
                    default:
                        // Other items are forwarded only if they are sequence items. The sequence
                        // looked up becomes _currentSequence, which seq_SequenceStateChanged later
                        // uses. An unknown identifier sets _currentSequence to null, and state
                        // events are then ignored until another sequence item arrives.
                        if (svItem.ItemType == DTGSVItemType.Sequence)
                        {
                            if (_SequenceManager != null)
                            {
                                _currentSequence = _SequenceManager.GetSequenceByIdentifier(svItem.ItemName);
                                if (_currentSequence != null)
                                {
                                    _currentSequence.RaiseEvent(svItem.ItemName, updateditem, lStateInfo, bShadowValue);
                                }
                            }
                        }
                        break;
                }
                return ViewResult.VIEW_OK;
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(_COMPONENT_NAME, "Exception Occured in IView.NotifyChanged :" + ex.Message);
                DebugTrace.LogError(_COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
                return ViewResult.VIEW_OK;
            }
        }

        /// <summary>
        /// Picks a base limit from the instrument type and chemical unit, then divides it by 1000
        /// for measurement units 0 and 1, unless the unit is Hazen or PtCo. Example: NH3 with unit
        /// 0 gives 5000 / 1000 = 5; PtCo with unit 0 stays 500; any measurement unit other than 0
        /// or 1 returns the base value unchanged.
        /// </summary>
        private double GetOutputScaleHighLimit(int InstrumentType, int ChemicalUnit, int MeasurementUnit)
        {
            double _OutScaleHigh = 0;
            bool scaleByThousand = true;
            // Instrument types in IseInstrumentTypes ignore the chemical unit entirely; with
            // measurement unit 0 their limit is 1000000 / 1000 = 1000.
            if (Constants.IseInstrumentTypes.Contains(InstrumentType))
            {
                _OutScaleHigh = 1000000;
            }
            else
            {
                switch (ChemicalUnit)
                {
                    case (int)Constants.CHEMCIALUNITS.Al:
                    case (int)Constants.CHEMCIALUNITS.Cl02MINUS:
                    case (int)Constants.CHEMCIALUNITS.Cl02:
                        {
                            _OutScaleHigh = 2000;
                        }
                        break;
                    case (int)Constants.CHEMCIALUNITS.NH3:
                    case (int)Constants.CHEMCIALUNITS.Fe:
                    case (int)Constants.CHEMCIALUNITS.Si:
                        {
                            _OutScaleHigh = 5000;
                        }
                        break;
                    case (int)Constants.CHEMCIALUNITS.NH3MINUSN:
                        {
                            _OutScaleHigh = 4200;
                        }
                        break;
                    case (int)Constants.CHEMCIALUNITS.NH4PLUS:
                        {
                            _OutScaleHigh = 5300;
                        }
                        break;
                    case (int)Constants.CHEMCIALUNITS.Mn:
                        // For Mn the instrument type decides. Any other instrument type leaves the
                        // limit at 0, and the division keeps it at 0.
                        switch (InstrumentType)
                        {
                            case (int)Constants.INSTRUMNETTYPE.MANGANESE:
                                {
                                    _OutScaleHigh = 15000;
                                }
                                break;
                            case (int)Constants.INSTRUMNETTYPE.MANGANESELOWRANGE:
                                {
                                    _OutScaleHigh = 100;
                                }
                                break;
                        }
                        break;
                    case (int)Constants.CHEMCIALUNITS.P04:
                        {
                            _OutScaleHigh = 50000;
                        }
                        break;
                    case (int)Constants.CHEMCIALUNITS.PO4_KAL20:
                        {
                            _OutScaleHigh = 16000;
                        }
                        break;
                    case (int)Constants.CHEMCIALUNITS.Si02:
                        {
                            _OutScaleHigh = 11000;
                        }
                        break;
                    case (int)Constants.CHEMCIALUNITS.N02:
                        {
                            _OutScaleHigh = 3500;
                        }
                        break;
                    case (int)Constants.CHEMCIALUNITS.N:
                        {
                            _OutScaleHigh = 1100;
                        }
                        break;
                    case (int)Constants.CHEMCIALUNITS.NTU:
                        {
                            _OutScaleHigh = 100;
                        }
                        break;
                    case (int)Constants.CHEMCIALUNITS.Hazen:
                    case (int)Constants.CHEMCIALUNITS.PtCo:
                        {
                            // These two units skip the division below, so their limit is 500 for
                            // every measurement unit.
                            scaleByThousand = false;    
                            _OutScaleHigh = 500;
                        }
                        break;
                    default:
                        {
                            // Chemical units not listed fall back to 10000, which becomes 10 for
                            // measurement units 0 and 1.
                            _OutScaleHigh = 10000;
                        }
                        break;
                }
            }
            if (MeasurementUnit==0 || MeasurementUnit==1)
            {
                if (scaleByThousand)
                {
                    _OutScaleHigh = _OutScaleHigh/1000;
                }
            }
            return _OutScaleHigh;
        }

        /// <summary>
        /// This method emits IAppletItemManager reference, whenever the DTM connects to the 
        /// frame.
        /// Setting the Default items
        /// GetAppletItemManager method fetches the appletitem manager after the frame is connected to the DTM.
        /// This method is called only once during the lifetime cycle of the frame.
        /// This is equivalent to the SetAppletItemManRef() and GetConnectState from the old view
        /// 
        /// DTGSVItems constructor Requires AppletItemManager and View Handle so Instance is Created here.
        /// 
        /// Register is equivalent to the _AppletItemManager.GetItemHandle()in the old view
        /// If user is uploading and the downloading the data using the DTGSequence,
        /// 1)Creates all the DTGSequence instances.
        /// 2)Register to the event raised by the DTGSequence using the SequenceStateChanged event
        /// 
        /// </summary>
        /// <param name="lViewHandle"></param>
        /// <param name="clsAppletItemManager"></param>
        /// <returns>Returns ViewResult.VIEW_OK</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Must run before notifications or callbacks can do real work, since it creates
            // _SVItems and the managers built on it. The order matters: the managers take
            // _SVItems, RegisterMenus needs _MenuManager, and the connect state is read only after
            // its item is registered. Registration failures are only logged. Only
            // NullReferenceException becomes VIEW_ERROR; other exceptions propagate to the caller.
            try
            {
                _AppletItemManager = clsAppletItemManager;
                //This method is invoked when the frame instantiates all the view
                //objects in the respective frames
                //To receive the events / notification from FDT it has to register 
                //the applet items
                _SVItems = new DTGSVItems(clsAppletItemManager, lViewHandle);//every single object is to be derived from the GetItemByName and GetItemByHandle

                if (_SVItems == null)
                {
                    DebugTrace.LogError(_COMPONENT_NAME, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.VIEW_ERROR;
                }
                 //Menu Manager
                 this._MenuManager = new DTGMenuManager(_SVItems);

                //Sequence Manager
                 this._SequenceManager = new DTGSequenceManager(_SVItems);
                // Menus are added once here; later connect changes only toggle them.
                RegisterMenus();//Menu Manager

                //Equivalent to the register None Persistent object under _AppletItemManager.GetItemHandle()
                //in the old view
                if (_SVItems.Register(DataTypeId.SHORT, "&&private&&NoofPAModulestobeSelected", false,
                                  DTGSVItemType.SourceOnly) == null)
                {
                    DebugTrace.LogError(_COMPONENT_NAME,
                                    "Failed to Register PRIVATE_NO_OF_PAMODULESTOBESELECTED");
                }
                else
                {
                    _SVItems.PutItemValue(
                        "&&private&&NoofPAModulestobeSelected",
                        1);
                    _SVItems.UnRegister(_SVItems.GetItemByName("&&private&&NoofPAModulestobeSelected"));
                }


                if (_SVItems.Register(DataTypeId.BOOLEAN, "&&private&&PAModulesAreMutuallyExclusive", false,
                                  DTGSVItemType.SourceOnly) == null)
                {
                    DebugTrace.LogError(_COMPONENT_NAME,
                                    "Failed to Register PRIVATE_NO_OF_PAMODULESTOBESELECTED");
                }
                else
                {
                    _SVItems.PutItemValue(
                        "&&private&&PAModulesAreMutuallyExclusive",
                        true);
                    _SVItems.UnRegister(_SVItems.GetItemByName("&&private&&PAModulesAreMutuallyExclusive"));
                }
                // The tag, descriptor, connect, menu state, country code and current source items
                // stay registered, so NotifyChanged receives their changes.
                if (_SVItems.Register(DataTypeId.STRING, "TAG", false,
                                  DTGSVItemType.SourceOnly) == null)
                {
                    DebugTrace.LogError(_COMPONENT_NAME, "Failed to Register Tag name for DTM");
                }

                if (_SVItems.Register(DataTypeId.STRING, "&&private_PM&&TagName", false,
                                  DTGSVItemType.SourceOnly) == null)
                {
                    DebugTrace.LogError(_COMPONENT_NAME, "Failed to Register Tag name for Frame");
                }
                if (_SVItems.Register(DataTypeId.STRING, "&&private_PM&&Descriptor", false,
                                  DTGSVItemType.SourceOnly) == null)
                {
                    DebugTrace.LogError(_COMPONENT_NAME, "Failed to Register DESCRIPTOR name for Frame");
                }

                if (_SVItems.Register(DataTypeId.TEXT, "DESCRIPTOR", false,
                                  DTGSVItemType.SourceOnly) == null)
                {
                    DebugTrace.LogError(_COMPONENT_NAME, "Failed to Register DESCRIPTOR name for DTM");
                }

                if (_SVItems.Register(DataTypeId.INT, "&&private&&Connect", false,
                                  DTGSVItemType.SourceOnly) == null)
                {
                    DebugTrace.LogError(_COMPONENT_NAME, "Failed to Register private applet item connect");
                }
                if (_SVItems.Register(DataTypeId.INT, "&&Menu_State&&Connect", false,
                                  DTGSVItemType.SourceOnly) == null)
                {
                    DebugTrace.LogError(_COMPONENT_NAME, "Failed to Register private applet item MenuStateConnect");
                }
                //to get connection state from the respective applet item.
                GetConnectState();

                if (_SVItems.Register(DataTypeId.INT, "&&private&&CountryCode", false,
                                  DTGSVItemType.SourceOnly) == null)
                {
                    DebugTrace.LogError(_COMPONENT_NAME, "Failed to Register private applet item country code");

                }
                if (_SVItems.Register(DataTypeId.INT, "&&private&&CurrentSource", false,
                                  DTGSVItemType.SourceOnly) == null)
                {
                    DebugTrace.LogError(_COMPONENT_NAME, "Failed to Register private applet item PRIV_APPLETITEM_CURRENTSOURCE");
                }
                // Seeds _OldDataSource so the first current-source notice counts as a change only
                // if the value really differs.
                _OldDataSource = Convert.ToInt32(_SVItems.GetItemCurrentValue("&&private&&CurrentSource"), _CurrentFrameCulture);
                // Registers the remaining watched items; its result, always VIEW_OK, becomes this
                // method's result.
                return RegisteredObjectsToNotify();
            }
            catch(NullReferenceException ex)
            {
                DebugTrace.LogError(_COMPONENT_NAME, "Exception Occured in IView.SetAppletItemManagRef :" + ex.Message);
                DebugTrace.LogError(_COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
                return ViewResult.VIEW_ERROR;
            }
        }

        /// <summary>
        /// Show event is raised from FDT to display the view (DLL)
        /// All checks are done before the Connect is clicked
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Show()
        {
            return ViewResult.VIEW_OK;
        }
        //Equivalent to the SetMenu in DTGMenuManager class
        private void RegisterMenus()
        {
            // The MenuType given here is what EnableDisableMenus later uses. Connect and
            // ConfigureModules are OFFLINE entries; Disconnect, the device transfer, operate,
            // calibration and diagnosis entries are ONLINE; the rest are ALWAYS.
            _MenuManager.AddMenu("Connect", MenuType.Menu_SUPERVISOR_OFFLINE);
            _MenuManager.AddMenu("Disconnect", MenuType.Menu_SUPERVISOR_ONLINE);
            _MenuManager.AddMenu("ConfigureModules", MenuType.Menu_SUPERVISOR_OFFLINE);
            _MenuManager.AddMenu("Identification", MenuType.Menu_SUPERVISOR_ALWAYS);
            _MenuManager.AddMenu("MainOperation", MenuType.Menu_SUPERVISOR_ALWAYS);
            _MenuManager.AddMenu("About", MenuType.Menu_SUPERVISOR_ALWAYS);
            _MenuManager.AddMenu("LoadFromDataBase", MenuType.Menu_SUPERVISOR_ALWAYS);
            _MenuManager.AddMenu("SaveToDataBase", MenuType.Menu_SUPERVISOR_ALWAYS);
            _MenuManager.AddMenu("Print", MenuType.Menu_SUPERVISOR_ALWAYS);
            _MenuManager.AddMenu("MenuSetSlaveAddr", MenuType.Menu_SUPERVISOR_ONLINE);
            _MenuManager.AddMenu("LoadFromDevice", MenuType.Menu_SUPERVISOR_ONLINE);
            _MenuManager.AddMenu("SaveToDevice", MenuType.Menu_SUPERVISOR_ONLINE);
            _MenuManager.AddMenu("Operate", MenuType.Menu_SUPERVISOR_ONLINE);
            _MenuManager.AddMenu("Calibration", MenuType.Menu_SUPERVISOR_ONLINE); 
            _MenuManager.AddMenu("Parameterize", MenuType.Menu_SUPERVISOR_ALWAYS);
            _MenuManager.AddMenu("Diagnosis", MenuType.Menu_SUPERVISOR_ONLINE);
        }
        /// <summary>
        /// Equivalent to the private APP_SetConnectionStateMenus in older code
        /// </summary>
        private void SetConnectionStateMenus()
        {
            // Reads the connect item again, which also refreshes _IsConnected, before the menu
            // manager applies that state.
            ConnectState connectstate = GetConnectState();

            _MenuManager.EnableDisableMenus(connectstate);
        }
        /// <summary>
        /// Obtains the ConnectState from private applet item PRIVATE_DTM_CONNECT
        /// </summary>
        /// <returns></returns>
        private ConnectState GetConnectState()
        {
            // The private connect item is converted to Int16 and cast to ConnectState. A number
            // that is not a defined member still casts and counts as not connected.
            // NotifyChanged's connect case calls this both through SetConnectionStateMenus and
            // directly, so _IsConnected is refreshed twice per connect notice.
            var state = ConnectState.NotConnected;
            state = (ConnectState)(Convert.ToInt16(_SVItems.GetItemCurrentValue("&&private&&Connect"), _CurrentFrameCulture));


            if (state == ConnectState.Connected)
            {
                _IsConnected = true;
            }
            else
            {
                _IsConnected = false;
            }

            return state;
        }
        /// <summary>
        /// Subscribes to the state changes of all registered sequences
        /// </summary>

        private void RegisterSequenceEvents()
        {

            // Subscribes the same handler to every registered sequence. Calling this twice would
            // subscribe it twice, which the _CheckRegistered flag in SequenceandRecordRegister
            // prevents. A null list is logged and nothing is subscribed.
            var seqList =_SequenceManager.FetchAllRegisteredSequences() ;

            if (seqList == null)
            {
                DebugTrace.LogError("SequenceManager", "No Sequence is Registered");
                return;
            }
            foreach (var sequence in seqList)
            {
                sequence.SequenceStateChanged += seq_SequenceStateChanged;
            }
        }


        /// <summary>
        /// Trims the null characters from both ends of the string
        /// </summary>
        /// <param name="strData"></param>
        private string StripASCIIZeros(string strData)
        {
            try
            {
                // Only leading and trailing NUL characters are removed; inner NULs and spaces
                // stay. Example: TAG1 padded with three NULs becomes TAG1. A null argument is
                // logged and yields an empty string.
                return strData.Trim('\0');
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(_COMPONENT_NAME, "Exception in StripZeros: " + ex.Message);
                DebugTrace.LogError(_COMPONENT_NAME, "Exception Trace: " + ex.StackTrace);
                return "";
            }
            catch (IndexOutOfRangeException ex)
            {
                DebugTrace.LogError(_COMPONENT_NAME, "Exception in StripZeros: " + ex.Message);
                DebugTrace.LogError(_COMPONENT_NAME, "Exception Trace: " + ex.StackTrace);
                return "";
            }
        }
        /// <summary>
        /// Copies the string values between the applet items. First it checks whether the
        /// applet item handle are having the same value it will copy the value between them.
        /// </summary>
        /// <param name="sourceHandle"></param>
        /// <param name="destinationHandle"></param>
        private void CopyStringsBetweenAppletItems(int sourceHandle, int destinationHandle, bool isTruncationReq, bool IsTag)
        {
            try
            {
                // Reads the destination, then the source, as strings with NUL padding removed, and
                // writes only when their trimmed forms differ. Example: a source of TAG1 and a
                // destination of TAG1 with trailing spaces compare equal, and nothing is written.
                var value = string.Empty;
                var stringValue = string.Empty;
                var destinationString = string.Empty;
                // The same variable receives both reads; the second read overwrites the
                // destination text held from the first.
                _AppletItemManager.fncGetAsString(destinationHandle, ref value, false);
                if (!string.IsNullOrEmpty(value))
                {
                    destinationString = StripASCIIZeros(value);
                }

                _AppletItemManager.fncGetAsString(sourceHandle, ref value, false);
                if (!string.IsNullOrEmpty(value))
                {
                    stringValue = StripASCIIZeros(value);
                }


                // The comparison uses trimmed text, but the value written is the untrimmed source
                // after optional truncation.
                if (stringValue.Trim() != destinationString.Trim())
                {
                    if (isTruncationReq)
                    {
                        // Truncation is requested only when copying from the frame items into TAG
                        // or DESCRIPTOR.
                        stringValue = ChopString(stringValue, IsTag);
                    }

                    // Descriptors are written as soon as they differ.
                    if (!IsTag)
                    {
                        _AppletItemManager.fncPutValueAsString(destinationHandle, stringValue);
                    }
                    else
                    {
                        // Only the first tag copy in the view's lifetime writes into a non-empty
                        // destination and leaves an empty one untouched. After it, every differing
                        // tag is written.
                        if (!_CheckEmpty)
                        {
                            if (!string.IsNullOrEmpty(destinationString))
                            {
                                _AppletItemManager.fncPutValueAsString(destinationHandle, stringValue);
                            }
                            _CheckEmpty = true;
                        }
                        else
                        {
                            _AppletItemManager.fncPutValueAsString(destinationHandle, stringValue);
                        }
                    }
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(_COMPONENT_NAME, "Exception in CopyStringsBetweenAppletItems: " + ex.Message);
                DebugTrace.LogError(_COMPONENT_NAME, "Exception Trace: " + ex.StackTrace);
            }
            catch (IndexOutOfRangeException ex)
            {
                DebugTrace.LogError(_COMPONENT_NAME, "Exception in CopyStringsBetweenAppletItems: " + ex.Message);
                DebugTrace.LogError(_COMPONENT_NAME, "Exception Trace: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Tags keep their first 20 characters and other strings their first 16, both upper-cased
        /// with the frame culture. A shorter string makes Substring throw
        /// ArgumentOutOfRangeException, which is caught so the string is upper-cased whole.
        /// Example: a 25-character tag keeps its first 20 characters, and abc becomes ABC.
        /// </summary>
        private string ChopString(string strBase, Boolean bTag)
        {
            if (bTag)
            {
                try
                {
                    strBase = (strBase.Substring(0, 20)).ToUpper(_CurrentFrameCulture);
                }
                catch (ArgumentOutOfRangeException) { strBase = (strBase).ToUpper(_CurrentFrameCulture); }
            }
            else
            {
                try
                {
                    strBase = (strBase.Substring(0, 16)).ToUpper(_CurrentFrameCulture);
                }
                catch (ArgumentOutOfRangeException) { strBase = (strBase).ToUpper(_CurrentFrameCulture); }
            }
            return strBase;
        }
        #endregion "IView Methods"

        #region "IDTMStartAlwaysCallback"
        /// <summary>
        /// This method is equivalent to the DoDiagnosisCompare method from previous implementation
        /// </summary>
        /// <param name="Status"></param>
        /// <param name="StatusInfo"></param>
        /// <returns></returns>
        Boolean IDTMStartAlwaysCallback.CompareOnlineDiagnosisDataset(ref DatasetComparisonStatusFlag Status, ref StatusInformation[] StatusInfo)
        {
            // Compares the source and shadow values of a fixed item list and records each mismatch
            // in StatusInfo. The return value only says that the run finished; Status carries
            // Passed or Failed. A NullReferenceException or OverflowException returns false with
            // Status untouched.
            var retvalue = true;
            
            try
            {
                // StatusInfo is replaced with a fresh array before the null check, so even the
                // early return hands back an unfilled array. The size is well above the number of
                // items compared below, so count stays in range. Entries past count are left as
                // allocated.
                StatusInfo = new StatusInformation[275];
                _arrs_statusInfo = StatusInfo;

                int count = 0;
                // Before SetAppletItemManagRef there is nothing to compare, so the check is
                // reported as passed.
                if (_SVItems == null)
                {
                    Status = DatasetComparisonStatusFlag.Passed;
                    DebugTrace.LogError(_COMPONENT_NAME, "this.objSVItems is null in IDTMStartAlwaysCallback.CompareOnlineDiagnosisDataset");
                    return true;
                }



                // The identification items pass Identify true, so their mismatches are labelled
                // 'Identify'; items from ALARM_RELAY_1_SOUR onward are labelled 'Parameterize'.
                // TAG appears in both groups, so a TAG mismatch is listed twice.
                GetOnlineDiagnosis(DataTypeId.INT, "DEVICE_MAN_ID", ref retvalue, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.INT, "INSTRUMENT_TYPE", ref retvalue, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.TEXT, "DEVICE_ID", ref retvalue, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.TEXT, "DEVICE_SERIAL_NUM", ref retvalue, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.STRING, "TAG", ref retvalue, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.TEXT, "DESCRIPTOR", ref retvalue, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.TEXT, "DEVICE_MESSAGE", ref retvalue, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.STRING, "HARDWARE_REVISION", ref retvalue, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.STRING, "SOFTWARE_REVISION", ref retvalue, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.STRING, "HMI_REVISION", ref retvalue, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.STRING, "OS_REVISION", ref retvalue, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.INT, "NO_STREAMS", ref retvalue, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.INT, "MODE_OF_OPERATION", ref retvalue, ref count, true, false);
                // The alarm relay block repeats the same eight items for relays 1 to 6, each
                // compared by its own data type: INT and FLOAT numerically, STRING as trimmed
                // text.
                GetOnlineDiagnosis(DataTypeId.INT, "ALARM_RELAY_1_SOUR", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "ALARM_RELAY_1_TYPE", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.STRING, "ALARM_RELAY_1_TAG", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.FLOAT, "ALARM_RELAY_1_LIMITS_TRIP", ref retvalue, ref count, false, false);

                GetOnlineDiagnosis(DataTypeId.FLOAT, "ALARM_RELAY_1_LIMITS_HYS", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "ALARM_RELAY_1_LIMITS_THYS", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "ALARM_RELAY_1_FAIL", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "ALARM_RELAY_1_LOG", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "ALARM_RELAY_2_SOUR", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "ALARM_RELAY_2_TYPE", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.STRING, "ALARM_RELAY_2_TAG", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.FLOAT, "ALARM_RELAY_2_LIMITS_TRIP", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.FLOAT, "ALARM_RELAY_2_LIMITS_HYS", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "ALARM_RELAY_2_LIMITS_THYS", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "ALARM_RELAY_2_FAIL", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "ALARM_RELAY_2_LOG", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "ALARM_RELAY_3_SOUR", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "ALARM_RELAY_3_TYPE", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.STRING, "ALARM_RELAY_3_TAG", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.FLOAT, "ALARM_RELAY_3_LIMITS_TRIP", ref retvalue, ref count, false, false);

                GetOnlineDiagnosis(DataTypeId.FLOAT, "ALARM_RELAY_3_LIMITS_HYS", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "ALARM_RELAY_3_LIMITS_THYS", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "ALARM_RELAY_3_FAIL", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "ALARM_RELAY_3_LOG", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "ALARM_RELAY_4_SOUR", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "ALARM_RELAY_4_TYPE", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.STRING, "ALARM_RELAY_4_TAG", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.FLOAT, "ALARM_RELAY_4_LIMITS_TRIP", ref retvalue, ref count, false, false);

                GetOnlineDiagnosis(DataTypeId.FLOAT, "ALARM_RELAY_4_LIMITS_HYS", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "ALARM_RELAY_4_LIMITS_THYS", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "ALARM_RELAY_4_FAIL", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "ALARM_RELAY_4_LOG", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "ALARM_RELAY_5_SOUR", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "ALARM_RELAY_5_TYPE", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.STRING, "ALARM_RELAY_5_TAG", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.FLOAT, "ALARM_RELAY_5_LIMITS_TRIP", ref retvalue, ref count, false, false);

                GetOnlineDiagnosis(DataTypeId.FLOAT, "ALARM_RELAY_5_LIMITS_HYS", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "ALARM_RELAY_5_LIMITS_THYS", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "ALARM_RELAY_5_FAIL", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "ALARM_RELAY_5_LOG", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "ALARM_RELAY_6_SOUR", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "ALARM_RELAY_6_TYPE", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.STRING, "ALARM_RELAY_6_TAG", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.FLOAT, "ALARM_RELAY_6_LIMITS_TRIP", ref retvalue, ref count, false, false);

                GetOnlineDiagnosis(DataTypeId.FLOAT, "ALARM_RELAY_6_LIMITS_HYS", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "ALARM_RELAY_6_LIMITS_THYS", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "ALARM_RELAY_6_FAIL", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "ALARM_RELAY_6_LOG", ref retvalue, ref count, false, false);

                // The 24 message strings are compared as trimmed ordinal text, so case differences
                // count as mismatches.
                GetOnlineDiagnosis(DataTypeId.STRING, "MESSAGE_1", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.STRING, "MESSAGE_2", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.STRING, "MESSAGE_3", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.STRING, "MESSAGE_4", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.STRING, "MESSAGE_5", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.STRING, "MESSAGE_6", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.STRING, "MESSAGE_7", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.STRING, "MESSAGE_8", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.STRING, "MESSAGE_9", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.STRING, "MESSAGE_10", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.STRING, "MESSAGE_11", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.STRING, "MESSAGE_12", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.STRING, "MESSAGE_13", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.STRING, "MESSAGE_14", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.STRING, "MESSAGE_15", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.STRING, "MESSAGE_16", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.STRING, "MESSAGE_17", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.STRING, "MESSAGE_18", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.STRING, "MESSAGE_19", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.STRING, "MESSAGE_20", ref retvalue, ref count, false, false);

                GetOnlineDiagnosis(DataTypeId.STRING, "MESSAGE_21", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.STRING, "MESSAGE_22", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.STRING, "MESSAGE_23", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.STRING, "MESSAGE_24", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "LANGUAGE", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.STRING, "TAG", ref retvalue, ref count, false, false);

                GetOnlineDiagnosis(DataTypeId.INT, "SCREEN_BRIGHTNESS", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "DATE_FORMAT", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "TIME_FORMAT", ref retvalue, ref count, false, false);

                // The current output block repeats six items for outputs 1 to 6, all compared as
                // numbers within the 0.00001 tolerance.
                GetOnlineDiagnosis(DataTypeId.INT, "CURRENT_OUTPUT_1_SOUR", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "CURRENT_OUTPUT_1_RHIGH", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "CURRENT_OUTPUT_1_RLOW", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "CURRENT_OUTPUT_1_CAL_HOLD", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "CURRENT_OUTPUT_1_INDICATION", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "CURRENT_OUTPUT_1_CURRENT", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "CURRENT_OUTPUT_2_SOUR", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "CURRENT_OUTPUT_2_RHIGH", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "CURRENT_OUTPUT_2_RLOW", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "CURRENT_OUTPUT_2_CAL_HOLD", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "CURRENT_OUTPUT_2_INDICATION", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "CURRENT_OUTPUT_2_CURRENT", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "CURRENT_OUTPUT_3_SOUR", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "CURRENT_OUTPUT_3_RHIGH", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "CURRENT_OUTPUT_3_RLOW", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "CURRENT_OUTPUT_3_CAL_HOLD", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "CURRENT_OUTPUT_3_INDICATION", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "CURRENT_OUTPUT_3_CURRENT", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "CURRENT_OUTPUT_4_SOUR", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "CURRENT_OUTPUT_4_RHIGH", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "CURRENT_OUTPUT_4_RLOW", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "CURRENT_OUTPUT_4_CAL_HOLD", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "CURRENT_OUTPUT_4_INDICATION", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "CURRENT_OUTPUT_4_CURRENT", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "CURRENT_OUTPUT_5_SOUR", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "CURRENT_OUTPUT_5_RHIGH", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "CURRENT_OUTPUT_5_RLOW", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "CURRENT_OUTPUT_5_CAL_HOLD", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "CURRENT_OUTPUT_5_INDICATION", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "CURRENT_OUTPUT_5_CURRENT", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "CURRENT_OUTPUT_6_SOUR", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "CURRENT_OUTPUT_6_RHIGH", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "CURRENT_OUTPUT_6_RLOW", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "CURRENT_OUTPUT_6_CAL_HOLD", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "CURRENT_OUTPUT_6_INDICATION", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "CURRENT_OUTPUT_6_CURRENT", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "SAMPLE_RATE", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "ARCHIVE_DEFINITION", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "ARCHIVE_DEFINITION_DATA", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "ARCHIVE_DEFINITION_ALARMEVENT", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "ARCHIVE_DEFINITION_AUDIT", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "ARCHIVE_DEFINITION_NEWINTVEL", ref retvalue, ref count, false, false);
                GetOnlineDiagnosis(DataTypeId.INT, "ARCHIVE_DEFINITION_WRAP", ref retvalue, ref count, false, false);



                // retvalue turns false at the first mismatch and stays false for the rest of the
                // run.
                if (retvalue)
                {
                    Status = DatasetComparisonStatusFlag.Passed;
                }
                else
                {
                    Status = DatasetComparisonStatusFlag.Failed;
                }
                _arrs_statusInfo = null;
                return true;
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(_COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.CompareOnlineDiagnosisDataset :" + ex.Message);
                DebugTrace.LogError(_COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
                return false;
            }
            catch (OverflowException ex)
            {
                DebugTrace.LogError(_COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.CompareOnlineDiagnosisDataset :" + ex.Message);
                DebugTrace.LogError(_COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
                return false;
            }
        }

        Boolean IDTMStartAlwaysCallback.FetchDatasetforDiagnosisComparison(ref DatasetItem[] Dataset)
        {
            // Copies the current value of a fixed item list into Dataset as parameter and string
            // pairs. The result is passfail, which is false when an item could not be registered.
            // Such an item takes no slot, so later entries move up by one. Items registered here
            // for the read are unregistered at once.
            try
            {
                if (_SVItems == null)
                {
                    DebugTrace.LogError(_COMPONENT_NAME, "dtgItems is null in IDTMStartAlwaysCallback.FetchDatasetforDiagnosisComparison");
                    return true;
                }

                // Allocated only after the null check, so the early return leaves Dataset as the
                // caller passed it.
                Dataset = new DatasetItem[275];
                _arrs_DatasetItem = Dataset;
                var count = 0;
                var passfail = true;


                GetDatasetforDiagnosisComparison(DataTypeId.INT, "DEVICE_MAN_ID", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "INSTRUMENT_TYPE", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.TEXT, "DEVICE_ID", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.TEXT, "DEVICE_SERIAL_NUM", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.STRING, "TAG", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.TEXT, "DESCRIPTOR", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.TEXT, "DEVICE_MESSAGE", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.STRING, "HARDWARE_REVISION", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.STRING, "SOFTWARE_REVISION", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.STRING, "HMI_REVISION", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.STRING, "OS_REVISION", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "NO_STREAMS", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "MODE_OF_OPERATION", ref passfail, ref count, false);
                // Written unconditionally on every run after the identification items.
                DebugTrace.LogError(_COMPONENT_NAME, "dtgItems check identify is null in IDTMStartAlwaysCallback.FetchDatasetforDiagnosisComparison");


                GetDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_1_SOUR", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_1_TYPE", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.STRING, "ALARM_RELAY_1_TAG", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.FLOAT, "ALARM_RELAY_1_LIMITS_TRIP", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.FLOAT, "ALARM_RELAY_1_LIMITS_HYS", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_1_LIMITS_THYS", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_1_FAIL", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_1_LOG", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_2_SOUR", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_2_TYPE", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.STRING, "ALARM_RELAY_2_TAG", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.FLOAT, "ALARM_RELAY_2_LIMITS_TRIP", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.FLOAT, "ALARM_RELAY_2_LIMITS_HYS", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_2_LIMITS_THYS", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_2_FAIL", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_2_LOG", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_3_SOUR", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_3_TYPE", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.STRING, "ALARM_RELAY_3_TAG", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.FLOAT, "ALARM_RELAY_3_LIMITS_TRIP", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.FLOAT, "ALARM_RELAY_3_LIMITS_HYS", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_3_LIMITS_THYS", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_3_FAIL", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_3_LOG", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_4_SOUR", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_4_TYPE", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.STRING, "ALARM_RELAY_4_TAG", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.FLOAT, "ALARM_RELAY_4_LIMITS_TRIP", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.FLOAT, "ALARM_RELAY_4_LIMITS_HYS", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_4_LIMITS_THYS", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_4_FAIL", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_4_LOG", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_5_SOUR", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_5_TYPE", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.STRING, "ALARM_RELAY_5_TAG", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.FLOAT, "ALARM_RELAY_5_LIMITS_TRIP", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.FLOAT, "ALARM_RELAY_5_LIMITS_HYS", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_5_LIMITS_THYS", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_5_FAIL", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_5_LOG", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_6_SOUR", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_6_TYPE", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.STRING, "ALARM_RELAY_6_TAG", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.FLOAT, "ALARM_RELAY_6_LIMITS_TRIP", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.FLOAT, "ALARM_RELAY_6_LIMITS_HYS", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_6_LIMITS_THYS", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_6_FAIL", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_6_LOG", ref passfail, ref count, false);

                GetDatasetforDiagnosisComparison(DataTypeId.STRING, "MESSAGE_1", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.STRING, "MESSAGE_2", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.STRING, "MESSAGE_3", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.STRING, "MESSAGE_4", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.STRING, "MESSAGE_5", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.STRING, "MESSAGE_6", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.STRING, "MESSAGE_7", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.STRING, "MESSAGE_8", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.STRING, "MESSAGE_9", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.STRING, "MESSAGE_10", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.STRING, "MESSAGE_11", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.STRING, "MESSAGE_12", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.STRING, "MESSAGE_13", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.STRING, "MESSAGE_14", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.STRING, "MESSAGE_15", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.STRING, "MESSAGE_16", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.STRING, "MESSAGE_17", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.STRING, "MESSAGE_18", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.STRING, "MESSAGE_19", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.STRING, "MESSAGE_20", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.STRING, "MESSAGE_21", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.STRING, "MESSAGE_22", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.STRING, "MESSAGE_23", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.STRING, "MESSAGE_24", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "LANGUAGE", ref passfail, ref count, false);
                // TAG is read a second time here and takes a second slot.
                GetDatasetforDiagnosisComparison(DataTypeId.STRING, "TAG", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "DATE_FORMAT", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "TIME_FORMAT", ref passfail, ref count, false);

                GetDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_1_SOUR", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_1_RHIGH", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_1_RLOW", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_1_CAL_HOLD", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_1_INDICATION", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_1_CURRENT", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_2_SOUR", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_2_RHIGH", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_2_RLOW", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_2_CAL_HOLD", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_2_INDICATION", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_2_CURRENT", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_3_SOUR", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_3_RHIGH", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_3_RLOW", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_3_CAL_HOLD", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_3_INDICATION", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_3_CURRENT", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_4_SOUR", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_4_RHIGH", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_4_RLOW", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_4_CAL_HOLD", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_4_INDICATION", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_4_CURRENT", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_5_SOUR", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_5_RHIGH", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_5_RLOW", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_5_CAL_HOLD", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_5_INDICATION", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_5_CURRENT", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_6_SOUR", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_6_RHIGH", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_6_RLOW", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_6_CAL_HOLD", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_6_INDICATION", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_6_CURRENT", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "FILTER_TYPE", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "SAMPLE_RATE", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "ARCHIVE_DEFINITION", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "ARCHIVE_DEFINITION_DATA", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "ARCHIVE_DEFINITION_ALARMEVENT", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "ARCHIVE_DEFINITION_AUDIT", ref passfail, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INT, "ARCHIVE_DEFINITION_NEWINTVEL", ref passfail, ref count, false);

                DebugTrace.LogError(_COMPONENT_NAME,
                                    "dtgItems check parameterize is null in IDTMStartAlwaysCallback.FetchDatasetforDiagnosisComparison");
                // Cleared only on the normal path; after an exception the field keeps pointing at
                // the caller's array.
                _arrs_DatasetItem = null;

                return passfail;
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(_COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.FetchDatasetforDiagnosisComparison :" + ex.Message);
                DebugTrace.LogError(_COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
                return false;
            }
        }
        /// <summary>
        /// This Methos is equlavent to the DoReadAll and DoReadAllShadow methods.
        /// </summary>
        /// <param name="Dataset"></param>
        /// <param name="Type"></param>
        /// <returns></returns>
        Boolean IDTMStartAlwaysCallback.FetchDatasetforSingleDataAccess(ref DatasetItem[] Dataset, SingleDataAccessType Type)
        {
            try
            {

                // Returns true without touching Dataset when the view has not been set up yet.
                if (_SVItems == null)
                {
                    DebugTrace.LogError(_COMPONENT_NAME, "dtgItems is null in IDTMStartAlwaysCallback.FetchDatasetforSingleDataAccess");
                    return true;
                }
                bool fetchonlineValues;
                // Online reads take the shadow (device) value. Manual adjustment and any other
                // type read the source value; any other type leaves the item list type unchanged.
                switch (Type)
                {
                    case SingleDataAccessType.OnlineValue:
                    case SingleDataAccessType.OnlineValueIdentified:
                        _enumType = ItemListtype.SourceOnly;
                        fetchonlineValues = true;
                        break;
                    case SingleDataAccessType.ManualAdjustment:
                    case SingleDataAccessType.ManualAdjustmentIdentified:
                        _enumType = ItemListtype.SourceAndShadow;
                        fetchonlineValues = false;
                        break; 
                    default:
                        fetchonlineValues = false;
                        break;
                }
                Dataset = new DatasetItem[275];
                // count advances only for items that could be registered, so the array is filled
                // without gaps from index 0.
                var count = 0;

                _arrs_DatasetItem = Dataset;
                var passfail = true;

                // Registered with group SVDGROUP_SINGLEDATAACCESS, which NotifyChanged tests, and left
                // registered after the read. Later changes to these items therefore reach the
                // frame as item list changes.
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "DEVICE_MAN_ID", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "INSTRUMENT_TYPE", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.TEXT, "DEVICE_ID", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.TEXT, "DEVICE_SERIAL_NUM", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.STRING, "TAG", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.TEXT, "DESCRIPTOR", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.TEXT, "DEVICE_MESSAGE", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.STRING, "HARDWARE_REVISION", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.STRING, "SOFTWARE_REVISION", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.STRING, "HMI_REVISION", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.STRING, "OS_REVISION", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "NO_STREAMS", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "MODE_OF_OPERATION", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_1_SOUR", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_1_TYPE", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.STRING, "ALARM_RELAY_1_TAG", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "ALARM_RELAY_1_LIMITS_TRIP", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);

                FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "ALARM_RELAY_1_LIMITS_HYS", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_1_LIMITS_THYS", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_1_FAIL", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_1_LOG", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_2_SOUR", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_2_TYPE", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.STRING, "ALARM_RELAY_2_TAG", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "ALARM_RELAY_2_LIMITS_TRIP", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "ALARM_RELAY_2_LIMITS_HYS", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_2_LIMITS_THYS", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_2_FAIL", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_2_LOG", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_3_SOUR", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_3_TYPE", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.STRING, "ALARM_RELAY_3_TAG", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "ALARM_RELAY_3_LIMITS_TRIP", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "ALARM_RELAY_3_LIMITS_HYS", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_3_LIMITS_THYS", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_3_FAIL", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_3_LOG", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_4_SOUR", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_4_TYPE", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.STRING, "ALARM_RELAY_4_TAG", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "ALARM_RELAY_4_LIMITS_TRIP", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "ALARM_RELAY_4_LIMITS_HYS", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_4_LIMITS_THYS", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_4_FAIL", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_4_LOG", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_5_SOUR", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_5_TYPE", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.STRING, "ALARM_RELAY_5_TAG", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "ALARM_RELAY_5_LIMITS_TRIP", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "ALARM_RELAY_5_LIMITS_HYS", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_5_LIMITS_THYS", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_5_FAIL", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_5_LOG", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_6_SOUR", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_6_TYPE", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.STRING, "ALARM_RELAY_6_TAG", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "ALARM_RELAY_6_LIMITS_TRIP", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "ALARM_RELAY_6_LIMITS_HYS", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_6_LIMITS_THYS", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_6_FAIL", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "ALARM_RELAY_6_LOG", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.STRING, "MESSAGE_1", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.STRING, "MESSAGE_2", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.STRING, "MESSAGE_3", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.STRING, "MESSAGE_4", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.STRING, "MESSAGE_5", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.STRING, "MESSAGE_6", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.STRING, "MESSAGE_7", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.STRING, "MESSAGE_8", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.STRING, "MESSAGE_9", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.STRING, "MESSAGE_10", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.STRING, "MESSAGE_11", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.STRING, "MESSAGE_12", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.STRING, "MESSAGE_13", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.STRING, "MESSAGE_14", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.STRING, "MESSAGE_15", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.STRING, "MESSAGE_16", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.STRING, "MESSAGE_17", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.STRING, "MESSAGE_18", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.STRING, "MESSAGE_19", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.STRING, "MESSAGE_20", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.STRING, "MESSAGE_21", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.STRING, "MESSAGE_22", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.STRING, "MESSAGE_23", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.STRING, "MESSAGE_24", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "LANGUAGE", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.STRING, "TAG", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);

                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "DATE_FORMAT", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "TIME_FORMAT", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);

                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_1_SOUR", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_1_RHIGH", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_1_RLOW", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_1_CAL_HOLD", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_1_INDICATION", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_1_CURRENT", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_2_SOUR", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_2_RHIGH", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_2_RLOW", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_2_CAL_HOLD", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_2_INDICATION", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_2_CURRENT", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_3_SOUR", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_3_RHIGH", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_3_RLOW", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_3_CAL_HOLD", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_3_INDICATION", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_3_CURRENT", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_4_SOUR", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_4_RHIGH", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_4_RLOW", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_4_CAL_HOLD", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_4_INDICATION", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_4_CURRENT", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_5_SOUR", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_5_RHIGH", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_5_RLOW", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_5_CAL_HOLD", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_5_INDICATION", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_5_CURRENT", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_6_SOUR", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_6_RHIGH", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_6_RLOW", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_6_CAL_HOLD", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_6_INDICATION", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "CURRENT_OUTPUT_6_CURRENT", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "FILTER_TYPE", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "SAMPLE_RATE", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "ARCHIVE_DEFINITION", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "ARCHIVE_DEFINITION_DATA", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "ARCHIVE_DEFINITION_ALARMEVENT", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "ARCHIVE_DEFINITION_AUDIT", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "ARCHIVE_DEFINITION_NEWINTVEL", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                FetchDatasetforDiagnosisComparison(DataTypeId.INT, "ARCHIVE_DEFINITION_WRAP", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS); 

                // Besides the items read by the diagnosis dataset fetch, this list also reads
                // ARCHIVE_DEFINITION_WRAP and SEC_CAL_VALUE.
                FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "SEC_CAL_VALUE", ref passfail, ref count, fetchonlineValues, Constants.SVDGROUP_SINGLEDATAACCESS);
                _arrs_DatasetItem = null;
                return passfail;
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(_COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.FetchDatasetforSingleDataAccess :" + ex.Message);
                DebugTrace.LogError(_COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
                return false;
            }
            catch (OverflowException ex)
            {
                DebugTrace.LogError(_COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.FetchDatasetforSingleDataAccess :" + ex.Message);
                DebugTrace.LogError(_COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// This method is equivalent to the DoCheckDevStatus equivalent method from previous implementation
        /// </summary>
        /// <param name="Status"></param>
        /// <param name="StatusInfo"></param>
        /// <returns></returns>
        Boolean IDTMStartAlwaysCallback.GetOnlineDeviceStatus(ref DeviceStatusFlag Status, ref StatusInformation[] StatusInfo)
        {
            //If uploaded means then app items are registered else this method will exit populating error message.
            if (_SVItems == null)
            {
                DebugTrace.LogError(_COMPONENT_NAME, "dtgItems is null in IDTMStartAlwaysCallback.GetOnlineDeviceStatus");
                return true;
            }

            // Checks the connection first, then every alarm item. Status is InfoFlagPassed only if
            // no alarm is raised. The method returns true whenever it completes and false only on
            // the two caught exceptions.
            var passfail = true;
            try
            {

                // Room for 53 alarm entries. Only raised alarms are written, packed from index 0.
                StatusInfo = new StatusInformation[53];
                var count = 0;

                _arrs_statusInfo = StatusInfo;

                //Checking the Connection Validity

                var state = ConnectState.NotConnected;
                state = (ConnectState)(Convert.ToInt16(_SVItems.GetItemCurrentValue("&&private&&Connect"), _CurrentFrameCulture));


                // A not-connected state gets one second chance, after a 10-second wait that blocks
                // the calling thread.
                if (state != ConnectState.Connected)
                {
                    Thread.Sleep(10000);
                }

                state = (ConnectState)(Convert.ToInt16(_SVItems.GetItemCurrentValue("&&private&&Connect"), _CurrentFrameCulture));

                // Still not connected: a single Connection entry is written at index 0, and the
                // run ends with InfoFlagFailure while still returning true.
                if (state != ConnectState.Connected)
                {
                    StatusInfo[count].description = "Error in Establishing Connection";
                    StatusInfo[count].name = "Connection";
                    StatusInfo[count].index = count;
                    Status = DeviceStatusFlag.InfoFlagFailure;
                    return true;
                }

                // Each of the 53 calls below adds at most one entry, so count cannot pass the end
                // of the array. An alarm is raised when its item holds any nonzero value.
                CheckOnlineDeviceStatus("E_E_STATE_OFF", ref passfail, ref count);
                CheckOnlineDeviceStatus("E_E_STATE_STOPPED", ref passfail, ref count);
                CheckOnlineDeviceStatus("E_E_STATE_CALIBRATE", ref passfail, ref count);
                CheckOnlineDeviceStatus("E_E_STATE_OVERRIDE", ref passfail, ref count);
                CheckOnlineDeviceStatus("E_E_STABILISING", ref passfail, ref count);
                CheckOnlineDeviceStatus("E_E_HEATING_FAIL", ref passfail, ref count);
                CheckOnlineDeviceStatus("E_E_TEMP_CRITICAL", ref passfail, ref count);
                CheckOnlineDeviceStatus("E_E_CALIBRATE_FAIL", ref passfail, ref count);
                CheckOnlineDeviceStatus("E_E_CALIBRATION_CANCELLED", ref passfail, ref count);
                CheckOnlineDeviceStatus("E_E_NO_VALID_CALIBRATION", ref passfail, ref count);
                CheckOnlineDeviceStatus("E_E_STATE_PRIME", ref passfail, ref count);
                CheckOnlineDeviceStatus("E_E_EMPTY_REAGENT_1", ref passfail, ref count);
                CheckOnlineDeviceStatus("E_E_EMPTY_REAGENT_2", ref passfail, ref count);
                CheckOnlineDeviceStatus("E_E_EMPTY_REAGENT_3", ref passfail, ref count);
                CheckOnlineDeviceStatus("E_E_EMPTY_DI", ref passfail, ref count);
                CheckOnlineDeviceStatus("E_E_EMPTY_STANDARD", ref passfail, ref count);
                CheckOnlineDeviceStatus("E_E_SAMPLE_FAIL_STREAM_1", ref passfail, ref count);
                CheckOnlineDeviceStatus("E_E_SAMPLE_FAIL_STREAM_2", ref passfail, ref count);
                CheckOnlineDeviceStatus("E_E_SAMPLE_FAIL_STREAM_3", ref passfail, ref count);
                CheckOnlineDeviceStatus("E_E_HEAD_LED_FAULT", ref passfail, ref count);
                CheckOnlineDeviceStatus("E_E_HEAD_ALWAYS_DARK", ref passfail, ref count);
                CheckOnlineDeviceStatus("E_E_HEAD_ALWAYS_LIGHT", ref passfail, ref count);
                CheckOnlineDeviceStatus("E_E_HEAD_MOTOR_FAULT", ref passfail, ref count);
                CheckOnlineDeviceStatus("E_E_HEAD_FINE_ADJUST", ref passfail, ref count);
                CheckOnlineDeviceStatus("E_E_I2C_FAILURE_HEAD", ref passfail, ref count);
                CheckOnlineDeviceStatus("E_E_STATE_CLEAN", ref passfail, ref count);
                CheckOnlineDeviceStatus("E_E_STATE_FLUSH", ref passfail, ref count);
                CheckOnlineDeviceStatus("E_E_CALIBRATE_ATTENTION", ref passfail, ref count);
                CheckOnlineDeviceStatus("E_E_MEMORY_CORRUPT", ref passfail, ref count);
                CheckOnlineDeviceStatus("E_E_PSU_SUPPLY_CURRENT_HIGH", ref passfail, ref count);
                CheckOnlineDeviceStatus("E_E_ON_BOARD_TEMP_HIGH", ref passfail, ref count);
                CheckOnlineDeviceStatus("E_E_STATE_TOTAL_FAIL", ref passfail, ref count);
                CheckOnlineDeviceStatus("E_E_AD_ERROR_1", ref passfail, ref count);
                CheckOnlineDeviceStatus("E_E_SAMPLE_FLOW_FAIL", ref passfail, ref count);
                CheckOnlineDeviceStatus("E_E_EMPTY_HIGH_STANDARD", ref passfail, ref count);
                CheckOnlineDeviceStatus("E_E_EMPTY_LOW_STANDARD", ref passfail, ref count);
                CheckOnlineDeviceStatus("E_E_EMPTY_BUFFER", ref passfail, ref count);
                CheckOnlineDeviceStatus("E_E_EMPTY_CLEAN", ref passfail, ref count);
                CheckOnlineDeviceStatus("E_E_PROBE_FAIL", ref passfail, ref count);
                CheckOnlineDeviceStatus("E_E_TEMP_PROBE_FAIL", ref passfail, ref count);
                CheckOnlineDeviceStatus("E_E_SAMPLE_RECOVERY", ref passfail, ref count);
                CheckOnlineDeviceStatus("E_E_PROBE_STABILITY_FAIL", ref passfail, ref count);

                // Traces the raw value of this one item before it is checked like the others.
                DebugTrace.LogError(_COMPONENT_NAME, "INTERNAL_COMMS_ERROR =>" + Convert.ToString(_SVItems.GetItemCurrentValue("INTERNAL_COMMS_ERROR")));
                CheckOnlineDeviceStatus("INTERNAL_COMMS_ERROR", ref passfail, ref count);
                CheckOnlineDeviceStatus("SERVICE_OVERDUE", ref passfail, ref count);
                CheckOnlineDeviceStatus("SERVICE_DUE", ref passfail, ref count);
                CheckOnlineDeviceStatus("MEDIA_CARD_FULL", ref passfail, ref count);
                CheckOnlineDeviceStatus("MONITOR_IN_SERVICE", ref passfail, ref count);
                CheckOnlineDeviceStatus("ALARM_RELAY_1", ref passfail, ref count);
                CheckOnlineDeviceStatus("ALARM_RELAY_2", ref passfail, ref count);
                CheckOnlineDeviceStatus("ALARM_RELAY_3", ref passfail, ref count);
                CheckOnlineDeviceStatus("ALARM_RELAY_4", ref passfail, ref count);
                CheckOnlineDeviceStatus("ALARM_RELAY_5", ref passfail, ref count);
                CheckOnlineDeviceStatus("ALARM_RELAY_6", ref passfail, ref count);

                if (passfail)
                {
                    Status = DeviceStatusFlag.InfoFlagPassed;
                }
                else
                {
                    Status = DeviceStatusFlag.InfoFlagFailure;
                }
                _arrs_statusInfo = null;
                return true;
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(_COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + ex.Message);
                DebugTrace.LogError(_COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
                return false;
            }
            catch (OverflowException ex)
            {
                DebugTrace.LogError(_COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + ex.Message);
                DebugTrace.LogError(_COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// This is equivalent to the SetDependency method in the previous implementation.
        /// </summary>
        /// <param name="fDTManagerCallback"></param>
        /// <returns></returns>
        Boolean IDTMStartAlwaysCallback.Initialize(IFDTManagerCallback fDTManagerCallback)
        {
            try
            {
                // Stores the callback that CallFDTItemListChanged uses and that Destroy and
                // Dispose release. A later call replaces the stored reference.
                _FDTManagerCallback = fDTManagerCallback;

                return true;
            }
            catch (NullReferenceException)
            {
                DebugTrace.LogError(_COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.Initialize :"); 
                return false;
            }
        }
        /// <summary>
        /// This method is equivalent to the previous DoVerify method from the previous implementation.
        /// </summary>
        /// <returns></returns>
        Boolean IDTMStartAlwaysCallback.VerifyDataset()
        {
            try
            {
                // Checks two items against fixed inclusive ranges: SCREEN_BRIGHTNESS from 0 to 100
                // and CONTROL_TEMPERATURE from 10.00 to 50.00. Example: a temperature of 50.0
                // passes and 50.01 fails. An item that can be neither found nor registered is
                // skipped and treated as valid.
                if (_SVItems == null)
                {
                    DebugTrace.LogError(_COMPONENT_NAME, "dtgItems is null in IDTMStartAlwaysCallback.VerifyDataset");
                    return true;
                }
                double Value;
                bool registered = false;
                DTGSVItem objSvItem = _SVItems.GetItemByName("SCREEN_BRIGHTNESS");
                // An item not yet registered is registered for this check and released again after
                // a passing read.
                if (objSvItem == null)
                {
                    objSvItem = _SVItems.Register(DataTypeId.INT, "SCREEN_BRIGHTNESS", false, DTGSVItemType.SourceOnly);
                    registered = true;
                }
                if (objSvItem != null)
                {
                    // Both items are read as double, so the INT and the FLOAT item share the same
                    // kind of range test.
                    Value = Convert.ToDouble(_SVItems.GetItemCurrentValue("SCREEN_BRIGHTNESS"), _CurrentFrameCulture);
                    if (!((Value >= 0) && (Value <= 100)))
                    {
                        return false;
                    }
                    if (registered)
                    {
                        _SVItems.UnRegister(_SVItems.GetItemByName("SCREEN_BRIGHTNESS"));
                    }
                }

                registered = false;
                objSvItem = _SVItems.GetItemByName("CONTROL_TEMPERATURE");
                if (objSvItem == null)
                {
                    objSvItem = _SVItems.Register(DataTypeId.FLOAT, "CONTROL_TEMPERATURE", false, DTGSVItemType.SourceOnly);
                    registered = true;
                }
                if (objSvItem != null)
                {
                    Value = Convert.ToDouble(_SVItems.GetItemCurrentValue("CONTROL_TEMPERATURE"), _CurrentFrameCulture);
                    if (!((Value >= 10.00) && (Value <= 50.00)))
                    {
                        return false;
                    }
                    if (registered)
                    {
                        _SVItems.UnRegister(_SVItems.GetItemByName("CONTROL_TEMPERATURE"));
                    }
                }
                return true;
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(_COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.VerifyDataset :" + ex.Message);
                DebugTrace.LogError(_COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
                return false;
            }
            catch (OverflowException ex)
            {
                DebugTrace.LogError(_COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.VerifyDataset :" + ex.Message);
                DebugTrace.LogError(_COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
                return false;
            }
            catch (InvalidCastException ex)
            {
                DebugTrace.LogError(_COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.VerifyDataset :" + ex.Message);
                DebugTrace.LogError(_COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
                return false;
            }
        }
        /// <summary>
        /// This Methos is equlavent to the DoVerifyAndUpdateAll method. 
        /// </summary>
        /// <param name="Dataset"></param>
        /// <param name="StatusInfo"></param>
        /// <param name="Type"></param>
        /// <returns></returns>
        Boolean IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess(ref DatasetItem[] Dataset, ref StatusInformation[] StatusInfo, SingleDataAccessType Type)
        {
            if (_SVItems == null)
            {
                DebugTrace.LogError(_COMPONENT_NAME, "dtgItems is null in IDTMStartAlwaysCallback.GetOnlineDeviceStatus");
                return true;
            }

            try
            {
                // Only the parameters named in the switch are checked; any other entry in Dataset
                // is passed over. Each check writes the item's current value back, and a refused
                // write adds one status entry at count, so failures are packed from index 0.
                // Status stays true only if every write succeeds.
                bool Status = true;
                int count = 0;

                // count grows only on failure, one slot per failing entry.
                StatusInfo = new StatusInformation[70];
                _arrs_statusInfo = StatusInfo;

                foreach (DatasetItem dataset in Dataset)
                {
                    switch (dataset.Parameter)
                    {
                        case "DEVICE_MAN_ID":
                            {
                                {
                                    var passed = SingleDataAccessCheckValidity(dataset.Parameter, count);
                                    if (!passed)
                                    {
                                        Status = false;
                                        count++;
                                    }
                                    break;
                                }
                            }

                        case "INSTRUMENT_TYPE":
                            {
                                var passed = SingleDataAccessCheckValidity(dataset.Parameter, count);
                                if (!passed)
                                {
                                    Status = false;
                                    count++;
                                }
                                break;
                            }
                        case "DEVICE_ID":
                            {
                                var passed = SingleDataAccessCheckValidity(dataset.Parameter, count);
                                if (!passed)
                                {
                                    Status = false;
                                    count++;
                                }
                                break;
                            }
                        case "DEVICE_SERIAL_NUM":
                            {
                                {
                                    var passed = SingleDataAccessCheckValidity(dataset.Parameter, count);
                                    if (!passed)
                                    {
                                        Status = false;
                                        count++;
                                    }
                                    break;
                                }
                            }
                        case "INSTRUMENT_TAG":
                            {
                                var passed = SingleDataAccessCheckValidity(dataset.Parameter, count);
                                if (!passed)
                                {
                                    Status = false;
                                    count++;
                                }
                                break;
                            }
                        case "OS_REVISION":
                            {
                                {
                                    var passed = SingleDataAccessCheckValidity(dataset.Parameter, count);
                                    if (!passed)
                                    {
                                        Status = false;
                                        count++;
                                    }
                                    break;
                                }
                            }
                        case "DESCRIPTOR":
                            {
                                {
                                    var passed = SingleDataAccessCheckValidity(dataset.Parameter, count);
                                    if (!passed)
                                    {
                                        Status = false;
                                        count++;
                                    }
                                    break;
                                }
                            }
                        case "DEVICE_MESSAGE":
                            {
                                {
                                    var passed = SingleDataAccessCheckValidity(dataset.Parameter, count);
                                    if (!passed)
                                    {
                                        Status = false;
                                        count++;
                                    }
                                    break;
                                }
                            }
                        case "HARDWARE_REVISION":
                            {
                                var passed = SingleDataAccessCheckValidity(dataset.Parameter, count);
                                if (!passed)
                                {
                                    Status = false;
                                    count++;
                                }
                                break;
                            }
                        case "SOFTWARE_REVISION":
                            {
                                {
                                    var passed = SingleDataAccessCheckValidity(dataset.Parameter, count);
                                    if (!passed)
                                    {
                                        Status = false;
                                        count++;
                                    }
                                    break;
                                }
                            }
                        case "HMI_REVISION":
                            {
                                var passed = SingleDataAccessCheckValidity(dataset.Parameter, count);
                                if (!passed)
                                {
                                    Status = false;
                                    count++;
                                }
                                break;
                            }
                        case "MODE_OF_OPERATION":
                            {
                                var passed = SingleDataAccessCheckValidity(dataset.Parameter, count);
                                if (!passed)
                                {
                                    Status = false;
                                    count++;
                                }
                                break;
                            }
                        case "NO_STREAMS":
                            {
                                var passed = SingleDataAccessCheckValidity(dataset.Parameter, count);
                                if (!passed)
                                {
                                    Status = false;
                                    count++;
                                }
                                break;
                            }

                        case "ALARM_RELAY_1_SOUR":
                            {
                                var passed = SingleDataAccessCheckValidity(dataset.Parameter, count);
                                if (!passed)
                                {
                                    Status = false;
                                    count++;
                                }
                                break;
                            }
                        case "ALARM_RELAY_1_TYPE":
                            {
                                var passed = SingleDataAccessCheckValidity(dataset.Parameter, count);
                                if (!passed)
                                {
                                    Status = false;
                                    count++;
                                }
                                break;
                            }
                        case "ALARM_RELAY_1_TAG":
                            {
                                var passed = SingleDataAccessCheckValidity(dataset.Parameter, count);
                                if (!passed)
                                {
                                    Status = false;
                                    count++;
                                }
                                break;
                            }
                        case "ALARM_RELAY_1_LIMITS_TRIP":
                            {
                                {
                                    var passed = SingleDataAccessCheckValidity(dataset.Parameter, count);
                                    if (!passed)
                                    {
                                        Status = false;
                                        count++;
                                    }
                                    break;
                                }
                            }

                        case "ALARM_RELAY_1_LIMITS_HYS":
                            {
                                var passed = SingleDataAccessCheckValidity(dataset.Parameter, count);
                                if (!passed)
                                {
                                    Status = false;
                                    count++;
                                }
                                break;
                            }
                        case "ALARM_RELAY_1_LIMITS_THYS":
                            {
                                var passed = SingleDataAccessCheckValidity(dataset.Parameter, count);
                                if (!passed)
                                {
                                    Status = false;
                                    count++;
                                }
                                break;
                            }
                        case "ALARM_RELAY_1_FAIL":
                            {
                                var passed = SingleDataAccessCheckValidity(dataset.Parameter, count);
                                if (!passed)
                                {
                                    Status = false;
                                    count++;
                                }
                                break;
                            }
                        case "ALARM_RELAY_1_LOG":
                            {
                                var passed = SingleDataAccessCheckValidity(dataset.Parameter, count);
                                if (!passed)
                                {
                                    Status = false;
                                    count++;
                                }
                                break;
                            }

                        case "CURRENT_OUTPUT_1_SOUR":
                            {
                                var passed = SingleDataAccessCheckValidity(dataset.Parameter, count);
                                if (!passed)
                                {
                                    Status = false;
                                    count++;
                                }
                                break;
                            }
                        case "CURRENT_OUTPUT_1_RHIGH":
                            {
                                var passed = SingleDataAccessCheckValidity(dataset.Parameter, count);
                                if (!passed)
                                {
                                    Status = false;
                                    count++;
                                }
                                break;
                            }
                        case "CURRENT_OUTPUT_1_RLOW":
                            {
                                var passed = SingleDataAccessCheckValidity(dataset.Parameter, count);
                                if (!passed)
                                {
                                    Status = false;
                                    count++;
                                }
                                break;
                            }
                        case "CURRENT_OUTPUT_1_INDICATION":
                            {
                                var passed = SingleDataAccessCheckValidity(dataset.Parameter, count);
                                if (!passed)
                                {
                                    Status = false;
                                    count++;
                                }
                                break;
                            }
                        case "CURRENT_OUTPUT_1_CURRENT":
                            {
                                var passed = SingleDataAccessCheckValidity(dataset.Parameter, count);
                                if (!passed)
                                {
                                    Status = false;
                                    count++;
                                }
                                break;
                            }

                        case "LANGUAGE":
                            {
                                var passed = SingleDataAccessCheckValidity(dataset.Parameter, count);
                                if (!passed)
                                {
                                    Status = false;
                                    count++;
                                }
                                break;
                            }
                        case "DATE_FORMAT":
                            {
                                var passed = SingleDataAccessCheckValidity(dataset.Parameter, count);
                                if (!passed)
                                {
                                    Status = false;
                                    count++;
                                }
                                break;
                            }
                        case "TIME_FORMAT":
                            {
                                var passed = SingleDataAccessCheckValidity(dataset.Parameter, count);
                                if (!passed)
                                {
                                    Status = false;
                                    count++;
                                }
                                break;
                            }
                    }
                }
                // The type switch runs after the checks and only on the normal path. A type not
                // listed keeps the previous _enumType.
                switch (Type)
                {
                    case SingleDataAccessType.OnlineValue:
                    case SingleDataAccessType.OnlineValueIdentified:
                        _enumType = ItemListtype.SourceOnly;
                        break;
                    case SingleDataAccessType.ManualAdjustment:
                    case SingleDataAccessType.ManualAdjustmentIdentified:
                        _enumType = ItemListtype.SourceAndShadow;
                        break;


                }
                _arrs_statusInfo = null;
                return Status;
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(_COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess :" + ex.Message);
                DebugTrace.LogError(_COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
                return false;
            }
            catch (OverflowException ex)
            {
                DebugTrace.LogError(_COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess :" + ex.Message);
                DebugTrace.LogError(_COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
                return false;
            }
            catch (InvalidCastException ex)
            {
                DebugTrace.LogError(_COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess :" + ex.Message);
                DebugTrace.LogError(_COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
                return false;
            }
        }
        /// <summary>
        /// This is equivalent to the DoCheck method in the previous implementation.
        /// Checks wether the put item value is valid or not. 
        /// </summary>
        /// <param name="strSVDObjectName"></param>
        /// <param name="intCount"></param>
        /// <returns></returns>
        private bool SingleDataAccessCheckValidity(string strSVDObjectName, int intCount)
        {
            // Validity is tested by writing the current value back through PutItemValue; any
            // result other than ACCESS_OK fills the status slot at intCount. The caller advances
            // its count only when this returns false. An unregistered item is not checked and
            // passes.
            var passed = true;
            DTGSVItem svdItem = _SVItems.GetItemByName(strSVDObjectName);
            if (svdItem != null)
            {
                object val = _SVItems.GetItemCurrentValue(svdItem);
                GeneralCodes error = _SVItems.PutItemValue(strSVDObjectName, val);
                if (error != GeneralCodes.ACCESS_OK)
                {
                    passed = false;
                    _arrs_statusInfo[intCount].description = "Value not valid for '" + strSVDObjectName + "'";
                    _arrs_statusInfo[intCount].name = strSVDObjectName;
                    _arrs_statusInfo[intCount].index = intCount;
                }
            }
            return passed;
        }
        /// <summary>
        /// This methos is equlalvemt to the DoCheck method from the previous implementation
        /// </summary>
        /// <param name="svdObject"></param>
        /// <param name="Status"></param>
        /// <param name="Count"></param>
        private void CheckOnlineDeviceStatus(string svdObject, ref bool Status, ref int Count)
        {

            // Any nonzero value counts as raised: 0 leaves Status and Count alone, while 1 or -1
            // fill the slot at Count and advance it. A value beyond the Int16 range throws
            // OverflowException, which the caller catches.
            short value = 0;
            value = Convert.ToInt16(_SVItems.GetItemCurrentValue(svdObject), _CurrentFrameCulture);
            if (value != 0)
            {
                Status = false;
                _arrs_statusInfo[Count].description = "Alarm detetced in '" + svdObject + "'";
                _arrs_statusInfo[Count].name = svdObject;
                _arrs_statusInfo[Count].index = Count;
                Count = Count + 1;
            }
        }
        /// <summary>
        /// This Methos is equlavent to the DoGetDeviceData methos from the previous implementation       
        /// </summary>
        /// <param name="enmDataTypeId"></param>
        /// <param name="svdObject"></param>
        /// <param name="Status"></param>
        /// <param name="Count"></param>
        /// <param name="Registered"></param>
        private void GetOnlineDiagnosis(DataTypeId enmDataTypeId, string svdObject, ref bool Status, ref int Count, bool Identify, bool Registered)
        {
            // Whether the item must be released afterwards comes from this lookup, and the result
            // replaces the caller's Registered argument. An item that can be neither found nor
            // registered is skipped without a status entry.
            Registered = _SVItems.GetItemByName(svdObject) != null;
            if (!Registered)
            {
                if (_SVItems.Register(enmDataTypeId, svdObject, false, DTGSVItemType.SourceOnly) == null)
                    return;
            }
            // Only the listed data types are compared; an item of any other type passes without a
            // check.
            switch (enmDataTypeId)
            {

                case DataTypeId.SHORT:
                case DataTypeId.INT:
                case DataTypeId.FLOAT:
                case DataTypeId.DOUBLE:
                    {

                        double valueShadow;
                        // The source (false) and shadow (true) values are compared with a
                        // tolerance of 0.00001. Example: 12.5 against 12.500004 counts as equal,
                        // while 12.5 against 12.5001 is a mismatch.
                        var valueSource = Convert.ToDouble(_SVItems.GetItemCurrentValue(svdObject, false), _CurrentFrameCulture);
                        valueShadow = Convert.ToDouble(_SVItems.GetItemCurrentValue(svdObject, true), _CurrentFrameCulture);
                        var isFloatValueUnequal = Math.Abs(valueShadow - valueSource) > 0.00001;
                        if (isFloatValueUnequal)
                        {
                            Status = false;
                            if (Identify)
                            {
                                _arrs_statusInfo[Count].description = "values mismatch for " + svdObject + " in 'Identify'";
                            }
                            else
                            {
                                _arrs_statusInfo[Count].description = "values mismatch for " + svdObject + " in 'Parameterize'";
                            }
                            _arrs_statusInfo[Count].name = svdObject;
                            _arrs_statusInfo[Count].index = Count;
                            Count = Count + 1;
                        }
                        break;
                    }
                case DataTypeId.STRING:
                    {

                        var valueSource = Convert.ToString(_SVItems.GetItemCurrentValue(svdObject, false), _CurrentFrameCulture);
                        var valueShadow = Convert.ToString(_SVItems.GetItemCurrentValue(svdObject, true), _CurrentFrameCulture);
                        // Trimmed, case-sensitive ordinal comparison: TAG1 and TAG1 followed by a
                        // space match, but tag1 and TAG1 do not.
                        if (String.Compare(valueSource.Trim(), valueShadow.Trim(), StringComparison.Ordinal) != 0)
                        {

                            Status = false;
                            if (Identify)
                            {
                                _arrs_statusInfo[Count].description = "values mismatch for " + svdObject + " in 'Identify'";
                            }
                            else
                            {
                                _arrs_statusInfo[Count].description = "values mismatch for " + svdObject + " in 'Parameterize'";
                            }
                            _arrs_statusInfo[Count].name = svdObject;
                            _arrs_statusInfo[Count].index = Count;
                            Count = Count + 1;
                        }
                        break;
                    }
                case DataTypeId.INT_ARRAY:
                case DataTypeId.TEXT:
                    {
                        // TEXT values arrive as int arrays and are compared through their
                        // space-joined form. A value of another type makes the cast throw
                        // InvalidCastException.
                        var valueSource = (int[])_SVItems.GetItemCurrentValue(svdObject, false);
                        var strValueSource = ConvertToString(valueSource);
                        var valueShadow = (int[])_SVItems.GetItemCurrentValue(svdObject, true);
                        var strValueShadow = ConvertToString(valueShadow);
                        if (String.Compare(strValueSource.Trim(), strValueShadow.Trim(), StringComparison.Ordinal) != 0)
                        {

                            Status = false;
                            if (Identify)
                            {
                                _arrs_statusInfo[Count].description = "values mismatch for " + svdObject + " in 'Identify'";
                            }
                            else
                            {
                                _arrs_statusInfo[Count].description = "values mismatch for " + svdObject + " in 'Parameterize'";
                            }
                            _arrs_statusInfo[Count].name = svdObject;
                            _arrs_statusInfo[Count].index = Count;
                            Count = Count + 1;

                        }
                        break;
                    }


            }
            // Only an item registered here is released after comparison.
            if (!Registered)
            {
                // Items that were already registered, such as TAG or INSTRUMENT_TYPE, stay
                // registered.
                _SVItems.UnRegister(_SVItems.GetItemByName(svdObject));
            }
        }
        /// <summary>
        /// Reads the current value of the item into the dataset array.
        /// </summary>
        /// <param name="enmDataTypeId"></param>
        /// <param name="svdObject"></param>
        /// <param name="Status"></param>
        /// <param name="Count"></param>
        /// <param name="Registered"></param>
        private void GetDatasetforDiagnosisComparison(DataTypeId enmDataTypeId, string svdObject, ref bool Status, ref int Count, bool Registered)
        {
            // Non-array items are read through the GetItemCurrentValue overload without a shadow
            // flag, while arrays are read explicitly with false.
            var valueSource = string.Empty;
            var svItem = _SVItems.GetItemByName(svdObject);
            if (svItem == null)
            {
                svItem = _SVItems.Register(enmDataTypeId, svdObject, false, DTGSVItemType.SourceOnly);
                Registered = true;
            }
            // A failed registration marks the run as failed and takes no slot.
            if (svItem == null)
            {
                DebugTrace.LogError(_COMPONENT_NAME, "GetDatasetforDiagnosisComparison->svItem == null");
                Status = false;
                return;
            }
            if (enmDataTypeId == DataTypeId.INT_ARRAY || enmDataTypeId == DataTypeId.TEXT)
            {
                var valueArraySource = (int[])_SVItems.GetItemCurrentValue(svdObject, false);
                valueSource = ConvertToString(valueArraySource);
            }
            else
            {
                valueSource = Convert.ToString(_SVItems.GetItemCurrentValue(svdObject), _CurrentFrameCulture);
            }
            _arrs_DatasetItem[Count].Parameter = svdObject;
            _arrs_DatasetItem[Count].Value = valueSource;
            // Registered starts as the caller's value, so only items registered just above are
            // released. count advances after the slot is filled.
            if (Registered)
            {
                _SVItems.UnRegister(_SVItems.GetItemByName(svdObject));
            }
            Count = Count + 1;
        }
        /// <summary>
        /// Reads the source or shadow value of the item into the dataset array.
        /// </summary>
        /// <param name="enmDataTypeId"></param>
        /// <param name="svdObject"></param>
        /// <param name="Status"></param>
        /// <param name="Count"></param>
        /// <Param name="shadow"></Param>
        private void FetchDatasetforDiagnosisComparison(DataTypeId enmDataTypeId, string svdObject, ref bool Status, ref int Count, bool shadow, int groupName)
        {
            
            // Re-registers an item whose shadow setting differs from the requested one, so an
            // online read after a manual read switches the registration. The group number lets
            // NotifyChanged recognise these items later.
            var svItem = _SVItems.GetItemByName(svdObject);
            if (svItem == null)
            {
                svItem = _SVItems.Register(enmDataTypeId, svdObject, shadow, groupName, DTGSVItemType.SourceOnly);
            }
            else if (svItem.Shadow != shadow)
            {
                svItem = _SVItems.Register(enmDataTypeId, svdObject, shadow, groupName, DTGSVItemType.SourceOnly);
            }
            if (svItem != null)
            {
                var valueSource = string.Empty;
                if (enmDataTypeId == DataTypeId.INT_ARRAY || enmDataTypeId == DataTypeId.TEXT)
                {
                    var valueArraySource = (int[])_SVItems.GetItemCurrentValue(svdObject, shadow);
                    valueSource = ConvertToString(valueArraySource);
                }
                else
                {
                    // Numbers become text in the frame culture, so under a culture with a comma
                    // separator 1.5 is returned as 1,5.
                    valueSource = Convert.ToString(_SVItems.GetItemCurrentValue(svdObject, shadow), _CurrentFrameCulture);
                }
                _arrs_DatasetItem[Count].Parameter = svdObject;
                _arrs_DatasetItem[Count].Value = valueSource;
                Count = Count + 1;
            }
            else
            {
                // A failed registration takes no slot, so the items that follow move up by one.
                Status = false;
            }
        }
        /// <summary>
        /// Converts integer array to the string type.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string ConvertToString(int[] value)
        {
            // Every element is followed by a space: {1, 2, 3} gives "1 2 3 ". Callers trim before
            // comparing. A null array throws NullReferenceException.
            var strBuilder = new StringBuilder();
            foreach (var item in value)
            {
                strBuilder.Append(item);
                strBuilder.Append(" ");
            }
            return strBuilder.ToString();
        }
        #endregion "IDTMStartAlwaysCallback"

        #region "IResource"
        /// <summary>
        /// Gets the Icons for the IconResourceId
        /// </summary>
        /// <param name="ResourceId"></param>
        /// <returns></returns>
        Icon IResource.GetIconFromResource(String ResourceId)
        {
            // Asks the resource server first and falls back to the resource file; the result is
            // null if neither source has the icon.
            var Icon = _ResourseServer.GetIcon(ResourceId);
            if (Icon == null)
            {
                Icon = (Icon)LoadResIcon(ResourceId);
            }
            return Icon;
        }
        /// <summary>
        /// Gets the Images for the ImageResourceId
        /// </summary>
        /// <param name="ResourceId"></param>
        /// <returns></returns>
        Image IResource.GetImageFromResource(String ResourceId)
        {
            // Images skip the server lookup and are loaded straight from the resource file.
            return (Image)LoadResImage(ResourceId);
        }
        /// <summary>
        /// Gets the Text for the TextResourceId
        /// </summary>
        /// <param name="ResourceId"></param>
        /// <returns></returns>
        String IResource.GetTextFromResource(String ResourceId)
        {
            string res = "";
            // OBSERVE_VALUE_MONITOR is built from two enum text keys for the current instrument
            // type and chemical unit. Example: values 3 and 7 give the text of
            // ENUM_INSTRUMENT_TYPE_3, followed by the text of ENUM_AZ_CHEMICAL_UNITS_7 in
            // brackets.
            if (string.Equals(ResourceId, "OBSERVE_VALUE_MONITOR"))
            {
                res = LoadResString("ENUM_INSTRUMENT_TYPE_" + Convert.ToInt16(_SVItems.GetItemCurrentValue("INSTRUMENT_TYPE"), _CurrentFrameCulture.NumberFormat).ToString(CultureInfo.InvariantCulture));
                res = res + " (" + LoadResString("ENUM_AZ_CHEMICAL_UNITS_" + Convert.ToInt16(_SVItems.GetItemCurrentValue("AZ_CHEMICAL_UNITS"), _CurrentFrameCulture.NumberFormat)) + ")";
                return res;
            }

            res = _ResourseServer.GetString(ResourceId);
            // An answer equal to the id is treated as not found and is looked up again in the
            // resource file.
            if (res == ResourceId)
            {
                res = LoadResString(ResourceId);
            }
            return res;
        }
        /// <summary>
        /// UI Properties
        /// </summary>
        Boolean IResource.IsLaunchedfromMDI
        {
            // The setter ignores the value.
            set { }

        }

        /// <summary>
        /// These IResource members have empty bodies, so calls to them change nothing in this view.
        /// </summary>
        void IResource.PerformAuditTrailVariableEvent(String ParameterName, String ChangedFrom, String ChangedTo)
        {

        }

        void IResource.UpdateParameterDataState(String ObjectName, DataState ParameterState)
        {

        }

        void IResource.IsLaunchedFromEasySetUp()
        {

        }
        void IResource.NextClickedinEasySetup(ref Int32 NextControlIndex, ref Boolean IsLastControl, ref Boolean IsError)
        {

        }

        #endregion "IResource"
        #endregion "Public Methods"

        #region "Private Methods"
        //Methods used in Update SVD

        private void CallFDTItemListChanged()
        {
            // Reports the current _enumType to the frame. It is called directly from NotifyChanged
            // or, when deferred, after a main upload halts.
            if (_FDTManagerCallback != null)
            {
                _FDTManagerCallback.OnItemListChanged(_enumType);
            }
        }

        /// <summary>
        /// Register Applet items which are used to notify the FDT for the View.
        /// </summary>
        /// <returns></returns>
        private ViewResult RegisteredObjectsToNotify()
        {
            // These items stay registered for the life of the view, so NotifyChanged receives
            // their changes; INSTRUMENT_TYPE, AZ_CHEMICAL_UNITS and MEASUREMENT_UNITS drive the
            // scale limit case. Failures are only logged, and VIEW_OK is returned regardless.
            if (_SVItems.Register(DataTypeId.INT, "TIME_FORMAT", false,
                                  DTGSVItemType.SourceOnly) == null)
            {
                DebugTrace.LogError(_COMPONENT_NAME, "Failed to Register TIME_FORMAT");
            }
            if (_SVItems.Register(DataTypeId.INT, "DATE_FORMAT", false,
                                  DTGSVItemType.SourceOnly) == null)
            {
                DebugTrace.LogError(_COMPONENT_NAME, "Failed to Register DATE_FORMAT");
            }
            if (_SVItems.Register(DataTypeId.INT, "INSTRUMENT_TYPE", false,
                                  DTGSVItemType.SourceOnly) == null)
            {
                DebugTrace.LogError(_COMPONENT_NAME, "Failed to Register SVD_INSTRUMENT_TYPE");
            }
            if (_SVItems.Register(DataTypeId.INT, "AZ_CHEMICAL_UNITS", false,
                                  DTGSVItemType.SourceOnly) == null)
            {
                DebugTrace.LogError(_COMPONENT_NAME, "Failed to Register SVD_CHEMICAL_UNITS");
            }
            if (_SVItems.Register(DataTypeId.INT, "MEASUREMENT_UNITS", false,
                                  DTGSVItemType.SourceOnly) == null)
            {
                DebugTrace.LogError(_COMPONENT_NAME, "Failed to Register SVD_MEASUREMENT_UNITS");
            }
            return ViewResult.VIEW_OK;
        }

        void seq_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            // Handles state changes of every subscribed sequence but acts on _currentSequence, set
            // in NotifyChanged. Nothing happens while that field is null.
            var sqstat = e.SeqState;
            if (_currentSequence == null)
                return;
            // OnDownloadPut fires on the first event seen for DOWNLOAD and not again until
            // chkDownload is re-armed, either by an event for another sequence or by a halt after
            // a write.
            if (_currentSequence.Identifier.Equals("DOWNLOAD"))
            {
                if (chkDownload == true)
                {
                    if (OnDownloadPut != null)
                    {
                        OnDownloadPut(this, null);
                    }
                    chkDownload = false;
                }
            }
            else
            {
                chkDownload = true;
            }

            try
            {
                // Trace for an upload: ActiveUpload sets _Read and _readWriteActive. The later
                // Halted clears both, starts adjust on the sequence and runs the follow-up for its
                // identifier. A Halted with no active transfer before it returns at once.
                switch (sqstat)
                {
                    case Sequence.Halted:

                        if (_readWriteActive == false)
                        {
                            return;
                        }
                        _readWriteActive = false;
                        if (_Read)
                        {
                            _Read = false;
                            // Adjust starts for uploads and downloads alike; the identifier
                            // decides the follow-ups.
                            _SVItems.StartAdjust(_currentSequence.Identifier);
                            if (_currentSequence.Identifier == "FIRSTTOFINDEVICETYPE_UPLOAD")
                            {
                                // Relies on Constants.intInstrumentType having been stored by an
                                // INSTRUMENT_TYPE notice earlier.
                                GetDefaultforInstrument();
                            }
                            if (_currentSequence.Identifier.Equals("UPLOAD") || _currentSequence.Identifier.Equals("PARAMETERIZE_UPLOAD"))
                            {
                                if (OnDoReload != null)
                                {
                                    OnDoReload(this, null);
                                }
                            }
                        }
                        else
                        {
                            _SVItems.StartAdjust(_currentSequence.Identifier);

                            chkDownload = true;
                        }
                        // Reached only when the halt ends an active upload or download. A deferred
                        // item list notice is then sent once, and both flags are cleared.
                        if (_AdjustActiveMainUpload)
                        {
                            if (_FDTOnItemChangeCall)
                            {
                                CallFDTItemListChanged();
                                _FDTOnItemChangeCall = false;
                            }

                            _AdjustActiveMainUpload = false;
                        }
                        break;
                    case Sequence.ActiveDownload:
                        _readWriteActive = true;
                        break;

                    case Sequence.ActiveUpload:
                        _Read = true;
                        _readWriteActive = true;
                        break;
                    case Sequence.ActiveMainUpload:
                        _AdjustActiveMainUpload = true;
                        break;
                }
                // Every state other than Halted is answered with a Stop action on the current
                // sequence, including when handling the state threw.
                if (sqstat!=Sequence.Halted)
                
                    _currentSequence.DOAction(Sequence.Stop);
                
            }
            catch (Exception)
            {
                if (sqstat != Sequence.Halted)

                    _currentSequence.DOAction(Sequence.Stop);
                
            }
        }
        /// <summary>
        /// Writes the default values for the detected instrument type
        /// </summary>
        private void GetDefaultforInstrument()
        {
            // Writes one of two fixed default sets, chosen by the stored instrument type; each
            // item is registered, written and unregistered again. ALUMINIUM enables only stream 1
            // and writes 12, 1424, 250.0 and 2000. Any other type enables all six streams and
            // writes 14, 1423, 10.0 and 1000 to the same items. An item whose registration fails
            // is skipped.
            if (Constants.intInstrumentType == (int)Constants.INSTRUMNETTYPE.ALUMINIUM)
            {
                if (_SVItems.Register(DataTypeId.INT, "STREAM_ENABLE_1", false, DTGSVItemType.SourceOnly) != null)
                {
                    _SVItems.PutItemValue(("STREAM_ENABLE_1"), 1);
                    _SVItems.UnRegister(
                        _SVItems.GetItemByName("STREAM_ENABLE_1"));
                }
                if (_SVItems.Register(DataTypeId.INT, "STREAM_ENABLE_2", false, DTGSVItemType.SourceOnly) != null)
                {
                    _SVItems.PutItemValue(("STREAM_ENABLE_2"), 0);
                    _SVItems.UnRegister(
                        _SVItems.GetItemByName("STREAM_ENABLE_2"));
                }
                if (_SVItems.Register(DataTypeId.INT, "STREAM_ENABLE_3", false, DTGSVItemType.SourceOnly) != null)
                {
                    _SVItems.PutItemValue(("STREAM_ENABLE_3"), 0);
                    _SVItems.UnRegister(
                        _SVItems.GetItemByName("STREAM_ENABLE_3"));
                }
                if (_SVItems.Register(DataTypeId.INT, "STREAM_ENABLE_4", false, DTGSVItemType.SourceOnly) != null)
                {
                    _SVItems.PutItemValue(("STREAM_ENABLE_4"), 0);
                    _SVItems.UnRegister(
                        _SVItems.GetItemByName("STREAM_ENABLE_4"));
                }
                if (_SVItems.Register(DataTypeId.INT, "STREAM_ENABLE_5", false, DTGSVItemType.SourceOnly) != null)
                {
                    _SVItems.PutItemValue(("STREAM_ENABLE_5"), 0);
                    _SVItems.UnRegister(
                        _SVItems.GetItemByName("STREAM_ENABLE_5"));
                }
                if (_SVItems.Register(DataTypeId.INT, "STREAM_ENABLE_6", false, DTGSVItemType.SourceOnly) != null)
                {
                    _SVItems.PutItemValue(("STREAM_ENABLE_6"), 0);
                    _SVItems.UnRegister(
                        _SVItems.GetItemByName("STREAM_ENABLE_6"));
                }

                if (_SVItems.Register(DataTypeId.INT, "UP_SAMPLE_TIME", false, DTGSVItemType.SourceOnly) != null)
                {
                    _SVItems.PutItemValue(("UP_SAMPLE_TIME"), 12);
                    _SVItems.UnRegister(
                        _SVItems.GetItemByName("UP_SAMPLE_TIME"));
                }
                if (_SVItems.Register(DataTypeId.INT, "OUT_SCALE_1_UNITS", false, DTGSVItemType.SourceOnly) != null)
                {
                    _SVItems.PutItemValue(("OUT_SCALE_1_UNITS"), 1424);
                    _SVItems.UnRegister(_SVItems.GetItemByName("OUT_SCALE_1_UNITS"));
                }
                if (_SVItems.Register(DataTypeId.FLOAT, "OUT_SCALE_1_HIGH", false, DTGSVItemType.SourceOnly) != null)
                {
                    _SVItems.PutItemValue(("OUT_SCALE_1_HIGH"), 250.0);
                    _SVItems.UnRegister(
                        _SVItems.GetItemByName("OUT_SCALE_1_HIGH"));
                }
                if (_SVItems.Register(DataTypeId.FLOAT, "OUT_SCALE_2_HIGH", false, DTGSVItemType.SourceOnly) != null)
                {
                    _SVItems.PutItemValue(("OUT_SCALE_2_HIGH"), 250.0);
                    _SVItems.UnRegister(
                        _SVItems.GetItemByName("OUT_SCALE_2_HIGH"));
                }
                if (_SVItems.Register(DataTypeId.FLOAT, "OUT_SCALE_3_HIGH", false, DTGSVItemType.SourceOnly) != null)
                {
                    _SVItems.PutItemValue(("OUT_SCALE_3_HIGH"), 250.0);
                    _SVItems.UnRegister(
                        _SVItems.GetItemByName("OUT_SCALE_3_HIGH"));
                }
                if (_SVItems.Register(DataTypeId.FLOAT, "OUT_SCALE_4_HIGH", false, DTGSVItemType.SourceOnly) != null)
                {
                    _SVItems.PutItemValue(("OUT_SCALE_4_HIGH"), 250.0);
                    _SVItems.UnRegister(
                        _SVItems.GetItemByName("OUT_SCALE_4_HIGH"));
                }
                if (_SVItems.Register(DataTypeId.INT, "CURRENT_OUTPUT_1_RHIGH", false, DTGSVItemType.SourceOnly) != null)
                {
                    _SVItems.PutItemValue(("CURRENT_OUTPUT_1_RHIGH"), 2000);
                    _SVItems.UnRegister(_SVItems.GetItemByName("CURRENT_OUTPUT_1_RHIGH"));
                }
                if (_SVItems.Register(DataTypeId.INT, "CURRENT_OUTPUT_2_RHIGH", false, DTGSVItemType.SourceOnly) != null)
                {
                    _SVItems.PutItemValue(("CURRENT_OUTPUT_2_RHIGH"), 2000);
                    _SVItems.UnRegister(_SVItems.GetItemByName("CURRENT_OUTPUT_2_RHIGH"));
                }
                if (_SVItems.Register(DataTypeId.INT, "CURRENT_OUTPUT_3_RHIGH", false, DTGSVItemType.SourceOnly) != null)
                {
                    _SVItems.PutItemValue(("CURRENT_OUTPUT_3_RHIGH"), 2000);
                    _SVItems.UnRegister(_SVItems.GetItemByName("CURRENT_OUTPUT_3_RHIGH"));
                }
                if (_SVItems.Register(DataTypeId.INT, "CURRENT_OUTPUT_4_RHIGH", false, DTGSVItemType.SourceOnly) != null)
                {
                    _SVItems.PutItemValue(("CURRENT_OUTPUT_4_RHIGH"), 2000);
                    _SVItems.UnRegister(_SVItems.GetItemByName("CURRENT_OUTPUT_4_RHIGH"));
                }
                if (_SVItems.Register(DataTypeId.INT, "CURRENT_OUTPUT_5_RHIGH", false, DTGSVItemType.SourceOnly) != null)
                {
                    _SVItems.PutItemValue(("CURRENT_OUTPUT_5_RHIGH"), 2000);
                    _SVItems.UnRegister(_SVItems.GetItemByName("CURRENT_OUTPUT_5_RHIGH"));
                }
                if (_SVItems.Register(DataTypeId.INT, "CURRENT_OUTPUT_6_RHIGH", false, DTGSVItemType.SourceOnly) != null)
                {
                    _SVItems.PutItemValue(("CURRENT_OUTPUT_6_RHIGH"), 2000);
                    _SVItems.UnRegister(_SVItems.GetItemByName("CURRENT_OUTPUT_6_RHIGH"));
                }
            }
            else
            {
                if (_SVItems.Register(DataTypeId.INT, "STREAM_ENABLE_1", false, DTGSVItemType.SourceOnly) != null)
                {
                    _SVItems.PutItemValue(("STREAM_ENABLE_1"), 1);
                    _SVItems.UnRegister(
                        _SVItems.GetItemByName("STREAM_ENABLE_1"));
                }
                if (_SVItems.Register(DataTypeId.INT, "STREAM_ENABLE_2", false, DTGSVItemType.SourceOnly) != null)
                {
                    _SVItems.PutItemValue(("STREAM_ENABLE_2"), 1);
                    _SVItems.UnRegister(
                        _SVItems.GetItemByName("STREAM_ENABLE_2"));
                }
                if (_SVItems.Register(DataTypeId.INT, "STREAM_ENABLE_3", false, DTGSVItemType.SourceOnly) != null)
                {
                    _SVItems.PutItemValue(("STREAM_ENABLE_3"), 1);
                    _SVItems.UnRegister(
                        _SVItems.GetItemByName("STREAM_ENABLE_3"));
                }
                if (_SVItems.Register(DataTypeId.INT, "STREAM_ENABLE_4", false, DTGSVItemType.SourceOnly) != null)
                {
                    _SVItems.PutItemValue(("STREAM_ENABLE_4"), 1);
                    _SVItems.UnRegister(
                        _SVItems.GetItemByName("STREAM_ENABLE_4"));
                }
                if (_SVItems.Register(DataTypeId.INT, "STREAM_ENABLE_5", false, DTGSVItemType.SourceOnly) != null)
                {
                    _SVItems.PutItemValue(("STREAM_ENABLE_5"), 1);
                    _SVItems.UnRegister(
                        _SVItems.GetItemByName("STREAM_ENABLE_5"));
                }
                if (_SVItems.Register(DataTypeId.INT, "STREAM_ENABLE_6", false, DTGSVItemType.SourceOnly) != null)
                {
                    _SVItems.PutItemValue(("STREAM_ENABLE_6"), 1);
                    _SVItems.UnRegister(
                        _SVItems.GetItemByName("STREAM_ENABLE_6"));
                }

                if (_SVItems.Register(DataTypeId.INT, "STREAM_ENABLE_6", false, DTGSVItemType.SourceOnly) != null)
                {
                    _SVItems.PutItemValue(("STREAM_ENABLE_6"), 1);
                    _SVItems.UnRegister(
                        _SVItems.GetItemByName("STREAM_ENABLE_6"));
                }
                if (_SVItems.Register(DataTypeId.INT, "UP_SAMPLE_TIME", false, DTGSVItemType.SourceOnly) != null)
                {
                    _SVItems.PutItemValue(("UP_SAMPLE_TIME"), 14);
                    _SVItems.UnRegister(
                        _SVItems.GetItemByName("UP_SAMPLE_TIME"));
                }
                if (_SVItems.Register(DataTypeId.INT, "OUT_SCALE_1_UNITS", false, DTGSVItemType.SourceOnly) != null)
                {
                    _SVItems.PutItemValue(("OUT_SCALE_1_UNITS"), 1423);
                    _SVItems.UnRegister(_SVItems.GetItemByName("OUT_SCALE_1_UNITS"));
                }
                if (_SVItems.Register(DataTypeId.FLOAT, "OUT_SCALE_1_HIGH", false, DTGSVItemType.SourceOnly) != null)
                {
                    _SVItems.PutItemValue(("OUT_SCALE_1_HIGH"), 10.0);
                    _SVItems.UnRegister(
                        _SVItems.GetItemByName("OUT_SCALE_1_HIGH"));
                }
                if (_SVItems.Register(DataTypeId.FLOAT, "OUT_SCALE_2_HIGH", false, DTGSVItemType.SourceOnly) != null)
                {
                    _SVItems.PutItemValue(("OUT_SCALE_2_HIGH"), 10.0);
                    _SVItems.UnRegister(
                        _SVItems.GetItemByName("OUT_SCALE_2_HIGH"));
                }
                if (_SVItems.Register(DataTypeId.FLOAT, "OUT_SCALE_3_HIGH", false, DTGSVItemType.SourceOnly) != null)
                {
                    _SVItems.PutItemValue(("OUT_SCALE_3_HIGH"), 10.0);
                    _SVItems.UnRegister(
                        _SVItems.GetItemByName("OUT_SCALE_3_HIGH"));
                }
                if (_SVItems.Register(DataTypeId.FLOAT, "OUT_SCALE_4_HIGH", false, DTGSVItemType.SourceOnly) != null)
                {
                    _SVItems.PutItemValue(("OUT_SCALE_4_HIGH"), 10.0);
                    _SVItems.UnRegister(
                        _SVItems.GetItemByName("OUT_SCALE_4_HIGH"));
                }
                if (_SVItems.Register(DataTypeId.INT, "CURRENT_OUTPUT_1_RHIGH", false, DTGSVItemType.SourceOnly) != null)
                {
                    _SVItems.PutItemValue(("CURRENT_OUTPUT_1_RHIGH"), 1000);
                    _SVItems.UnRegister(_SVItems.GetItemByName("CURRENT_OUTPUT_1_RHIGH"));
                }
                if (_SVItems.Register(DataTypeId.INT, "CURRENT_OUTPUT_2_RHIGH", false, DTGSVItemType.SourceOnly) != null)
                {
                    _SVItems.PutItemValue(("CURRENT_OUTPUT_2_RHIGH"), 1000);
                    _SVItems.UnRegister(_SVItems.GetItemByName("CURRENT_OUTPUT_2_RHIGH"));
                }
                if (_SVItems.Register(DataTypeId.INT, "CURRENT_OUTPUT_3_RHIGH", false, DTGSVItemType.SourceOnly) != null)
                {
                    _SVItems.PutItemValue(("CURRENT_OUTPUT_3_RHIGH"), 1000);
                    _SVItems.UnRegister(_SVItems.GetItemByName("CURRENT_OUTPUT_3_RHIGH"));
                }
                if (_SVItems.Register(DataTypeId.INT, "CURRENT_OUTPUT_4_RHIGH", false, DTGSVItemType.SourceOnly) != null)
                {
                    _SVItems.PutItemValue(("CURRENT_OUTPUT_4_RHIGH"), 1000);
                    _SVItems.UnRegister(_SVItems.GetItemByName("CURRENT_OUTPUT_4_RHIGH"));
                }
                if (_SVItems.Register(DataTypeId.INT, "CURRENT_OUTPUT_5_RHIGH", false, DTGSVItemType.SourceOnly) != null)
                {
                    _SVItems.PutItemValue(("CURRENT_OUTPUT_5_RHIGH"), 1000);
                    _SVItems.UnRegister(_SVItems.GetItemByName("CURRENT_OUTPUT_5_RHIGH"));
                }
                if (_SVItems.Register(DataTypeId.INT, "CURRENT_OUTPUT_6_RHIGH", false, DTGSVItemType.SourceOnly) != null)
                {
                    _SVItems.PutItemValue(("CURRENT_OUTPUT_6_RHIGH"), 1000);
                    _SVItems.UnRegister(_SVItems.GetItemByName("CURRENT_OUTPUT_6_RHIGH"));
                }
            }
        }
        #region "Load Resource Methods defined in ResourceServer Class"
        /// <summary>
        /// Load the Icons from the resource File.
        /// </summary>
        /// <param name="resourceId"></param>
        /// <returns></returns>
        private Object LoadResIcon(String resourceId)
        {
            // Returns null once Destroy or Dispose has released the server.
            if (_ResourseServer != null)
            {
                return _ResourseServer.GetIconFromFile(resourceId, Constants.ResourceNameSpace);
            }
            return null;
        }
        /// <summary>
        /// Load the Images from the resource File.
        /// </summary>
        /// <param name="resourceId"></param>
        /// <returns></returns>
        private Object LoadResImage(String resourceId)
        {
            // Returns null once Destroy or Dispose has released the server.
            if (_ResourseServer != null)
            {
                return _ResourseServer.GetImageFromFile(resourceId, Constants.ResourceNameSpace);
            }
            return null;
        }
        /// <summary>
        /// Load the String from the resource string table.
        /// </summary>
        /// <param name="strResourceName"></param>
        /// <returns></returns>
        private string LoadResString(string strResourceName)
        {
            // Reads from the resource string table under Constants.ResourceNameSpace; both text
            // lookups fall back on this.
            return _ResourseServer.GetStringFromFile(strResourceName, Constants.ResourceNameSpace);
        }
        #endregion
        #endregion "Private Methods"

        #region "IAlwaysView"

        Object IAlwaysView.LoadResIcon(string resourceid)
        {
            // Goes straight to the resource file, without the server lookup that
            // IResource.GetIconFromResource tries first.
            return _ResourseServer.GetIconFromFile(resourceid, Constants.ResourceNameSpace);
        }

        Object IAlwaysView.LoadResImage(string resourceid)
        {
            return _ResourseServer.GetImageFromFile(resourceid, Constants.ResourceNameSpace);
        }
        String IAlwaysView.LoadResString(string strResourcename)
        {
            // Resolves special keys first, then asks the server, then falls back to the file.
            var res = "";

            if (string.Equals(strResourcename, "OBSERVE_VALUE_MONITOR"))
            {
                res = LoadResString("ENUM_INSTRUMENT_TYPE_" + Convert.ToInt16(_SVItems.GetItemCurrentValue("INSTRUMENT_TYPE"), _CurrentFrameCulture.NumberFormat).ToString(CultureInfo.InvariantCulture));
                res = res + " (" + LoadResString("ENUM_AZ_CHEMICAL_UNITS_" + Convert.ToInt16(_SVItems.GetItemCurrentValue("AZ_CHEMICAL_UNITS"), _CurrentFrameCulture.NumberFormat)) + ")";
                return res;
            }
            // ENUM_CALIBRATION_STATE_3 depends on the instrument type: types in IseInstrumentTypes
            // get its own text, and all others get the text of ENUM_CALIBRATION_STATE_4. Example:
            // a request for state 3 on a type outside that list shows the state 4 text.
            if (Constants.IseInstrumentTypes.Contains(Convert.ToInt16(_SVItems.GetItemCurrentValue("INSTRUMENT_TYPE"), _CurrentFrameCulture.NumberFormat)))
            {
                if (String.Equals(strResourcename, "ENUM_CALIBRATION_STATE_3"))
                {
                    return LoadResString("ENUM_CALIBRATION_STATE_3");
                }
            }
            else
            {
                if (String.Equals(strResourcename, "ENUM_CALIBRATION_STATE_3"))
                {
                    return LoadResString("ENUM_CALIBRATION_STATE_4");
                }  
            }


            res = _ResourseServer.GetString(strResourcename);
            // A server answer equal to the key falls back to the file, and a null answer returns
            // the key itself.
            if (res != null && res.Equals(strResourcename))
            {
                return LoadResString(strResourcename);
            }
            if (res == null)
            {
                return strResourcename;
            }
            return res;
        }
        Int32 IAlwaysView.GetCountryCode
        {
            // Stays 0 until the first country code notice arrives.
            get { return _Countrycode; }
        }

        Boolean IAlwaysView.IsCommunicationSet()
        {
            // True when bit 0x2 of the menu connect state was set at its last notice.
            return _CheckConnected;
        }

        Boolean IAlwaysView.IsConnected
        {
            get { return _IsConnected; }
        }
        Boolean IAlwaysView.IsClick { set { } }
        GeneralCodes IAlwaysView.StartSequence(String sequenceName, Boolean blnSquenceForce)
        {



            // A null name yields RUN_FAILED without logging; otherwise RunSeqence decides the
            // result.
            GeneralCodes error = GeneralCodes.RUN_FAILED;
            if (sequenceName != null)
            {
                error = RunSeqence(sequenceName, blnSquenceForce);
            }
            return error;
        }
        CultureInfo IAlwaysView.CurrentFrameCulture
        {
            get { return _CurrentFrameCulture; }
        }

        event EventHandler<CustomEventArgs> IAlwaysView.CultureChangedEventHandler
        {
            add
            {
                this.CultureChangedEventHandler += value;
            }
            remove
            {
                this.CultureChangedEventHandler -= value;
            }
        }
        #endregion

        GeneralCodes RunSeqence(String sequenceName, Boolean blnSquenceForce)
        {
            // Starts a sequence by identifier, but only while _IsConnected is true, as last set by
            // GetConnectState. A sequence not yet known is registered on the spot. Forced starts
            // go through the sequence object and others through the item wrapper; the result code
            // is returned either way, and success is logged as well.
            GeneralCodes error = GeneralCodes.RUN_FAILED; 

            if (_IsConnected == false)
            {
                DebugTrace.LogError(_COMPONENT_NAME, "Can't Start Sequence : Device State is not connected");      
                return error;
            }
            DTGSequence seq = _SequenceManager.GetSequenceByIdentifier(sequenceName);
            if (seq == null)
            {
                _SequenceManager.RegisterSequence(sequenceName, 0);
                seq = _SequenceManager.GetSequenceByIdentifier(sequenceName);
            }
            if (blnSquenceForce)
            {
                error = seq.Force();
            }
            else
            {
                error = _SVItems.StartSequence(sequenceName);
            }
            if (error != GeneralCodes.ACCESS_OK)
            {
                
              DebugTrace.LogError(_COMPONENT_NAME, "Error in Starting Sequence " + sequenceName);
                return error;
            }
          DebugTrace.LogError(_COMPONENT_NAME, "Sequence " + sequenceName + " started Successfully");
            return error;

        }

        private void SequenceandRecordRegister()
        {
            // Registers all sequences and subscribes the state handler. The flag is set even when
            // the manager is missing, so the attempt is not repeated.
            if (_SequenceManager != null)
            {
                _SequenceManager.RegisterAllSequence();
                RegisterSequenceEvents();
            }
            _CheckRegistered = true;
        }


        #region "IDisposable"
        public void Dispose()
        {
            // A second call does nothing, because _IsDisposed is checked first.
            if (!_IsDisposed)
            {
                if (_AppletItemManager != null)
                {
                    _AppletItemManager.fncUnRegisterView(this);
                }
                _AppletItemManager = null;
                if (_FDTManagerCallback != null)
                {
                    _FDTManagerCallback.ReleaseStartAlwaysViewRef();
                }
                _FDTManagerCallback = null;
                if (_SVItems != null)
                {
                    // Only Dispose disposes the item wrapper; Destroy leaves it undisposed.
                    _SVItems.Dispose();
                }
                _ResourseServer = null;
                _SequenceManager = null;
                _MenuManager = null;
            }
            _IsDisposed = true;
        }
        #endregion

    }
}
