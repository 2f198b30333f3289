/*
 * Uploads member photos. The user picks one or more image files and a field in cbOT1; each file's
 * name without its extension is matched against that field among members with MemberState=8. When
 * exactly one member matches, the image is sent through the member service as Base64 and the
 * returned value is stored in that member's picture. Each file's outcome becomes a row in
 * dtTagTable, which RefreshLvList copies into lvList after every file so progress shows while the
 * loop runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;

namespace JALVIVIK.WinForms
{
    public partial class FrmMemberLoadImage : FrmPopup
    {
        #region 变量
        /// <summary>
        /// One row per file name with columns COLFILENAME, COLSIZE and COLSTATE; RefreshLvList
        /// reads them by these names.
        /// </summary>
        private DataTable dtTagTable; //返回表
        /// <summary>
        /// Holds the last dialog selection and is set back to null when the dialog is cancelled.
        /// </summary>
        private string[] FileNames = null;

        #endregion

        #region 委托事件
        #endregion

        #region 初始化
        public FrmMemberLoadImage()
        {
            InitializeComponent();

            // This is a static setting, so it turns off the cross-thread check for every control
            // in the process, not only this form.
            Control.CheckForIllegalCrossThreadCalls = false;

            dtTagTable = new DataTable();
            dtTagTable.Columns.Add("COLFILENAME", typeof(string));
            dtTagTable.Columns.Add("COLSIZE", typeof(string));
            dtTagTable.Columns.Add("COLSTATE", typeof(string));

            // Each key is put unquoted into the filter as a column name, and each value is the
            // label shown in the combo box.
            var dataSource = new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string,string>("MemberNo","人员编号"),
                new KeyValuePair<string,string>("MemberName","人员姓名"),
                new KeyValuePair<string,string>("IDNO","证件号"),
                new KeyValuePair<string,string>("MemberCardNo","卡号"),
                new KeyValuePair<string,string>("MemberCardSN","卡序列号")
            };
            BindingDataToComboBox(cbOT1, dataSource, "key", "value");
            // Index 0 makes MemberNo the default field to match on.
            cbOT1.SelectedIndex = 0;

            CreateColumnHeader();
        }

        /// <summary>
        /// The subitem indexes 1 to 3 used in RefreshLvList depend on this column order.
        /// </summary>
        private void CreateColumnHeader()
        {
            lvList.Columns.Clear();
            ColumnHeader dataColumns = null;

            dataColumns = new ColumnHeader() { Name = "COLROWINDEX", Text = "序号", TextAlign = HorizontalAlignment.Center, Width = 60 };
            lvList.Columns.Add(dataColumns);
            dataColumns = new ColumnHeader() { Name = "COLFILENAME", Text = "文件名", TextAlign = HorizontalAlignment.Center, Width = 268 };
            lvList.Columns.Add(dataColumns);
            dataColumns = new ColumnHeader() { Name = "COLSIZE", Text = "文件大小", TextAlign = HorizontalAlignment.Center, Width = 100 };
            lvList.Columns.Add(dataColumns);
            dataColumns = new ColumnHeader() { Name = "COLSTATE", Text = "状态", TextAlign = HorizontalAlignment.Center, Width = 300 };
            lvList.Columns.Add(dataColumns);
        }

        /// <summary>
        /// Rewrites existing items in place and appends only the missing ones, so calling it once
        /// per file does not rebuild the list. For example, with 3 rows and 2 items, items 0 and 1
        /// are updated and item 2 is added. Extra items are never removed, which is why the click
        /// handler clears lvList itself.
        /// </summary>
        private void RefreshLvList()
        {
            int rowIndex = 0;
            lvList.BeginUpdate();
            ListViewItem _listItem = null;

            DataRow dr;
            for (int i = 0; i < dtTagTable.Rows.Count; i++)
            {
                rowIndex += 1;
                dr = dtTagTable.Rows[i];
                if (i < lvList.Items.Count)
                {
                    lvList.Items[i].Text = (i + 1).ToString();
                    lvList.Items[i].SubItems[1].Text = dr["COLFILENAME"].ToString();
                    lvList.Items[i].SubItems[2].Text = dr["COLSIZE"].ToString();
                    lvList.Items[i].SubItems[3].Text = dr["COLSTATE"].ToString();
                }
                else
                {
                    _listItem = new ListViewItem();
                    _listItem.Text = (i + 1).ToString();
                    _listItem.SubItems.Add(dr["COLFILENAME"].ToString());
                    _listItem.SubItems.Add(dr["COLSIZE"].ToString());
                    _listItem.SubItems.Add(dr["COLSTATE"].ToString());
                    lvList.Items.Add(_listItem);
                }
            }
            lvList.EndUpdate();
            // Needs at least one item; the only caller adds a row just before calling.
            lvList.Items[lvList.Items.Count - 1].EnsureVisible();//滚动要显示的项，确保该项出现在列表可见范围

            // Lets the list repaint between files, because the upload loop runs on the UI thread.
            Application.DoEvents();
        }

        #endregion

        #region 控件事件
        #endregion

        #region 数据处理
        #endregion

        #region 业务操作

        #endregion

        private void btnUploadImage_Click(object sender, EventArgs e)
        {
            try
            {
                dtTagTable.Clear();
                lvList.Items.Clear();
                // The field is checked before the dialog opens, so no file is read without a field
                // to match on.
                if (cbOT1.SelectedValue.IsNullOrEmptyEx())
                {
                    ShowWarningTip(this,"请选择" + lbOT1.Text, 1000);
                    return;
                }

                OpenFileDialog _dialog = new OpenFileDialog()
                {
                    Title = "选择照片",
                    Filter = "jpg|*.jpg|jpeg|*.jpeg|bmp|*.bmp|png|*.png|ico|*.ico",
                    FileName = string.Empty,
                    FilterIndex = 1,
                    RestoreDirectory = true,
                    DefaultExt = "jpg",
                    Multiselect = true
                };

                DialogResult _result = _dialog.ShowDialog();

                if (_result == DialogResult.Cancel)
                {
                    this.FileNames = null;
                    return;
                }
                dtTagTable.Clear();
                lvList.Items.Clear();
                this.FileNames = _dialog.FileNames;

                IList<Member_Info> lists = null;
                this.btnUploadImage.Enabled = false;
                this.Cursor = Cursors.WaitCursor;
                string _state = "";
                string _preName = "";
                StringBuilder sqlWhere = new StringBuilder();
                DataRow[] drFind;
                DataRow dr;


                FileInfo fileInfo;
                foreach (var fileName in FileNames)
                {
                    fileInfo = new FileInfo(fileName);
                    if (!fileInfo.Exists)
                        continue;
                    sqlWhere.Clear();
                    // The base name is taken up to the last dot and trimmed, so "1001.jpg" gives
                    // "1001" and "a.b.png" gives "a.b".
                    _preName = fileInfo.Name.Substring(0, fileInfo.Name.LastIndexOf(".")).Trim();
                    // Single quotes in the name are doubled, so O'Neil becomes 'O''Neil'. Example
                    // filter: MemberState=8 and MemberNo='1001'.
                    sqlWhere.AppendFormat("MemberState=8 and {0}='{1}'",cbOT1.SelectedValue.ToStringEx(),_preName.Replace("'", "''"));
                    // GetPermissionsList's return value replaces sqlWhere, so the filter that is
                    // sent is whatever it returns.
                    sqlWhere = GetPermissionsList(sqlWhere);
                    lists = Create<IMemberWcfService>().GetDataTable(sqlWhere.ToString(), "").ToList<Member_Info>();
                    // Only a single match leads to an upload; no match or several matches are
                    // recorded as failures.
                    if (lists == null || lists.Count == 0)
                    {
                        _state = "上传失败[未匹配到人员]";
                    }
                    else if (lists.Count > 1)
                    {
                        _state = string.Format("上传失败[匹配到{0}个人员信息]", lists.Count);
                    }
                    else
                    {
                        Member_Info member = lists[0];

                        using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                        {
                            byte[] buffer = new byte[fs.Length];
                            fs.Read(buffer, 0, (int)buffer.Length);
                            fs.Close();
                            fs.Dispose();
                            // The stored file name is the trimmed member number plus the original
                            // extension, for example "1001" and ".png" give "1001.png". The
                            // service's return value goes into MemberPic before Update sends the
                            // member back.
                            member.MemberPic = Create<IMemberWcfService>().SaveImageFile($"{ member.MemberNo?.Trim()}{ fileInfo.Extension}", Convert.ToBase64String(buffer));
                        }
                       
                        if (Create<IMemberWcfService>().Update(member))
                        {

                            _state = "上传成功";
                        }
                        else
                        {
                            _state = "上传失败[更新数据失败]";
                        }
                    }

                    // If a row with this name already exists, only its state is overwritten and
                    // its size is kept.
                    drFind = dtTagTable.Select(string.Format("COLFILENAME = '{0}'", fileInfo.Name.Replace("'", "''")));
                    if (drFind.Length == 0)
                    {
                        dr = dtTagTable.NewRow();
                        dr["COLFILENAME"] = fileInfo.Name;
                        // Integer division truncates, so 1500 bytes shows as "1 KB" and anything
                        // under 1024 bytes shows as "0 KB".
                        dr["COLSIZE"] = string.Format("{0} KB", fileInfo.Length / 1024);
                        dr["COLSTATE"] = _state;
                        dtTagTable.Rows.Add(dr);
                    }
                    else
                    {
                        dr = drFind[0];
                        dr.BeginEdit();
                        dr["COLSTATE"] = _state;
                        dr.EndEdit();
                    }
                    dtTagTable.AcceptChanges();
                    // Refreshed after each file so each result appears as soon as it is known.
                    RefreshLvList();
                }
            }
            catch(Exception ex)
            {
                // An exception ends the whole loop, but rows already shown stay in the list.
                this.ShowException(sender, ex);
            }
            finally
            {
                // The early returns above are inside the try, so this also runs after a warning or
                // a cancelled dialog.
                this.btnUploadImage.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }
    }
}
