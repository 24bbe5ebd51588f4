using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace VELMETO
{
    /// <summary>
    /// The "Trend" page of Operate: while it is shown, it reads every second the measured value of
    /// each stream that TREND_FILTER names ("1;2;...;n;", the observe objects' numbers) and draws
    /// them over the time since it was shown.
    /// </summary>
    public sealed partial class OperateTrend : UserControl
    {
        #region Class Definitions

        public OperateTrend()
        {
            InitializeComponent();
        }

        #endregion Class Definitions

        #region Private Class Variables

        private const string _COMPONENT_NAME = "DRAVEVIO AW630 DP Trend";
        private static readonly Color[] _Colors = { Color.Blue, Color.Red, Color.Green };
        private readonly List<int> _streams = new List<int>();
        private readonly List<float[]> _samples = new List<float[]>();
        private ObserveObject_struct[] _objects;
        private DTGSVItems _items;
        #endregion Private Class Variables

        #region Private Class Functions

        /// <summary>
        /// Samples while the page is shown, from the moment it is shown.
        /// </summary>
        private void OperateTrend_VisibleChanged(object sender, EventArgs e)
        {
            tmrSample.Enabled = Visible;
            if (Visible)
            {
                _samples.Clear();
                Sample();
            }
        }

        private void tmrSample_Tick(object sender, EventArgs e)
        {
            Sample();
        }

        /// <summary>
        /// Reads the streams that TREND_FILTER names and their values through the DTM's item
        /// manager, taken from the last view that set DTMHelper.objSvItems and kept after that
        /// view is closed.
        /// </summary>
        private void Sample()
        {
            try
            {
                IAppletItemManager manager = DTMHelper.objSvItems == null ? null : DTMHelper.objSvItems.AppletItemManager;
                if (manager != null && (_items == null || _items.AppletItemManager != manager))
                {
                    _items = new DTGSVItems(manager, 0);
                }
                DTGSVItems items = _items;
                if (items == null)
                {
                    return;
                }
                string filter = "";
                items.AppletItemManager.fncGetStringValue(DTMHelper.GetItemHandle(Constants.SVD_TREND_FILTER, items), ref filter);
                _objects = items.GetObserveObjects();
                _streams.Clear();
                foreach (string id in (filter ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    _streams.Add(Convert.ToInt32(id, System.Globalization.CultureInfo.InvariantCulture));
                }
                float[] values = new float[_objects.Length];
                foreach (int stream in _streams)
                {
                    items.AppletItemManager.fncGetFloatValue(DTMHelper.GetItemHandle(_objects[stream - 1].ObjectNameValue, items), ref values[stream - 1]);
                }
                _samples.Add(values);
                Invalidate();
            }
            catch (FormatException ex)
            {
                DebugTrace.LogError(_COMPONENT_NAME, "Exception:" + ex.Message);
            }
            catch (OverflowException ex)
            {
                DebugTrace.LogError(_COMPONENT_NAME, "Exception:" + ex.Message);
            }
        }

        /// <summary>
        /// Draws the sampled values of each stream over the time since the page was shown.
        /// </summary>
        private void OperateTrend_Paint(object sender, PaintEventArgs e)
        {
            Rectangle plot = new Rectangle(50, 30, Width - 70, Height - 60);
            e.Graphics.FillRectangle(Brushes.White, plot);
            e.Graphics.DrawRectangle(Pens.Black, plot);
            if (_samples.Count == 0 || _streams.Count == 0)
            {
                return;
            }
            float max = 0;
            foreach (float[] values in _samples)
            {
                foreach (int stream in _streams)
                {
                    max = Math.Max(max, values[stream - 1]);
                }
            }
            max = max > 0 ? max * 1.2f : 1;
            int span = Math.Max(60, _samples.Count);
            e.Graphics.DrawString(max.ToString("F2"), Font, Brushes.Black, 2, plot.Top);
            e.Graphics.DrawString("0", Font, Brushes.Black, 30, plot.Bottom - 10);
            e.Graphics.DrawString(span + " s", Font, Brushes.Black, plot.Right - 30, plot.Bottom + 4);
            for (int s = 0; s < _streams.Count; s++)
            {
                int stream = _streams[s];
                Pen pen = new Pen(_Colors[(stream - 1) % _Colors.Length], 2);
                e.Graphics.DrawString(DTMHelper.objAlwaysView.LoadResString(_objects[stream - 1].CaptionId), Font, pen.Brush, plot.Left + s * 100, 8);
                for (int i = 1; i < _samples.Count; i++)
                {
                    e.Graphics.DrawLine(pen,
                        plot.Left + (i - 1) * plot.Width / span, plot.Bottom - _samples[i - 1][stream - 1] / max * plot.Height,
                        plot.Left + i * plot.Width / span, plot.Bottom - _samples[i][stream - 1] / max * plot.Height);
                }
                pen.Dispose();
            }
        }

        #endregion Private Class Functions
    }
}
