/*
 * Drives the Parameterize view through a ViewHost on a fresh Session and compares what the view
 * shows with the DTM's item store (p.S[...]) and the copied device file (p.S.Device). Each test
 * opens its own host in a using block, so no view or session carries over. Edits made with Type
 * stay in the view until a button-strip press or a header-bar tool commits them. Dialog prompts
 * are checked through Dlg.Asked, in the order they were raised.
 */
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Telerik.WinControls.UI;
using VELMETO;
using Xunit;

namespace Tests
{
    public class ParameterizeTests
    {
        /// <summary>
        /// The prompt expected whenever a data set goes to the device, both through the OK press
        /// and through saving on close.
        /// </summary>
        private const string Sync = "Write the data set to the device?";

        /// <summary>
        /// Connects by default, which the ' - Online' caption checks rely on; pass false for the
        /// offline caption.
        /// </summary>
        private static ViewHost<Parameterize> Open(bool connect = true) => new ViewHost<Parameterize>(new Session(connect), "Parameterize");

        private static RadTreeView Tree(ViewHost<Parameterize> p) => p.Get<RadTreeView>("radTreeView1");

        private static DTGButtonControl Buttons(ViewHost<Parameterize> p) => p.Get<DTGButtonControl>("dtgButtonControl1");

        private static DTGHeaderBar Bar(ViewHost<Parameterize> p) => p.Get<DTGHeaderBar>("dtgHeaderBar1");

        [Fact]
        public void OpensOnTheOverviewAndEachNodeAndButtonOpensItsPage()
        {
            using (var p = Open())
            {
                var tree = Tree(p);
                var caption = p.Get<Label>("lblCaption");
                // The first root's children must be these six pages in exactly this order.
                Assert.Equal(new[] { "Overview", "Common", "Measurement", "Current outputs", "Alarm relays", "Logging" }, tree.Nodes[0].Nodes.Select(n => n.Text));
                Assert.True(p.Get<GroupBox>("grpOverview").Visible);
                // The caption joins the view name, the current page and the connection state.
                Assert.Equal("Parameterize>Overview - Online", caption.Text);
                // Each pair ties a node label, nested ones included, to the control it must make
                // visible.
                foreach (var (node, page) in new[] { ("Setup", "prm_common_setup1"), ("Operator messages", "prm_common_OperatorMessages1"), ("Measurement setup", "prm_measurment_setup_11"),
                    ("Streams", "prm_measurment_Streams1"), ("Current outputs", "prm_CurrentOutputs1"), ("Alarm relays", "prm_AlarmRelays1"), ("Logging", "prm_Logging1"), ("Overview", "grpOverview") })
                {
                    tree.ClickNode(node);
                    Assert.True(p.Get<Control>(page).Visible, node);
                    // Only the suffix is checked, e.g. clicking Setup must leave a caption ending
                    // in 'Setup - Online'.
                    Assert.EndsWith(node + " - Online", caption.Text);
                }
                // btnSetup must open the measurement setup page and btnSetupMeasurment the common
                // setup page.
                foreach (var (button, page) in new[] { ("btnSetup", "prm_measurment_setup_11"), ("btnSetupMeasurment", "prm_common_setup1"), ("btnCurrentOutputs", "prm_CurrentOutputs1"),
                    ("btnAlarmRelays", "prm_AlarmRelays1"), ("btnStreams", "prm_measurment_Streams1"), ("btnLogging", "prm_Logging1") })
                {
                    // Each click starts from the overview, so a page left visible by the previous
                    // button can't pass the check.
                    tree.ClickNode("Overview");
                    p.Get<Button>(button).PerformClick();
                    Assert.True(p.Get<Control>(page).Visible, button);
                }
            }
            using (var p = Open(connect: false))
                Assert.Equal("Parameterize>Overview - Offline", p.Get<Label>("lblCaption").Text);
        }

