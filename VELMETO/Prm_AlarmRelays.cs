/*
 * Controls which input fields are enabled for six alarm relays, A to F, based on item values held
 * by a host framework. The host first passes an item manager to SetAppletItemManagRef. That method
 * creates _DtgItems and registers each relay's source and type items, the per-relay limit items,
 * the stream count and a lock flag. The host then reports changes through NotifyChanged, which
 * finds the changed item by handle and, based on its name, queues a handler onto the UI thread
 * through RunOnUIThread. Each handler rereads the relay's source and type values and passes them
 * to a pair of enable methods: Alarm_Enable* for the type, tag and check boxes, and
 * AlarmHys_Enable* for trip, hysteresis and time hysteresis. Show, Hide and Destroy do nothing
 * except return OK.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace VELMETO
{
  public sealed partial class Prm_AlarmRelays : System.Windows.Forms.UserControl,DRAVEVIO.DTM500.Library.IView
  {
    /// <summary>
    /// Used as the source name on every error this control logs.
    /// </summary>
    private const string _COMPONENT_NAME = "ABBDNAV600 PA Alarm Relays";

    /// <summary>
    /// Created in SetAppletItemManagRef. All item registration, lookup by handle and value reads go
    /// through it. Until that call it is unset.
    /// </summary>
    private DRAVEVIO.DTM500.Library.DTGSVItems _DtgItems;

    /// <summary>
    /// Codes class object
    /// </summary>
    private DRAVEVIO.DTM500.Library.GeneralCodes _rc;

    /// <summary>
    /// IAlwaysView class object
    /// </summary>
    private IAlwaysView _AlwaysView;

    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Each relay has one group box with the same set of controls, and the letter maps to an item
    /// number: A reads ALARM_RELAY_1_*, B reads ALARM_RELAY_2_*, and so on up to F with
    /// ALARM_RELAY_6_*.
    /// </summary>
    private System.Windows.Forms.GroupBox grpAlarmRelayA;
    private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtAlarmTagA;
    private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboAlarmTypeA;
    private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboAlarmSourceA;
    private DRAVEVIO.DTM500.Library.DTGCheckBox chkLogEnableA;
    private DRAVEVIO.DTM500.Library.DTGCheckBox chkFailSafeA;
    private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTimeHysteresisA;
    private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtHysteresisA;
    private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTripA;
    private System.Windows.Forms.GroupBox grpAlarmRelayB;
    private DRAVEVIO.DTM500.Library.DTGCheckBox chkLogEnableB;
    private DRAVEVIO.DTM500.Library.DTGCheckBox chkFailSafeB;
    private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTimeHysteresisB;
    private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtHysteresisB;
    private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTripB;
    private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtAlarmTagB;
    private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboAlarmTypeB;
    private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboAlarmSourceB;
    private System.Windows.Forms.GroupBox grpAlarmRelayC;
    private DRAVEVIO.DTM500.Library.DTGCheckBox chkLogEnableC;
    private DRAVEVIO.DTM500.Library.DTGCheckBox chkFailSafeC;
    private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTimeHysteresisC;
    private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtHysteresisC;
    private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTripC;
    private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtAlarmTagC;
    private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboAlarmTypeC;
    private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboAlarmSourceC;
    private System.Windows.Forms.GroupBox grpAlarmRelayD;
    private DRAVEVIO.DTM500.Library.DTGCheckBox chkLogEnableD;
    private DRAVEVIO.DTM500.Library.DTGCheckBox chkFailSafeD;
    private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTimeHysteresisD;
    private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtHysteresisD;
    private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTripD;
    private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtAlarmTagD;
    private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboAlarmTypeD;
    private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboAlarmSourceD;
    private System.Windows.Forms.GroupBox grpAlarmRelayE;
    private DRAVEVIO.DTM500.Library.DTGCheckBox chkLogEnableE;
    private DRAVEVIO.DTM500.Library.DTGCheckBox chkFailSafeE;
    private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTimeHysteresisE;
    private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtHysteresisE;
    private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTripE;
    private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtAlarmTagE;
    private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboAlarmTypeE;
    private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboAlarmSourceE;
    private System.Windows.Forms.GroupBox grpAlarmRelayF;
    private DRAVEVIO.DTM500.Library.DTGCheckBox chkLogEnableF;
    private DRAVEVIO.DTM500.Library.DTGCheckBox chkFailSafeF;
    private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTimeHysteresisF;
    /// <summary>
    /// Relay F's hysteresis field goes by this name, and AlarmHys_EnableF refers to it this way.
    /// </summary>
    private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtHysterisisF;
    private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTripF;
    private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtAlarmTagF;
    private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboAlarmTypeF;
    private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboAlarmSourceF;

    /// <summary>
    /// This is the constructor for AlarmRlays class.
    /// </summary>
    public Prm_AlarmRelays()
    {
      // Required for Windows Form Designer support
      InitializeComponent();
      // change the size of the Grid and the applet as per selected resolution
      AdjustSize();
    }

    #region  "IView overrides"

    /// <summary>
    /// This method is called when the applet is about to be destroyed.
    /// </summary>
    /// <returns>
    /// ViewResult Enum
    /// </returns>
    DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.Destroy()
    {
      // Releases nothing and reports OK.
      return DRAVEVIO.DTM500.Library.ViewResult.OK;
    }

    /// <summary>
    /// Method to Hide the Applet
    /// </summary>
    /// <returns>ViewResult Enum value</returns>
    DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.Hide()
    {
      // Changes nothing on the control and only reports OK.
      return DRAVEVIO.DTM500.Library.ViewResult.OK;
    }

    /// <summary>
    /// This method is called when the Value of the item which is registered by Framework
    /// for monitoring by the applet has changed.
    /// </summary>
    /// <param name="lAppletItemHandle">Contains the Handle of the Item whose value has changed</param>
    /// <param name="bShadowValue">
    /// if true Indicates the Change is done in the Shadow Database
    /// </param>
    /// <param name="lStateInfo">
    /// State Information indicates if the Notification is only for a Value Change or a QOS Change
    /// </param>
    /// <param name="lUserlong">
    /// This is not currently used
    /// </param>
    /// <returns>ViewResult Enum</returns>
    DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.NotifyChanged(int lAppletItemHandle,
      bool bShadowValue, int lStateInfo, int lUserlong)
    {
      // Every exception in this method is caught, logged and turned into OK, so the host never
      // sees a failure from a notification. If a notification arrives before SetAppletItemManagRef
      // has created _DtgItems, the resulting exception ends up here too.
      try
      {
        // A notification with the bit of value 16 set in lStateInfo returns OK before any item
        // lookup, so no handler runs for it.
        if ((lStateInfo & 16) > 0)
          return DRAVEVIO.DTM500.Library.ViewResult.OK;

        // The handle is resolved to an item so its name can drive the switch. currValue is read
        // for every notification, but only the lock case uses it. The handler cases reread their
        // items by name.
        DRAVEVIO.DTM500.Library.DTGSVItem clsDSItem = _DtgItems.GetItemByHandle(lAppletItemHandle);
        object currValue = _DtgItems.GetItemCurrentValue(clsDSItem);
        int intIndex = 0;

        // Names must match the registered names exactly. An item with no case here, such as the
        // &&ObjectLimit&& items, falls through to the OK return without any effect.
        switch (clsDSItem.ItemName)
        {
          case "&&private_Fdt&&Locked":
            // The lock flag is converted with the frame culture. Unlike the other cases, this one
            // calls FDTLocked directly rather than through RunOnUIThread.
            if (Convert.ToBoolean(currValue, _AlwaysView.CurrentFrameCulture))
              this.FDTLocked(true);//prevents this applet from making further changes to database
            else
              this.FDTLocked(false);
            break;

          case "NO_STREAMS":

            // The stream count is reread by name and converted to int before the lambda is queued.
            intIndex = Convert.ToInt32(_DtgItems.GetItemCurrentValue(
              "NO_STREAMS"), _AlwaysView.CurrentFrameCulture);

            // Change notifications may arrive on a thread other than the one that created the
            // control, so the call is queued onto the UI thread there. The lambda captures the
            // local intIndex, so the queued call sees the stream count read just above.
            this.RunOnUIThread(() => this.LimitSourcesToStreams(intIndex));
            break;

          // A source change runs the full handler (AlarmA to AlarmF), which can enable or disable
          // the whole relay group. A type change runs the *Type handler, which only touches the
          // trip and hysteresis fields.
          case "ALARM_RELAY_1_SOUR":
            this.RunOnUIThread(this.AlarmA);
            break;

          case "ALARM_RELAY_1_TYPE":
            this.RunOnUIThread(this.AlarmAType);
            break;

          case "ALARM_RELAY_2_SOUR":
            this.RunOnUIThread(this.AlarmB);
            break;

          case "ALARM_RELAY_2_TYPE":
            this.RunOnUIThread(this.AlarmBType);
            break;

          case "ALARM_RELAY_3_SOUR":
            this.RunOnUIThread(this.AlarmC);
            break;

          case "ALARM_RELAY_3_TYPE":
            this.RunOnUIThread(this.AlarmCType);
            break;

          case "ALARM_RELAY_4_SOUR":
            this.RunOnUIThread(this.AlarmD);
            break;

          case "ALARM_RELAY_4_TYPE":
            this.RunOnUIThread(this.AlarmDType);
            break;

          case "ALARM_RELAY_5_SOUR":
            this.RunOnUIThread(this.AlarmE);
            break;

          case "ALARM_RELAY_5_TYPE":
            this.RunOnUIThread(this.AlarmEType);
            break;

          case "ALARM_RELAY_6_SOUR":
            this.RunOnUIThread(this.AlarmF);
            break;

          case "ALARM_RELAY_6_TYPE":
            this.RunOnUIThread(this.AlarmFType);
            break;
        }
        // Returned for both handled and unhandled names. A queued handler may not have run yet at
        // this point.
        return DRAVEVIO.DTM500.Library.ViewResult.OK;
      }
      catch (Exception ex)
      {
        // The message and stack trace are joined into a single log entry.
        DRAVEVIO.DTM500.Library.DebugTrace.LogError(_COMPONENT_NAME, "Exception:" + ex.Message + ex.StackTrace);
        return DRAVEVIO.DTM500.Library.ViewResult.OK;
      }
    }

    /// <summary>
    ///Alarm 6 Type
    /// </summary>
    private void AlarmFType()
    {
      int AlarmSF = Convert.ToInt32(_DtgItems.GetItemCurrentValue(
        "ALARM_RELAY_6_SOUR"), _AlwaysView.CurrentFrameCulture);
      int AlarmType = Convert.ToInt32(_DtgItems.GetItemCurrentValue(
        "ALARM_RELAY_6_TYPE"), _AlwaysView.CurrentFrameCulture);
      // The type test comes first, so type 7 disables the fields whatever the source is.
      // Otherwise, source 0 or 7 disables them and any other source enables them. The type, tag
      // and check-box controls are left alone, because only AlarmF changes them. Example: source 2
      // and type 6 give AlarmHys_EnableF(true, 6), so trip and time hysteresis are on and
      // txtHysterisisF is off.
      if (AlarmType == 7)
        this.AlarmHys_EnableF(false, AlarmType);
      else if ((AlarmSF == 0) || (AlarmSF == 7))
        this.AlarmHys_EnableF(false, AlarmType);
      else
        this.AlarmHys_EnableF(true, AlarmType);
    }

    /// <summary>
    ///Alarm 6 Change method
    /// </summary>
    private void AlarmF()
    {
      int AlarmSF = Convert.ToInt32(_DtgItems.GetItemCurrentValue(
        "ALARM_RELAY_6_SOUR"), _AlwaysView.CurrentFrameCulture);
      int AlarmType = Convert.ToInt32(_DtgItems.GetItemCurrentValue(
        "ALARM_RELAY_6_TYPE"), _AlwaysView.CurrentFrameCulture);
      // Source 0 or 7 turns off every input of relay F. If the item value is null, Convert.ToInt32
      // returns 0, which also lands in this disabled branch.
      if (AlarmSF == 7 || AlarmSF == 0)
      {
        this.Alarm_EnableF(false);
        this.AlarmHys_EnableF(false, AlarmType);
      }
      else
      {
        // With a live source, type 7 still keeps trip, hysteresis and time hysteresis off while
        // the relay-level controls below are enabled.
        if (AlarmType == 7)
          this.AlarmHys_EnableF(false, AlarmType);
        else
          this.AlarmHys_EnableF(true, AlarmType);
        this.Alarm_EnableF(true);
      }
    }

    /// <summary>
    /// Alarm 5 Type
    /// </summary>
    private void AlarmEType()
    {
      int AlarmSE = Convert.ToInt32(_DtgItems.GetItemCurrentValue(
        "ALARM_RELAY_5_SOUR"), _AlwaysView.CurrentFrameCulture);
      int AlarmType = Convert.ToInt32(_DtgItems.GetItemCurrentValue(
        "ALARM_RELAY_5_TYPE"), _AlwaysView.CurrentFrameCulture);
      // Same rule as AlarmFType, applied to relay E. Example: source 4 and type 7 fail the first
      // test's exemption, giving AlarmHys_EnableE(false, 7), so trip, hysteresis and time
      // hysteresis are all off even though the source would allow them.
      if (AlarmType == 7)
        this.AlarmHys_EnableE(false, AlarmType);
      else if ((AlarmSE == 0) || (AlarmSE == 7))
        this.AlarmHys_EnableE(false, AlarmType);
      else
        this.AlarmHys_EnableE(true, AlarmType);
    }

    /// <summary>
    /// Aalrm 4 Type
    /// </summary>
    private void AlarmDType()
    {
      int AlarmSD = Convert.ToInt32(_DtgItems.GetItemCurrentValue(
        "ALARM_RELAY_4_SOUR"), _AlwaysView.CurrentFrameCulture);
      int AlarmType = Convert.ToInt32(_DtgItems.GetItemCurrentValue(
        "ALARM_RELAY_4_TYPE"), _AlwaysView.CurrentFrameCulture);
      // Example for relay D: source 0 with type 3 passes the first test, hits the source test, and
      // disables all three fields. Source 1 with type 3 enables all three.
      if (AlarmType == 7)
        this.AlarmHys_EnableD(false, AlarmType);
      else if ((AlarmSD == 0) || (AlarmSD == 7))
        this.AlarmHys_EnableD(false, AlarmType);
      else
        this.AlarmHys_EnableD(true, AlarmType);
    }

    /// <summary>
    /// Alarm 4 Change method
    /// </summary>
    private void AlarmD()
    {
      int AlarmSD = Convert.ToInt32(_DtgItems.GetItemCurrentValue(
        "ALARM_RELAY_4_SOUR"), _AlwaysView.CurrentFrameCulture);
      int AlarmType = Convert.ToInt32(_DtgItems.GetItemCurrentValue(
        "ALARM_RELAY_4_TYPE"), _AlwaysView.CurrentFrameCulture);
      // Unlike AlarmDType, this handler also sets the type, tag and check-box controls. So a
      // source change from 0 to a live value re-enables the whole group, with hysteresis still
      // limited by the type 5, 6 and 7 rules.
      if (AlarmSD == 7 || AlarmSD == 0)
      {
        this.Alarm_EnableD(false);
        this.AlarmHys_EnableD(false, AlarmType);
      }
      else
      {
        if (AlarmType == 7)
          this.AlarmHys_EnableD(false, AlarmType);
        else
          this.AlarmHys_EnableD(true, AlarmType);
        this.Alarm_EnableD(true);
      }
    }

    /// <summary>
    /// Alarm C Type
    /// </summary>
    private void AlarmCType()
    {
      int AlarmSC = Convert.ToInt32(_DtgItems.GetItemCurrentValue(
        "ALARM_RELAY_3_SOUR"), _AlwaysView.CurrentFrameCulture);
      int AlarmType = Convert.ToInt32(_DtgItems.GetItemCurrentValue(
        "ALARM_RELAY_3_TYPE"), _AlwaysView.CurrentFrameCulture);
      // Relay C uses the same three-way test: type 7 first, then source 0 or 7, then enable. The
      // source is read but only used when the type is not 7.
      if (AlarmType == 7)
        this.AlarmHys_EnableC(false, AlarmType);
      else if ((AlarmSC == 0) || (AlarmSC == 7))
        this.AlarmHys_EnableC(false, AlarmType);
      else
        this.AlarmHys_EnableC(true, AlarmType);
    }

    /// <summary>
    /// Alarm C Change method
    /// </summary>
    private void AlarmC()
    {
      int AlarmSC = Convert.ToInt32(_DtgItems.GetItemCurrentValue(
        "ALARM_RELAY_3_SOUR"), _AlwaysView.CurrentFrameCulture);
      int AlarmType = Convert.ToInt32(_DtgItems.GetItemCurrentValue(
        "ALARM_RELAY_3_TYPE"), _AlwaysView.CurrentFrameCulture);
      // Example for relay C: source 7 with any type disables the combo, tag, both check boxes,
      // trip, hysteresis and time hysteresis. Source 3 with type 1 enables all of them.
      if (AlarmSC == 7 || AlarmSC == 0)
      {
        this.Alarm_EnableC(false);
        this.AlarmHys_EnableC(false, AlarmType);
      }
      else
      {
        if (AlarmType == 7)
          this.AlarmHys_EnableC(false, AlarmType);
        else
          this.AlarmHys_EnableC(true, AlarmType);
        this.Alarm_EnableC(true);
      }
    }

    /// <summary>
    /// Alarm B Type
    /// </summary>
    private void AlarmBType()
    {
      int AlarmSB = Convert.ToInt32(_DtgItems.GetItemCurrentValue(
        "ALARM_RELAY_2_SOUR"), _AlwaysView.CurrentFrameCulture);
      int AlarmType = Convert.ToInt32(_DtgItems.GetItemCurrentValue(
        "ALARM_RELAY_2_TYPE"), _AlwaysView.CurrentFrameCulture);
      // Relay B type handler. It reads both items on each run because the enable decision depends
      // on the source as well as the type.
      if (AlarmType == 7)
        this.AlarmHys_EnableB(false, AlarmType);
      else if ((AlarmSB == 0) || (AlarmSB == 7))
        this.AlarmHys_EnableB(false, AlarmType);
      else
        this.AlarmHys_EnableB(true, AlarmType);
    }

    /// <summary>
    /// Alarm B Change method
    /// </summary>
    private void AlarmB()
    {
      int AlarmSB = Convert.ToInt32(_DtgItems.GetItemCurrentValue(
        "ALARM_RELAY_2_SOUR"), _AlwaysView.CurrentFrameCulture);
      int AlarmType = Convert.ToInt32(_DtgItems.GetItemCurrentValue(
        "ALARM_RELAY_2_TYPE"), _AlwaysView.CurrentFrameCulture);
      // Example for relay B: source 5 with type 5 gives AlarmHys_EnableB(true, 5) followed by
      // Alarm_EnableB(true). Every B control is on except txtHysteresisB.
      if (AlarmSB == 7 || AlarmSB == 0)
      {
        this.Alarm_EnableB(false);
        this.AlarmHys_EnableB(false, AlarmType);
      }
      else
      {
        if (AlarmType == 7)
          this.AlarmHys_EnableB(false, AlarmType);
        else
          this.AlarmHys_EnableB(true, AlarmType);
        this.Alarm_EnableB(true);
      }
    }

    /// <summary>
    /// Alarm A Type change method
    /// </summary>
    private void AlarmAType()
    {
      int AlarmSA = Convert.ToInt32(_DtgItems.GetItemCurrentValue(
        "ALARM_RELAY_1_SOUR"), _AlwaysView.CurrentFrameCulture);
      int AlarmType = Convert.ToInt32(_DtgItems.GetItemCurrentValue(
        "ALARM_RELAY_1_TYPE"), _AlwaysView.CurrentFrameCulture);
      // Relay A type handler. It only changes trip and the two hysteresis fields, so after a type
      // change the A combo, tag and check boxes keep whatever state AlarmA last set.
      if (AlarmType == 7)
        this.AlarmHys_EnableA(false, AlarmType);
      else if ((AlarmSA == 0) || (AlarmSA == 7))
        this.AlarmHys_EnableA(false, AlarmType);
      else
        this.AlarmHys_EnableA(true, AlarmType);
    }

    /// <summary>
    /// Alarm A Change method
    /// </summary>
    private void AlarmA()
    {
      int AlarmSA = Convert.ToInt32(_DtgItems.GetItemCurrentValue(
        "ALARM_RELAY_1_SOUR"), _AlwaysView.CurrentFrameCulture);
      int AlarmType = Convert.ToInt32(_DtgItems.GetItemCurrentValue(
        "ALARM_RELAY_1_TYPE"), _AlwaysView.CurrentFrameCulture);
      // Source 0 or 7 disables everything for relay A. The hysteresis call still receives the
      // type, but since value is false all three fields end up off whatever the type is.
      if (AlarmSA == 7 || AlarmSA == 0)
      {
        this.Alarm_EnableA(false);
        this.AlarmHys_EnableA(false, AlarmType);
      }
      else
      {
        // Trip and hysteresis are set before the relay-level controls. Both calls happen in the
        // same UI-thread run, so the order causes no visible difference between them.
        if (AlarmType == 7)
          this.AlarmHys_EnableA(false, AlarmType);
        else
          this.AlarmHys_EnableA(true, AlarmType);
        this.Alarm_EnableA(true);
      }
    }

    /// <summary>
    /// Alarm E Change method
    /// </summary>
    private void AlarmE()
    {
      int AlarmSE = Convert.ToInt32(_DtgItems.GetItemCurrentValue(
        "ALARM_RELAY_5_SOUR"), _AlwaysView.CurrentFrameCulture);
      int AlarmType = Convert.ToInt32(_DtgItems.GetItemCurrentValue(
        "ALARM_RELAY_5_TYPE"), _AlwaysView.CurrentFrameCulture);
      // Relay E follows the same source-first rule as AlarmA to AlarmD and AlarmF.
      if (AlarmSE == 7 || AlarmSE == 0)
      {
        this.Alarm_EnableE(false);
        this.AlarmHys_EnableE(false, AlarmType);
      }
      else
      {
        if (AlarmType == 7)
          this.AlarmHys_EnableE(false, AlarmType);
        else
          this.AlarmHys_EnableE(true, AlarmType);
        this.Alarm_EnableE(true);
      }
    }

    /// <summary>
    /// This method is first called by the Framework to set the Interface pointer.
    /// </summary>
    /// <param name="lViewHandle">View Handle</param>
    /// <param name="clsAppletItemManager">
    /// IAppletItemManager is the interface Pointer which will be used by the applet to
    /// perform the operations on teh Database.
    /// </param>
    /// <returns>ViewResult Enum</returns>
    DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.SetAppletItemManagRef(int lViewHandle,
      DRAVEVIO.DTM500.Library.IAppletItemManager clsAppletItemManager)
    {
      try
      {
        // A new instance replaces the field on each call, and NotifyChanged and the handlers read
        // through whichever instance was created last.
        _DtgItems = new DRAVEVIO.DTM500.Library.DTGSVItems(clsAppletItemManager, lViewHandle);

        // Each registration is checked on its own. A null result is logged and the next
        // registration still runs, so one missing item does not stop the others. Source and type
        // items are registered as ENUM data with the Float item type.
        if (_DtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.ENUM, "ALARM_RELAY_1_SOUR",
          false, DRAVEVIO.DTM500.Library.DTGSVItemType.Float) == null)
          DRAVEVIO.DTM500.Library.DebugTrace.LogError(_COMPONENT_NAME,
            "Failed to Register SVD Object ALARM_RELAY_1_SOUR");
        if (_DtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.ENUM, "ALARM_RELAY_1_TYPE",
          false, DRAVEVIO.DTM500.Library.DTGSVItemType.Float) == null)
          DRAVEVIO.DTM500.Library.DebugTrace.LogError(_COMPONENT_NAME,
            "Failed to Register SVD Object ALARM_RELAY_1_TYPE");
        if (_DtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.ENUM, "ALARM_RELAY_2_SOUR",
          false, DRAVEVIO.DTM500.Library.DTGSVItemType.Float) == null)
          DRAVEVIO.DTM500.Library.DebugTrace.LogError(_COMPONENT_NAME,
            "Failed to Register SVD Object ALARM_RELAY_2_SOUR");
        if (_DtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.ENUM, "ALARM_RELAY_2_TYPE",
          false, DRAVEVIO.DTM500.Library.DTGSVItemType.Float) == null)
          DRAVEVIO.DTM500.Library.DebugTrace.LogError(_COMPONENT_NAME,
            "Failed to Register SVD Object ALARM_RELAY_2_TYPE");
        if (_DtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.ENUM, "ALARM_RELAY_3_SOUR",
          false, DRAVEVIO.DTM500.Library.DTGSVItemType.Float) == null)
          DRAVEVIO.DTM500.Library.DebugTrace.LogError(_COMPONENT_NAME,
            "Failed to Register SVD Object ALARM_RELAY_3_SOUR");
        if (_DtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.ENUM, "ALARM_RELAY_3_TYPE",
          false, DRAVEVIO.DTM500.Library.DTGSVItemType.Float) == null)
          DRAVEVIO.DTM500.Library.DebugTrace.LogError(_COMPONENT_NAME,
            "Failed to Register SVD Object ALARM_RELAY_3_TYPE");
        if (_DtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.ENUM, "ALARM_RELAY_4_SOUR",
          false, DRAVEVIO.DTM500.Library.DTGSVItemType.Float) == null)
          DRAVEVIO.DTM500.Library.DebugTrace.LogError(_COMPONENT_NAME,
            "Failed to Register SVD Object ALARM_RELAY_4_SOUR");
        if (_DtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.ENUM, "ALARM_RELAY_4_TYPE",
          false, DRAVEVIO.DTM500.Library.DTGSVItemType.Float) == null)
          DRAVEVIO.DTM500.Library.DebugTrace.LogError(_COMPONENT_NAME,
            "Failed to Register SVD Object ALARM_RELAY_4_TYPE");
        if (_DtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.ENUM, "ALARM_RELAY_5_SOUR",
          false, DRAVEVIO.DTM500.Library.DTGSVItemType.Float) == null)
          DRAVEVIO.DTM500.Library.DebugTrace.LogError(_COMPONENT_NAME,
            "Failed to Register SVD Object ALARM_RELAY_5_SOUR");
        if (_DtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.ENUM, "ALARM_RELAY_5_TYPE",
          false, DRAVEVIO.DTM500.Library.DTGSVItemType.Float) == null)
          DRAVEVIO.DTM500.Library.DebugTrace.LogError(_COMPONENT_NAME,
            "Failed to Register SVD Object ALARM_RELAY_5_TYPE");
        if (_DtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.ENUM, "ALARM_RELAY_6_SOUR",
          false, DRAVEVIO.DTM500.Library.DTGSVItemType.Float) == null)
          DRAVEVIO.DTM500.Library.DebugTrace.LogError(_COMPONENT_NAME,
            "Failed to Register SVD Object ALARM_RELAY_6_SOUR");
        if (_DtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.ENUM, "ALARM_RELAY_6_TYPE",
          false, DRAVEVIO.DTM500.Library.DTGSVItemType.Float) == null)
          DRAVEVIO.DTM500.Library.DebugTrace.LogError(_COMPONENT_NAME,
            "Failed to Register SVD Object ALARM_RELAY_6_TYPE");

        // The limit items are registered with the default DataTypeId instead of ENUM.
        // NotifyChanged has no case for their names, so a change to one of them is accepted and
        // otherwise ignored.
        if (_DtgItems.Register(default(DRAVEVIO.DTM500.Library.DataTypeId), "&&ObjectLimit&&ALARM_RELAY_1_SOUR",
          false, DRAVEVIO.DTM500.Library.DTGSVItemType.Float) == null)
          DRAVEVIO.DTM500.Library.DebugTrace.LogError(_COMPONENT_NAME,
            "Failed to Register SVD Object OBJECTLIMIT_ALARM_RELAY_1_SOUR");
        if (_DtgItems.Register(default(DRAVEVIO.DTM500.Library.DataTypeId), "&&ObjectLimit&&ALARM_RELAY_2_SOUR",
          false, DRAVEVIO.DTM500.Library.DTGSVItemType.Float) == null)
          DRAVEVIO.DTM500.Library.DebugTrace.LogError(_COMPONENT_NAME,
            "Failed to Register SVD Object OBJECTLIMIT_ALARM_RELAY_2_SOUR");
        if (_DtgItems.Register(default(DRAVEVIO.DTM500.Library.DataTypeId), "&&ObjectLimit&&ALARM_RELAY_3_SOUR",
          false, DRAVEVIO.DTM500.Library.DTGSVItemType.Float) == null)
          DRAVEVIO.DTM500.Library.DebugTrace.LogError(_COMPONENT_NAME,
            "Failed to Register SVD Object OBJECTLIMIT_ALARM_RELAY_3_SOUR");
        if (_DtgItems.Register(default(DRAVEVIO.DTM500.Library.DataTypeId), "&&ObjectLimit&&ALARM_RELAY_4_SOUR",
          false, DRAVEVIO.DTM500.Library.DTGSVItemType.Float) == null)
          DRAVEVIO.DTM500.Library.DebugTrace.LogError(_COMPONENT_NAME,
            "Failed to Register SVD Object OBJECTLIMIT_ALARM_RELAY_4_SOUR");
        if (_DtgItems.Register(default(DRAVEVIO.DTM500.Library.DataTypeId), "&&ObjectLimit&&ALARM_RELAY_5_SOUR",
          false, DRAVEVIO.DTM500.Library.DTGSVItemType.Float) == null)
          DRAVEVIO.DTM500.Library.DebugTrace.LogError(_COMPONENT_NAME,
            "Failed to Register SVD Object OBJECTLIMIT_ALARM_RELAY_5_SOUR");
        if (_DtgItems.Register(default(DRAVEVIO.DTM500.Library.DataTypeId), "&&ObjectLimit&&ALARM_RELAY_6_SOUR",
          false, DRAVEVIO.DTM500.Library.DTGSVItemType.Float) == null)
          DRAVEVIO.DTM500.Library.DebugTrace.LogError(_COMPONENT_NAME,
            "Failed to Register SVD Object OBJECTLIMIT_ALARM_RELAY_6_SOUR");

        // Changes to this item reach the NO_STREAMS case in NotifyChanged, which passes its
        // integer value to LimitSourcesToStreams.
        if (_DtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.ENUM, "NO_STREAMS",
          false, DRAVEVIO.DTM500.Library.DTGSVItemType.Float) == null)
          DRAVEVIO.DTM500.Library.DebugTrace.LogError(_COMPONENT_NAME,
            "Failed to Register SVD Object NO_STREAMS");

        // ************FDT LOCK The System********************
        if (_DtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.PRIVATE_FDT, "&&private_Fdt&&Locked", false,
          DRAVEVIO.DTM500.Library.DTGSVItemType.Float) == null)
          DRAVEVIO.DTM500.Library.DebugTrace.LogError(_COMPONENT_NAME, "Failed to Register Private Applet Item FDT Locked");
        // ****************FDT LOCK END*******************
      }
      catch (NullReferenceException nEx)
      {
        // Only NullReferenceException is handled here. It is logged as two entries, the message
        // and then the stack trace. Any registrations after the failing point are skipped, and the
        // method still returns OK.
        DRAVEVIO.DTM500.Library.DebugTrace.LogError(_COMPONENT_NAME,
          "NullReferenceException Occured in Sensor Configuration :" + nEx.Message);
        DRAVEVIO.DTM500.Library.DebugTrace.LogError(_COMPONENT_NAME, "Stack Trace :" + nEx.StackTrace);
      }
      // OK is returned whether or not every registration succeeded, so failures show up only in
      // the error log.
      return DRAVEVIO.DTM500.Library.ViewResult.OK;
    }

    /// <summary>
    /// Method to show the applet
    /// </summary>
    /// <returns>ViewResult Enum value</returns>
    DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.Show()
    {
      // Changes nothing on the control and only reports OK.
      return DRAVEVIO.DTM500.Library.ViewResult.OK;
    }

    #endregion

    #region  "Private Methods"

    /// <summary>
    /// Runs the given method on the thread that created the control.
    /// </summary>
    private void RunOnUIThread(MethodInvoker method)
    {
      // Off the UI thread, BeginInvoke queues the call and returns at once. The handler then runs
      // after NotifyChanged has returned and reads item values as they are at that later time. An
      // exception from a queued handler is not caught by NotifyChanged's try block. On the UI
      // thread the method runs synchronously.
      if (this.InvokeRequired == true)
        this.BeginInvoke(method);
      else
        method();
    }

    /// <summary>
    /// Alarm 1 Enable/Disable
    /// </summary>
    private void Alarm_EnableA(bool value)
    {
      // These relay-level controls are changed only by AlarmA, that is, on source changes. The
      // trip and hysteresis fields are handled separately by AlarmHys_EnableA.
      this.cboAlarmTypeA.Enabled = value;
      this.txtAlarmTagA.Enabled = value;
      this.chkFailSafeA.Enabled = value;
      this.chkLogEnableA.Enabled = value;

    }

    /// <summary>
    /// To hide limit and hysterisis fields for Alarm 1
    /// </summary>
    private void AlarmHys_EnableA(bool value,int AlarmType)
    {
      // Trip and time hysteresis follow value directly, while hysteresis is forced off for types 5
      // and 6 even when value is true. Example: (true, 5) gives trip on, hysteresis off, time
      // hysteresis on. (false, 2) turns all three off.
      this.txtTripA.Enabled = value;
      if (AlarmType == 5 || AlarmType == 6)
        this.txtHysteresisA.Enabled = false;
      else
        this.txtHysteresisA.Enabled = value;
      this.txtTimeHysteresisA.Enabled = value;

    }

    /// <summary>
    /// To Disable/Enable Alarm 2
    /// </summary>
    private void Alarm_EnableB(bool value)
    {
      this.cboAlarmTypeB.Enabled = value;
      this.txtAlarmTagB.Enabled = value;
      this.chkFailSafeB.Enabled = value;
      this.chkLogEnableB.Enabled = value;
    }

    /// <summary>
    /// To hide Limit Hysterisis and Deadband for Alarm Output 2
    /// </summary>
    private void AlarmHys_EnableB(bool value,int AlarmType)
    {
      // Same rule for relay B: types 5 and 6 keep txtHysteresisB off, and every other type lets it
      // follow value.
      this.txtTripB.Enabled = value;
      if (AlarmType == 5 || AlarmType == 6)
        this.txtHysteresisB.Enabled = false;
      else
        this.txtHysteresisB.Enabled = value;
      this.txtTimeHysteresisB.Enabled = value;

    }

    /// <summary>
    /// To Disable/Enable Alarm 3
    /// </summary>
    private void Alarm_EnableC(bool value)
    {
      this.cboAlarmTypeC.Enabled = value;
      this.txtAlarmTagC.Enabled = value;
      this.chkFailSafeC.Enabled = value;
      this.chkLogEnableC.Enabled = value;

    }

    /// <summary>
    /// To Hide Limit Hysterisis and Deadband for Alarm Output 3
    /// </summary>
    private void AlarmHys_EnableC(bool value,int AlarmType)
    {
      // Relay C uses the same rule: with value true and type 6, trip and time hysteresis are
      // enabled but txtHysteresisC is not.
      this.txtTripC.Enabled = value;
      if (AlarmType == 5 || AlarmType == 6)
        this.txtHysteresisC.Enabled = false;
      else
        this.txtHysteresisC.Enabled = value;
      this.txtTimeHysteresisC.Enabled = value;

    }

    /// <summary>
    /// To Disable/Enable Alarm 4
    /// </summary>
    private void Alarm_EnableD(bool value)
    {
      this.cboAlarmTypeD.Enabled = value;
      this.txtAlarmTagD.Enabled = value;
      this.chkFailSafeD.Enabled = value;
      this.chkLogEnableD.Enabled = value;
    }

    /// <summary>
    /// To Hide Limit Hysterisis and Deadband for Alarm Output 4
    /// </summary>
    private void AlarmHys_EnableD(bool value,int AlarmType)
    {
      // Relay D uses the same rule: with value false, all three fields are disabled whatever the
      // type.
      this.txtTripD.Enabled = value;
      if (AlarmType == 5 || AlarmType == 6)
        this.txtHysteresisD.Enabled = false;
      else
        this.txtHysteresisD.Enabled = value;
      this.txtTimeHysteresisD.Enabled = value;

    }

    /// <summary>
    /// To Disable/Enable Alarm 6
    /// </summary>
    private void Alarm_EnableF(bool value)
    {
      this.cboAlarmTypeF.Enabled = value;
      this.txtAlarmTagF.Enabled = value;
      this.chkFailSafeF.Enabled = value;
      this.chkLogEnableF.Enabled = value;

    }

    /// <summary>
    /// To hide limit and hysterisis fields for Alarm Ouput 6
    /// </summary>
    private void AlarmHys_EnableF(bool value,int AlarmType)
    {
      // Relay F uses the same rule, applied to the field named txtHysterisisF.
      this.txtTripF.Enabled = value;
      if (AlarmType == 5 || AlarmType == 6)
        this.txtHysterisisF.Enabled = false;
      else
        this.txtHysterisisF.Enabled = value;
      this.txtTimeHysteresisF.Enabled = value;

    }

    /// <summary>
    /// To Disable/Enable Alarm 5
    /// </summary>
    private void Alarm_EnableE(bool value)
    {
      this.cboAlarmTypeE.Enabled = value;
      this.txtAlarmTagE.Enabled = value;
      this.chkFailSafeE.Enabled = value;
      this.chkLogEnableE.Enabled = value;
    }

    /// <summary>
    /// To Hide Limit Hysterisis and Deadband for Alarm Output 5
    /// </summary>
    private void AlarmHys_EnableE(bool value,int AlarmType)
    {
      this.txtTripE.Enabled = value;
      // The single | gives the same result as || here, because both operands are plain comparisons
      // with no side effects.
      if (AlarmType == 5 | AlarmType == 6)
        this.txtHysteresisE.Enabled = false;
      else
        this.txtHysteresisE.Enabled = value;
      this.txtTimeHysteresisE.Enabled = value;

    }
    #endregion
  }
}
