/*
 * Checks the Calibration view's rules one at a time, outside the full workflows in
 * CalibrationTests. The validators of DTMHelper are called directly, after the format setting they
 * read is fixed in Constants. The remaining tests open a connected view through
 * CalibrationTests.Open and check the derived items that the view keeps in step with each other,
 * and the layout it builds for each instrument type.
 */
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Telerik.WinControls.UI;
using VELMETO;
using Xunit;

namespace Tests
{
    /// <summary>The rules the Calibration view's jobs rest on.</summary>
    public class CalibrationRuleTests
    {
        [Theory]
        [InlineData("29/02/2024", true)]      // leap day
        [InlineData("29/02/2023", false)]     // impossible date
        [InlineData("05/13/2024", false)]
        [InlineData("05.03.2024", false)]     // wrong separator
        [InlineData("", false)]
        public void ValidateDateTakesRealDaySlashMonthSlashYear(string date, bool valid)
        {
            // Format 0 is the day/month/year form; the setting is shared static state, so each
            // case sets it first instead of relying on an earlier test.
            Constants.intDateFormatValue = 0;
            Assert.Equal(valid, DTMHelper.ValidateDate(date));
        }

        [Theory]
        [InlineData("23:59", true)]
        [InlineData("24:00", false)]          // impossible hour
        [InlineData("ab:cd", false)]          // letters
        public void ValidateTimeTakesHoursColonMinutes(string time, bool valid)
        {
            // The static time format is fixed to 0 for the same reason, so hours:minutes is the
            // form being checked.
            Constants.intTimeFormatValue = 0;
            Assert.Equal(valid, DTMHelper.ValidateTime(time));
        }

        [Fact]
        public void ValidateTimeSecsRefusesLetters() => Assert.False(DTMHelper.ValidateTimeSecs("ab:cd:ef"));

        [Theory]
        [InlineData("29/02/2024", "23:59", "762566340")]
        public void TheScheduleDateAndTimeAreSecondsSince2000BothWays(string date, string time, string seconds)
        {
            using (var c = CalibrationTests.Open())
            {
                // Setting date and time must produce the combined item: 29/02/2024 is 8825 days
                // after 01/01/2000, or 762480000 s, and 23:59 adds 86340 s.
                c.S["CALIBRATION_SCHEDULE_DATE"] = date;
                c.S["CALIBRATION_SCHEDULE_TIME"] = time;
                Assert.Equal(seconds, c.S["CALIBRATION_SCHEDULE_DATETIME"]);
                // Writing a different value first makes sure the next write really changes the
                // combined item, so the split back into date and time is observed and is not left
                // over.
                c.S["CALIBRATION_SCHEDULE_DATETIME"] = "86400";
                c.S["CALIBRATION_SCHEDULE_DATETIME"] = seconds;
                Assert.Equal((date, time), (c.S["CALIBRATION_SCHEDULE_DATE"], c.S["CALIBRATION_SCHEDULE_TIME"]));
            }
        }

        [Fact]
        public void StandardsShowUnscaledForOtherUnitsAndGoBack()
        {
            using (var c = CalibrationTests.Open("MEASUREMENT_UNITS", "0"))
            {
                // With unit 0 the low standard is copied to its display item unchanged, and an
                // edit of the high display item reaches the stored item unchanged too.
                c.S["CALIBRATION_LOW_STANDARD"] = "0.25";
                Assert.Equal("0.25", c.S["CALIBRATION_LOW_STANDARD_DISP"]);
                c.S["CALIBRATION_HIGH_STANDARD_DISP"] = "0.25";
                Assert.Equal("0.25", c.S["CALIBRATION_HIGH_STANDARD"]);
            }
        }

        [Theory]
        [InlineData("9", true)]
        [InlineData("2", false)]
        public void TheIseTypesGetMillivoltCaptionsAndTheOffsetAndSlopeRows(string type, bool ise)
        {
            using (var c = CalibrationTests.Open())
            {
                c.Get<RadTreeView>("radTreeView1").ClickNode("Perform calibration");
                c.S["INSTRUMENT_TYPE"] = type;
                // Type 9 is an ISE type and gets millivolt captions; type 2 gets the optic
                // captions.
                Assert.Equal(ise ? ("mV low", "mV high", "Probe") : ("Optic low", "Optic high", "Detector"),
                    (CalibrationTests.Label(c.Text("AZ_CALIBRATION_LOW")), CalibrationTests.Label(c.Text("AZ_CALIBRATION_HIGH")), CalibrationTests.Label(c.Text("DETECTOR_MV"))));
                Assert.Equal((ise, ise), (c.Get<DTGLabelTextUnit>("txtMvoffset").Visible, c.Get<DTGLabelTextUnit>("txtslope").Visible));
                var time = c.Get<DTGLabelTextUnit>("txtColorTime");
                var results = c.Get<GroupBox>("grpColorCalib");
                var above = c.Get<DTGLabelTextUnit>(ise ? "txtMvoffset" : "txtColorGradient");
                // The rows are stacked: the colour time row sits 6 below the row above it, which
                // is the offset row for ISE types and the gradient row otherwise. The results
                // group ends 6 below the time row, and the perform group starts 9 below the
                // results group.
                Assert.Equal((above.Bottom + 6, time.Bottom + 6, results.Bottom + 9), (time.Top, results.Height, c.Get<GroupBox>("grpPerformCalibration").Top));
            }
        }
    }
}
