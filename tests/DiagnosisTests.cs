/*
 * Opens the Diagnosis view in a shown window and checks its two trees: navigation on the left, and
 * a device health tree whose root holds six groups, each group its messages, and each message its
 * cause and action lines. Device values enter by an upload or by a direct write to the data set,
 * and the tests check which messages show, which icon each level gets, the health text and the
 * private diagnosis status item. Further cases cover the measurement status page, the header bar
 * functions, a change of language and a condition whose value is not a number.
 */
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DRAVEVIO.DTM500.Library;
using Telerik.WinControls.UI;
using VELMETO;
using Xunit;

namespace Tests
{
    public class DiagnosisTests
    {
        private static ViewHost<Diagnosis> Open(Session s) => new ViewHost<Diagnosis>(s, "Diagnosis");

        /// <summary>
        /// The diagnosis tree's first root is the device health node; its children are the groups
        /// and their children the messages.
        /// </summary>
        private static RadTreeNode Health(ViewHost<Diagnosis> h) => h.Get<RadTreeView>("radTreeViewDiagnosis").Nodes[0];

        /// <summary>
        /// Groups are found by their node name, messages by their shown text, which is English
        /// until the language changes.
        /// </summary>
        private static RadTreeNode Group(ViewHost<Diagnosis> h, string key) => Health(h).Nodes.Single(n => n.Name == key);

        private static RadTreeNode Message(ViewHost<Diagnosis> h, string group, string text) => Group(h, group).Nodes.Single(n => n.Text == text);

        [Fact]
        public void OpensWithOverviewFirstAndMeasurementStatus()
        {
            using var h = Open(new Session(connect: true));
            Assert.Equal(new[] { "Overview", "Measurement status" }, h.Get<RadTreeView>("radTreeView1").Nodes[0].Nodes.Select(n => n.Text));
            Assert.Equal("Diagnosis - Overview", h.Get<Label>("lblWindowTextName").Text);
            Assert.True(h.Get<RadTreeView>("radTreeViewDiagnosis").Visible);
            Assert.False(h.Get<ReagentInfo>("reagentInfo1").Visible);
            Assert.Equal(new[] { "Electronics", "Sensor and actuators", "Installation and start-up", "Process", "Operating conditions", "Others" },
                Health(h).Nodes.Select(n => n.Text));
        }

        [Fact]
        public void HealthIsOkWithoutMessages()
        {
            var s = new Session(connect: true);
            using var h = Open(s);
            Assert.Equal("Device health : OK", Health(h).Text);
            // A device without messages gives the private diagnosis status 2, matching the OK icon
            // index seen for untouched groups.
            Assert.Equal("2", s["&&private&&DiagnosisStatus"]);
            // All 46 message nodes exist but are hidden, and they can still be counted because a
            // hidden node stays in its parent's collection.
            Assert.Equal(46, Health(h).Nodes.SelectMany(g => g.Nodes).Count(n => !n.Visible));
        }

        [Fact]
        public void AMessageFromTheDeviceShowsUnderItsGroupUntilCleared()
        {
            var s = new Session(connect: true);
            using var h = Open(s);
            // The view is already open, so the upload alone must update the tree.
            s.SetDevice("E_E_HEATING_FAIL", "1");
            s.Dtm.LoadFromDevice();
            var node = Message(h, "nodeElectronics", "Heater failure");
            Assert.True(node.Visible);
            // Icon 6 stands for Failure here and rolls up unchanged to the group and the health
            // node.
            Assert.Equal(6, node.ImageIndex);
            Assert.Equal(new[] { "Possible cause: The cell heater does not reach its control temperature.", "Suggested action: Check the heater and its wiring." },
                node.Nodes.Select(n => n.Text));
            Assert.Equal(6, Group(h, "nodeElectronics").ImageIndex);
            Assert.Equal(6, Health(h).ImageIndex);
            Assert.Equal("Device health : Failure", Health(h).Text);
            Assert.Equal("6", s["&&private&&DiagnosisStatus"]);
            // The same node object is hidden again, not removed, and the health returns to OK with
            // status 2.
            s.SetDevice("E_E_HEATING_FAIL", "0");
            s.Dtm.LoadFromDevice();
            Assert.False(node.Visible);
            Assert.Equal("Device health : OK", Health(h).Text);
            Assert.Equal("2", s["&&private&&DiagnosisStatus"]);
        }

