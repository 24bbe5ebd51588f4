namespace VELMETO
{
    using System.Drawing;
    using System.Windows.Forms;
    using DRAVEVIO.DTM500.Library;

    /// <summary>
    /// Parameterize page Common > Operator messages: the texts MESSAGE_1 to MESSAGE_24. Its
    /// fields are bound to their items by the view's item handler.
    /// </summary>
    public sealed class Prm_common_OperatorMessages : UserControl, IView
    {
        private readonly GroupBox grpMessages = new GroupBox { Location = new Point(3, 3), Size = new Size(596, 340) };

        private readonly DTGLabelTextUnit[] txtMessages = new DTGLabelTextUnit[24];

        public Prm_common_OperatorMessages()
        {
            for (int i = 0; i < txtMessages.Length; i++)
            {
                txtMessages[i] = new DTGLabelTextUnit
                {
                    ObjectNameText = "MESSAGE_" + (i + 1), LabelTextId = "PRM_OPRTOR_MSG", TextAlign = HorizontalAlignment.Left,
                    Location = new Point(6 + (i / 12) * 292, 20 + (i % 12) * 26), Size = new Size(284, 20), WidthLabel = 84, LeftText = 88, TextWidth = 190, VisibleUnit = false
                };
                grpMessages.Controls.Add(txtMessages[i]);
            }
            Controls.Add(grpMessages);
            Name = "Prm_common_OperatorMessages";
            Size = new Size(606, 349);
        }

        /// <summary>
        /// Sets the group caption and the numbered message captions from the resources.
        /// </summary>
        public void ApplyResources(IAlwaysView objIAlwaysView)
        {
            if (objIAlwaysView != null)
            {
                grpMessages.Text = objIAlwaysView.LoadResString("PRM_OPRTOR_MESSAGES");
                for (int i = 0; i < txtMessages.Length; i++)
                {
                    txtMessages[i].CaptionLabel = objIAlwaysView.LoadResString("PRM_OPRTOR_MSG") + objIAlwaysView.LoadResString("White_Space") + (i + 1);
                }
            }
        }

        ViewResult IView.Destroy() => ViewResult.OK;

        ViewResult IView.Hide() => ViewResult.OK;

        ViewResult IView.Show() => ViewResult.OK;

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong) => ViewResult.OK;

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager) => ViewResult.OK;
    }
}
