// Stand-in for DesperateDevs' Properties: reads `key = value` lines (blank lines and lines starting
// with # are skipped, a trailing \ continues the value on the next line); keys and values are trimmed.
using System.Collections.Generic;

namespace DesperateDevs.Serialization {

    public class Properties {
        readonly Dictionary<string, string> _dict = new Dictionary<string, string>();

        public Properties(string properties) {
            var lines = properties.Replace("\r\n", "\n").Replace('\r', '\n').Split('\n');
            string pending = null;
            foreach (var rawLine in lines) {
                var line = rawLine.Trim();
                if (pending == null && (line.Length == 0 || line.StartsWith("#"))) continue;
                line = pending == null ? line : pending + line;
                if (line.EndsWith("\\")) {
                    pending = line.Substring(0, line.Length - 1);
                    continue;
                }
                pending = null;
                Add(line);
            }
            if (pending != null) Add(pending);
        }

        void Add(string line) {
            var separator = line.IndexOf('=');
            if (separator > 0) _dict[line.Substring(0, separator).Trim()] = line.Substring(separator + 1).Trim();
        }

        public bool HasKey(string key) { return _dict.ContainsKey(key); }

        public string this[string key] { get { return _dict[key]; } }
    }
}