        [Fact]
        public void OpeningReadsAFaultRaisedOnTheDeviceAfterConnect()
        {
            var s = new Session(connect: true);
            // The fault is set after the connect but before the view opens, and no upload follows,
            // so the view has to read it when it opens.
            s.SetDevice("E_E_EMPTY_REAGENT_2", "1");
            using var h = Open(s);
            Assert.True(Message(h, "nodeOperatingConditions", "Reagent 2 empty").Visible);
            Assert.Equal("Device health : Maintenance required", Health(h).Text);
        }

        [Fact]
        public void MeasurementStatusShowsTheLiveValuesByLayout()
        {
            var s = new Session(connect: true);
            using var h = Open(s);
            // Clicking the navigation node switches the page: the reagent panel shows and the
            // title changes.
            h.Get<RadTreeView>("radTreeView1").ClickNode("Measurement status");
            Assert.True(h.Get<ReagentInfo>("reagentInfo1").Visible);
            Assert.Equal("Diagnosis - Measurement status", h.Get<Label>("lblWindowTextName").Text);
            Assert.Equal("12.34", s["COLOUR_LED_CURRENT_DISP"]);
            Assert.Equal("23.5", s["AZ_CONTROL_TEMPERATURE_DIA_DISP"]);
            Assert.Equal("8.40", h.Text("CURRENT_VALUE_1").Shown());
            Assert.False(h.Get<Control>("txtStream2Ratio").Visible);
            s.SetDevice("NO_STREAMS", "2");
            s.SetDevice("TEMPERATURE_UNITS", "1");
            s.Dtm.LoadFromDevice();
            // The units are uploaded first and the raw temperature second; the raw 2500 then shows
            // as 77.
            s.SetDevice("AZ_CONTROL_TEMPERATURE_DIA", "2500");
            s.Dtm.LoadFromDevice();
            Assert.Equal("77", s["AZ_CONTROL_TEMPERATURE_DIA_DISP"]);
            // With two streams the second ratio box shows and the third stays hidden.
            Assert.True(h.Get<Control>("txtStream2Ratio").Visible);
            Assert.False(h.Get<Control>("txtStream3Ratio").Visible);
            s.SetDevice("INSTRUMENT_TYPE", "1");
            s.Dtm.LoadFromDevice();
            // Type 1 hides the dilution group and relabels the first sample field.
            Assert.False(h.Get<Control>("grpDilutionRatio").Visible);
            Assert.Equal("Sample", h.Get<DTGLabelTextUnit>("txtSample1").Controls.OfType<Label>().First().Text);
        }

        [Fact]
        public void CloseHelpAboutPrintAndLanguageWork()
        {
            var s = new Session(connect: true);
            using var h = Open(s);
            var header = h.Get<DTGHeaderBar>("dtgHeaderBar1");
            header.HelpDTMToolStripMenuItem.PerformClick();
            Assert.Contains("topic 1074", Dlg.Asked.Last());
            header.AboutToolStripMenuItem.PerformClick();
            // About stores the full type name of the About view in the private view name item.
            Assert.Equal("DRAVEVIO.DTM500.Library.DTGAbout", s["&&private_FDT&&ActiveX_Viewname"]);
            header.PrintToolStripMenuItem.PerformClick();
            Assert.Single(Application.OpenForms.OfType<DTMPrintView>()).Close();
            // Switching to German translates the title, the health text and the field labels of
            // the open view in place.
            s.Dtm.CountryCode = 1031;
            Assert.Equal("Diagnose - Übersicht", h.Get<Label>("lblWindowTextName").Text);
            Assert.Equal("Gerätezustand : OK", Health(h).Text);
            Assert.Equal("Probe 1", h.Get<DTGLabelTextUnit>("txtSample1").Controls.OfType<Label>().First().Text);
            header.CloseToolStripMenuItem.PerformClick();
            // Closes counts only close requests carrying this view's invoke id, so exactly one was
            // sent.
            Assert.Equal(1, h.Closes);
        }

