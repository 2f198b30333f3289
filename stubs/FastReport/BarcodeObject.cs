// Stand-in for FastReport.Barcode.BarcodeObject (FastReport report engine, not served by any registry).
namespace FastReport.Barcode
{
    /// <summary>A barcode; Text is the value it encodes.</summary>
    public class BarcodeObject : Base
    {
        public string Text { get; set; }
    }
}
