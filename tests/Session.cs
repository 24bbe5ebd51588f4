/*
 * Builds a DTM on a private copy of analyzer.txt in a new temp folder, registers one always view
 * and can connect, so each test starts from the same device data. The indexer goes through the
 * DTM's item store, while Device and SetDevice open the copied file on each call. The assembly
 * attribute makes tests run one at a time.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using DRAVEVIO.DTM500.Library;
using VELMETO;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>The DTM loaded as the frame loads it, on a copy of the device's data file.</summary>
    public sealed class Session
    {
        /// <summary>
        /// A new GUID each time, so two sessions never share a copy.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "velmeto-" + Guid.NewGuid().ToString("N"));
        public readonly Dtm Dtm;
        public readonly AlwaysView Always = new AlwaysView();

        public Session(bool connect = false)
        {
            Directory.CreateDirectory(Folder);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "analyzer.txt"), DeviceFile);
            Dtm = new Dtm(DeviceFile, Path.Combine(Folder, "dataset.txt"));
            // The always view is set, initialized and only then registered with the items.
            Dtm.StartAlwaysView = Always;
            ((IDTMStartAlwaysCallback)Always).Initialize(Dtm);
            Dtm.Items.fncRegisterView(Always);
            if (connect) Dtm.Connect();
        }

        public string DeviceFile => Path.Combine(Folder, "analyzer.txt");

        public IAlwaysView View => Always;

        public string this[string item] { get => Dtm.Items.GetValue(item); set => Dtm.Items.SetValue(item, value); }

        /// <summary>A parameter's value as the device's data file holds it.</summary>
        public string Device(string item) => new Device.Analyzer(DeviceFile).Read()[item];

        /// <summary>
        /// Reads the whole file, changes one item and writes all of it back.
        /// </summary>
        public void SetDevice(string item, string value)
        {
            var analyzer = new Device.Analyzer(DeviceFile);
            var values = analyzer.Read();
            values[item] = value;
            analyzer.Write(values);
        }

        /// <summary>Whether the always view still tells this view of a language change.</summary>
        public bool HearsLanguage(object view) => ((Delegate)typeof(AlwaysView).GetField("CultureChangedEventHandler", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Always))?.GetInvocationList().Any(d => d.Target == view) == true;

        public bool Enabled(string menu) => Dtm.Items.Menus.Find(m => m.Name == menu).Enabled;
    }
}
