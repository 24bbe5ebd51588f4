/*
 * Manages the per-output control groups of a parameter page for six current outputs: it switches
 * each group's editors on or off, gives every editor the same width, fills group captions from
 * localized strings, and forwards IResource lookups to the hosting parent. Groups 2 to 6 each have
 * two enable helpers, one for the range, type, enable and calibration-hold editors and one for the
 * default-output editor, so the two sets can be toggled independently. ApplyResources stores the
 * view it receives in _AlwaysView and then reads the caption strings through that stored
 * reference. The IResource text, image and icon lookups cast Parent to IResource and delegate to
 * it; the remaining IResource members do nothing.
 */
using System.Drawing;
using System.Windows.Forms;

using System.Drawing.Drawing2D;

namespace VELMETO
{
    public sealed partial class Prm_CurrentOutputs : UserControl, DRAVEVIO.DTM500.Library.IView, DRAVEVIO.DTM500.Library.IResource
    {
        #region Private Methods

        /// <summary>
        /// Toggles six editors of output 2 (range high/low, type high/low, the enable checkbox and
        /// the calibration-hold combo); the output-source combo and the default-output box are not
        /// touched here.
        /// </summary>
        private void EnableCurrentGroup2(bool value)
        {
             this.txtOutputRangeHigh2.Enabled = value; 
             this.txtOutputRangeLow2.Enabled = value;
             this.txtOutputTypeHigh2.Enabled = value;
             this.txtOutputTypeLow2.Enabled = value;
             this.chkEnable2.Enabled = value; 
             this.cboCalibrationHold2.Enabled = value;
        }

        /// <summary>
        /// Kept apart from EnableCurrentGroup2 so the default-output field of output 2 can be
        /// enabled or disabled on its own.
        /// </summary>
        private void EnableCurrentGroupIndication2(bool value)
        {
            this.txtDefaultOutput2.Enabled = value;
        }

        /// <summary>
        /// Same six editors as EnableCurrentGroup2, for output 3.
        /// </summary>
        private void EnableCurrentGroup3(bool value)
        {
             this.txtOutputRangeHigh3.Enabled = value; 
             this.txtOutputRangeLow3.Enabled = value;
             this.txtOutputTypeHigh3.Enabled = value;
             this.txtOutputTypeLow3.Enabled = value;
             this.chkEnable3.Enabled = value;
             this.cboCalibrationHold3.Enabled = value;
        }

        /// <summary>
        /// Default-output field of output 3 only, matching EnableCurrentGroupIndication2.
        /// </summary>
        private void EnableCurrentGroupIndication3(bool value)
        {
            this.txtDefaultOutput3.Enabled = value;  
        }

        /// <summary>
        /// Same six editors as EnableCurrentGroup2, for output 4.
        /// </summary>
        private void EnableCurrentGroup4(bool value)
        {
            this.txtOutputRangeHigh4.Enabled = value; 
            this.txtOutputRangeLow4.Enabled = value;
            this.txtOutputTypeHigh4.Enabled = value;
            this.txtOutputTypeLow4.Enabled = value;
            this.chkEnable4.Enabled = value;
            this.cboCalibrationHold4.Enabled = value;

        }

        /// <summary>
        /// Default-output field of output 4 only.
        /// </summary>
        private void EnableCurrentGroupIndication4(bool value)
        {
            this.txtDefaultOutput4.Enabled = value;
        }

        /// <summary>
        /// Same six editors as EnableCurrentGroup2, for output 5.
        /// </summary>
        private void EnableCurrentGroup5(bool value)
        {
             this.txtOutputRangeHigh5.Enabled = value; 
             this.txtOutputRangeLow5.Enabled = value;
             this.txtOutputTypeHigh5.Enabled = value;
             this.txtOutputTypeLow5.Enabled = value;
             this.chkEnable5.Enabled = value;
             this.cboCalibrationHold5.Enabled = value;
        }

        /// <summary>
        /// Default-output field of output 5 only.
        /// </summary>
        private void EnableCurrentGroupIndication5(bool value)
        {
            this.txtDefaultOutput5.Enabled = value; 
        }

