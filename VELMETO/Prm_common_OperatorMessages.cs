/*
 * A page of twenty-four message text fields in two columns; its IView members all return Ok
 * without acting, so its only behavior is labelling, where ApplyResources takes every caption from
 * the supplied resource loader and numbers the fields in order.
 */
using System.Windows.Forms;

using DRAVEVIO.DTM500.Library;

namespace VELMETO
{
    /// <summary>
    /// Parameterize page Common > Operator messages: the texts MESSAGE_1 to MESSAGE_24. Its
    /// fields are bound to their items by the view's item handler.
    /// </summary>
    public sealed partial class Prm_common_OperatorMessages : UserControl, IView
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public Prm_common_OperatorMessages()
        {
            // This must run before ApplyResources, because the message fields that method reads
            // are created here.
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
        /// Sets the group caption and the numbered message captions from the resources.
        /// </summary>
        public void ApplyResources(IAlwaysView objIAlwaysView)
        {
            // With a null loader no caption is changed.
            if (objIAlwaysView != null)
            {
                // The order of this array sets the number each field is shown with, so reordering
                // it renumbers the captions.
                DTGLabelTextUnit[] txtMessages = new DTGLabelTextUnit[]
                {
                    txtMessage1, txtMessage2, txtMessage3, txtMessage4, txtMessage5, txtMessage6,
                    txtMessage7, txtMessage8, txtMessage9, txtMessage10, txtMessage11, txtMessage12,
                    txtMessage13, txtMessage14, txtMessage15, txtMessage16, txtMessage17, txtMessage18,
                    txtMessage19, txtMessage20, txtMessage21, txtMessage22, txtMessage23, txtMessage24
                };
                grpMessages.Text = objIAlwaysView.LoadResString("PRM_OPRTOR_MESSAGES");
                for (int i = 0; i < txtMessages.Length; i++)
                {
                    // The caption is the message label, the White_Space resource, then the
                    // one-based index: i = 0 ends with 1 and i = 23 ends with 24.
                    txtMessages[i].CaptionLabel = objIAlwaysView.LoadResString("PRM_OPRTOR_MSG") + objIAlwaysView.LoadResString("White_Space") + (i + 1);
                }
            }
        }
    }
}
