/*
 * Shows up to three stream groups, each with a tag text box and a dilution-ratio combo, and shows
 * or sizes them from the sensor value NO_STREAMS. The host must call SetAppletItemManagRef first,
 * which registers NO_STREAMS and INSTRUMENT_TYPE. It must also call ApplyResources with a non-null
 * view, because the groups' captions and the culture used to parse stream counts come from that
 * view. NotifyChanged then reads the new count and hands it to EnableStreams on the UI thread.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;

using DRAVEVIO.DTM500.Library;

namespace VELMETO
{
    public sealed partial class prm_measurment_Streams : UserControl, IView
    {
        /// <summary>
        /// Created in SetAppletItemManagRef; NotifyChanged looks up items through it and throws if
        /// it is still unset.
        /// </summary>
        private DTGSVItems _DtgItems;

        /// <summary>
        /// Prefix written to every DebugTrace error entry from this control.
        /// </summary>
        private const string _COMPONENT_NAME = "ABBDTMNAV600 PA Streams";
        /// <summary>
        /// Set only by ApplyResources with a non-null argument; NotifyChanged and ApplyResources
        /// both use it afterwards without a null check.
        /// </summary>
        private IAlwaysView _AlwaysView;

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public prm_measurment_Streams()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the widths it sets replace the designer values.
            AdjustSize();
        }
        #endregion

        #region Interface Functions
        /// <summary>
        /// Destroy, Hide and Show do no work and only return Ok.
        /// </summary>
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
            try
            {
                DTGSVItem objItem = _DtgItems.GetItemByHandle(lAppletItemHandle);
                int Nostreams = 0;
                // Only NO_STREAMS changes the view; a change to INSTRUMENT_TYPE or any other item
                // matches no case and is ignored.
                switch (objItem.ItemName)
                {
                    case "NO_STREAMS":
                        {
                            // The count is parsed with the host frame's culture, so ApplyResources
                            // must already have stored _AlwaysView.
                            Nostreams = Convert.ToInt32(_DtgItems.GetItemCurrentValue("NO_STREAMS"),_AlwaysView.CurrentFrameCulture);

                            // Notifications can arrive off the UI thread, so the control changes
                            // are posted to it with BeginInvoke rather than run directly.
                            if (this.InvokeRequired == true)
                            {
                                MethodInvoker d = delegate()
                                {
                                    EnableStreams(Nostreams);
                                };

                                this.BeginInvoke(d);
                            }
                            else
                            {
                                EnableStreams(Nostreams);
                            }
                        }
                        break;                   

                }

            }
            catch (Exception ex)
            {
                // Any failure, such as an unknown handle or an unparsable count, is logged, and Ok
                // is still returned so the host sees no error.
                DebugTrace.LogError(_COMPONENT_NAME, "Exception:" + ex.Message + ex.StackTrace);
                return ViewResult.Ok;
            }
            return ViewResult.Ok;
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                this._DtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                                      

                // A null from Register means the item was not registered; this is logged and the
                // next item is still tried.
                if (_DtgItems.Register(DataTypeId.C16, "NO_STREAMS", false, DTGSVItemType.Sensor) == null)
                {
                    DebugTrace.LogError(_COMPONENT_NAME, "Failed to Register SVD Object NO_STREAMS");
                }
                if (_DtgItems.Register(DataTypeId.C16, "INSTRUMENT_TYPE", false, DTGSVItemType.Sensor) == null)
                {
                    DebugTrace.LogError(_COMPONENT_NAME, "Failed to Register SVD Object SVD_INSTRUMENT_TYPE");
                }

            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(_COMPONENT_NAME, "NullReferenceException Occured in Sensor Configuration :" + ex.Message);
                DebugTrace.LogError(_COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
            }
            return ViewResult.Ok;
        }

        ViewResult IView.Show()
        {
            return ViewResult.Ok;
        }
        #endregion

        #region Functions
        private void EnableStreams(int Nostreams)
        {
            // All groups are hidden first, so a count of 0, a negative count or one above 3 leaves
            // every stream hidden.
            grpStream1.Visible = false;
            grpStream2.Visible = false;
            grpStream3.Visible = false;

            switch (Nostreams)
            {
                case 1:
                    {
                        grpStream1.Visible = true;
                        grpStream2.Visible = false;
                        grpStream3.Visible = false;

                        // For these instrument types, the group stops 6 pixels past the tag box.
                        // With txtTag1 at X=5 and width 280, the width is 5+280+6=291, which clips
                        // off the combo at X=338. Otherwise the group extends past the combo, for
                        // example 338+310+6=654.
                        if(Constants.IseInstrumentTypes.Contains (Constants.intInstrumentType))
                        {
                            grpStream1.Size = new Size(txtTag1.Location.X + txtTag1.Width + 6, 48);
                        }
                        else
                        {
                            grpStream1.Size = new Size(cboDilutionRatio1.Location.X + cboDilutionRatio1.Width + 6, 48);
                        }
                    }
                    break;

                case 2:
                    {
                        grpStream1.Visible = true;
                        grpStream2.Visible = true;
                        grpStream3.Visible = false;

                        if(Constants.IseInstrumentTypes.Contains (Constants.intInstrumentType))
                        {
                            grpStream1.Size = new Size(txtTag1.Location.X + txtTag1.Width + 6, 48);
                            grpStream2.Size = new Size(txtTag2.Location.X + txtTag2.Width + 6, 48);
                        }
                        else
                        {
                            grpStream1.Size = new Size(cboDilutionRatio1.Location.X + cboDilutionRatio1.Width + 6, 48);
                            grpStream2.Size = new Size(cboDilutionRatio2.Location.X + cboDilutionRatio2.Width + 6, 48);
                        }
                    }
                    break;
                case 3:
                    {
                        grpStream1.Visible = true;
                        grpStream2.Visible = true;
                        grpStream3.Visible = true;

                        if(Constants.IseInstrumentTypes.Contains (Constants.intInstrumentType))
                        {
                            grpStream1.Size = new Size(txtTag1.Location.X + txtTag1.Width + 6, 48);
                            grpStream2.Size = new Size(txtTag2.Location.X + txtTag2.Width + 6, 48);
                            grpStream3.Size = new Size(txtTag3.Location.X + txtTag3.Width + 6, 48);
                        }
                        else
                        {
                            grpStream1.Size = new Size(cboDilutionRatio1.Location.X + cboDilutionRatio1.Width + 6, 48);
                            grpStream2.Size = new Size(cboDilutionRatio2.Location.X + cboDilutionRatio2.Width + 6, 48);
                            grpStream3.Size = new Size(cboDilutionRatio3.Location.X + cboDilutionRatio3.Width + 6, 48);
                        }
                    }                  
                    break;
            }
        }
        private void AdjustSize()
        {
            // All three combos and tag boxes get the same width of 100, replacing the designer's
            // 189/186/184 and 169.
            cboDilutionRatio1.ComboWidth = 100;
            cboDilutionRatio2.ComboWidth = 100;
            cboDilutionRatio3.ComboWidth = 100;

            txtTag1.TextWidth = 100;
            txtTag2.TextWidth = 100;
            txtTag3.TextWidth = 100;
        }
        #endregion

        public void ApplyResources(IAlwaysView objIAlwaysView)
        {
            string strStreamText = "";
            // If the argument is null, the caption prefix stays empty and the previously stored
            // view is used.
            if (objIAlwaysView != null)
            {
                this._AlwaysView = objIAlwaysView;
                strStreamText = _AlwaysView.LoadResString("PRM_MESMNT_STREAM");
            }
            // The stream number is appended as text. For example, group 2 gets the
            // PRM_MESMNT_STREAM resource, then the White_Space resource, then "2".
            grpStream1.Text = strStreamText + _AlwaysView.LoadResString("White_Space") + 1;
            grpStream2.Text = strStreamText + _AlwaysView.LoadResString("White_Space") + 2;
            grpStream3.Text = strStreamText + _AlwaysView.LoadResString("White_Space") + 3;
        }
    }
}