        [Fact]
        public void ApplyAndOkWriteTheEditToTheDeviceCancelDropsIt()
        {
            using (var p = Open())
            {
                // The trip shows two decimals ('2.50') while the store holds '2.5'; typing alone
                // leaves the store unchanged.
                var trip = p.Text("ALARM_RELAY_1_LIMITS_TRIP");
                Assert.Equal("2.50", trip.Shown());
                trip.Type("3.5");
                Assert.Equal("2.5", p.S["ALARM_RELAY_1_LIMITS_TRIP"]);
                // Button 3 writes to the device file and leaves the view open, since Closes is
                // still 1 after the later close.
                Buttons(p).Press(3);
                Assert.Equal("3.5", p.S.Device("ALARM_RELAY_1_LIMITS_TRIP"));
                p.Text("ALARM_RELAY_1_TAG").Type("LOW NH3");
                // Button 2 drops the tag edit: the store keeps 'HIGH NH3' and the view closes
                // once.
                Buttons(p).Press(2);
                Assert.Equal("HIGH NH3", p.S["ALARM_RELAY_1_TAG"]);
                Assert.Equal(1, p.Closes);
            }
            using (var p = Open())
            {
                p.Text("CURRENT_OUTPUT_1_THIGH_DISP").Type("12.5");
                // Button 1 asks the Sync question once, writes the converted value (12.5 becomes
                // '12500') and closes.
                Buttons(p).Press(1);
                Assert.Equal(new[] { Sync }, Dlg.Asked);
                Assert.Equal("12500", p.S.Device("CURRENT_OUTPUT_1_THIGH"));
                Assert.Equal(1, p.Closes);
            }
        }

        [Fact]
        public void AnInvalidEditIsRefusedAndClosingAsksToSaveAPendingOne()
        {
            using (var p = Open())
            {
                var trip = p.Text("ALARM_RELAY_1_LIMITS_TRIP");
                // For 99, Apply asks to discard instead of writing: the field reverts to '2.50',
                // the device keeps 2.5 and the view stays open.
                trip.Type("99");
                Buttons(p).Press(3);
                Assert.Equal(new[] { "Some values are invalid. Discard the changes?" }, Dlg.Asked);
                Assert.Equal("2.50", trip.Shown());
                Assert.Equal("2.5", p.S.Device("ALARM_RELAY_1_LIMITS_TRIP"));
                Assert.Equal(0, p.Closes);
            }
            using (var p = Open())
            {
                p.Text("ALARM_RELAY_1_LIMITS_TRIP").Type("4");
                // Closing must also drop the view from the always view's language notifications.
                Assert.True(p.S.HearsLanguage(p.View));
                p.Close();
                Assert.False(p.S.HearsLanguage(p.View));
                // A pending edit on close raises both prompts in this order, and '4' reaches the
                // device.
                Assert.Equal(new[] { "Save the changes?", Sync }, Dlg.Asked);
                Assert.Equal("4", p.S.Device("ALARM_RELAY_1_LIMITS_TRIP"));
                // Lines logged earlier are skipped, so only exceptions traced by this save fail
                // the test.
                int lines = DebugTrace.Lines.Count;
                p.S.Dtm.SaveToDevice();
                Assert.DoesNotContain(DebugTrace.Lines.Skip(lines), l => l.Contains("Exception"));
            }
        }

        [Fact]
        public void HeaderBarWritesReadsAndSwitchesTheDataSource()
        {
            using (var p = Open())
            {
                var bar = Bar(p);
                // ToDevice copies the store to the file; SetDevice then changes the file directly,
                // so FromDevice is proven to read it back.
                p.S["NO_STREAMS"] = "2";
                bar.Tool("ToDevice").PerformClick();
                Assert.Equal("2", p.S.Device("NO_STREAMS"));
                p.S.SetDevice("NO_STREAMS", "3");
                bar.Tool("FromDevice").PerformClick();
                Assert.Equal("3", p.S["NO_STREAMS"]);
                // CurrentSource reads '1' after the DataBase tool and '2' after the Device tool,
                // with the header checks and the caption following.
                p.S.Dtm.SaveToDatabase();
                bar.Tool("DataBase").PerformClick();
                Assert.Equal("1", p.S["&&private&&CurrentSource"]);
                Assert.True(bar.CheckDataBase && !bar.CheckDevice);
                Assert.EndsWith("Offline", p.Get<Label>("lblCaption").Text);
                bar.Tool("Device").PerformClick();
                Assert.Equal("2", p.S["&&private&&CurrentSource"]);
                Assert.True(bar.CheckDevice && !bar.CheckDataBase);
            }
        }

