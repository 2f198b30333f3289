/*
 * Writes a DataTable to a PDF file by generating the PDF syntax directly. WritePDF lays rows out
 * into one content-stream string per page in pages, and Build wraps those pages into numbered
 * objects with a cross-reference table of byte offsets. All text goes through Text, which writes
 * UTF-16BE hex to match the UniGB-UCS2-H encoding of font object 3. Width estimates text size, Fit
 * truncates text to a width, and Text and Parts use the estimate to align text. pages, pageWidth
 * and pageHeight are instance state that WritePDF sets and Build reads, so one instance must not
 * run two WritePDF calls at the same time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;

namespace JALVIVIK.Exporting
{
    /// <summary>
    /// 将 DataTable 写成带表格的 PDF 文件。
    /// 中文使用 PDF 阅读器自带的宋体（STSong-Light，UniGB-UCS2-H 编码），文件中不嵌入字体。
    /// </summary>
    public class PdfTable
    {
        /// <summary>
        /// All measurements are PDF points (1/72 inch); 36 points is half an inch on every side.
        /// </summary>
        private const float Margin = 36f;
        private const float FontSize = 9f;
        private const float RowHeight = 18f;

        /// <summary>
        /// Holds one content-stream string per finished page; WritePDF clears it at the start.
        /// </summary>
        private readonly List<string> pages = new List<string>();
        private float pageWidth, pageHeight;

        /// <summary>
        /// 写 PDF 文件
        /// </summary>
        /// <param name="filePath">保存路径</param>
        /// <param name="dt">数据</param>
        /// <param name="enTitle">英文标题（文档属性）</param>
        /// <param name="chTitle">中文标题（无主标题时作为页面标题）</param>
        /// <param name="author">作者（文档属性）</param>
        /// <param name="subject">主题（文档属性）</param>
        /// <param name="mainTitle">主标题</param>
        /// <param name="topTitle">表头上方说明，'|' 分隔为左、中、右三段</param>
        /// <param name="footTitle">表尾说明，'|' 分隔为多段，均分排列</param>
        public bool WritePDF(string filePath, DataTable dt, string enTitle, string chTitle, string author, string subject, string mainTitle, string topTitle, string footTitle)
        {
            if (dt == null) return false;
            int cols = Math.Max(dt.Columns.Count, 1);
            // 列多时横向
            bool landscape = cols > 6;
            // These are A4 dimensions in points, 595 × 842. Tables with more than 6 columns swap
            // them to landscape.
            pageWidth = landscape ? 842f : 595f;
            pageHeight = landscape ? 595f : 842f;
            // For example, portrait with 4 columns gives (595 − 72) / 4 = 130.75 points per
            // column.
            float colWidth = (pageWidth - 2 * Margin) / cols;
            string title = string.IsNullOrEmpty(mainTitle) ? chTitle : mainTitle;

            pages.Clear();
            StringBuilder page = null;
            float y = 0;
            int rowIndex = 0;
            // A do-while runs at least once, so an empty table still produces one page with the
            // header row.
            do
            {
                // A null page means the previous page has been closed and a new one starts at the
                // top margin.
                if (page == null)
                {
                    page = new StringBuilder();
                    y = pageHeight - Margin;
                    // The title and topTitle are drawn only on the first page.
                    if (pages.Count == 0)
                    {
                        if (!string.IsNullOrEmpty(title))
                        {
                            y -= 18;
                            Text(page, title, pageWidth / 2, y, 16, 0);
                            y -= 10;
                        }
                        if (!string.IsNullOrEmpty(topTitle))
                        {
                            y -= 14;
                            Parts(page, topTitle, y);
                        }
                        y -= 6;
                    }
                    // 列头（每页重复）
                    y -= RowHeight;
                    // Column headers are redrawn on every page; with no columns, one blank header
                    // cell is drawn.
                    RowCells(page, y, colWidth, cols, c => c < dt.Columns.Count ? dt.Columns[c].ColumnName : "");
                }
                if (rowIndex < dt.Rows.Count)
                {
                    DataRow dr = dt.Rows[rowIndex++];
                    y -= RowHeight;
                    RowCells(page, y, colWidth, cols, c => c < dt.Columns.Count ? CellText(dr[c]) : "");
                }
                bool last = rowIndex >= dt.Rows.Count;
                // A page closes when the rows run out, or when the next row would come within
                // Margin + 30 = 66 points of the bottom. That space is left for the footer and the
                // page number.
                if (last || y - RowHeight < Margin + 30)
                {
                    if (last && !string.IsNullOrEmpty(footTitle))
                    {
                        // The footer goes 20 points below the last row, and only on the final
                        // page.
                        Parts(page, footTitle, y - 20);
                    }
                    // The page number is centred 18 points (Margin / 2) from the bottom edge.
                    Text(page, $"第 {pages.Count + 1} 页", pageWidth / 2, Margin / 2, FontSize, 0);
                    pages.Add(page.ToString());
                    page = null;
                }
            } while (rowIndex < dt.Rows.Count);

            // The whole file is built in memory and then written, replacing any existing file.
            File.WriteAllBytes(filePath, Build(enTitle, chTitle, author, subject));
            return true;
        }

        private static string CellText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (value is DateTime d) return d.ToString("yyyy-MM-dd HH:mm:ss");
            // Numbers are formatted with the current thread culture, so output can differ between
            // machines.
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// 一行单元格：边框 + 居中文字（超宽截断）
        /// </summary>
        private void RowCells(StringBuilder page, float y, float colWidth, int cols, Func<int, string> text)
        {
            // Draws the row's outer border as one 0.5-point stroked rectangle; column separators
            // are added below for every column after the first.
            page.AppendFormat(CultureInfo.InvariantCulture, "0.5 w {0:0.##} {1:0.##} {2:0.##} {3:0.##} re S\n", Margin, y, colWidth * cols, RowHeight);
            for (int c = 0; c < cols; c++)
            {
                float x = Margin + c * colWidth;
                if (c > 0) page.AppendFormat(CultureInfo.InvariantCulture, "{0:0.##} {1:0.##} m {0:0.##} {2:0.##} l S\n", x, y, y + RowHeight);
                // Subtracting 4 points leaves about 2 points of padding on each side of the text.
                string s = Fit(text(c), colWidth - 4, FontSize);
                Text(page, s, x + colWidth / 2, y + 5, FontSize, 0);
            }
        }

        /// <summary>
        /// '|' 分隔的说明文字：各段均分页宽，首段左对齐，末段右对齐，其余居中
        /// </summary>
        private void Parts(StringBuilder page, string value, float y)
        {
            string[] parts = value.Split('|');
            float width = (pageWidth - 2 * Margin) / parts.Length;
            for (int i = 0; i < parts.Length; i++)
            {
                // One part is left-aligned. With two parts the first is left-aligned and the
                // second right-aligned. With three, they are left, centre and right.
                int align = parts.Length == 1 ? -1 : i == 0 ? -1 : i == parts.Length - 1 ? 1 : 0;
                // For example portrait with 3 parts: width ≈ 174.33, so x is 36 (left edge), ≈
                // 297.5 (centre) and ≈ 559 (right edge of the last slot).
                float x = align < 0 ? Margin + i * width : align > 0 ? Margin + (i + 1) * width : Margin + i * width + width / 2;
                Text(page, Fit(parts[i], width, 10), x, y, 10, align);
            }
        }

        /// <summary>
        /// 估算宽度：ASCII 半角，其余全角
        /// </summary>
        private static float Width(string s, float size)
        {
            float w = 0;
            // For example "ab中" at size 9 is (0.5 + 0.5 + 1) × 9 = 18 points. This matches the
            // font's /W [1 95 500] half widths and /DW 1000 default width.
            foreach (char ch in s) w += ch < 0x80 ? 0.5f : 1f;
            return w * size;
        }

        private static string Fit(string s, float width, float size)
        {
            // Line breaks become spaces because a text-show operator does not wrap. Characters are
            // then dropped from the end, one at a time, until the estimated width fits.
            s = (s ?? "").Replace("\r", " ").Replace("\n", " ");
            while (s.Length > 0 && Width(s, size) > width) s = s.Substring(0, s.Length - 1);
            return s;
        }

        /// <summary>
        /// 文字；align -1 左对齐于 x，0 居中，1 右对齐于 x
        /// </summary>
        private static void Text(StringBuilder page, string s, float x, float y, float size, int align)
        {
            if (string.IsNullOrEmpty(s)) return;
            float w = Width(s, size);
            float left = align < 0 ? x : align > 0 ? x - w : x - w / 2;
            // The hex string form <...> needs no escaping of parentheses or backslashes, and keeps
            // the content stream ASCII-only.
            page.AppendFormat(CultureInfo.InvariantCulture, "BT /F1 {0:0.##} Tf {1:0.##} {2:0.##} Td <{3}> Tj ET\n", size, left, y, Hex(s, false));
        }

        private static string Hex(string s, bool bom)
        {
            // The FEFF prefix marks a UTF-16BE text string for the Info dictionary; content-stream
            // text omits it because the font reads raw 2-byte codes.
            StringBuilder sb = new StringBuilder(bom ? "FEFF" : "");
            foreach (byte b in Encoding.BigEndianUnicode.GetBytes(s)) sb.Append(b.ToString("X2"));
            return sb.ToString();
        }

        /// <summary>
        /// 组装 PDF 对象与交叉引用表
        /// </summary>
        private byte[] Build(string enTitle, string chTitle, string author, string subject)
        {
            // Object numbers are list index + 1: catalog 1, pages 2, font 3, CID font 4,
            // descriptor 5. The fixed references 2 0 R, 3 0 R, 4 0 R and 5 0 R depend on this
            // order.
            List<string> objects = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                null, // 页树，页对象编号确定后填写
                "<< /Type /Font /Subtype /Type0 /BaseFont /STSong-Light /Encoding /UniGB-UCS2-H /DescendantFonts [4 0 R] >>",
                "<< /Type /Font /Subtype /CIDFontType0 /BaseFont /STSong-Light /CIDSystemInfo << /Registry (Adobe) /Ordering (GB1) /Supplement 2 >> /FontDescriptor 5 0 R /DW 1000 /W [1 95 500] >>",
                "<< /Type /FontDescriptor /FontName /STSong-Light /Flags 6 /FontBBox [-25 -254 1000 880] /ItalicAngle 0 /Ascent 880 /Descent -120 /CapHeight 880 /StemV 93 >>",
            };
            StringBuilder info = new StringBuilder("<< /Producer (JALVIVIK.Exporting)");
            if (!string.IsNullOrEmpty(chTitle ?? enTitle)) info.AppendFormat(" /Title <{0}>", Hex(string.IsNullOrEmpty(chTitle) ? enTitle : chTitle, true));
            if (!string.IsNullOrEmpty(author)) info.AppendFormat(" /Author <{0}>", Hex(author, true));
            if (!string.IsNullOrEmpty(subject)) info.AppendFormat(" /Subject <{0}>", Hex(subject, true));
            objects.Add(info.Append(" >>").ToString());
            // The Info dictionary is object 6, because it is added after the five fixed objects.
            int infoNo = objects.Count;

            StringBuilder kids = new StringBuilder();
            foreach (string content in pages)
            {
                // Each page adds its content stream and then its Page object; for example the
                // first page uses objects 7 and 8, and the second uses 9 and 10.
                int contentNo = objects.Count + 1;
                // Length counts ASCII bytes, which equals the string length because page content
                // holds only ASCII.
                objects.Add($"<< /Length {Encoding.ASCII.GetByteCount(content)} >>\nstream\n{content}endstream");
                objects.Add(string.Format(CultureInfo.InvariantCulture, "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {0:0} {1:0}] /Resources << /Font << /F1 3 0 R >> >> /Contents {2} 0 R >>", pageWidth, pageHeight, contentNo));
                kids.AppendFormat("{0} 0 R ", objects.Count);
            }
            // The page tree can only be filled in once every Page object number is known.
            objects[1] = $"<< /Type /Pages /Kids [{kids}] /Count {pages.Count} >>";

            using (MemoryStream ms = new MemoryStream())
            {
                List<long> offsets = new List<long>();
                Write(ms, "%PDF-1.4\n");
                for (int i = 0; i < objects.Count; i++)
                {
                    // Each offset is recorded before its object is written, so the xref entry
                    // points at the "n 0 obj" line.
                    offsets.Add(ms.Position);
                    Write(ms, $"{i + 1} 0 obj\n{objects[i]}\nendobj\n");
                }
                long xref = ms.Position;
                // Entry 0 is the free-list head. Each "0000000000 00000 n " line, with its
                // trailing space and newline, is the required 20 bytes.
                StringBuilder sb = new StringBuilder($"xref\n0 {objects.Count + 1}\n0000000000 65535 f \n");
                foreach (long offset in offsets) sb.AppendFormat("{0:0000000000} 00000 n \n", offset);
                // startxref gives the byte offset of the xref keyword, which readers use to find
                // every object.
                sb.AppendFormat("trailer\n<< /Size {0} /Root 1 0 R /Info {1} 0 R >>\nstartxref\n{2}\n%%EOF\n", objects.Count + 1, infoNo, xref);
                Write(ms, sb.ToString());
                return ms.ToArray();
            }
        }

        private static void Write(Stream stream, string s)
        {
            // ASCII encoding keeps byte counts and offsets equal to character counts; all text
            // reaching here is ASCII apart from the generated hex.
            byte[] bytes = Encoding.ASCII.GetBytes(s);
            stream.Write(bytes, 0, bytes.Length);
        }
    }
}
