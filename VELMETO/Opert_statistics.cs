/*
 * A user control that shows per-stream statistics and is driven by its host through IView.
 * SetAppletItemManagRef creates the item wrapper and registers three monitored items.
 * NotifyChanged then reacts as those items change: it shows or hides the stream group boxes, or
 * turns a seconds count into a date string that it writes to a temporary item. ApplyResources
 * supplies the captions and the IAlwaysView whose culture NotifyChanged parses with. Icon, image
 * and text lookups are forwarded to the parent control.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using DRAVEVIO.DTM500.Library;

namespace VELMETO
{
    [ComVisible(false)]
    public sealed partial class Opert_statistics : UserControl,  IView,IResource
    {
        #region Class Definitions

        public Opert_statistics()
        {
            InitializeComponent();
        }

        #endregion Class Definitions

        #region Private Class Variables

        /// <summary>
        /// Source tag passed to every DebugTrace.LogError call from this control.
        /// </summary>
        private const string _COMPONENT_NAME = "Contoso DTM Velmeto600 DPV1 Statistics";
        /// <summary>
        /// Set by ApplyResources (only when its argument is non-null) or by SetAlwaysViewObject.
        /// NotifyChanged reads its CurrentFrameCulture, so while it is null those reads throw and
        /// the generic catch logs the exception.
        /// </summary>
        private IAlwaysView _AlwaysView;
        /// <summary>
        /// Created in SetAppletItemManagRef. Until then, NotifyChanged and WriteResetTime hit a
        /// null reference.
        /// </summary>
        private DTGSVItems _DtgItems;
        #endregion Private Class Variables

        #region Private Class Functions

        private void FDTLocked(bool value)
        {

        }

        /// <summary>
        /// First resets groups 1–3 to visible and 4–6 to hidden, so the result never depends on the
        /// earlier state. The switch then hides the groups above the given count. A value that
        /// matches no STREAM constant falls to default and leaves groups 1–3 visible. Groups 4–6
        /// stay hidden in every case.
        /// </summary>
        private void EnableStreams(int Nostreams)
        {
            grpStream1.Visible = true;
            grpStream2.Visible = true;
            grpStream3.Visible = true;
            grpStream4.Visible = false;
            grpStream5.Visible = false;
            grpStream6.Visible = false;
            switch (Nostreams)
            {
                case (int)Constants.STREAMVALUES.STREAM1:
                    grpStream1.Visible = true;
                    grpStream2.Visible = false;
                    grpStream3.Visible = false;
                    break;
                case (int)Constants.STREAMVALUES.STREAM2:
                    grpStream1.Visible = true;
                    grpStream2.Visible = true;
                    grpStream3.Visible = false;
                    break;
                case (int)Constants.STREAMVALUES.STREAM3:
                    grpStream1.Visible = true;
                    grpStream2.Visible = true;
                    grpStream3.Visible = true;
                    break;
                default:
                    break;
            }            
        }

        #endregion Private Class Functions

        #region Public Class Functions

        ViewResult IView.Destroy()
        {
            return ViewResult.Success;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.Success;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // The handle identifies which registered item changed. Its name then picks the
                // case, and every other name falls to default and does nothing.
                DTGSVItem item = _DtgItems.GetItemByHandle(lAppletItemHandle);
                Object value = _DtgItems.GetItemCurrentValue(item);
                int intIndex = -1;
                switch (item.ItemName)
                {
                    case "&&private_Fdt&&Locked":  // item has changed
                        // A value that cannot convert to bool throws, and the catch below logs it.
                        if (Convert.ToBoolean(value, _AlwaysView.CurrentFrameCulture))
                        {
                            FDTLocked(true);
                        }
                        else
                        {
                            FDTLocked(false);
                        }
                        break;
                    case "NO_STREAMS":
                        // The value is read again by name rather than taken from the value fetched
                        // above. The result is the count that EnableStreams matches against the
                        // STREAM constants.
                        intIndex = Convert.ToInt32(_DtgItems.GetItemCurrentValue("NO_STREAMS"), _AlwaysView.CurrentFrameCulture);
                        // Notifications may arrive off the UI thread, and WinForms controls must
                        // be changed on the thread that created them. BeginInvoke queues the call
                        // there without blocking, and the lambda captures this call's own
                        // intIndex.
                        if (this.InvokeRequired)
                        {
                            this.BeginInvoke((MethodInvoker)(() => EnableStreams(intIndex)));
                        }
                        else
                        {
                            EnableStreams(intIndex);
                        }
                        break;
                    case "AZ_STATISTICS_TIME":
                        // The raw value is a count of seconds, not an index; it is passed on
                        // unchanged to WriteResetTime.
                        intIndex = Convert.ToInt32(_DtgItems.GetItemCurrentValue("AZ_STATISTICS_TIME"), _AlwaysView.CurrentFrameCulture);
                        // WriteResetTime does not touch controls, but it is marshalled the same
                        // way so the item writes happen on the UI thread.
                        if (this.InvokeRequired)
                        {
                            this.BeginInvoke((MethodInvoker)(() => WriteResetTime(intIndex)));
                        }
                        else
                        {
                            WriteResetTime(intIndex);
                        }
                        break;                        
                    default:
                        break;
                }

            }
            catch (System.Exception except)
            {
                // Any failure, such as an unknown handle or a null field, is logged here. The
                // caller still receives Success.
                DebugTrace.LogError(_COMPONENT_NAME, "Exception:" + except.Message + except.StackTrace);
                return ViewResult.Success;
            }
            return ViewResult.Success;
        }

        /// <summary>
        /// Example: with 3661 seconds, the time is START_DATE plus 1 h 1 min 1 s. It is written as
        /// month-day-year with a 24-hour clock, e.g. "01-02-2020 01:01:01" if START_DATE were
        /// midnight on that day.
        /// </summary>
        private void WriteResetTime(int intIndex)
        {
            DateTime timeofReset = Constants.START_DATE.AddSeconds(intIndex);
            // The date item is registered only for this write and unregistered right after. If
            // registration returns null, nothing is written.
            if (_DtgItems.Register(DataTypeId.Date, "STATISTICS_TIME_DATE", false, DTGSVItemType.AppleDependent) != null)
            {
                _DtgItems.PutItemValue("STATISTICS_TIME_DATE", timeofReset.ToString("MM-dd-yyyy HH:mm:ss"));
                _DtgItems.UnRegister(_DtgItems.GetItemByName("STATISTICS_TIME_DATE"));
            }
        }
        /// <summary>
        /// Each failed registration is logged and the next one is still attempted. Only
        /// NullReferenceException is caught here, so other exceptions reach the caller. Success is
        /// returned either way.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // create the DTG SVItem object that will help us with Item management issues.
                _DtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                // register the SVD item that has to be monitored on this screen
                // register for the Private Fdt Locked status.
                if (_DtgItems.Register(DataTypeId.Int, "AZ_STATISTICS_TIME", false, DTGSVItemType.AppleDependent) == null)
                {
                    DebugTrace.LogError(_COMPONENT_NAME, "Failed to Register SVD Object SVD_AZ_STATISTICS_TIME");
                }
                if (_DtgItems.Register(DataTypeId.Int, "NO_STREAMS", false, DTGSVItemType.AppleDependent) == null)
                {
                    DebugTrace.LogError(_COMPONENT_NAME, "Failed to Register SVD Object SVD_NO_STREAMS");
                }
                if (_DtgItems.Register(DataTypeId.Bool, "&&private_Fdt&&Locked", false, DTGSVItemType.AppleDependent) == null)
                {
                    DebugTrace.LogError(_COMPONENT_NAME, "Failed to Register Private Applet Item FDT Locked");
                }
                
            }

            catch (System.NullReferenceException except)
            {
                DebugTrace.LogError(_COMPONENT_NAME, "NullReferenceException Occured in Sensor Configuration :" + except.Message);
                DebugTrace.LogError(_COMPONENT_NAME, "Stack Trace :" + except.StackTrace);
            }
            return ViewResult.Success;
        }

        ViewResult IView.Show()
        {
            return ViewResult.Success;
        }

        #endregion Public Class Functions

        #region Public Class Functions

        /// <summary>
        /// A null argument leaves the captions and _AlwaysView unchanged. Each caption is the
        /// resource text, the "White_Space" resource and the stream number, e.g. caption + space +
        /// "2" for grpStream2.
        /// </summary>
        public void ApplyResources(IAlwaysView objIAlwaysView)
        {
            if (objIAlwaysView != null)
            {
                _AlwaysView = objIAlwaysView;
                string streamCaption = _AlwaysView.LoadResString("OPERT_CURRDNG_STREAM");
                grpStream1.Text = streamCaption + _AlwaysView.LoadResString("White_Space") + 1;
                grpStream2.Text = streamCaption + _AlwaysView.LoadResString("White_Space") + 2;
                grpStream3.Text = streamCaption + _AlwaysView.LoadResString("White_Space") + 3;
                streamCaption = _AlwaysView.LoadResString("TURBIDITY_STREAM");
                grpStream4.Text = streamCaption + _AlwaysView.LoadResString("White_Space") + 1;
                grpStream5.Text = streamCaption + _AlwaysView.LoadResString("White_Space") + 2;
                grpStream6.Text = streamCaption + _AlwaysView.LoadResString("White_Space") + 3;                
            }
        }

        /// <summary>
        /// Sets only the culture and resource source, without touching any captions.
        /// </summary>
        public void SetAlwaysViewObject(IAlwaysView objAlwaysView1)
        {
            _AlwaysView = objAlwaysView1;
        }

        #endregion Public Class Functions

        #region IResource Members 

        Icon IResource.GetIconFromResource(string ResourceId)
        {
            // Every IResource lookup relies on Parent implementing IResource. Otherwise the cast
            // throws InvalidCastException, and a null Parent gives a NullReferenceException on the
            // call.
            return ((IResource)this.Parent).GetIconFromResource(ResourceId);            
        }

        Image IResource.GetImageFromResource(string ResourceId)
        {
            return ((IResource)this.Parent).GetImageFromResource(ResourceId);            
        }

        string IResource.GetTextFromResource(string ResourceId)
        {
            return ((IResource)this.Parent).GetTextFromResource(ResourceId);
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
            
        }

        bool IResource.IsLaunchedfromMDI
        {
            set
            {
                
            }
        }

        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {

        }

        void IResource.UpdateParameterDataState(string ObjectName, DRAVEVIO.DTM500.Library.DataState ParameterState)
        {
            
        }

        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {

        }
        #endregion IResource Members
    }
}
