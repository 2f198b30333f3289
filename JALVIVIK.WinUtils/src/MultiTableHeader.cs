/*
 * Paints merged headers and merged cells on a WinForms DataGridView. DrawHeader and DrawCell have
 * the CellPainting signature, and DataGridView_Scroll has the Scroll signature, so each can be
 * attached directly to those events. Spanning headers are registered through AddSpanHeader into
 * the SpanRows map keyed by column index, which DrawHeader reads on every header paint. Vertical
 * merging is driven by MergeColumnNames, where runs of adjacent equal values in a listed column
 * are painted as one block. Both paint handlers take the sender as the DataGridView and set
 * e.Handled to replace default painting only for the cells they draw.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;


namespace JALVIVIK.WinUtils
{
    /// <summary>
    /// 合并单元格的标题处理，可用于DataGridView和QXDataGridView两种对象
    /// </summary>
    public class MultiTableHeader
    {
        /// <summary>
        /// 与前后合并的单元格名称
        /// </summary>
        public List<string> MergeColumnNames { get; set; }

        /// <summary>
        /// 跨多列的列表头文本格式
        /// </summary>
        private Dictionary<int, SpanInfo> SpanRows = new Dictionary<int, SpanInfo>();

        /// <summary>
        /// 构造合并单元格处理器
        /// </summary>
        public MultiTableHeader()
        {
            // Starts empty, so DrawCell merges nothing until column names are added.
            this.MergeColumnNames = new List<string>();
        }

        #region 表头处理

        /// <summary>
        /// 绘制表头
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void DrawHeader(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Any exception during header painting is swallowed, and e.Handled then stays false so
            // the grid falls back to its default painting.
            try
            {
                // Only the header row (index -1) is drawn here, and data cells pass through
                // untouched.
                if (e.RowIndex == -1)
                {
                    DataGridView dgv = sender as DataGridView;
                    Graphics g = e.Graphics;
                    // Only the background and border are painted by the grid, and the text and
                    // separators are drawn by hand below.
                    e.Paint(e.CellBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border);
                    //Get rectangle containing actual cell text
                    int left = e.CellBounds.Left - 1, top = e.CellBounds.Top, right = e.CellBounds.Right, bottom = e.CellBounds.Bottom;
                    // White is used for the separator lines drawn over the header background.
                    Color c = Color.White;
                    StringFormat sf = new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
                    //Braw any Spans:
                    if (SpanRows.ContainsKey(e.ColumnIndex))
                    {
                        // A spanned column splits its header into halves, with the shared span
                        // title in the top half and the column's own caption in the bottom half.
                        g.FillRectangle(new SolidBrush(dgv.ColumnHeadersDefaultCellStyle.BackColor),
                            left, top, right - left, (bottom - top) / 2);
                        // The horizontal divider runs through the vertical middle of the cell,
                        // between the span title and the caption.
                        g.DrawLine(new Pen(c), left, (top + bottom) / 2, right, (top + bottom) / 2);
                        // Position 1 is the first column of a span, which gets a full-height left
                        // edge and only a lower-half right edge, so the top half stays open toward
                        // its neighbour. Position 3 mirrors this on the right, and position 2
                        // (inner columns) gets only lower-half edges on both sides.
                        if (SpanRows[e.ColumnIndex].Position == 1)
                        {
                            g.DrawLine(new Pen(c), left, top, left, bottom + top);
                            g.DrawLine(new Pen(c), right, (top + bottom) / 2, right, bottom + top);
                        }
                        else if (SpanRows[e.ColumnIndex].Position == 3)
                        {
                            g.DrawLine(new Pen(c), right, top, right, bottom + top);
                            g.DrawLine(new Pen(c), left, (top + bottom) / 2, left, bottom + top);
                        }
                        else
                        {
                            g.DrawLine(new Pen(c), left, (top + bottom) / 2, left, bottom + top);
                            g.DrawLine(new Pen(c), right, (top + bottom) / 2, right, bottom + top);
                        }
                        // The column's own header value goes into the lower half rectangle, with
                        // an empty string used when the value is null.
                        g.DrawString(e.Value + "", e.CellStyle.Font, new SolidBrush(dgv.ColumnHeadersDefaultCellStyle.ForeColor),
                            new Rectangle(left, (top + bottom) / 2, right - left, (bottom - top) / 2), sf);
                        // The span title rectangle is taken from the display positions of the
                        // span's first and last columns, so each cell of the span draws the same
                        // title at the same place and the pieces line up. For a span over columns
                        // 2 to 4, each of the three header cells uses the left of column 2 and the
                        // right of column 4.
                        left = dgv.GetColumnDisplayRectangle(SpanRows[e.ColumnIndex].Left, true).Left - 2;
                        // A column scrolled out of view yields an empty display rectangle, so Left
                        // minus 2 goes negative, and the title then starts just right of the row
                        // header cell.
                        if (left < 0) left = dgv.GetCellDisplayRectangle(-1, -1, true).Width;
                        right = dgv.GetColumnDisplayRectangle(SpanRows[e.ColumnIndex].Right, true).Right - 2;
                        // Likewise, when the last spanned column is off screen the title runs to
                        // the grid's full width.
                        if (right < 0) right = dgv.Width;
                        g.DrawString(SpanRows[e.ColumnIndex].Text, e.CellStyle.Font, new SolidBrush(dgv.ColumnHeadersDefaultCellStyle.ForeColor),
                            new Rectangle(left, top, right - left, (bottom - top) / 2), sf);
                    }
                    else
                    {
                        // Columns outside any span get full-height side lines and their caption
                        // centred over the whole header height.
                        g.DrawLine(new Pen(c), left, top, left, bottom + top);
                        g.DrawLine(new Pen(c), right, top, right, bottom + top);
                        g.DrawString(e.Value + "", e.CellStyle.Font, new SolidBrush(dgv.ColumnHeadersDefaultCellStyle.ForeColor),
                            new Rectangle(left, top, right - left, bottom - top), sf);
                    }
                    // Marks the header as painted so the default header rendering does not
                    // overwrite the custom drawing.
                    e.Handled = true;
                }
            }
            catch
            {
            }
        }

        #endregion


        /// <summary>
        /// 绘制单元格，主要就是绘制合并项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void DrawCell(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Exceptions are swallowed here as well, leaving the cell to default painting if
            // nothing was handled.
            try
            {
                DataGridView dgv = sender as DataGridView;
                // An unset alignment is turned into MiddleCenter, so PaintingFont centres the
                // merged text across the run.
                if (e.CellStyle.Alignment == DataGridViewContentAlignment.NotSet)
                {
                    e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }

                Brush GridColorBrush = new SolidBrush(dgv.GridColor);
                SolidBrush cs = new SolidBrush(e.CellStyle.BackColor);
                SolidBrush fs = new SolidBrush(e.CellStyle.ForeColor);

                int upRows = 0; //上面相同值的行数
                int downRows = 0;  //下面相同值的行数
                int count = 0;  //相同值的行数总和
                int maxHei = 0; //相同单元格的最小宽度
                // Only data cells in a column listed by name in MergeColumnNames are merged, while
                // all other cells keep default painting.
                if (MergeColumnNames.Contains(dgv.Columns[e.ColumnIndex].Name) && !(e.RowIndex == -1))
                {
                    
                    maxHei = e.CellBounds.Width;
                    Pen gridLinePen = new Pen(GridColorBrush);
                    string text1 = e.Value == null ? "" : e.Value.ToString().Trim(); //当前单元格的值
                    string text2 = dgv.CurrentRow.Cells[e.ColumnIndex].Value == null ? "" : dgv.CurrentRow.Cells[e.ColumnIndex].Value.ToString().Trim();  //选中行当前列的值
                     
                    // Empty or whitespace-only values skip the run counting entirely, so their
                    // counts stay at zero.
                    if (!string.IsNullOrEmpty(text1))//如果值不为空，则进行涂色
                    {
                        // The downward scan includes the current row and stops at the first
                        // different value. maxHei keeps the smallest cell width seen in the run
                        // and is later used to centre text horizontally.
                        for (int i = e.RowIndex; i < dgv.Rows.Count; i++)//内循环用于计算当前单元格向下有多少个相邻的单元格拥有相同的值
                        {
                            if (Convert.ToString(dgv.Rows[i].Cells[e.ColumnIndex].Value) == text1)
                            {
                                downRows++;
                                if (e.RowIndex != i)
                                {
                                    maxHei = maxHei < dgv.Rows[i].Cells[e.ColumnIndex].Size.Width ? maxHei : dgv.Rows[i].Cells[e.ColumnIndex].Size.Width;
                                }
                            }
                            else
                            {
                                break;
                            }
                        }

                        // The upward scan also includes the current row, so that row is counted in
                        // both directions.
                        for (int i = e.RowIndex; i >= 0; i--)//内循环用于计算当前单元格向上有多少个相邻的单元格拥有相同的值
                        {
                            if (Convert.ToString(dgv.Rows[i].Cells[e.ColumnIndex].Value) == text1)
                            {
                                upRows++;
                                if (e.RowIndex != i)
                                {
                                    maxHei = maxHei < dgv.Rows[i].Cells[e.ColumnIndex].Size.Width ? maxHei : dgv.Rows[i].Cells[e.ColumnIndex].Size.Width;
                                }
                            }
                            else
                            {
                                break;
                            }
                        }
                        // For example, with two matching rows above and two below, upRows is 3,
                        // downRows is 3, and count is 5.
                        count = ((downRows + upRows) - 1);//该变量用于计算当前单元格向上和向下相邻的单元格拥有相同的值的数量总和,并减去1个被共用的单元格
                        // A value with no equal neighbour returns before e.Handled is set, so the
                        // grid paints that cell normally.
                        if (count < 2) { return; }
                    }
 
                    // Selected rows are drawn with the selection colours so a merged block still
                    // shows selection per row.
                    if (dgv.Rows[e.RowIndex].Selected == true)//进行涂色
                    {
                        cs.Color = e.CellStyle.SelectionBackColor;
                        fs.Color = e.CellStyle.SelectionForeColor;
                    }

                    /*绘制*/
                    e.Graphics.FillRectangle(cs, e.CellBounds);
                    // The cell background is filled over the grid lines first, and then the run's
                    // text is drawn positioned for the whole run, not just this cell.
                    PaintingFont(e, maxHei, upRows, downRows, count);


                    // Only the last cell of a run gets a bottom grid line, so the block looks like
                    // one cell without horizontal separators inside it.
                    if (downRows == 1)//当向下相邻的值相等的单元格数量==1时
                    {
                        e.Graphics.DrawLine(gridLinePen,
                            e.CellBounds.Left,
                            e.CellBounds.Bottom - 1,
                            e.CellBounds.Right - 1,
                            e.CellBounds.Bottom - 1);
                        count = 0;//变量重设 
                    }

                    // The right grid line is always redrawn because the background fill covered
                    // it.
                    e.Graphics.DrawLine(gridLinePen,
                        e.CellBounds.Right - 1,
                        e.CellBounds.Top,
                        e.CellBounds.Right - 1,
                        e.CellBounds.Bottom);

                    // Suppresses the grid's own painting of this cell so the merged look survives.
                    e.Handled = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Computes the text origin relative to the whole run rather than the single cell, assuming
        /// every row has this cell's height. Top alignments use the run's top edge, found as
        /// CellBounds.Y minus height times (UpRows minus 1). Bottom alignments use the run's bottom
        /// edge, found as CellBounds.Y plus height times DownRows. Middle alignments centre within
        /// height times count. Horizontal placement uses cellwidth, the narrowest width in the run.
        /// </summary>
        private void PaintingFont(DataGridViewCellPaintingEventArgs e, int cellwidth, int UpRows, int DownRows, int count)
        {
            /*获取当前表格的画笔，用于文字绘制时的输出的颜色 */
            SolidBrush textColor = new SolidBrush(e.CellStyle.ForeColor);

            /*获取当前表格的字体大小*/
            int cellheight = (int)e.Graphics.MeasureString(e.Value.ToString(), e.CellStyle.Font).Height;
            // The measured text size is used to offset the text for centre and right alignments,
            // and for bottom and middle placement.
            int cellWHidth = (int)e.Graphics.MeasureString(e.Value.ToString(), e.CellStyle.Font).Width;

            /*获取当前表格的高度的宽度值*/
            int height = e.CellBounds.Height;

            /*变换显示的文字内容*/
            if (e.CellStyle.Alignment == DataGridViewContentAlignment.BottomCenter)
            {
                // For example, with row height 22, DownRows 3, and text height 14, the text top
                // sits at Y + 66 - 14 = Y + 52, resting on the bottom edge of the run's last row.
                e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, textColor
                    , e.CellBounds.X + (cellwidth - cellWHidth) / 2, e.CellBounds.Y + height * DownRows - cellheight);
            }
            else if (e.CellStyle.Alignment == DataGridViewContentAlignment.BottomLeft)
            {
                e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, textColor
                    , e.CellBounds.X, e.CellBounds.Y + height * DownRows - cellheight);
            }
            else if (e.CellStyle.Alignment == DataGridViewContentAlignment.BottomRight)
            {
                e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, textColor
                    , e.CellBounds.X + cellwidth - cellWHidth, e.CellBounds.Y + height * DownRows - cellheight);
            }
            else if (e.CellStyle.Alignment == DataGridViewContentAlignment.MiddleCenter)
            {
                // For example, with height 22, UpRows 2, count 4, and text height 14, the run
                // starts at Y - 22 and is 88 high, so the text top lands at Y - 22 + (88 - 14) / 2
                // = Y + 15.
                e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, textColor
                    , e.CellBounds.X + (cellwidth - cellWHidth) / 2, e.CellBounds.Y - height * (UpRows - 1) + (height * count - cellheight) / 2);
            }
            else if (e.CellStyle.Alignment == DataGridViewContentAlignment.MiddleLeft)
            {
                e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, textColor
                    , e.CellBounds.X, e.CellBounds.Y - height * (UpRows - 1) + (height * count - cellheight) / 2);
            }
            else if (e.CellStyle.Alignment == DataGridViewContentAlignment.MiddleRight)
            {

                e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, textColor
                    , e.CellBounds.X + cellwidth - cellWHidth, e.CellBounds.Y - height * (UpRows - 1) + (height * count - cellheight) / 2);
            }
            else if (e.CellStyle.Alignment == DataGridViewContentAlignment.TopCenter)
            {
                e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, textColor
                    , e.CellBounds.X + (cellwidth - cellWHidth) / 2, e.CellBounds.Y - height * (UpRows - 1));
            }
            else if (e.CellStyle.Alignment == DataGridViewContentAlignment.TopLeft)
            {
                e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, textColor
                    , e.CellBounds.X, e.CellBounds.Y - height * (UpRows - 1));
            }
            else if (e.CellStyle.Alignment == DataGridViewContentAlignment.TopRight)
            {
                e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, textColor
                    , e.CellBounds.X + cellwidth - cellWHidth, e.CellBounds.Y - height * (UpRows - 1));
            }
            else
            {
                // Any other alignment value falls back to the same placement as MiddleCenter.
                e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, textColor
                    , e.CellBounds.X + (cellwidth - cellWHidth) / 2, e.CellBounds.Y - height * (UpRows - 1) + (height * count - cellheight) / 2);
            }
        }
          

        /// <summary>
        /// 添加合并列
        /// </summary>
        /// <param name="ColIndex">起始列</param>
        /// <param name="ColCount">合并列数</param>
        /// <param name="Text">合并列标题名称</param>
        public void AddSpanHeader(int ColIndex, int ColCount, string Text)
        {
            // A span of fewer than two columns is ignored and nothing is registered.
            if (ColCount < 2)
            {
                return;
            }
            // This is the index of the span's last column. For example, ColIndex 2 and ColCount 3
            // give 4, and then column 2 is stored with position 1, column 4 with position 3, and
            // column 3 with position 2.
            int ColCount2 = ColIndex + ColCount - 1;
            // Entries are overwritten by column index, so a new span replaces any earlier span
            // info on the same columns. Only the first entry records the full column count, while
            // the others store 1.
            SpanRows[ColIndex] = new SpanInfo(Text, 1, ColIndex, ColCount2, ColCount);
            SpanRows[ColCount2] = new SpanInfo(Text, 3, ColIndex, ColCount2, 1);
            for (int i = ColIndex + 1; i < ColCount2; i++)
            {
                SpanRows[i] = new SpanInfo(Text, 2, ColIndex, ColCount2, 1);
            }
        }

        /// <summary>
        /// 清除所有的合并列信息
        /// </summary>
        public void ClearSpanHeader()
        {
            SpanRows.Clear();
        }

        /// <summary>
        /// 是否包含某合并列标题
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public bool ContainsSpanHeader(string Text)
        {
            bool isContains = false;

            // This is a linear scan over every registered column's entry, matching the title by
            // exact string comparison.
            foreach (var item in SpanRows.Values)
            {
                if (item.Text == Text)
                {
                    isContains = true;
                    break;
                }
            }
            return isContains;
        }

        /// <summary>
        /// 横向滚动条滚动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void DataGridView_Scroll(object sender, ScrollEventArgs e)
        {
            // Span titles depend on where other columns are displayed, so after a horizontal
            // scroll every spanned header must be repainted. Vertical scrolling does not move the
            // headers.
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                ReDrawHead(sender);
            }
        }

        /// <summary>
        /// 显示合并列标题
        /// </summary>
        /// <param name="sender"></param>
        public void ReDrawHead(object sender)
        {
            DataGridView dgv = sender as DataGridView;
            try
            {
                foreach (int i in SpanRows.Keys)
                {
                    // Only the header rectangle of each spanned column is invalidated, keeping the
                    // repaint small.
                    dgv.Invalidate(dgv.GetCellDisplayRectangle(i, -1, true)); //重新绘制列头部分
                }
            }
            catch (Exception)
            {
                // If targeted invalidation fails, the whole grid is repainted instead.
                dgv.Invalidate();
            }
        }

        /// <summary>
        /// 合并列信息
        /// </summary>
        struct SpanInfo
        {
            /// <summary>
            /// 标题文本
            /// </summary>
            public string Text;
            /// <summary>
            /// 合并部分的位置
            /// </summary>
            public int Position;
            /// <summary>
            /// 合并的左边界列表状态，下同
            /// </summary>
            public int Left;
            /// <summary>
            /// Left and Right are the column indices of the span's first and last columns.
            /// DrawHeader uses them to locate the title area.
            /// </summary>
            public int Right;
            public int ColCount;
            /// <summary>
            /// 构造合并列
            /// </summary>
            /// <param name="Text"></param>
            /// <param name="Position"></param>
            /// <param name="Left"></param>
            /// <param name="Right"></param>
            /// <param name="ColCount"></param>
            public SpanInfo(string Text, int Position, int Left, int Right, int ColCount)
            {
                // Position holds 1 for the first column, 2 for an inner column, and 3 for the last
                // column of the span.
                this.Text = Text;
                this.Position = Position;
                this.Left = Left;
                this.Right = Right;
                this.ColCount = ColCount;
            }
        }
    }
}