        /// <summary>
        /// Same six editors as EnableCurrentGroup2, for output 6.
        /// </summary>
        private void EnableCurrentGroup6(bool value)
        {
             this.txtOutputRangeHigh6.Enabled = value; 
             this.txtOutputRangeLow6.Enabled = value;
             this.txtOutputTypeHigh6.Enabled = value;
             this.txtOutputTypeLow6.Enabled = value;
             this.chkEnable6.Enabled = value;
             this.cboCalibrationHold6.Enabled = value;
        }

        /// <summary>
        /// Default-output field of output 6 only.
        /// </summary>
        private void EnableCurrentGroupIndication6(bool value)
        {
            this.txtDefaultOutput6.Enabled = value;
        }

        #endregion Private Methods

        /// <summary>
        /// Sets one width of 100 on 42 editors (12 combos through ComboWidth, 30 text fields
        /// through TextWidth), seven kinds across six outputs, so the six groups line up column by
        /// column.
        /// </summary>
        private void AdjustSize()
        {
            this.cboCalibrationHold1.ComboWidth = 100;
            this.cboCalibrationHold2.ComboWidth = 100;
            this.cboCalibrationHold3.ComboWidth = 100;
            this.cboCalibrationHold4.ComboWidth = 100;
            this.cboCalibrationHold5.ComboWidth = 100;
            this.cboCalibrationHold6.ComboWidth = 100;
            this.cboOutputSource1.ComboWidth = 100;
            this.cboOutputSource2.ComboWidth = 100;
            this.cboOutputSource3.ComboWidth = 100;
            this.cboOutputSource4.ComboWidth = 100;
            this.cboOutputSource5.ComboWidth = 100;
            this.cboOutputSource6.ComboWidth = 100;
            this.txtDefaultOutput1.TextWidth = 100;
            this.txtDefaultOutput2.TextWidth = 100;
            this.txtDefaultOutput3.TextWidth = 100;
            this.txtDefaultOutput4.TextWidth = 100;
            this.txtDefaultOutput5.TextWidth = 100;
            this.txtDefaultOutput6.TextWidth = 100;
            this.txtOutputRangeHigh1.TextWidth = 100;
            this.txtOutputRangeHigh2.TextWidth = 100;
            this.txtOutputRangeHigh3.TextWidth = 100;
            this.txtOutputRangeHigh4.TextWidth = 100;
            this.txtOutputRangeHigh5.TextWidth = 100;
            this.txtOutputRangeHigh6.TextWidth = 100;
            this.txtOutputRangeLow1.TextWidth = 100;
            this.txtOutputRangeLow2.TextWidth = 100;
            this.txtOutputRangeLow3.TextWidth = 100;
            this.txtOutputRangeLow4.TextWidth = 100;
            this.txtOutputRangeLow5.TextWidth = 100;
            this.txtOutputRangeLow6.TextWidth = 100;
            this.txtOutputTypeHigh1.TextWidth = 100;
            this.txtOutputTypeHigh2.TextWidth = 100;
            this.txtOutputTypeHigh3.TextWidth = 100;
            this.txtOutputTypeHigh4.TextWidth = 100;
            this.txtOutputTypeHigh5.TextWidth = 100;
            this.txtOutputTypeHigh6.TextWidth = 100;
            this.txtOutputTypeLow1.TextWidth = 100;
            this.txtOutputTypeLow2.TextWidth = 100;
            this.txtOutputTypeLow3.TextWidth = 100;
            this.txtOutputTypeLow4.TextWidth = 100;
            this.txtOutputTypeLow5.TextWidth = 100;
            this.txtOutputTypeLow6.TextWidth = 100;
        }
        public void ApplyResources(IAlwaysView objIAlwaysView)
        {
            // Both strings start empty, so with a null argument the sample-indication captions are
            // set to empty text.
            string currentOutputText = "";
            string sampleIndicationText = "";

            // Only a non-null view replaces the stored _AlwaysView and loads the two caption
            // strings.
            if (objIAlwaysView != null)
            {
                _AlwaysView = objIAlwaysView;
                currentOutputText = _AlwaysView.LoadResString("PRM_CUROUT");
                sampleIndicationText = _AlwaysView.LoadResString("PRM_OUT_OF_SAMPLE");
            }

            // These captions read the separator through the stored _AlwaysView, so a view must
            // already have been stored by this call or an earlier one. The int is appended by
            // string concatenation: if PRM_CUROUT gives T and White_Space gives a space, group 3
            // shows "T 3".
            this.grpCurrentOutput1.Text = currentOutputText + _AlwaysView.LoadResString("White_Space") + 1;
            this.grpCurrentOutput2.Text = currentOutputText + _AlwaysView.LoadResString("White_Space") + 2;
            this.grpCurrentOutput3.Text = currentOutputText + _AlwaysView.LoadResString("White_Space") + 3;
            this.grpCurrentOutput4.Text = currentOutputText + _AlwaysView.LoadResString("White_Space") + 4;
            this.grpCurrentOutput5.Text = currentOutputText + _AlwaysView.LoadResString("White_Space") + 5;
            this.grpCurrentOutput6.Text = currentOutputText + _AlwaysView.LoadResString("White_Space") + 6;

            // All six sample-indication groups share one caption.
            this.grpOutSampleIndication1.Text = sampleIndicationText;
            this.grpOutSampleIndication2.Text = sampleIndicationText;
            this.grpOutSampleIndication3.Text = sampleIndicationText;
            this.grpOutSampleIndication4.Text = sampleIndicationText;
            this.grpOutSampleIndication5.Text = sampleIndicationText;
            this.grpOutSampleIndication6.Text = sampleIndicationText;
        }

