using System.Windows.Forms;

using DRAVEVIO.DTM500.Library;

namespace VELMETO
{
    /// <summary>
    /// Parameterize page Common > Setup: the date and time formats and daylight saving. Its
    /// fields are bound to their items by the view's item handler.
    /// </summary>
    public sealed partial class Prm_common_setup : UserControl, IView
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public Prm_common_setup()
        {
            InitializeComponent();
        }
        #endregion

        #region Interface Functions
        ViewResult IView.Destroy()
        {
            return ViewResult.Ok;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.Ok;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            return ViewResult.Ok;
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            return ViewResult.Ok;
        }

        ViewResult IView.Show()
        {
            return ViewResult.Ok;
        }
        #endregion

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
    }
}