        [Fact]
        public void TheStatusBarFollowsTheConnectionAndTheDataSource()
        {
            using (var p = Open())
            {
                var status = p.Get<DTGStatusBar>("dtgStatusBar1");
                // Disconnecting alone moves the status bar to Offline and Database.
                Assert.Equal((ConnectionState.Online, DataSource.Device), (status.ConnectionState, status.DataSetSource));
                p.S.Dtm.Disconnect();
                Assert.Equal((ConnectionState.Offline, DataSource.Database), (status.ConnectionState, status.DataSetSource));
            }
        }

        [Fact]
        public void OutputCurrentsShowInMilliampsAndTheSampleRateAsTimeAndGoBack()
        {
            using (var p = Open())
            {
                // Displays show milliamps and hh:mm:ss, while the device holds scaled values: 12.5
                // → 12500, 3.6 → 3600, and 01:30:15 = 5415 s → 5415000.
                Assert.Equal("20.00", p.Text("CURRENT_OUTPUT_1_THIGH_DISP").Shown());
                Assert.Equal("4.00", p.Text("CURRENT_OUTPUT_1_TLOW_DISP").Shown());
                Assert.Equal("3.50", p.Text("CURRENT_OUTPUT_1_CURRENT_DISP").Shown());
                Assert.Equal("00:10:00", p.Text("SAMPLE_RATE_DISP").Shown());
                p.Text("CURRENT_OUTPUT_1_THIGH_DISP").Type("12.5");
                p.Text("CURRENT_OUTPUT_2_TLOW_DISP").Type("3.6");
                p.Text("SAMPLE_RATE_DISP").Type("01:30:15");
                Buttons(p).Press(3);
                Assert.Equal("12500", p.S.Device("CURRENT_OUTPUT_1_THIGH"));
                Assert.Equal("3600", p.S.Device("CURRENT_OUTPUT_2_TLOW"));
                Assert.Equal("5415000", p.S.Device("SAMPLE_RATE"));
                // An unparsable time is not written, so the device keeps 5415000.
                p.Text("SAMPLE_RATE_DISP").Type("01:3x:15");
                Buttons(p).Press(3);
                Assert.Equal("5415000", p.S.Device("SAMPLE_RATE"));
            }
        }

        [Fact]
        public void AlarmRelayFieldsFollowSourceTypeStreamsAndLock()
        {
            using (var p = Open())
            {
                var page = p.Get<Prm_AlarmRelays>("prm_AlarmRelays1");
                Tree(p).ClickNode("Alarm relays");
                // Letters A–F name relays 1–6, as the items changed below show: relay 1 drives A
                // and relay 6 drives F.
                bool On(string name) => p.Get<Control>(name).Enabled;
                Assert.True(On("txtTripA") && On("txtHysteresisA") && On("cboAlarmTypeA"));
                Assert.True(On("txtTripB") && !On("txtHysteresisB"));
                Assert.False(On("cboAlarmTypeC") || On("txtTripC"));
                // Type 6 swaps hysteresis for time hysteresis; type 7 disables trip and time
                // hysteresis but keeps the tag editable.
                p.S["ALARM_RELAY_1_TYPE"] = "6";
                Assert.True(On("txtTripA") && !On("txtHysteresisA") && On("txtTimeHysteresisA"));
                p.S["ALARM_RELAY_1_TYPE"] = "7";
                Assert.True(!On("txtTripA") && !On("txtTimeHysteresisA") && On("txtAlarmTagA"));
                p.S["ALARM_RELAY_6_SOUR"] = "2";
                Assert.True(On("cboAlarmTypeF") && On("txtHysterisisF"));
                p.S["ALARM_RELAY_6_SOUR"] = "7";
                Assert.False(On("cboAlarmTypeF") || On("chkLogEnableF") || On("txtTripF"));
                Assert.Equal(new[] { "None", "Stream 1", "Source 7" }, p.Combo("ALARM_RELAY_1_SOUR").Choices());
                // The lock disables whole groups, first relay to last.
                p.S.Dtm.Locked = true;
                Assert.False(On("grpAlarmRelayA") || On("grpAlarmRelayF"));
            }
        }

