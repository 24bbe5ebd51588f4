using System;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace VELMETO
{
    /// <summary>
    /// The "Current readings" page of Operate: for each stream up to NO_STREAMS, its measured
    /// value with unit and the times of its last reading and turbidity reading.
    /// </summary>
    public sealed class Opert_CurrentReadings : UserControl, IView
    {
        #region Private Class Variables

        private const string _COMPONENT_NAME = "DRAVEVIO AW630 DP Current Readings";
        private static readonly string[] _TimeItems = { Constants.SVD_TIME_OF_READING_1, Constants.SVD_TIME_OF_READING_2, Constants.SVD_TIME_OF_READING_3 };
        private static readonly string[] _TurbidityTimeItems = { Constants.SVD_TIME_OF_TURBIDITY_READING_1, Constants.SVD_TIME_OF_TURBIDITY_READING_2, Constants.SVD_TIME_OF_TURBIDITY_READING_3 };
        private IAlwaysView _AlwaysView;
        private DTGSVItems _DtgItems;
        private readonly GroupBox[] _grpStream = new GroupBox[3];
        private readonly Label[,] _lblCaption = new Label[3, 3];
        private readonly Label[,] _lblValue = new Label[3, 3];
        #endregion Private Class Variables

        public Opert_CurrentReadings()
        {
            for (int i = 0; i < 3; i++)
            {
                _grpStream[i] = new GroupBox { Location = new Point(3, 3 + i * 100), Size = new Size(355, 94), Text = "Stream " + (i + 1) };
                for (int row = 0; row < 3; row++)
                {
                    _lblCaption[i, row] = new Label { Location = new Point(10, 20 + row * 24), Size = new Size(160, 20) };
                    _lblValue[i, row] = new Label { Location = new Point(175, 20 + row * 24), Size = new Size(170, 20), BorderStyle = BorderStyle.Fixed3D, BackColor = SystemColors.Window };
                    _grpStream[i].Controls.Add(_lblCaption[i, row]);
                    _grpStream[i].Controls.Add(_lblValue[i, row]);
                }
                Controls.Add(_grpStream[i]);
            }
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
        }

        #region Private Class Functions

        /// <summary>
        /// Shows the streams up to NO_STREAMS with their measured value and unit and the times of
        /// their readings (seconds after Constants.START_DATE).
        /// </summary>
        private void ShowReadings()
        {
            if (_DtgItems == null || _AlwaysView == null)
            {
                return;
            }
            int streams = Convert.ToInt32(_DtgItems.GetItemCurrentValue(Constants.SVD_NO_STREAMS), _AlwaysView.CurrentFrameCulture);
            string unit = _AlwaysView.LoadResString("ENUM_MEASUREMENT_UNITS_" + _DtgItems.GetItemCurrentValue(Constants.SVD_MEASUREMENT_UNITS));
            for (int i = 0; i < 3; i++)
            {
                _grpStream[i].Visible = i < streams;
                float value = Convert.ToSingle(_DtgItems.GetItemCurrentValue("STREAM_" + (i + 1) + "_VALUE"), _AlwaysView.CurrentFrameCulture);
                _lblValue[i, 0].Text = value.ToString("F2", _AlwaysView.CurrentFrameCulture) + " " + unit;
                _lblValue[i, 1].Text = ReadingTime(_TimeItems[i]);
                _lblValue[i, 2].Text = ReadingTime(_TurbidityTimeItems[i]);
            }
        }

        private string ReadingTime(string itemName)
        {
            int seconds = Convert.ToInt32(_DtgItems.GetItemCurrentValue(itemName), _AlwaysView.CurrentFrameCulture);
            return Constants.START_DATE.AddSeconds(seconds).ToString("MM-dd-yyyy HH:mm:ss", _AlwaysView.CurrentFrameCulture);
        }

        #endregion Private Class Functions

        #region IView Members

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
                    this.BeginInvoke((MethodInvoker)ShowReadings);
                }
                else
                {
                    ShowReadings();
                }
            }
            catch (Exception except)
            {
                DebugTrace.LogError(_COMPONENT_NAME, "Exception:" + except.Message + except.StackTrace);
            }
            return ViewResult.Success;
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            _DtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            _DtgItems.Register(DataTypeId.INT, Constants.SVD_NO_STREAMS, false, DTGSVItemType.SourceOnly);
            _DtgItems.Register(DataTypeId.INT, Constants.SVD_MEASUREMENT_UNITS, false, DTGSVItemType.SourceOnly);
            for (int i = 0; i < 3; i++)
            {
                _DtgItems.Register(DataTypeId.FLOAT, "STREAM_" + (i + 1) + "_VALUE", false, DTGSVItemType.SourceOnly);
                _DtgItems.Register(DataTypeId.INT, _TimeItems[i], false, DTGSVItemType.SourceOnly);
                _DtgItems.Register(DataTypeId.INT, _TurbidityTimeItems[i], false, DTGSVItemType.SourceOnly);
            }
            ShowReadings();
            return ViewResult.Success;
        }

        #endregion IView Members

        #region Public Class Functions

        /// <summary>
        /// Captions in the frame's language; the readings are shown again in its number format.
        /// </summary>
        public void ApplyResources(IAlwaysView objIAlwaysView, IExposed objExpose)
        {
            if (objIAlwaysView != null)
            {
                _AlwaysView = objIAlwaysView;
                for (int i = 0; i < 3; i++)
                {
                    _grpStream[i].Text = _AlwaysView.LoadResString("OPERT_CURRDNG_STREAM") + _AlwaysView.LoadResString("White_Space") + (i + 1);
                    _lblCaption[i, 0].Text = _AlwaysView.LoadResString("OPERT_CURRDNG_VALUE");
                    _lblCaption[i, 1].Text = _AlwaysView.LoadResString("OPERT_CURRDNG_TIME");
                    _lblCaption[i, 2].Text = _AlwaysView.LoadResString("OPERT_CURRDNG_TURBIDITY_TIME");
                }
                ShowReadings();
            }
        }

        #endregion Public Class Functions
    }
}
