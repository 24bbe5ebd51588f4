using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using Telerik.WinControls.UI;
using VELMETO;
using Xunit;

namespace Tests
{
    public class OperateTests
    {
        /// <summary>Operate opened as the frame opens it: in a window, then Init with the DTM.</summary>
        private static Operate Open(Session s, string streams = null)
        {
            if (streams != null) s.SetDevice("NO_STREAMS", streams);
            s.Dtm.Connect();
            var view = new Operate();
            new Form { Controls = { view } }.Show();
            Assert.True(((IDtmActiveXControl)view).Init("op", "Operate", s.Dtm));
            return view;
        }

        private static T Get<T>(object o, string field) => (T)o.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);

        private static RadTreeNode Root(Operate v) => Get<RadTreeView>(v, "radTreeView1").Nodes[0];

        private static void Click(Operate v, int node) =>
            typeof(Operate).GetMethod("radTreeView1_NodeMouseUp", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(v, new object[] { null, new RadTreeViewMouseEventArgs(Root(v).Nodes[node], new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });

        private static string Caption(Session s, params string[] ids) => string.Join(s.View.LoadResString("DTM_SEPERATOR"), ids.Select(s.View.LoadResString));

        /// <summary>The texts of a control's shown descendants.</summary>
        private static string Texts(Control c) => string.Join("|", c.Controls.Cast<Control>().Where(x => x.Visible).Select(x => x.Text + "|" + Texts(x)));

        private static string Closed(Session s, Action act)
        {
            string closed = null;
            s.Dtm.CloseRequested += (o, id) => closed = id;
            act();
            return closed;
        }

        [Fact]
        public void OpensOnObserveAndEachNodeOpensItsPage()
        {
            var s = new Session();
            var v = Open(s);
            string[] ids = { "DTM_OPA_OBSERVE", "DTM_OPA_TREND", "DTM_OPA_CURRENTREADINGS", "DTM_OPA_STATISTICS" };
            string[] pages = { "observe1", "operateTrend1", "opert_CurrentReadings1", "opert_statistics1" };
            Assert.Equal(new[] { "Observe", "Trend", "Current readings", "Statistics" }, Root(v).Nodes.Select(n => n.Text));
            Assert.True(Get<Control>(v, "observe1").Visible);
            Assert.True(Root(v).Nodes[0].Font.Bold);
            Assert.Equal(Caption(s, "DTM_OPERATE", "DTM_OPA_OBSERVE"), Get<Label>(v, "dtglblWindowName").Text);
            for (int i = 3; i >= 0; i--)
            {
                Click(v, i);
                Assert.Equal(pages.Select((p, j) => j == i), pages.Select(p => Get<Control>(v, p).Visible));
                Assert.Equal(Caption(s, "DTM_OPERATE", ids[i]), Get<Label>(v, "dtglblWindowName").Text);
            }
            Assert.Equal("op", Closed(s, () => ((Button)Get<Control>(v, "dtgButtonControl1").Controls[2]).PerformClick()));
        }

        [Fact]
        public void ObserveShowsTheLiveValueOfAnUpload()
        {
            var s = new Session();
            var observe = Get<Observe>(Open(s), "observe1");
            Assert.Equal(new[] { "Stream 1", "Ammonia (NH3)", "0.42 mg/l" }, observe.RowTexts(0));
            s.SetDevice("STREAM_1_VALUE", "0.75");
            s.Dtm.LoadFromDevice();
            Assert.Equal("0.75 mg/l", observe.RowTexts(0)[2]);
        }

        [Theory]
        [InlineData("UPLOAD")]
        [InlineData("PARAMETERIZE_UPLOAD")]
        public void AChangedStreamCountReloadsAfterTheNextUpload(string sequence)
        {
            var s = new Session();
            var v = Open(s);
            s.SetDevice("NO_STREAMS", "3");
            s["NO_STREAMS"] = "3";
            Assert.True(Root(v).Nodes[3].Nodes[2].Visible);
            Assert.Single(Get<Observe>(v, "observe1").Objects);
            s.View.StartSequence(sequence, true);
            Assert.Equal(3, Get<Observe>(v, "observe1").Objects.Length);
            Assert.Equal("1;2;3;", s["TREND_FILTER"]);
        }

        [Fact]
        public void CurrentReadingsShowTheConfiguredStreams()
        {
            var s = new Session();
            var v = Open(s, "2");
            Click(v, 2);
            var page = Texts(Get<Control>(v, "opert_CurrentReadings1"));
            Assert.Contains("|0.57 mg/l|", page);
            Assert.Contains("|12-14-2026 13:20:00|", page);
            Assert.Contains("|12-14-2026 13:22:00|", page);
            Assert.DoesNotContain("0.61", page);
        }

        [Fact]
        public void StatisticsShowTheConfiguredStreamsAndTheResetTime()
        {
            var s = new Session();
            var v = Open(s, "2");
            Click(v, 3);
            var page = Texts(Get<Control>(v, "opert_statistics1"));
            Assert.Contains("|0.66|", page);
            Assert.Contains("|0.56|", page);
            Assert.DoesNotContain("0.72", page);
            Assert.Equal("12-01-2026 06:00:00", s["STATISTICS_TIME_DATE"]);
        }

        [Fact]
        public void TrendDrawsTheFilteredStreamsOverTime()
        {
            var s = new Session();
            var v = Open(s, "2");
            Click(v, 1);
            s["STREAM_2_VALUE"] = "0.9";
            for (var until = DateTime.Now.AddSeconds(1.2); DateTime.Now < until;) Application.DoEvents();
            var trend = Get<OperateTrend>(v, "operateTrend1");
            Assert.Equal(new[] { 1, 2 }, Get<List<int>>(trend, "_streams"));
            Assert.Equal(new[] { 0.57f, 0.9f }, Get<List<float[]>>(trend, "_samples").Select(x => x[1]));
        }

        [Fact]
        public void TheViewWorksOnlyOnlineAndClosesOnRelease()
        {
            var s = new Session();
            var v = Open(s);
            s.Dtm.Disconnect();
            Assert.False(v.Enabled);
            s.Dtm.Connect();
            Assert.True(v.Enabled);
            Assert.Equal("op", Closed(s, () => s["&&private&&PreparetoRelease"] = "1"));
            Assert.Equal("op", Closed(s, () => s["&&private&&PreparetoReleaseComm"] = "1"));
        }

        [Fact]
        public void HelpAboutPrintAndLanguageFromTheHeaderBar()
        {
            var s = new Session();
            var v = Open(s);
            var header = Get<DTGHeaderBar>(v, "dtgHeaderBar1");
            Dlg.Asked.Clear();
            header.HeaderBarToolStripHelpButton.PerformClick();
            Assert.StartsWith("Help: VELMETO.chm, topic 1062", Assert.Single(Dlg.Asked));
            header.AboutToolStripMenuItem.PerformClick();
            Assert.Equal("DRAVEVIO.DTM500.Library.DTGAbout", s["&&private_FDT&&ActiveX_Viewname"]);
            Assert.Equal("IFdtActiveX::OpenActiveXControlRequest", s["&&private_FDT&&FDT_Operation"]);
            header.HeaderBarToolStripPrintButton.PerformClick();
            Assert.Single(Application.OpenForms.OfType<DTMPrintView>()).Close();
            Click(v, 3);
            s.Dtm.CountryCode = 1031;
            Assert.Equal("Bedienen" + s.View.LoadResString("DTM_SEPERATOR") + "Statistik", Get<Label>(v, "dtglblWindowName").Text);
        }

        [Theory]
        [InlineData("1", "1;")]
        [InlineData("3", "1;2;3;")]
        public void TheStreamCountDecidesObserveObjectsTrendFilterAndStreamNodes(string streams, string filter)
        {
            var s = new Session();
            var v = Open(s, streams);
            int n = int.Parse(streams);
            Assert.Equal(new[] { "STREAM_1_VALUE", "STREAM_2_VALUE", "STREAM_3_VALUE" }.Take(n), Get<Observe>(v, "observe1").Objects.Select(o => o.ObjectNameValue));
            Assert.Equal(filter, s["TREND_FILTER"]);
            foreach (var page in Root(v).Nodes.Skip(2))
                Assert.Equal(new[] { 1, 2, 3 }.Select(i => i <= n), page.Nodes.Select(node => node.Visible));
        }

        [Theory]
        [InlineData("849445200", "12-01-2026 13:00:00")]
        [InlineData("849402000", "12-01-2026 01:00:00")]
        public void TheStatisticsResetTimeIsWrittenOnA24HourClock(string seconds, string text)
        {
            var s = new Session();
            Open(s);
            s["AZ_STATISTICS_TIME"] = seconds;
            Assert.Equal(text, s["STATISTICS_TIME_DATE"]);
        }
    }
}
