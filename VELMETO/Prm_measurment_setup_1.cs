using System.Windows.Forms;

using DRAVEVIO.DTM500.Library;

namespace VELMETO
{
    /// <summary>
    /// Parameterize page Measurement > Setup: the sample rate (SAMPLE_RATE_DISP, hh:mm:ss, which
    /// Parameterize converts to and from SAMPLE_RATE), the cleaning mode and the filter type. Its
    /// fields are bound to their items by the view's item handler.
    /// </summary>
    public sealed partial class Prm_measurment_setup_1 : UserControl, IView
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public Prm_measurment_setup_1()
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
                grpEconomyMode.Text = objIAlwaysView.LoadResString("ECONOMY_MODE");
                grpClean.Text = objIAlwaysView.LoadResString("CLEAN");
            }
        }
    }
}
