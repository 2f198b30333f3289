// Stand-in for the FastReport report objects (FastReport report engine, not served by any registry):
// Base, DataBand, TextObject, PictureObject, and EnvironmentSettings, with the members JALVIVIK.WinUtils uses.
using System.Drawing;
using System.IO;
using FastReport.Data;

namespace FastReport
{
    /// <summary>Any named object of a report template.</summary>
    public class Base
    {
        public string Name { get; set; }
    }

    /// <summary>A band printed once per row of its data source.</summary>
    public class DataBand : Base
    {
        public DataSourceBase DataSource { get; set; }

        /// <summary>The source the template names for this band.</summary>
        internal string DataSourceName { get; set; }
    }

    public class TextObject : Base
    {
        public string Text { get; set; }
    }

    public class PictureObject : Base
    {
        public Image Image { get; private set; }

        /// <summary>Sets the picture from image file bytes; bytes that are no image throw.</summary>
        public void SetImageData(byte[] data)
        {
            using (MemoryStream ms = new MemoryStream(data))
            {
                Image = new Bitmap(Image.FromStream(ms));
            }
        }
    }

    /// <summary>Engine-wide settings.</summary>
    public class EnvironmentSettings
    {
        public ReportSettings ReportSettings { get; } = new ReportSettings();
    }

    public class ReportSettings
    {
        /// <summary>Whether a progress window is shown while a report runs.</summary>
        public bool ShowProgress { get; set; } = true;
    }
}
