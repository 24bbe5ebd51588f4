/*
 * Runs the Calibration view as the frame would, in a ViewHost over a Session whose device values
 * and DTM state the tests change directly. Open connects the DTM before the view is built; the
 * overload sets one device value first, so the view's first load already sees it. Each test then
 * drives the view through its tree, text boxes, combos, footer buttons and header bar. It checks
 * the result in the shadow items (c.S[...]), in the device values (c.S.Device), in the dialogs
 * recorded by Dlg and in the close count of the host. Footer buttons are pressed by position.
 */
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Telerik.WinControls.UI;
using VELMETO;
using Xunit;

namespace Tests
{
    public class CalibrationTests
    {
        internal static ViewHost<Calibration> Open() => new ViewHost<Calibration>(new Session(connect: true), "Calibration");

        internal static ViewHost<Calibration> Open(string item, string deviceValue)
        {
            // The device value must be set before Connect, since connecting is what loads the
            // device into the DTM.
            var s = new Session();
            s.SetDevice(item, deviceValue);
            s.Dtm.Connect();
            return new ViewHost<Calibration>(s, "Calibration");
        }

        private static DTGButtonControl Buttons(ViewHost<Calibration> c) => c.Get<DTGButtonControl>("dtgButtonControl1");

        private static DTGLabelTextUnit Box(ViewHost<Calibration> c, string name) => c.Get<DTGLabelTextUnit>(name);

        /// <summary>The view hides its data source and transfer buttons; a header bar that shows them reaches their handlers.</summary>
        private static void Click(ViewHost<Calibration> c, string tool)
        {
            var button = c.Get<DTGHeaderBar>("dtgHeaderBar1").Tool(tool);
            // Only a tool that is available can be clicked, so the hidden data source and transfer
            // tools are made available first.
            button.Available = true;
            button.PerformClick();
        }

        /// <summary>
        /// The caption of a labelled box is its first Label; the last Label is the unit.
        /// </summary>
        internal static string Label(DTGLabelTextUnit box) => box.Controls.OfType<System.Windows.Forms.Label>().First().Text;

        [Fact]
        public void OpensOnSetupWithItsCaptionAndEachNodeOpensItsPage()
        {
            using (var c = Open())
            {
                var tree = c.Get<RadTreeView>("radTreeView1");
                var caption = c.Get<System.Windows.Forms.Label>("lblWindowTextName");
                Assert.Equal("Calibration", tree.Nodes[0].Text);
                Assert.Equal(new[] { "Setup", "Perform calibration" }, tree.Nodes[0].Nodes.Select(n => n.Text));
                Assert.True(c.Get<GroupBox>("grpCalibrationSetup").Visible);
                // The selected node is shown in bold and named in the caption, here the Setup node
                // on opening.
                Assert.Equal(("Calibration - Setup", true), (caption.Text, tree.Nodes[0].Nodes[0].Font?.Bold));
                tree.ClickNode("Perform calibration");
                Assert.True(c.Get<PerformCalibrationISE>("performCalibrationISE1").Visible);
                Assert.False(c.Get<GroupBox>("grpCalibrationSetup").Visible);
                Assert.Equal("Calibration - Perform calibration", caption.Text);
                // Clicking back to Setup checks that the pages swap both ways, not only away from
                // the first page.
                tree.ClickNode("Setup");
                Assert.True(c.Get<GroupBox>("grpCalibrationSetup").Visible);
                Assert.Equal("Calibration - Setup", caption.Text);
            }
        }

        [Fact]
        public void ApplyAndOkWriteTheSetupToTheDeviceCancelDropsItAndInvalidDataAsks()
        {
            var items = new[] { "CALIBRATION_LIMIT", "CALIBRATION_SCHEDULE_FREQ", "CALIBRATION_FAIL_EVENT", "CALIBRATION_LOW_STANDARD", "CALIBRATION_HIGH_STANDARD" };
            using (var c = Open())
            {
                // The limit is shown with two decimals and the standards with three, while the
                // device holds them unformatted.
                Assert.Equal(new[] { "10.00", "0.500", "2.000" }, new[] { c.Text("CALIBRATION_LIMIT"), Box(c, "txtCalibrationlow"), Box(c, "txtCalibrationHigh") }.Select(b => b.Shown()));
                c.Text("CALIBRATION_LIMIT").Type("12.5");
                c.Combo("CALIBRATION_SCHEDULE_FREQ").Choose("Daily");
                c.Combo("CALIBRATION_FAIL_EVENT").Choose("Alarm");
                Box(c, "txtCalibrationlow").Type("0.75");
                Box(c, "txtCalibrationHigh").Type("2.5");
                // Button 3 writes every edited setup item to the device without closing the view;
                // the choices Daily and Alarm reach the device as their codes 1 and 2.
                Buttons(c).Press(3);
                Assert.Equal(new[] { "12.5", "1", "2", "0.75", "2.5" }, items.Select(c.S.Device));
                c.Text("CALIBRATION_LIMIT").Type("abc");
                Buttons(c).Press(3);
                // An invalid number is refused with the invalid data dialog, and the box goes back
                // to the last valid value, 12.50, instead of keeping abc.
                Assert.Equal(new[] { "DTM_MBOX_INVALIDDATA" }, Dlg.Asked);
                Assert.Equal("12.50", c.Text("CALIBRATION_LIMIT").Shown());
                c.Text("CALIBRATION_LIMIT").Type("20");
                // Button 2 closes the view and drops the unapplied edit, so the shadow item keeps
                // 12.5 and not 20.
                Buttons(c).Press(2);
                Assert.Equal("12.5", c.S["CALIBRATION_LIMIT"]);
                Assert.Equal(1, c.Closes);
            }
            using (var c = Open())
            {
                c.Text("CALIBRATION_LIMIT").Type("15");
                // Button 1 writes the edit to the device and closes the view in one press.
                Buttons(c).Press(1);
                Assert.Equal("15", c.S.Device("CALIBRATION_LIMIT"));
                Assert.Equal(1, c.Closes);
                // The open view is registered for language changes, and closing it must remove
                // that registration.
                Assert.True(c.S.HearsLanguage(c.View));
                c.Close();
                Assert.False(c.S.HearsLanguage(c.View));
            }
        }

