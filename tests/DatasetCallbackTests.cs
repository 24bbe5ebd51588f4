/*
 * Calls the frame's data set and device status functions on the start-always view and checks their
 * results against the Session's data set and device. The helpers call one interface member each,
 * assert that the call itself succeeds, and reduce its output to lines of text or a map of item to
 * value, so each test only compares those. Comparing, fetching and verifying run after a connect,
 * and edits, uploads and downloads between the calls show which values each function reads and
 * which change events it raises.
 */
using System.Collections.Generic;
using System.Linq;
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace Tests
{
    /// <summary>The frame's data set and device status calls on the start-always view.</summary>
    public class DatasetCallbackTests
    {
        /// <summary>
        /// Casts the view to the callback interface, so each test goes through the members the
        /// frame calls.
        /// </summary>
        private static IDTMStartAlwaysCallback Calls(Session s) => s.Always;

        /// <summary>
        /// Entries without a name are dropped, leaving only the descriptions of real status lines.
        /// </summary>
        private static string[] Lines(StatusInformation[] info) => info.Where(i => i.name != null).Select(i => i.description).ToArray();

        private static string[] Compare(Session s, DatasetComparisonStatusFlag expected)
        {
            // The flag starts as Passed, so a Failed result proves that the call set it; the call
            // returns true even when values differ.
            var flag = DatasetComparisonStatusFlag.Passed;
            StatusInformation[] info = null;
            Assert.True(Calls(s).CompareOnlineDiagnosisDataset(ref flag, ref info));
            Assert.Equal(expected, flag);
            return Lines(info);
        }

        private static Dictionary<string, string> Fetch(Session s, SingleDataAccessType? type = null)
        {
            DatasetItem[] set = null;
            // A null type picks the fetch for diagnosis comparison, any other the fetch for single
            // data access of that type.
            Assert.True(type == null ? Calls(s).FetchDatasetforDiagnosisComparison(ref set) : Calls(s).FetchDatasetforSingleDataAccess(ref set, type.Value));
            var values = new Dictionary<string, string>();
            // A parameter listed twice keeps its last value, so a set of 132 entries with TAG
            // twice gives 131 keys.
            foreach (var item in set.Where(i => i.Parameter != null)) values[item.Parameter] = item.Value;
            return values;
        }

        private static string[] DeviceStatus(Session s, DeviceStatusFlag expected)
        {
            // Starts as Passed for the same reason as in Compare, so a failure flag has to come
            // from the call.
            var flag = DeviceStatusFlag.InfoFlagPassed;
            StatusInformation[] info = null;
            Assert.True(Calls(s).GetOnlineDeviceStatus(ref flag, ref info));
            Assert.Equal(expected, flag);
            return Lines(info);
        }

        [Fact]
        public void VerifyChecksBrightnessAndControlTemperature()
        {
            var s = new Session();
            Assert.False(Calls(s).VerifyDataset());     // nothing loaded yet: the control temperature reads 0
            s.Dtm.Connect();
            Assert.True(Calls(s).VerifyDataset());      // 50 and 25, also with the item still registered
        }

        [Fact]
        public void VerifyAndUpdateWritesTheFetchedValuesAndNamesARefusedOne()
        {
            var s = new Session(connect: true);
            // The fetch replaces the empty array, and the same set is then handed back to verify
            // and write its values into the data set.
            var set = new DatasetItem[0];
            StatusInformation[] info = null;
            Assert.True(Calls(s).FetchDatasetforSingleDataAccess(ref set, SingleDataAccessType.OnlineValue));
            Assert.True(Calls(s).VerifyDatasetandUpdateforSingleDataAccess(ref set, ref info, SingleDataAccessType.OnlineValue));
            Assert.Empty(Lines(info));
            Assert.Equal("2000", s["CURRENT_OUTPUT_1_RHIGH"]);  // the device's value replaces the default
            s.SetDevice("ALARM_RELAY_1_LIMITS_HYS", "150");     // outside 0..100
            s.Dtm.LoadFromDevice();
            // The set is not fetched again, yet the refusal names the item whose uploaded value is
            // out of range.
            Assert.False(Calls(s).VerifyDatasetandUpdateforSingleDataAccess(ref set, ref info, SingleDataAccessType.OnlineValue));
            Assert.Equal(new[] { "Value not valid for 'ALARM_RELAY_1_LIMITS_HYS'" }, Lines(info));
        }

        [Fact]
        public void CompareListsTheValuesThatDifferFromTheDevice()
        {
            var s = new Session(connect: true);
            // Right after the connect only the six current output range defaults differ from the
            // device; each line names the item and the function it belongs to.
            Assert.Equal(Enumerable.Range(1, 6).Select(n => "values mismatch for CURRENT_OUTPUT_" + n + "_RHIGH in 'Parameterize'"),
                         Compare(s, DatasetComparisonStatusFlag.Failed));   // the instrument's defaults, not yet downloaded
            s.Dtm.SaveToDevice();
            // After a download nothing differs, and the flag must come back as Passed.
            Assert.Empty(Compare(s, DatasetComparisonStatusFlag.Passed));
            s["TAG"] = "OTHER";
            // TAG belongs to two functions, so a single edit gives one mismatch line for each.
            Assert.Equal(new[] { "values mismatch for TAG in 'Identify'", "values mismatch for TAG in 'Parameterize'" },
                         Compare(s, DatasetComparisonStatusFlag.Failed));
        }

        [Fact]
        public void TagMirroringAndScaleLimitsStillWorkAfterACompare()
        {
            var s = new Session(connect: true);
            // A compare runs first, and the steps after it check that tag mirroring, the
            // descriptor upload and the scale limit still react.
            Compare(s, DatasetComparisonStatusFlag.Failed);
            s.Dtm.TagName = "outlet";
            Assert.Equal("OUTLET", s["TAG"]);
            s.SetDevice("DESCRIPTOR", "OUTLET WATER");
            s.Dtm.LoadFromDevice();
            Assert.Equal("OUTLET WATER", s.Dtm.Descriptor);
            s["INSTRUMENT_TYPE"] = "1";
            Assert.Equal("1000", s["OUT_SCALE_HIGH_LIMIT"]);
        }

        [Fact]
        public void CompareAfterAnOnlineFetchReadsTheDataSetAndKeepsTheFetchedItems()
        {
            var s = new Session(connect: true);
            var types = new List<ItemListtype>();
            s.Dtm.ItemListChanged += (o, t) => types.Add(t);
            // An online fetch comes first; the compare must still read the edited data set value,
            // and a later download must still raise a SourceOnly item list change.
            Fetch(s, SingleDataAccessType.OnlineValue);
            s["NO_STREAMS"] = "3";
            Assert.Contains("values mismatch for NO_STREAMS in 'Identify'", Compare(s, DatasetComparisonStatusFlag.Failed));
            s.Dtm.SaveToDevice();
            Assert.Contains(ItemListtype.SourceOnly, types);
        }

        [Fact]
        public void FetchForComparisonGivesTheDataSetsValues()
        {
            var s = new Session(connect: true);
            s["NO_STREAMS"] = "3";
            var values = Fetch(s);
            Assert.Equal(131, values.Count);    // 132 entries, TAG twice
            Assert.Equal("3", values["NO_STREAMS"]);
            // The tag reads as the instrument's default, "ANALYZER 01", while NO_STREAMS shows the
            // unsaved edit.
            Assert.Equal("ANALYZER 01", values["TAG"]);
            Assert.Equal("RELAY 6", values["ALARM_RELAY_6_TAG"]);
        }

        [Fact]
        public void FetchForSingleDataAccessGivesOnlineOrManualValuesAndReportsLaterChanges()
        {
            var s = new Session(connect: true);
            var types = new List<ItemListtype>();
            s.Dtm.ItemListChanged += (o, t) => types.Add(t);
            s["NO_STREAMS"] = "3";
            // The online value is the device's 1 and the manual adjustment is the edited 3;
            // fetching raises no item list change, while the next edit raises exactly one, of kind
            // SourceAndShadow.
            Assert.Equal("1", Fetch(s, SingleDataAccessType.OnlineValue)["NO_STREAMS"]);
            Assert.Equal("3", Fetch(s, SingleDataAccessType.ManualAdjustment)["NO_STREAMS"]);
            Assert.Empty(types);
            s["NO_STREAMS"] = "4";
            Assert.Equal("SourceAndShadow", string.Join(",", types));
        }

        [Fact]
        public void DeviceStatusNamesEachAlarmSet()
        {
            var s = new Session(connect: true);
            Assert.Empty(DeviceStatus(s, DeviceStatusFlag.InfoFlagPassed));
            s.SetDevice("ALARM_RELAY_2", "1");
            s.Dtm.LoadFromDevice();
            // One alarm item set on the device gives a failure flag and exactly one line naming
            // that item.
            Assert.Equal(new[] { "Alarm detetced in 'ALARM_RELAY_2'" }, DeviceStatus(s, DeviceStatusFlag.InfoFlagFailure));
            // Picks the alarm items: E_E_ prefixes, DUE and ERROR endings, two named flags, and
            // relay names of exactly 13 characters such as ALARM_RELAY_2, which leaves out longer
            // items like ALARM_RELAY_1_LIMITS_HYS.
            foreach (var item in s.Dtm.Items.DeviceParameters.Where(p => p.StartsWith("E_E_") || p.EndsWith("DUE") || p.EndsWith("ERROR")
                     || p == "MEDIA_CARD_FULL" || p == "MONITOR_IN_SERVICE" || p.Length == 13 && p.StartsWith("ALARM_RELAY_")).ToList())
                s.SetDevice(item, "1");
            s.Dtm.LoadFromDevice();
            Assert.Equal(53, DeviceStatus(s, DeviceStatusFlag.InfoFlagFailure).Length);   // every alarm item has its line
        }

        [Fact]
        public void DeviceStatusOfflineReportsTheConnectionAfterWaiting()
        {
            var s = new Session();
            // Without a connect the status fails with the single connection error line.
            Assert.Equal(new[] { "Error in Establishing Connection" }, DeviceStatus(s, DeviceStatusFlag.InfoFlagFailure));
        }
    }
}
