// Stand-in for Windows' device manager as System.Management (WMI) shows it; Mono's own
// System.Management throws on every query. It answers
//   SELECT * FROM Win32_PnPEntity WHERE <property> LIKE '<pattern>'
// from a table of plug-and-play devices that stands in for Windows and the attached hardware:
// the text file named by the environment variable PNP_DEVICE_TABLE, one device a line,
// tab-separated: Caption, Description, PNPDeviceID. Lines starting with # are comments.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Management
{
    /// <summary>
    /// Answers a Win32_PnPEntity query by matching the whole query text against one regular
    /// expression, rejecting a LIKE property that is not one of the three columns, and turning the
    /// LIKE pattern into an anchored, case-insensitive regex. Each table line becomes a dictionary
    /// of the three columns, with missing fields set to null. An unset variable or a missing file
    /// gives an empty collection.
    /// </summary>
    public class ManagementBaseObject
    {
        readonly Dictionary<string, object> m_cProperties;

        public ManagementBaseObject(Dictionary<string, object> cProperties)
        {
            m_cProperties = cProperties;
        }

        /// <summary>
        /// An unknown property name throws KeyNotFoundException here, unlike System.Management,
        /// which throws ManagementException.
        /// </summary>
        public object this[string propertyName] => m_cProperties[propertyName];
    }

    public class ManagementObject : ManagementBaseObject
    {
        public ManagementObject(Dictionary<string, object> cProperties) : base(cProperties)
        {
        }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        readonly List<ManagementObject> m_cItems;

        public ManagementObjectCollection(List<ManagementObject> cItems)
        {
            m_cItems = cItems;
        }

        public int Count => m_cItems.Count;

        public IEnumerator GetEnumerator() => m_cItems.GetEnumerator();

        public void Dispose()
        {
        }
    }

    public class ManagementObjectSearcher : IDisposable
    {
        public const string TableVariable = "PNP_DEVICE_TABLE";
        static readonly string[] Columns = { "Caption", "Description", "PNPDeviceID" };
        static readonly Regex Query = new Regex(@"^\s*SELECT\s+\*\s+FROM\s+Win32_PnPEntity(?:\s+WHERE\s+(\w+)\s+LIKE\s+'((?:[^'\\]|\\.)*)')?\s*$", RegexOptions.IgnoreCase);

        readonly string m_csQuery;

        public ManagementObjectSearcher(string queryString)
        {
            m_csQuery = queryString;
        }

        public ManagementObjectCollection Get()
        {
            Match cMatch = Query.Match(m_csQuery);
            if (!cMatch.Success)
                throw new ManagementException("Invalid query: " + m_csQuery);
            string csProperty = cMatch.Groups[1].Value;
            if (csProperty != "" && !Columns.Contains(csProperty, StringComparer.OrdinalIgnoreCase))
                throw new ManagementException("Invalid property: " + csProperty);
            Regex cLike = csProperty == "" ? null : LikeToRegex(Regex.Replace(cMatch.Groups[2].Value, @"\\(.)", "$1"));

            List<ManagementObject> cItems = new List<ManagementObject>();
            foreach (string csLine in ReadTable())
            {
                string[] vcFields = csLine.Split('\t');
                Dictionary<string, object> cDevice = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                for (int i = 0; i < Columns.Length; i++)
                    cDevice[Columns[i]] = i < vcFields.Length ? vcFields[i] : null;
                if (cLike == null || cLike.IsMatch((string)cDevice[csProperty] ?? ""))
                    cItems.Add(new ManagementObject(cDevice));
            }
            return new ManagementObjectCollection(cItems);
        }

        public void Dispose()
        {
        }

        static IEnumerable<string> ReadTable()
        {
            string csPath = Environment.GetEnvironmentVariable(TableVariable);
            if (string.IsNullOrEmpty(csPath) || !File.Exists(csPath))
                return Enumerable.Empty<string>();
            return File.ReadAllLines(csPath).Where(l => l.Trim() != "" && !l.StartsWith("#"));
        }

        /// <summary>WQL LIKE: % any run, _ any one character, [..] a set; case-insensitive.</summary>
        static Regex LikeToRegex(string csPattern)
        {
            string csRegex = Regex.Replace(csPattern, @"%|_|\[[^\]]*\]|[^%_\[]+", m =>
                m.Value == "%" ? ".*" : m.Value == "_" ? "." : m.Value.StartsWith("[") ? m.Value : Regex.Escape(m.Value));
            return new Regex("^" + csRegex + "$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        }
    }

    public class ManagementException : Exception
    {
        public ManagementException(string message) : base(message)
        {
        }
    }
}