        [Fact]
        public void TheScheduleIsWrittenAsSecondsAndAnInvalidDateOrTimeIsRefused()
        {
            using (var c = Open())
            {
                var date = c.Text("CALIBRATION_SCHEDULE_DATE");
                var time = c.Text("CALIBRATION_SCHEDULE_TIME");
                // The device's start time is shown as day/month/year and hours:minutes.
                Assert.Equal(("02/06/2025", "08:30"), (date.Shown(), time.Shown()));
                date.Type("03/06/2025");
                time.Type("14:45");
                Buttons(c).Press(3);
                // The schedule reaches the device as seconds since 01/01/2000: 03/06/2025 is 9285
                // days on, 802224000 s, and 14:45 adds 53100 s.
                Assert.Equal("802277100", c.S.Device("CALIBRATION_SCHEDULE_DATETIME"));
                // Each invalid entry, an impossible day, hour or letters, is refused on Apply. The
                // boxes go back to the last valid date and time, and the device keeps its value.
                foreach (var (box, text) in new[] { (date, "31/02/2025"), (time, "25:00"), (time, "ab:cd") })
                {
                    box.Type(text);
                    Buttons(c).Press(3);
                    Assert.Equal(("03/06/2025", "14:45"), (date.Shown(), time.Shown()));
                }
                Assert.Equal("802277100", c.S.Device("CALIBRATION_SCHEDULE_DATETIME"));
                // 86400 s is one day after 01/01/2000, so an upload must show 02/01/2000 00:00.
                c.S.SetDevice("CALIBRATION_SCHEDULE_DATETIME", "86400");
                c.S.Dtm.LoadFromDevice();
                Assert.Equal(("02/01/2000", "00:00"), (date.Shown(), time.Shown()));
            }
        }

        [Fact]
        public void StandardsShowScaledToTheUnitAndAnEditReachesTheDeviceUnscaled()
        {
            using (var c = Open("MEASUREMENT_UNITS", "2"))
            {
                // With unit 2 the device value is multiplied by 1000 for display: 0.005 shows as
                // 5.000 and the high standard 2.000 as 2000.000, both in µg/l.
                c.S.SetDevice("CALIBRATION_LOW_STANDARD", "0.005");
                c.S.Dtm.LoadFromDevice();
                Assert.Equal(("5.000", "2000.000"), (Box(c, "txtCalibrationlow").Shown(), Box(c, "txtColorHigh").Shown()));
                Assert.Equal("µg/l", Box(c, "txtCalibrationlow").Controls.OfType<System.Windows.Forms.Label>().Last().Text);
                // Typing 8 in the scaled unit is divided back by 1000, so the device gets 0.008.
                Box(c, "txtCalibrationlow").Type("8");
                Buttons(c).Press(3);
                Assert.Equal("0.008", c.S.Device("CALIBRATION_LOW_STANDARD"));
            }
        }

        [Fact]
        public void ACalibrationStateFromTheDeviceReadsTheResults()
        {
            using (var c = Open())
            {
                c.S.SetDevice("AZ_CALIBRATION_LOW", "1300");
                c.S.SetDevice("CALIBRATION_PERCENT", "100");
                // Writing the calibration state as a shadow value, as an upload would, with state
                // 2 makes the view read the result items from the device.
                c.S.Dtm.Items.SetValue("CALIBRATION_STATE", "2", shadow: true);
                Assert.Equal(("1300", "100"), (c.S["AZ_CALIBRATION_LOW"], c.S["CALIBRATION_PERCENT"]));
                Assert.Equal("1300.00", c.Text("AZ_CALIBRATION_LOW").Shown());
            }
        }