        [Fact]
        public void CurrentOutputFieldsFollowSourceIndicationStreamsAndLock()
        {
            using (var p = Open())
            {
                Tree(p).ClickNode("Current outputs");
                bool On(string name) => p.Get<Control>(name).Enabled;
                Assert.True(On("txtOutputRangeHigh1") && On("cboCalibrationHold1") && On("txtDefaultOutput1"));
                Assert.False(On("txtOutputRangeHigh2") || On("chkEnable2") || On("txtDefaultOutput2"));
                // Indication 0 disables output 1's default; output 2 stays disabled until its
                // source is 1; source 0 disables output 1's fields except the source combo.
                p.S["CURRENT_OUTPUT_1_INDICATION"] = "0";
                Assert.True(On("txtOutputTypeHigh1") && !On("txtDefaultOutput1"));
                p.S["CURRENT_OUTPUT_2_INDICATION"] = "1";
                Assert.False(On("txtDefaultOutput2"));
                p.S["CURRENT_OUTPUT_2_SOUR"] = "1";
                Assert.True(On("txtOutputRangeLow2") && On("txtDefaultOutput2"));
                p.S["CURRENT_OUTPUT_1_SOUR"] = "0";
                Assert.False(On("txtOutputTypeLow1") || On("chkEnable1"));
                Assert.True(On("cboOutputSource1"));
                Assert.Equal(new[] { "None", "Stream 1" }, p.Combo("CURRENT_OUTPUT_1_SOUR").Choices());
                p.S.Dtm.Locked = true;
                Assert.False(On("grpCurrentOutput1") || On("grpCurrentOutput6"));
            }
        }

        /// <summary>
        /// Each limit string has seven entries and the test reads 255 as an allowed one; 0 streams
        /// gives the same limits as 6.
        /// </summary>
        [Theory]
        [InlineData("1", "255 255 0 0 0 0 0")]
        [InlineData("3", "255 255 255 255 0 0 0")]
        [InlineData("6", "255 255 255 255 255 255 255")]
        [InlineData("0", "255 255 255 255 255 255 255")]
        public void TheStreamCountLimitsTheSourcesOfRelaysAndOutputs(string streams, string limits)
        {
            using (var p = Open())
            {
                p.S["NO_STREAMS"] = streams;
                Assert.All(Enumerable.Range(1, 6), n => Assert.Equal(limits, p.S["&&ObjectLimit&&ALARM_RELAY_" + n + "_SOUR"]));
                Assert.All(Enumerable.Range(1, 6), n => Assert.Equal(limits, p.S["&&ObjectLimit&&CURRENT_OUTPUT_" + n + "_SOUR"]));
                // For '1', the entries after the first hold one 255, so the combo shows 1 + 1 = 2
                // choices; for '6' or '0' it shows 7.
                Assert.Equal(limits.Split(' ').Skip(1).Count(l => l == "255") + 1, p.Combo("CURRENT_OUTPUT_3_SOUR").Choices().Length);
            }
        }

        [Fact]
        public void StreamsAndInstrumentTypeShowTheirNodesAndGroups()
        {
            using (var p = Open())
            {
                // Ui.All flattens the tree so nested nodes are found by text; Single requires each
                // label to be unique.
                RadTreeNode Node(string text) => Ui.All(Tree(p).Nodes).Single(n => n.Text == text);
                Assert.True(Node("Cleaning").Visible && !Node("Economy mode").Visible && !Node("Recording").Visible);
                p.S["INSTRUMENT_TYPE"] = "1";
                Assert.True(!Node("Cleaning").Visible && Node("Economy mode").Visible && Node("Recording").Visible);
                var streams = Node("Streams");
                Tree(p).ClickNode("Streams");
                // The counts rise, then fall (3, 1, 2), so both showing and hiding stream nodes
                // and groups are exercised.
                foreach (var count in new[] { 3, 1, 2 })
                {
                    p.S["NO_STREAMS"] = count.ToString();
                    Assert.Equal(count, streams.Nodes.Count(n => n.Visible));
                    Assert.Equal(count, Enumerable.Range(1, 3).Count(n => p.Get<GroupBox>("grpStream" + n).Visible));
                }
                Assert.Equal("STREAM 2", p.Text("STREAM_2_TAG").Shown());
                Assert.Equal("None", p.Combo("SAMPLE_SET_UP_2").Controls.OfType<ComboBox>().Single().Text);
            }
        }