        /// <summary>
        /// Each item raises one NAMUR level alone: maintenance gives icon 3, out of specification 4
        /// and function check 5, each with its own health text and status.
        /// </summary>
        [Theory]
        [InlineData("MEDIA_CARD_FULL", 3, "Maintenance required", DeviceDiagnosisStatus.DiagMaintenance)]
        [InlineData("E_E_ON_BOARD_TEMP_HIGH", 4, "Out of specification", DeviceDiagnosisStatus.DiagOutOfSpec)]
        [InlineData("E_E_STATE_PRIME", 5, "Function check", DeviceDiagnosisStatus.DiagTest)]
        public void EachNamurLevelGivesItsHealthTextAndStatus(string item, int icon, string text, DeviceDiagnosisStatus status)
        {
            var s = new Session(connect: true);
            using var h = Open(s);
            // Writing the data set directly, with no upload, is enough to redraw the tree.
            s[item] = "1";
            Assert.Equal(icon, Health(h).ImageIndex);
            Assert.Equal("Device health : " + text, Health(h).Text);
            Assert.Equal(((int)status).ToString(), s["&&private&&DiagnosisStatus"]);
        }

        [Fact]
        public void TheWorstIconRollsUpToGroupAndHealth()
        {
            var s = new Session(connect: true);
            using var h = Open(s);
            s["MEDIA_CARD_FULL"] = "1";
            s["E_E_ON_BOARD_TEMP_HIGH"] = "1";
            s["E_E_STATE_PRIME"] = "1";
            // Electronics holds both the maintenance and the out-of-specification item and shows
            // 4; in these cases the highest index wins, and a group without messages shows 2.
            Assert.Equal(4, Group(h, "nodeElectronics").ImageIndex);
            Assert.Equal(5, Group(h, "nodeInstallation").ImageIndex);
            Assert.Equal(2, Group(h, "nodeProcess").ImageIndex);
            Assert.Equal(5, Health(h).ImageIndex);
            s["E_E_STATE_PRIME"] = "0";
            // Clearing an item takes its group back to the next worst icon left, and the health
            // text follows.
            Assert.Equal(2, Group(h, "nodeInstallation").ImageIndex);
            Assert.Equal("Device health : Out of specification", Health(h).Text);
            s["E_E_ON_BOARD_TEMP_HIGH"] = "0";
            Assert.Equal(3, Group(h, "nodeElectronics").ImageIndex);
            Assert.Equal("Device health : Maintenance required", Health(h).Text);
        }

        [Theory]
        [InlineData("1", 2)]
        [InlineData("one", 0)]
        public void AConditionValueThatIsNotANumberDrawsNothing(string value, int children)
        {
            var s = new Session(connect: true);
            var xml = new XmlDocument();
            // A single message node whose condition matches item value "1" with icon 6; with "one"
            // the condition value is not a number.
            xml.LoadXml("<DiagNode><Name>X</Name><SVDObjectValue>E_E_HEATING_FAIL</SVDObjectValue><MessageCondition><ReadValue><Value>" + value
                + "</Value><IconIndex>6</IconIndex></ReadValue></MessageCondition></DiagNode>");
            // The hand-built tree repeats the view's depth of health, group and message, with the
            // health node named nodeHealth.
            var health = new RadTreeNode("health") { Name = "nodeHealth" };
            var node = new RadTreeNode("message");
            health.Nodes.Add(new RadTreeNode("group"));
            health.Nodes[0].Nodes.Add(node);
            // The item is 1, so only the condition "1" matches and draws two child lines.
            s["E_E_HEATING_FAIL"] = "1";
            var diag = new DiagNodeProperties(xml.DocumentElement, new DTGSVItems(s.Dtm.Items, 99), s.View, DiagnosisControlType.Overview) { DiagRadTreeNode = node };
            diag.RadTreeNodeDataHandler += (n, v) => { };
            diag.Register();
            Assert.Equal(children, node.Nodes.Count);
            // The health text becomes the failure text only when the message is drawn; otherwise
            // it keeps its own text, "health".
            Assert.Equal(children > 0 ? "Device health : Failure" : "health", health.Text);
        }
    }
}
