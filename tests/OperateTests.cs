/*
 * Runs the Operate view in a ViewHost over a Session whose stream count is set on the device
 * before Connect, so the first load already knows how many streams to show. The tests move between
 * the four pages through the tree. They check what each page shows from the device, and follow how
 * a changed stream count spreads to Observe, the trend filter and the stream nodes once an upload
 * sequence has run. Private fields of the trend page are read by reflection. Some tests also cover
 * the online state, the release items and the header bar.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Telerik.WinControls.UI;
using VELMETO;
using Xunit;

namespace Tests
{
    public class OperateTests
    {
        /// <summary>
        /// The page controls, in the same order as the tree's nodes, so page index i belongs to
        /// node i.
        /// </summary>
        private static readonly string[] Pages = { "observe1", "operateTrend1", "opert_CurrentReadings1", "opert_statistics1" };

        /// <summary>Operate opened from the frame after Connect, with the device's stream count.</summary>
        private static ViewHost<Operate> Open(string streams = "1")
        {
            var s = new Session();
            s.SetDevice("NO_STREAMS", streams);
            s.Dtm.Connect();
            return new ViewHost<Operate>(s, "Operate");
        }

        private static RadTreeView Tree(ViewHost<Operate> o) => o.Get<RadTreeView>("radTreeView1");

        private static string Caption(ViewHost<Operate> o) => o.Get<Label>("dtglblWindowName").Text;

        private static Observe Observe(ViewHost<Operate> o) => o.Get<Observe>("observe1");

        /// <summary>The texts of a page's shown controls.</summary>
        private static IEnumerable<string> Texts(Control c) => c.Controls.Cast<Control>().Where(x => x.Visible).SelectMany(x => new[] { x.Text }.Concat(Texts(x)));

        /// <summary>
        /// Reads a private instance field by name, to see the trend page's samples and streams,
        /// which it does not expose.
        /// </summary>
        private static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);

        /// <summary>
        /// An IDtm that is not the library's Dtm, for checking that Init refuses it.
        /// </summary>
        private class NotTheDtm : Jigfdt.Fdt100.IDtm { }

        [Fact]
        public void AViewGivenAnObjectThatIsNotTheDtmFailsToStart()
        {
            // Each of the three views must return false from Init when the object it is given is
            // not the DTM, instead of starting with it.
            foreach (Control view in new Control[] { new Operate(), new Parameterize(), new Calibration() })
                using (view)
                    Assert.False(((Jigfdt.Fdt100.IDtmActiveXControl)view).Init("invoke-1", view.Name, new NotTheDtm()));
        }

        [Fact]
        public void OpensOnObserveAndEachNodeOpensItsPage()
        {
            using (var o = Open())
            {
                var nodes = Tree(o).Nodes[0].Nodes;
                Assert.Equal(new[] { "Observe", "Trend", "Current readings", "Statistics" }, nodes.Select(n => n.Text));
                Assert.True(o.Get<Control>("observe1").Visible);
                Assert.True(nodes[0].Font.Bold);
                Assert.Equal("Operate>Observe", Caption(o));
                // Going from the last node down to the first leaves Observe first and then comes
                // back to it. After each click only that page is visible and the caption names it.
                for (int i = 3; i >= 0; i--)
                {
                    Tree(o).ClickNode(nodes[i].Text);
                    Assert.Equal(Pages.Select((p, j) => j == i), Pages.Select(p => o.Get<Control>(p).Visible));
                    Assert.Equal("Operate>" + nodes[i].Text, Caption(o));
                }
                // Button 3 closes Operate.
                o.Get<DTGButtonControl>("dtgButtonControl1").Press(3);
                Assert.Equal(1, o.Closes);
            }
        }

        [Fact]
        public void ObserveShowsTheLiveValueOfAnUpload()
        {
            using (var o = Open())
            {
                // Each Observe row holds the stream name, the measured substance and the value
                // with its unit.
                Assert.Equal(new[] { "Stream 1", "Ammonia (NH3)", "0.42 mg/l" }, Observe(o).RowTexts(0));
                o.S.SetDevice("STREAM_1_VALUE", "0.75");
                // An upload must refresh the row's value: 0.75 mg/l after the device changed.
                o.S.Dtm.LoadFromDevice();
                Assert.Equal("0.75 mg/l", Observe(o).RowTexts(0)[2]);
            }
        }

        [Theory]
        [InlineData("UPLOAD")]
        [InlineData("PARAMETERIZE_UPLOAD")]
        public void AChangedStreamCountReloadsAfterTheNextUpload(string sequence)
        {
            using (var o = Open())
            {
                o.S.SetDevice("NO_STREAMS", "3");
                // Changing the shadow count shows the third stream node under Statistics at once,
                // but Observe keeps its single object until an upload sequence completes.
                o.S["NO_STREAMS"] = "3";
                Assert.True(Tree(o).Nodes[0].Nodes[3].Nodes[2].Visible);
                Assert.Single(Observe(o).Objects);
                o.S.View.StartSequence(sequence, true);
                // After either sequence Observe has three objects and the trend filter lists all
                // three streams, each followed by a semicolon.
                Assert.Equal(3, Observe(o).Objects.Length);
                Assert.Equal("1;2;3;", o.S["TREND_FILTER"]);
            }
        }

        [Fact]
        public void CurrentReadingsShowTheConfiguredStreams()
        {
            using (var o = Open("2"))
            {
                Tree(o).ClickNode("Current readings");
                // The texts of all visible controls are joined with bars, and empty texts still
                // take a place, which gives the double bar after the stream name.
                var page = string.Join("|", Texts(o.Get<Control>("opert_CurrentReadings1")));
                Assert.Contains("Stream 2||Measured value|0.57|mg/l|Time of reading|12-14-2026 13:20:00|Time of turbidity reading|12-14-2026 13:22:00", page);
                // With a count of 2 no third stream is shown.
                Assert.DoesNotContain("Stream 3", page);
            }
        }

        [Fact]
        public void StatisticsShowTheConfiguredStreamsAndTheResetTime()
        {
            using (var o = Open("2"))
            {
                Tree(o).ClickNode("Statistics");
                // The statistics of stream 2 are shown as maximum, minimum and average.
                Assert.Equal(new[] { "0.66", "0.48", "0.56" }, new[] { "MAX", "MIN", "AVG" }.Select(x => o.Text("STREAM_2_STATISTICS_" + x).Shown()));
                Assert.DoesNotContain("Stream 3", Texts(o.Get<Control>("opert_statistics1")));
                Assert.Equal("12-01-2026 06:00:00", o.S["STATISTICS_TIME_DATE"]);
            }
        }

        [Fact]
        public void TrendDrawsTheFilteredStreamsOverTime()
        {
            using (var o = Open("2"))
            {
                Tree(o).ClickNode("Trend");
                new ViewHost<Parameterize>(o.S, "Parameterize").Close();
                var trend = o.Get<OperateTrend>("operateTrend1");
                // The list is read once and counted before the change, so a new sample shows as a
                // longer list.
                var samples = Field<List<float[]>>(trend, "_samples");
                int before = samples.Count;
                o.S["STREAM_2_VALUE"] = "0.9";
                // Samples arrive on the trend page's own timing, so the message loop is pumped for
                // up to 2 seconds until a new sample appears.
                for (var until = DateTime.Now.AddSeconds(2); DateTime.Now < until && samples.Count == before;) Application.DoEvents();
                Assert.Equal(new[] { 1, 2 }, Field<List<int>>(trend, "_streams"));
                // The element at index 1 of each sample holds stream 2's value: 0.57 in every
                // earlier sample and 0.9 in the new one.
                Assert.Equal(Enumerable.Repeat(0.57f, before).Concat(new[] { 0.9f }), samples.Select(x => x[1]));
            }
        }

        [Fact]
        public void TheViewWorksOnlyOnlineAndClosesOnRelease()
        {
            using (var o = Open())
            {
                // Without a connection the view is disabled, and reconnecting enables it again.
                o.S.Dtm.Disconnect();
                Assert.False(o.View.Enabled);
                o.S.Dtm.Connect();
                Assert.True(o.View.Enabled);
                o.S["&&private&&PreparetoRelease"] = "1";
                o.S["&&private&&PreparetoReleaseComm"] = "1";
                // Each of the two release items closes the view, so the host counts two closes.
                Assert.Equal(2, o.Closes);
            }
        }

        [Fact]
        public void HelpAboutPrintAndLanguageFromTheHeaderBar()
        {
            using (var o = Open())
            {
                var bar = o.Get<DTGHeaderBar>("dtgHeaderBar1");
                bar.Tool("Help").PerformClick();
                // Help opens topic 1062 with language 0, and that is the only dialog recorded.
                Assert.Equal("Help: VELMETO.chm, topic 1062, language 0", Assert.Single(Dlg.Asked));
                bar.AboutToolStripMenuItem.PerformClick();
                Assert.Equal("DRAVEVIO.DTM500.Library.DTGAbout", o.S["&&private_FDT&&ActiveX_Viewname"]);
                Assert.Equal("IFdtActiveX::OpenActiveXControlRequest", o.S["&&private_FDT&&FDT_Operation"]);
                bar.Tool("Print").PerformClick();
                Assert.Single(Application.OpenForms.OfType<DTMPrintView>()).Close();
                Tree(o).ClickNode("Statistics");
                // The language change keeps the selected page, so the German caption names
                // Statistics; the stream names in Observe change with it.
                o.S.Dtm.CountryCode = 1031;
                Assert.Equal("Bedienen>Statistik", Caption(o));
                Assert.Equal("Probenstrom 1", Observe(o).RowTexts(0)[0]);
            }
        }

        [Fact]
        public void TheStreamCountDecidesObserveObjectsTrendFilterAndStreamNodes()
        {
            using (var o = Open())
            {
                // With one stream Observe watches only stream 1's value, and the trend filter
                // holds only stream 1.
                Assert.Equal(new[] { "STREAM_1_VALUE" }, Observe(o).Objects.Select(x => x.ObjectNameValue));
                Assert.Equal("1;", o.S["TREND_FILTER"]);
                // The pages from Current readings on have one node per possible stream, and only
                // the first is visible for a count of 1.
                foreach (var page in Tree(o).Nodes[0].Nodes.Skip(2))
                    Assert.Equal(new[] { true, false, false }, page.Nodes.Select(node => node.Visible));
            }
        }

        [Theory]
        [InlineData("849445200", "12-01-2026 13:00:00")]
        public void TheStatisticsResetTimeIsWrittenOnA24HourClock(string seconds, string text)
        {
            using (var o = Open())
            {
                // 849445200 s is 9831 days after 01/01/2000, which is 1 December 2026, plus 46800
                // s. The text must show that as 13:00:00, month first, not 01:00.
                o.S["AZ_STATISTICS_TIME"] = seconds;
                Assert.Equal(text, o.S["STATISTICS_TIME_DATE"]);
            }
        }
    }
}
