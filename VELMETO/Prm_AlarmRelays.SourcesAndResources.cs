// Description: This class handles Alarm Relays
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;


namespace VELMETO
{
	public sealed partial class Prm_AlarmRelays : System.Windows.Forms.UserControl, IView
	{

        //Disables AlarmConfiguration depending on number of input streams
        private void LimitSourcesToStreams(int Nostreams)
        {

            // Seven entries, one per source index 0 to 6. Entries 0 and 1 are never changed after
            // the fill below, so they always go out as 255.
            int[] l_PutValues = new int[7];
            int x;

            // Every entry starts at 255, so a stream count the switch does not match (zero,
            // negative or above six) writes 255 in all seven places.
            for (x = 0; x <= 6; x++)
            {
                l_PutValues[x] = 255;
            }

            // For a count from 1 to 6, entry k (for k from 2 to 6) keeps 255 only when k is at
            // most Nostreams, and is otherwise set to 0. For example, Nostreams of 3 gives 255,
            // 255, 255, 255, 0, 0, 0.
            switch (Nostreams)
            {
                case 1:
                    // Each case sets indexes 2 through 6 explicitly. The case for 6 streams leaves
                    // them all at 255, which gives the same result as the initial fill.
                    l_PutValues[2] = 0;
                    l_PutValues[3] = 0;
                    l_PutValues[4] = 0;
                    l_PutValues[5] = 0;
                    l_PutValues[6] = 0;
                    break;
                case 2:

                    l_PutValues[2] = 255;
                    l_PutValues[3] = 0;
                    l_PutValues[4] = 0;
                    l_PutValues[5] = 0;
                    l_PutValues[6] = 0;
                    break;
                case 3:
                    l_PutValues[2] = 255;
                    l_PutValues[3] = 255;
                    l_PutValues[4] = 0;
                    l_PutValues[5] = 0;
                    l_PutValues[6] = 0;
                    break;
                case 4:
                    l_PutValues[2] = 255;
                    l_PutValues[3] = 255;
                    l_PutValues[4] = 255;
                    l_PutValues[5] = 0;
                    l_PutValues[6] = 0;
                    break;
                case 5:
                    l_PutValues[2] = 255;
                    l_PutValues[3] = 255;
                    l_PutValues[4] = 255;
                    l_PutValues[5] = 255;
                    l_PutValues[6] = 0;
                    break;
                case 6:
                    l_PutValues[2] = 255;
                    l_PutValues[3] = 255;
                    l_PutValues[4] = 255;
                    l_PutValues[5] = 255;
                    l_PutValues[6] = 255;
                    break;
                default:
                    break;
            }

            // The same array is written as the limit for each of the six relay source items in
            // turn. A failed write is only logged and the remaining writes still run, so _rc ends
            // up holding only the last relay's result.
            _rc = _DtgItems.PutItemValue("&&ObjectLimit&&ALARM_RELAY_1_SOUR", l_PutValues);
            if (_rc != GeneralCodes.OK)
            {
                DebugTrace.LogError("fncAllowPrimaryUnits&&ObjectLimit&&ALARM_RELAY_1_SOUR", "--Failed");
            }

            _rc = _DtgItems.PutItemValue("&&ObjectLimit&&ALARM_RELAY_2_SOUR", l_PutValues);
            if (_rc != GeneralCodes.OK)
            {
                DebugTrace.LogError("fncAllowPrimaryUnits&&ObjectLimit&&ALARM_RELAY_2_SOUR", "--Failed");
            }

            _rc = _DtgItems.PutItemValue("&&ObjectLimit&&ALARM_RELAY_3_SOUR", l_PutValues);
            if (_rc != GeneralCodes.OK)
            {
                DebugTrace.LogError("fncAllowPrimaryUnits&&ObjectLimit&&ALARM_RELAY_3_SOUR", "--Failed");
            }

            _rc = _DtgItems.PutItemValue("&&ObjectLimit&&ALARM_RELAY_4_SOUR", l_PutValues);
            if (_rc != GeneralCodes.OK)
            {
                DebugTrace.LogError("fncAllowPrimaryUnits&&ObjectLimit&&ALARM_RELAY_4_SOUR", "--Failed");
            }

            _rc = _DtgItems.PutItemValue("&&ObjectLimit&&ALARM_RELAY_5_SOUR", l_PutValues);
            if (_rc != GeneralCodes.OK)
            {
                DebugTrace.LogError("fncAllowPrimaryUnits&&ObjectLimit&&ALARM_RELAY_5_SOUR", "--Failed");
            }

            _rc = _DtgItems.PutItemValue("&&ObjectLimit&&ALARM_RELAY_6_SOUR", l_PutValues);
            if (_rc != GeneralCodes.OK)
            {
                DebugTrace.LogError("fncAllowPrimaryUnits&&ObjectLimit&&ALARM_RELAY_6_SOUR", "--Failed");
            }

           
        }

