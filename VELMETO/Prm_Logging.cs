namespace VELMETO
{
    using System.Drawing;
    using System.Windows.Forms;
    using DRAVEVIO.DTM500.Library;

    /// <summary>
    /// Parameterize page Logging: the archive definition and which files are recorded. Its
    /// fields are bound to their items by the view's item handler.
    /// </summary>
    public sealed class Prm_Logging : UserControl, IView
    {
        private readonly GroupBox grpArchive = new GroupBox { Location = new Point(3, 3), Size = new Size(590, 104) };
        private readonly GroupBox grpFileEnables = new GroupBox { Location = new Point(3, 113), Size = new Size(590, 100) };

        public Prm_Logging()
        {
            grpArchive.Controls.Add(new DTGLblCmbUnit { ObjectNameCombo = "ARCHIVE_DEFINITION", LabelTextId = "PRM_LOGING_ARCHIVE_DEFINITION", Location = new Point(6, 20), Size = new Size(340, 21), WidthLabel = 170, LeftCombo = 176, ComboWidth = 160, VisibleUnit = false });
            grpArchive.Controls.Add(new DTGLabelTextUnit { ObjectNameText = "ARCHIVE_DEFINITION_NEWINTVEL", LabelTextId = "PRM_LOGING_NEW_INTERVAL", UnitTextId = "PRM_LOGING_DAYS", SetPrecision = 0, Location = new Point(6, 46), Size = new Size(400, 20), WidthLabel = 170, LeftText = 176, TextWidth = 160, LeftUnit = 340, WidthUnit = 60 });
            grpArchive.Controls.Add(Check("ARCHIVE_DEFINITION_WRAP", "PRM_LOGING_WRAP", 72));
            grpFileEnables.Controls.Add(Check("ARCHIVE_DEFINITION_DATA", "PRM_LOGING_DATA", 20));
            grpFileEnables.Controls.Add(Check("ARCHIVE_DEFINITION_ALARMEVENT", "PRM_LOGING_ALARMEVENT", 44));
            grpFileEnables.Controls.Add(Check("ARCHIVE_DEFINITION_AUDIT", "PRM_LOGING_AUDIT", 68));
            Controls.Add(grpArchive);
            Controls.Add(grpFileEnables);
            Name = "Prm_Logging";
            Size = new Size(604, 303);
        }

        private static DTGCheckBox Check(string item, string caption, int top) =>
            new DTGCheckBox { ObjectNameCheck = item, CaptionTextID = caption, Location = new Point(10, top), Size = new Size(330, 20) };

        /// <summary>
        /// Sets the group captions from the resources.
        /// </summary>
        public void ApplyResources(IAlwaysView objIAlwaysView)
        {
            if (objIAlwaysView != null)
            {
                grpArchive.Text = objIAlwaysView.LoadResString("PRM_LOGING_ARCHIVE");
                grpFileEnables.Text = objIAlwaysView.LoadResString("PRM_LOGING_FIL_ENBLS");
            }
        }

        ViewResult IView.Destroy() => ViewResult.OK;

        ViewResult IView.Hide() => ViewResult.OK;

        ViewResult IView.Show() => ViewResult.OK;

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong) => ViewResult.OK;

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager) => ViewResult.OK;
    }
}
