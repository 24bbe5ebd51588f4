/*
 * Drives a Session through what the start-always view offers: which functions are enabled offline
 * and online, which defaults a connect writes for each instrument type, how the output scale
 * limits follow type and units, and how tag, descriptor and language pass between the DTM and the
 * data set. The tests only read and write through the Session, its Dtm and its View, so each case
 * reflects what a user of the DTM would see. The frame tests open the library's About and Print
 * views, and no test starts a sequence offline.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using VELMETO;
using Xunit;

namespace Tests
{
    public class AlwaysViewTests
    {
        /// <summary>
        /// Functions that must all be disabled before a connect and after a disconnect, and all
        /// enabled while connected; Connect and Parameterize are the offline ones and are checked
        /// on their own.
        /// </summary>
        private static readonly string[] Online = { "Disconnect", "Operate", "Calibration", "Diagnosis", "LoadFromDevice", "SaveToDevice" };

        [Fact]
        public void StartsOfflineWithTheOfflineFunctions()
        {
            var s = new Session();
            Assert.True(s.Enabled("Connect"));
            Assert.True(s.Enabled("Parameterize"));
            Assert.All(Online, m => Assert.False(s.Enabled(m)));
        }

        [Fact]
        public void ConnectUploadsTheTypeAndWritesItsDefaults()
        {
            // The connect uploads instrument type 2 from the device, and every value asserted
            // below is a default written for that type, not an uploaded one.
            var s = new Session(connect: true);
            Assert.False(s.Enabled("Connect"));
            Assert.All(Online, m => Assert.True(s.Enabled(m)));
            Assert.Equal("2", s["INSTRUMENT_TYPE"]);
            Assert.Equal("INLET WATER", s["DESCRIPTOR"]);
            Assert.Equal("14", s["UP_SAMPLE_TIME"]);
            Assert.Equal("1423", s["OUT_SCALE_1_UNITS"]);
            Assert.Equal("10", s["OUT_SCALE_4_HIGH"]);
            Assert.Equal("1000", s["CURRENT_OUTPUT_6_RHIGH"]);
            Assert.Equal("1", s["STREAM_ENABLE_6"]);
            // Disconnecting must return the enablement to exactly the offline state checked in the
            // first test.
            s.Dtm.Disconnect();
            Assert.True(s.Enabled("Connect"));
            Assert.All(Online, m => Assert.False(s.Enabled(m)));
        }

        [Fact]
        public void InstrumentTypeZeroGetsItsOwnDefaults()
        {
            var s = new Session();
            // The device type is set before Connect so that the upload reads 0; that type gets its
            // own defaults, such as 12 rather than 14, 1424 rather than 1423, 2000 rather than
            // 1000 and stream 2 disabled.
            s.SetDevice("INSTRUMENT_TYPE", "0");
            s.Dtm.Connect();
            Assert.Equal("12", s["UP_SAMPLE_TIME"]);
            Assert.Equal("1424", s["OUT_SCALE_1_UNITS"]);
            Assert.Equal("250", s["OUT_SCALE_2_HIGH"]);
            Assert.Equal("2000", s["CURRENT_OUTPUT_1_RHIGH"]);
            Assert.Equal("0", s["STREAM_ENABLE_2"]);
        }

        /// <summary>
        /// Each case sets type, chemical unit and measurement unit after the connect and reads the
        /// derived limit; with type 2, chemical unit 1 and measurement unit 0 the limit is 5 and
        /// its double 10.
        /// </summary>
        [Theory]
        [InlineData("2", "1", "0", 5)]        // chemical unit 1, scaled down
        [InlineData("2", "2", "2", 4200)]     // measurement unit 2 keeps the value
        [InlineData("1", "2", "0", 1000)]     // an instrument type of the shared list
        [InlineData("2", "18", "0", 500)]     // Hazen is not scaled
        [InlineData("7", "5", "0", 15)]       // chemical unit 5 follows the instrument type
        [InlineData("2", "5", "0", 0)]
        [InlineData("2", "9", "1", 10)]       // any other unit
        public void ScaleLimitsFollowTypeAndUnits(string type, string chemical, string measurement, double limit)
        {
            var s = new Session(connect: true);
            s["INSTRUMENT_TYPE"] = type;
            s["AZ_CHEMICAL_UNITS"] = chemical;
            s["MEASUREMENT_UNITS"] = measurement;
            // The limit items are parsed with the invariant culture, so their text must use a
            // decimal point whatever the machine's culture.
            Assert.Equal(limit, double.Parse(s["OUT_SCALE_HIGH_LIMIT"], System.Globalization.CultureInfo.InvariantCulture));
            Assert.Equal(2 * limit, double.Parse(s["OUT_SCALE_HIGH_LIMIT_DOUBLE"], System.Globalization.CultureInfo.InvariantCulture));
        }

        [Fact]
        public void ScaleLimitsFollowAnUpload()
        {
            var s = new Session(connect: true);
            // The defaults give 5; an upload that brings chemical unit 3 turns the limit into 5.3,
            // so the limit is derived again on an upload as well as on an edit.
            Assert.Equal("5", s["OUT_SCALE_HIGH_LIMIT"]);
            s.SetDevice("AZ_CHEMICAL_UNITS", "3");
            s.Dtm.LoadFromDevice();
            Assert.Equal("5.3", s["OUT_SCALE_HIGH_LIMIT"]);
        }

        [Fact]
        public void TagAndDescriptorAreMirroredAndCut()
        {
            var s = new Session(connect: true);
            // The 25-character tag comes back upper-cased and cut to 20 characters, trailing space
            // included; the descriptor is cut to 16, giving "INLET WATER OF L".
            s.Dtm.TagName = "analyzer tag of the inlet";
            Assert.Equal("ANALYZER TAG OF THE ", s["TAG"]);
            s.Dtm.Descriptor = "inlet water of line two";
            Assert.Equal("INLET WATER OF L", s["DESCRIPTOR"]);
            // The other direction: after an upload the DTM's TagName and Descriptor take the
            // device's values.
            s.SetDevice("TAG", "OUTLET");
            s.SetDevice("DESCRIPTOR", "OUTLET WATER");
            s.Dtm.LoadFromDevice();
            Assert.Equal("OUTLET", s.Dtm.TagName);
            Assert.Equal("OUTLET WATER", s.Dtm.Descriptor);
        }

        [Fact]
        public void LanguageReachesEachSubscriberOnce()
        {
            var s = new Session();
            var codes = new List<int>();
            // Counting the codes proves that a single change of CountryCode reaches this
            // subscriber exactly once.
            s.View.CultureChangedEventHandler += (o, e) => codes.Add(e.Value);
            // 1031 is the Windows locale id of German (Germany), so the frame culture, the
            // resource strings and the country code all switch to it.
            s.Dtm.CountryCode = 1031;
            Assert.Equal(new[] { 1031 }, codes);
            Assert.Equal("de-DE", s.View.CurrentFrameCulture.Name);
            Assert.Equal("Ammoniak", s.View.LoadResString("ENUM_INSTRUMENT_TYPE_2"));
            Assert.Equal(1031, s.View.GetCountryCode);
        }

        [Fact]
        public void TheFramesAboutOpensTheLibrarysAboutView()
        {
            using (var frame = new Frame.FrameForm(new Session().Folder))
            {
                // The frame is shown before About because the About view is then looked for among
                // the windows the frame owns.
                frame.Show();
                frame.Run("About");
                Assert.Single(Assert.Single(frame.OwnedForms).Controls.OfType<DTGAbout>());
            }
        }

        [Fact]
        public void TheFramesPrintShowsThePrintView()
        {
            using (var frame = new Frame.FrameForm(new Session().Folder))
            {
                frame.Run("Print");
                // The print view is closed again, as later tests expect to find exactly one open
                // DTMPrintView.
                Assert.Single(Application.OpenForms.OfType<DTMPrintView>()).Close();
            }
        }

        [Fact]
        public void SequencesDoNotStartOffline()
        {
            var s = new Session();
            // Offline, both a sequence and an upload report RUN_FAILED, and the instrument type
            // stays empty because nothing was read.
            Assert.Equal(GeneralCodes.RUN_FAILED, s.View.StartSequence("UPLOAD", false));
            Assert.Equal(GeneralCodes.RUN_FAILED, s.Dtm.LoadFromDevice());
            Assert.Equal("", s["INSTRUMENT_TYPE"]);
        }
    }
}
