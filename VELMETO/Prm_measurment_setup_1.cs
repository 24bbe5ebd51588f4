namespace VELMETO
{
    using System.Drawing;
    using System.Windows.Forms;
    using DRAVEVIO.DTM500.Library;

    /// <summary>
    /// Parameterize page Measurement > Setup: the sample rate (SAMPLE_RATE_DISP, hh:mm:ss, which
    /// Parameterize converts to and from SAMPLE_RATE), the cleaning mode and the filter type. Its
    /// fields are bound to their items by the view's item handler.
    /// </summary>
    public sealed class Prm_measurment_setup_1 : UserControl, IView
    {
        private readonly GroupBox grpEconomyMode = new GroupBox { Location = new Point(3, 3), Size = new Size(590, 76) };
        private readonly GroupBox grpClean = new GroupBox { Location = new Point(3, 85), Size = new Size(590, 50) };

        public Prm_measurment_setup_1()
        {
            grpEconomyMode.Controls.Add(new DTGLabelTextUnit { ObjectNameText = "SAMPLE_RATE_DISP", LabelTextId = "PRM_MESMNT_SAMPLE_RATE", UnitTextId = "PRM_MESMNT_HHMMSS", Location = new Point(6, 20), Size = new Size(400, 20), WidthLabel = 170, LeftText = 176, TextWidth = 160, LeftUnit = 340, WidthUnit = 60 });
            grpEconomyMode.Controls.Add(Combo("FILTER_TYPE", "PRM_MESMNT_FILTER_TYPE", 46));
            grpClean.Controls.Add(Combo("CLEANING_MODE", "PRM_MESMNT_CLEANING_MODE", 20));
            Controls.Add(grpEconomyMode);
            Controls.Add(grpClean);
            Name = "Prm_measurment_setup_1";
            Size = new Size(655, 393);
        }

        private static DTGLblCmbUnit Combo(string item, string label, int top) =>
            new DTGLblCmbUnit { ObjectNameCombo = item, LabelTextId = label, Location = new Point(6, top), Size = new Size(340, 21), WidthLabel = 170, LeftCombo = 176, ComboWidth = 160, VisibleUnit = false };

        /// <summary>
        /// Sets the group captions from the resources.
        /// </summary>
        public void ApplyResources(IAlwaysView objIAlwaysView)
        {
            if (objIAlwaysView != null)
            {
                grpEconomyMode.Text = objIAlwaysView.LoadResString("ECONOMY_MODE");
                grpClean.Text = objIAlwaysView.LoadResString("CLEAN");
            }
        }

        ViewResult IView.Destroy() => ViewResult.OK;

        ViewResult IView.Hide() => ViewResult.OK;

        ViewResult IView.Show() => ViewResult.OK;

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong) => ViewResult.OK;

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager) => ViewResult.OK;
    }
}
