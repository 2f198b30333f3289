// Stand-in for FastReport.Data.DataSourceBase (FastReport report engine, not served by any registry).
using System.Data;

namespace FastReport.Data
{
    /// <summary>Data registered with a report under a name.</summary>
    public class DataSourceBase
    {
        internal DataSourceBase(string name, DataTable table)
        {
            Name = name;
            Table = table;
        }

        public string Name { get; }

        public DataTable Table { get; }
    }
}
