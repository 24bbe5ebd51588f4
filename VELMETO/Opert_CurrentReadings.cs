/*
 * Shows, for up to three streams, the measured value and the times of the last reading and
 * turbidity reading, as a page driven through IView. SetAppletItemManagRef builds the item wrapper
 * and registers the stream count and six time items, while ApplyResources supplies the frame
 * interface that gives the culture and resource strings. ShowReadings needs both and does nothing
 * until both calls have happened, in either order. Change notifications refresh the page on the UI
 * thread.
 */
using System;
using System.Windows.Forms;

using DRAVEVIO.DTM500.Library;

namespace VELMETO
{
    /// <summary>
    /// The "Current readings" page of Operate: for each stream up to NO_STREAMS, its measured
    /// value with unit (bound to its item by the view's item handler) and the times of its last
    /// reading and turbidity reading.
    /// </summary>
    public sealed partial class Opert_CurrentReadings : UserControl, IView
    {
        #region Class Definitions

        public Opert_CurrentReadings()
        {
            InitializeComponent();
        }

        #endregion Class Definitions

        #region Private Class Variables

        private const string _COMPONENT_NAME = "DRAVEVIO AW630 DP Current Readings";
        /// <summary>
        /// Set only by ApplyResources with a non-null argument; its culture is used both to parse
        /// item values and to format the times.
        /// </summary>
        private IAlwaysView _AlwaysView;
        /// <summary>
        /// Replaced on every SetAppletItemManagRef call, so only the latest manager and view handle
        /// are read.
        /// </summary>
        private DTGSVItems _DtgItems;
        #endregion Private Class Variables

        #region Private Class Functions

        /// <summary>
        /// Shows the streams up to NO_STREAMS and the times of their readings (seconds after
        /// Constants.START_DATE).
        /// </summary>
        private void ShowReadings()
        {
            if (_DtgItems == null || _AlwaysView == null)
            {
                return;
            }
            // Any count below 1 hides all groups; for example, 2 shows groups 1 and 2, and 4 or
            // more shows all three.
            int streams = Convert.ToInt32(_DtgItems.GetItemCurrentValue(Constants.SVD_NO_STREAMS), _AlwaysView.CurrentFrameCulture);
            grpStream1.Visible = streams >= 1;
            grpStream2.Visible = streams >= 2;
            grpStream3.Visible = streams >= 3;
            // All six time labels are filled even when their group is hidden.
            lblTime1.Text = ReadingTime(Constants.SVD_TIME_OF_READING_1);
            lblTime2.Text = ReadingTime(Constants.SVD_TIME_OF_READING_2);
            lblTime3.Text = ReadingTime(Constants.SVD_TIME_OF_READING_3);
            lblTurbidityTime1.Text = ReadingTime(Constants.SVD_TIME_OF_TURBIDITY_READING_1);
            lblTurbidityTime2.Text = ReadingTime(Constants.SVD_TIME_OF_TURBIDITY_READING_2);
            lblTurbidityTime3.Text = ReadingTime(Constants.SVD_TIME_OF_TURBIDITY_READING_3);
        }

        private string ReadingTime(string itemName)
        {
            // The item holds whole seconds after Constants.START_DATE; for example, 90 gives
            // START_DATE plus 1 minute 30 seconds. A non-integer value throws FormatException or
            // OverflowException.
            int seconds = Convert.ToInt32(_DtgItems.GetItemCurrentValue(itemName), _AlwaysView.CurrentFrameCulture);
            return Constants.START_DATE.AddSeconds(seconds).ToString("MM-dd-yyyy HH:mm:ss", _AlwaysView.CurrentFrameCulture);
        }

        #endregion Private Class Functions

        #region IView Members

        /// <summary>
        /// Destroy, Hide and Show do nothing and report success.
        /// </summary>
        ViewResult IView.Destroy()
        {
            return ViewResult.Success;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.Success;
        }

        ViewResult IView.Show()
        {
            return ViewResult.Success;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    // BeginInvoke queues ShowReadings on the UI thread and returns at once, so the
                    // catch blocks below cover only the direct call.
                    this.BeginInvoke(new MethodInvoker(ShowReadings));
                }
                else
                {
                    ShowReadings();
                }
            }
            catch (FormatException except)
            {
                DebugTrace.LogError(_COMPONENT_NAME, "Exception:" + except.Message + except.StackTrace);
            }
            catch (OverflowException except)
            {
                DebugTrace.LogError(_COMPONENT_NAME, "Exception:" + except.Message + except.StackTrace);
            }
            // Success is returned even after a logged parse error.
            return ViewResult.Success;
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            _DtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            string[] itemNames =
            {
                Constants.SVD_NO_STREAMS,
                Constants.SVD_TIME_OF_READING_1, Constants.SVD_TIME_OF_READING_2, Constants.SVD_TIME_OF_READING_3,
                Constants.SVD_TIME_OF_TURBIDITY_READING_1, Constants.SVD_TIME_OF_TURBIDITY_READING_2, Constants.SVD_TIME_OF_TURBIDITY_READING_3
            };
            foreach (string itemName in itemNames)
            {
                // Register returns null on failure; the failure is only logged and the remaining
                // items are still registered.
                if (_DtgItems.Register(DataTypeId.INT, itemName, false, DTGSVItemType.SourceOnly) == null)
                {
                    DebugTrace.LogError(_COMPONENT_NAME, "Failed to Register SVD Object " + itemName);
                }
            }
            // Fills the page at once instead of waiting for the first change notification.
            ShowReadings();
            return ViewResult.Success;
        }

        #endregion IView Members

        #region Public Class Functions

        /// <summary>
        /// Group captions in the frame's language; the reading times are shown again in its
        /// format.
        /// </summary>
        public void ApplyResources(IAlwaysView objIAlwaysView, IExposed objExpose)
        {
            // A null argument is ignored and the previous interface is kept.
            if (objIAlwaysView != null)
            {
                _AlwaysView = objIAlwaysView;
                string streamCaption = _AlwaysView.LoadResString("OPERT_CURRDNG_STREAM");
                // Each caption is the stream text, the "White_Space" resource string and the group
                // number.
                grpStream1.Text = streamCaption + _AlwaysView.LoadResString("White_Space") + 1;
                grpStream2.Text = streamCaption + _AlwaysView.LoadResString("White_Space") + 2;
                grpStream3.Text = streamCaption + _AlwaysView.LoadResString("White_Space") + 3;
                // Shows the times again so they follow the new culture's format.
                ShowReadings();
            }
        }

        #endregion Public Class Functions
    }
}
