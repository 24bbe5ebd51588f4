using System.Windows.Forms;

using DRAVEVIO.DTM500.Library;

namespace VELMETO
{
    /// <summary>
    /// Parameterize page Logging: the archive definition and which files are recorded. Its
    /// fields are bound to their items by the view's item handler.
    /// </summary>
    public sealed partial class Prm_Logging : UserControl, IView
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public Prm_Logging()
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
                grpArchive.Text = objIAlwaysView.LoadResString("PRM_LOGING_ARCHIVE");
                grpFileEnables.Text = objIAlwaysView.LoadResString("PRM_LOGING_FIL_ENBLS");
            }
        }
    }
}
