// Stand-in for the DTM framework library's resource server: texts by id for the current
// culture, read from the DTM's resource files ("<name>.txt" for the neutral texts and
// "<name>.<culture>.txt" for a culture, each line "ID=text"). An id without a text comes back
// as it is. The library has no texts or icons of its own, and the files hold no images.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;

namespace DRAVEVIO.DTM500.Library
{
    public class ResourceServer : IResourceServer
    {
        /// <summary>Where the DTM's resource files lie.</summary>
        public static string Folder = AppDomain.CurrentDomain.BaseDirectory;

        private static readonly Dictionary<string, Dictionary<string, string>> _files = new Dictionary<string, Dictionary<string, string>>();

        public CultureInfo Culture { get; private set; } = CultureInfo.InvariantCulture;

        public void SetCulture(string culture) => Culture = new CultureInfo(culture);

        public void SetCulture(int lcid) => Culture = new CultureInfo(lcid);

        public Icon GetIcon(string id) => null;

        public string GetString(string id) => id;

        public object GetIconFromFile(string id, string resourceFile) => null;

        public object GetImageFromFile(string id, string resourceFile) => null;

        public string GetStringFromFile(string id, string resourceFile)
        {
            if (id == null) return null;
            if (Texts(resourceFile + "." + Culture.Name).TryGetValue(id, out var text)) return text;
            if (Texts(resourceFile).TryGetValue(id, out text)) return text;
            return id;
        }

        private static Dictionary<string, string> Texts(string name)
        {
            lock (_files)
            {
                if (_files.TryGetValue(name, out var texts)) return texts;
                texts = new Dictionary<string, string>();
                var path = Path.Combine(Folder, name + ".txt");
                if (File.Exists(path))
                {
                    foreach (var line in File.ReadAllLines(path))
                    {
                        int eq = line.IndexOf('=');
                        if (eq > 0 && !line.StartsWith("#")) texts[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim().Length > 0 ? line.Substring(eq + 1).Trim() : line.Substring(eq + 1);
                    }
                }
                return _files[name] = texts;
            }
        }
    }
}
