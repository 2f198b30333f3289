// Stand-in for FastReport.Report (FastReport report engine, not served by any registry).
// Loads a .frx template (XML), keeps its named objects and the data registered with it;
// Prepare binds the data bands, and preview/print/design render nothing.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using FastReport.Barcode;
using FastReport.Data;

namespace FastReport
{
    public class Report : IDisposable
    {
        private readonly Dictionary<string, Base> objects = new Dictionary<string, Base>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, DataSourceBase> dataSources = new Dictionary<string, DataSourceBase>(StringComparer.OrdinalIgnoreCase);
        private bool prepared;

        /// <summary>Two-pass preparation (kept; one pass is all the stand-in does).</summary>
        public bool DoublePass { get; set; }

        public PrintSettings PrintSettings { get; } = new PrintSettings();

        /// <summary>Reads the template; every element with a Name becomes an object FindObject can return.</summary>
        public void Load(string fileName)
        {
            objects.Clear();
            prepared = false;
            XDocument doc = XDocument.Load(fileName);
            foreach (XElement e in doc.Descendants())
            {
                string name = (string)e.Attribute("Name");
                if (string.IsNullOrEmpty(name) || objects.ContainsKey(name)) continue;
                Base obj;
                switch (e.Name.LocalName)
                {
                    case "DataBand": obj = new DataBand(); break;
                    case "TextObject": obj = new TextObject { Text = (string)e.Attribute("Text") ?? "" }; break;
                    case "PictureObject": obj = new PictureObject(); break;
                    case "BarcodeObject": obj = new BarcodeObject { Text = (string)e.Attribute("Text") ?? "" }; break;
                    default: obj = new Base(); break;
                }
                obj.Name = name;
                objects.Add(name, obj);
            }
            // A band names its source in the template; it is bound once that source is registered.
            foreach (XElement e in doc.Descendants("DataBand"))
            {
                if (objects.TryGetValue((string)e.Attribute("Name") ?? "", out Base band))
                    ((DataBand)band).DataSourceName = (string)e.Attribute("DataSource");
            }
        }

        public void RegisterData(DataTable data, string name)
        {
            dataSources[name] = new DataSourceBase(name, data);
        }

        public void RegisterData(DataSet data)
        {
            foreach (DataTable table in data.Tables) RegisterData(table, table.TableName);
        }

        public Base FindObject(string name)
        {
            return name != null && objects.TryGetValue(name, out Base obj) ? obj : null;
        }

        public DataSourceBase GetDataSource(string alias)
        {
            return alias != null && dataSources.TryGetValue(alias, out DataSourceBase ds) ? ds : null;
        }

        /// <summary>Binds each data band to its source; a band with no source is an error, as in a real run.</summary>
        public bool Prepare()
        {
            foreach (DataBand band in objects.Values.OfType<DataBand>())
            {
                if (band.DataSource == null && band.DataSourceName != null)
                    band.DataSource = GetDataSource(band.DataSourceName);
            }
            prepared = true;
            return true;
        }

        /// <summary>Preview of the prepared report: nothing is drawn by the stand-in.</summary>
        public void ShowPrepared(bool modal, IWin32Window owner)
        {
            if (!prepared) Prepare();
        }

        /// <summary>Printing of the prepared report: nothing is sent to a printer by the stand-in.</summary>
        public void PrintPrepared()
        {
            if (!prepared) Prepare();
        }

        /// <summary>The report designer: not part of the stand-in; returns at once.</summary>
        public bool Design(bool modal)
        {
            return false;
        }

        public void Dispose()
        {
            objects.Clear();
            dataSources.Clear();
        }
    }

    /// <summary>Printer options of a report.</summary>
    public class PrintSettings
    {
        /// <summary>Whether the print dialog is shown before printing.</summary>
        public bool ShowDialog { get; set; } = true;
    }
}
