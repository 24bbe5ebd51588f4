// Stand-in for the analyzer: its parameter memory, kept in a plain data file.
// Each line is "NAME=value", or "NAME=value|min|max" for a parameter that accepts only that range.
// Uploads read the file; downloads write it.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Device
{
    public class Analyzer
    {
        private readonly string _file;

        public Analyzer(string file) { _file = file; }

        public string File => _file;

        /// <summary>The parameters and their values, in file order.</summary>
        public Dictionary<string, string> Read()
        {
            var values = new Dictionary<string, string>();
            foreach (var entry in Lines()) values[entry.Key] = entry.Value[0];
            return values;
        }

        /// <summary>The accepted range of each parameter that has one.</summary>
        public Dictionary<string, double[]> Ranges()
        {
            var ranges = new Dictionary<string, double[]>();
            foreach (var entry in Lines().Where(e => e.Value.Length == 3))
                ranges[entry.Key] = new[] { Parse(entry.Value[1]), Parse(entry.Value[2]) };
            return ranges;
        }

        /// <summary>Writes the values of the parameters that the device has; it keeps their ranges.</summary>
        public void Write(IDictionary<string, string> values)
        {
            var lines = System.IO.File.ReadAllLines(_file).Where(l => l.StartsWith("#")).ToList();
            foreach (var entry in Lines())
            {
                var fields = entry.Value;
                if (values.TryGetValue(entry.Key, out var value)) fields[0] = value;
                lines.Add(entry.Key + "=" + string.Join("|", fields));
            }
            System.IO.File.WriteAllLines(_file, lines);
        }

        private IEnumerable<KeyValuePair<string, string[]>> Lines()
        {
            foreach (var line in System.IO.File.ReadAllLines(_file))
            {
                int eq = line.IndexOf('=');
                if (eq <= 0 || line.StartsWith("#")) continue;
                yield return new KeyValuePair<string, string[]>(line.Substring(0, eq).Trim(), line.Substring(eq + 1).Split('|'));
            }
        }

        private static double Parse(string s) => double.Parse(s, CultureInfo.InvariantCulture);
    }
}
