namespace VELMETO
{
    using System.Drawing;
    using System.Windows.Forms;
    using DRAVEVIO.DTM500.Library;

    /// <summary>
    /// Parameterize page Common > Setup: the date and time formats and daylight saving. Its
    /// fields are bound to their items by the view's item handler.
    /// </summary>
    public sealed class Prm_common_setup : UserControl, IView
    {
        private readonly GroupBox grpDateTime = new GroupBox { Location = new Point(3, 3), Size = new Size(590, 76) };
        private readonly GroupBox grpDaylightSave = new GroupBox { Location = new Point(3, 85), Size = new Size(590, 270) };

        public Prm_common_setup()
        {
            grpDateTime.Controls.Add(Combo("DATE_FORMAT", "PRM_SETUP_DATE_FORMAT", 20));
            grpDateTime.Controls.Add(Combo("TIME_FORMAT", "PRM_SETUP_TIME_FORMAT", 46));
            grpDaylightSave.Controls.Add(new DTGCheckBox { ObjectNameCheck = "DAYLIGHT_SAVING", CaptionTextID = "PRM_SETUP_DAYLIGHT_SAVING", Location = new Point(6, 20), Size = new Size(300, 20) });
            grpDaylightSave.Controls.Add(Field("DAYLIGHT_SAVING_STIME", "PRM_SETUP_DST_START_TIME", 46));
            grpDaylightSave.Controls.Add(Combo("DAYLIGHT_SAVING_SOCCUR", "PRM_SETUP_DST_START_OCCUR", 72));
            grpDaylightSave.Controls.Add(Combo("DAYLIGHT_SAVING_SDAY", "PRM_SETUP_DST_START_DAY", 98));
            grpDaylightSave.Controls.Add(Combo("DAYLIGHT_SAVING_SMON", "PRM_SETUP_DST_START_MONTH", 124));
            grpDaylightSave.Controls.Add(Field("DAYLIGHT_SAVING_ETIME", "PRM_SETUP_DST_END_TIME", 150));
            grpDaylightSave.Controls.Add(Combo("DAYLIGHT_SAVING_EOCCUR", "PRM_SETUP_DST_END_OCCUR", 176));
            grpDaylightSave.Controls.Add(Combo("DAYLIGHT_SAVING_EDAY", "PRM_SETUP_DST_END_DAY", 202));
            grpDaylightSave.Controls.Add(Combo("DAYLIGHT_SAVING_EMON", "PRM_SETUP_DST_END_MONTH", 228));
            Controls.Add(grpDateTime);
            Controls.Add(grpDaylightSave);
            Name = "Prm_common_setup";
            Size = new Size(598, 360);
        }

        private static DTGLblCmbUnit Combo(string item, string label, int top) =>
            new DTGLblCmbUnit { ObjectNameCombo = item, LabelTextId = label, Location = new Point(6, top), Size = new Size(340, 21), WidthLabel = 170, LeftCombo = 176, ComboWidth = 160, VisibleUnit = false };

        private static DTGLabelTextUnit Field(string item, string label, int top) =>
            new DTGLabelTextUnit { ObjectNameText = item, LabelTextId = label, Location = new Point(6, top), Size = new Size(340, 20), WidthLabel = 170, LeftText = 176, TextWidth = 160, VisibleUnit = false };

        /// <summary>
        /// Sets the group captions from the resources.
        /// </summary>
        public void ApplyResources(IAlwaysView objIAlwaysView)
        {
            if (objIAlwaysView != null)
            {
                grpDateTime.Text = objIAlwaysView.LoadResString("PRM_SETUP_DATE_TIME");
                grpDaylightSave.Text = objIAlwaysView.LoadResString("PRM_SETUP_DAYLIGHT_SAVE");
            }
        }

        ViewResult IView.Destroy() => ViewResult.OK;

        ViewResult IView.Hide() => ViewResult.OK;

        ViewResult IView.Show() => ViewResult.OK;

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong) => ViewResult.OK;

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager) => ViewResult.OK;
    }
}