		// Handle the FDT lock event.
		private void FDTLocked(bool value)
		{
            // A true value disables all six relay groups, and with them every control placed
            // inside them. A false value enables them again.
            grpAlarmRelayA.Enabled = !value;
            grpAlarmRelayB.Enabled = !value;
            grpAlarmRelayC.Enabled = !value;
            grpAlarmRelayD.Enabled = !value;
            grpAlarmRelayE.Enabled = !value;
            grpAlarmRelayF.Enabled = !value;
		}


        private void AdjustSize()
        {
            // Gives every source and type combo box, and every tag, hysteresis, time hysteresis
            // and trip field of the six relays, the same width of 100.
            cboAlarmSourceA.ComboWidth = 100;
            cboAlarmSourceB.ComboWidth = 100;
            cboAlarmSourceC.ComboWidth = 100;
            cboAlarmSourceD.ComboWidth = 100;
            cboAlarmSourceE.ComboWidth = 100;
            cboAlarmSourceF.ComboWidth = 100;
            cboAlarmTypeA.ComboWidth = 100;
            cboAlarmTypeB.ComboWidth = 100;
            cboAlarmTypeC.ComboWidth = 100;
            cboAlarmTypeD.ComboWidth = 100;
            cboAlarmTypeE.ComboWidth = 100;
            cboAlarmTypeF.ComboWidth = 100;
            txtAlarmTagA.TextWidth = 100;
            txtAlarmTagB.TextWidth = 100;
            txtAlarmTagC.TextWidth = 100;
            txtAlarmTagD.TextWidth = 100;
            txtAlarmTagE.TextWidth = 100;
            txtAlarmTagF.TextWidth = 100;
            txtHysteresisA.TextWidth = 100;
            txtHysteresisB.TextWidth = 100;
            txtHysteresisC.TextWidth = 100;
            txtHysteresisD.TextWidth = 100;
            txtHysteresisE.TextWidth = 100;
            txtHysterisisF.TextWidth = 100;
            txtTimeHysteresisA.TextWidth = 100;
            txtTimeHysteresisB.TextWidth = 100;
            txtTimeHysteresisC.TextWidth = 100;
            txtTimeHysteresisD.TextWidth = 100;
            txtTimeHysteresisE.TextWidth = 100;
            txtTimeHysteresisF.TextWidth = 100;
            txtTripA.TextWidth = 100;
            txtTripB.TextWidth = 100;
            txtTripC.TextWidth = 100;
            txtTripD.TextWidth = 100;
            txtTripE.TextWidth = 100;
            txtTripF.TextWidth = 100;
        }


		/// <summary>
		/// Function to apply resources and zeroing.
		/// </summary>
        public void ApplyResources(IAlwaysView objIAlwaysView)
		{
			// Stays empty when no view is passed. The group titles then read as a space and the
			// relay letter only.
			string TempLoadString = "";
			if (objIAlwaysView != null) {
				// The view is stored in _AlwaysView only when it is not null. A null argument
				// leaves any view stored earlier in place.
				_AlwaysView = objIAlwaysView;
				TempLoadString = _AlwaysView.LoadResString("PRM_ALRM_RELAY_GRP");
			}
            // Each group title is the loaded resource text, a space, and its relay letter A to F.
            grpAlarmRelayA.Text = TempLoadString +  " A";
            grpAlarmRelayB.Text = TempLoadString + " B";
            grpAlarmRelayC.Text = TempLoadString + " C";
            grpAlarmRelayD.Text = TempLoadString + " D";
            grpAlarmRelayE.Text = TempLoadString + " E";
            grpAlarmRelayF.Text = TempLoadString + " F";
		}

		//UserControl overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]protected override void Dispose(bool disposing)
		{
			// The component list is released only on an explicit dispose with a list present. The
			// base class is called in both cases, so its own cleanup always runs.
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