        [Fact]
        public void TheFourOtherPagesShowAndSaveTheirItems()
        {
            using (var p = Open())
            {
                // One Apply writes edits from four pages: date format '1', the typed text, the
                // checked box '1' and Daily '2'.
                p.Combo("DATE_FORMAT").Choose("mm/dd/yyyy");
                Assert.Equal("MESSAGE 24", p.Text("MESSAGE_24").Shown());
                p.Text("MESSAGE_24").Type("CHECK FILTER");
                Assert.False(p.Check("ARCHIVE_DEFINITION_AUDIT").Checked);
                p.Check("ARCHIVE_DEFINITION_AUDIT").Checked = true;
                Assert.Equal("Every measurement", p.Combo("CLEANING_MODE").Controls.OfType<ComboBox>().Single().Text);
                p.Combo("CLEANING_MODE").Choose("Daily");
                Buttons(p).Press(3);
                Assert.Equal(new[] { "1", "CHECK FILTER", "1", "2" }, new[] { "DATE_FORMAT", "MESSAGE_24", "ARCHIVE_DEFINITION_AUDIT", "CLEANING_MODE" }.Select(p.S.Device));
            }
        }

        [Fact]
        public void AUserLevelThatMayNotEditLeavesOnlyCloseAndTheLockDisablesWritingToTheDevice()
        {
            using (var p = Open())
            {
                var buttons = Buttons(p);
                // Operator shows only button 4; system user shows 1–3 and hides 4.
                p.S.Dtm.UserLevel = (int)SV4USER.AX_AXE_SV4USER_OPERATOR;
                Assert.Equal(new[] { false, false, false, true }, Enumerable.Range(1, 4).Select(buttons.Shows));
                p.S.Dtm.UserLevel = (int)SV4USER.AX_AXE_SV4USER_SYSTEM_USER;
                Assert.Equal(new[] { true, true, true, false }, Enumerable.Range(1, 4).Select(buttons.Shows));
                // The lock blocks writing to the device and choosing it as source, keeps reading,
                // and button 4 still closes once.
                p.S.Dtm.Locked = true;
                Assert.False(Bar(p).EnableToDeviceButton || Bar(p).EnableButtonDevice);
                Assert.True(Bar(p).EnableFromDeviceButton && buttons.Shows(4));
                buttons.Press(4);
                Assert.Equal(1, p.Closes);
            }
        }

        [Fact]
        public void HelpAboutAndPrint()
        {
            using (var p = Open())
            {
                Bar(p).Tool("Help").PerformClick();
                Assert.Single(Dlg.Asked, a => a.StartsWith("Help: VELMETO.chm, topic 1048"));
                Bar(p).AboutToolStripMenuItem.PerformClick();
                // About sends its request through private FDT items: the host's invoke id, the
                // about view's type name and the operation.
                Assert.Equal(new[] { ViewHost<Parameterize>.InvokeId, "DRAVEVIO.DTM500.Library.DTGAbout", "IFdtActiveX::OpenActiveXControlRequest" },
                    new[] { "FDT_InvokeId", "ActiveX_Viewname", "FDT_Operation" }.Select(i => p.S["&&private_FDT&&" + i]));
                Bar(p).Tool("Print").PerformClick();
                // Every print form is closed before the assertion, so a failure leaves none open
                // for later tests.
                var prints = Application.OpenForms.OfType<DTMPrintView>().ToList();
                prints.ForEach(f => f.Close());
                Assert.Single(prints);
            }
        }

        [Fact]
        public void ALanguageSetWhileOpenReappliesTheTexts()
        {
            using (var p = Open())
            {
                // 1031 is the German LCID; texts already on the open view must be replaced,
                // including the strip's third button.
                p.S.Dtm.CountryCode = 1031;
                Assert.Equal("Alarmrelais", p.Get<Button>("btnAlarmRelays").Text);
                Assert.Equal("Übernehmen", Buttons(p).Controls.OfType<Button>().ElementAt(2).Text);
            }
        }
    }
}