        [Fact]
        public void CalibratePrimeLinesAndStopControlTheMeasurementAndAreLogged()
        {
            using (var c = Open())
            {
                c.Get<RadTreeView>("radTreeView1").ClickNode("Perform calibration");
                // The log is shared and only grows, so the count before the clicks marks where
                // this test's lines begin.
                int logged = DTGUserActionLogUtils.Lines.Count;
                foreach (var (button, value) in new[] { ("btnCalibrate", "3"), ("btnCalibratePrimeline", "4"), ("btnStop", "0") })
                {
                    // Each button writes its own code to the measurement control item: 3 to
                    // calibrate, 4 to calibrate and prime lines, 0 to stop.
                    c.Get<Button>(button).PerformClick();
                    Assert.Equal(value, c.S.Device("AZ_MEASUREMENT_CONTROL"));
                }
                var lines = DTGUserActionLogUtils.Lines.Skip(logged).ToList();
                Assert.Equal(3, lines.Count);
                Assert.EndsWith(": Calibrate executed", lines[0]);
                Assert.EndsWith(": Calibrate and prime lines executed", lines[1]);
                Assert.EndsWith(": Stop calibration executed", lines[2]);
            }
        }

        [Fact]
        public void TheResultsShowTheTimeAndTheSlope()
        {
            using (var c = Open())
            {
                // The result time is read from the device and shown as day/month/year with hours
                // and minutes.
                Assert.Equal("26/05/2025 09:15", c.Text("AZ_CALIBRATION_DATETIME").Shown());
                Assert.Equal("97.5", c.S["AZ_CALIBRATION_CONSTANT"]);
            }
        }

        [Fact]
        public void HeaderBarUserLevelLockHelpAboutPrintAndLanguage()
        {
            using (var c = Open())
            {
                var buttons = Buttons(c);
                var bar = c.Get<DTGHeaderBar>("dtgHeaderBar1");
                c.S["CALIBRATION_LIMIT"] = "30";
                // ToDevice writes the shadow items to the device, and FromDevice reads the device
                // back into them.
                Click(c, "ToDevice");
                Assert.Equal("30", c.S.Device("CALIBRATION_LIMIT"));
                c.S.SetDevice("CALIBRATION_LIMIT", "40");
                Click(c, "FromDevice");
                Assert.Equal("40", c.S["CALIBRATION_LIMIT"]);
                // Saving to the database first gives the DataBase source something to show.
                // Switching source sets the current source item (1 for database, 2 for device) and
                // checks only the matching tool.
                c.S.Dtm.SaveToDatabase();
                Click(c, "DataBase");
                Assert.Equal("1", c.S["&&private&&CurrentSource"]);
                Assert.True(bar.CheckDataBase && !bar.CheckDevice);
                Click(c, "Device");
                Assert.Equal("2", c.S["&&private&&CurrentSource"]);
                Assert.True(bar.CheckDevice && !bar.CheckDataBase);

                c.S.Dtm.UserLevel = (int)SV4USER.AX_AXE_SV4USER_OPERATOR;
                // Button visibility follows the user level: an operator sees only button 4, a
                // specialist sees buttons 1 to 3 but not 4. A locked DTM falls back to button 4
                // alone, whatever the level.
                Assert.Equal(new[] { false, false, false, true }, Enumerable.Range(1, 4).Select(buttons.Shows));
                c.S.Dtm.UserLevel = (int)SV4USER.USERLEVEL_SPECIALIST;
                Assert.Equal(new[] { true, true, true, false }, Enumerable.Range(1, 4).Select(buttons.Shows));
                c.S.Dtm.Locked = true;
                Assert.Equal(new[] { false, false, false, true }, Enumerable.Range(1, 4).Select(buttons.Shows));

                bar.Tool("Help").PerformClick();
                // Help opens the calibration topic, 1071, in the help file.
                Assert.Single(Dlg.Asked, a => a.StartsWith("Help: VELMETO.chm, topic 1071"));
                bar.AboutToolStripMenuItem.PerformClick();
                // About does not open a window itself; it asks the frame to open the About view by
                // writing the three FDT items.
                Assert.Equal(new[] { ViewHost<Calibration>.InvokeId, "DRAVEVIO.DTM500.Library.DTGAbout", "IFdtActiveX::OpenActiveXControlRequest" },
                    new[] { "FDT_InvokeId", "ActiveX_Viewname", "FDT_Operation" }.Select(i => c.S["&&private_FDT&&" + i]));
                bar.Tool("Print").PerformClick();
                // The Print tool and the Print menu item each open their own print form, so two
                // are open; they are closed before the count is checked, so a failure leaves no
                // window behind.
                bar.PrintToolStripMenuItem.PerformClick();
                var prints = Application.OpenForms.OfType<DTMPrintView>().ToList();
                prints.ForEach(f => f.Close());
                Assert.Equal(2, prints.Count);

                // Country code 1031 switches the caption, the group title and the box labels to
                // German at once.
                c.S.Dtm.CountryCode = 1031;
                Assert.Equal(("Kalibrierung", "Einstellungen"), (c.Get<System.Windows.Forms.Label>("lblWindowTextName").Text, c.Get<GroupBox>("grpCalibrationSetup").Text));
                Assert.Equal("Kalibriergrenze (%)", Label(c.Text("CALIBRATION_LIMIT")));
                // Button 4 also closes the view.
                buttons.Press(4);
                Assert.Equal(1, c.Closes);
            }
        }
    }
}