        /// <summary>
        /// Get Icon from Resource File
        /// </summary>
        /// <param name="ResourceId">Resource ID for the Icon</param>
        /// <returns></returns>
        Icon DRAVEVIO.DTM500.Library.IResource.GetIconFromResource(string ResourceId)
        {
            // Delegates to the parent control. The parent must implement IResource, or the cast
            // throws InvalidCastException; with no parent the cast yields null and the call throws
            // NullReferenceException. The image and text lookups below follow the same pattern.
            return ((DRAVEVIO.DTM500.Library.IResource)this.Parent).GetIconFromResource(ResourceId);
        }

        System.Drawing.Image DRAVEVIO.DTM500.Library.IResource.GetImageFromResource(string ResourceId)
        {
            return ((DRAVEVIO.DTM500.Library.IResource)this.Parent).GetImageFromResource(ResourceId);
        }

        string DRAVEVIO.DTM500.Library.IResource.GetTextFromResource(string ResourceId)
        {
            return ((DRAVEVIO.DTM500.Library.IResource)this.Parent).GetTextFromResource(ResourceId);
        }

        /// <summary>
        /// Empty body, so calling it through IResource has no effect.
        /// </summary>
        void DRAVEVIO.DTM500.Library.IResource.IsLaunchedFromEasySetUp()
        {
        }

        /// <summary>
        /// Set-only property whose setter discards the value.
        /// </summary>
        bool DRAVEVIO.DTM500.Library.IResource.IsLaunchedfromMDI
        {
            set
            {
            }
        }

        /// <summary>
        /// Audit-trail events raised through IResource on this control are not recorded.
        /// </summary>
        void DRAVEVIO.DTM500.Library.IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
        }

        /// <summary>
        /// Empty body, so no data-state change is recorded for the named object.
        /// </summary>
        void DRAVEVIO.DTM500.Library.IResource.UpdateParameterDataState(string ObjectName, DRAVEVIO.DTM500.Library.DataState ParameterState)
        {
        }

        /// <summary>
        /// Empty body, so the ref arguments come back exactly as the caller passed them.
        /// </summary>
        void DRAVEVIO.DTM500.Library.IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
        }


        /// <summary>
        /// Standard dispose pattern: the designer-created components are released only on an
        /// explicit Dispose (disposing true), not from a finalizer, and base.Dispose runs in both
        /// cases to release the control itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
