/*
 * Handles the deliverer part of the member edit form. Goods are collected into dtTagTable,
 * mirrored row for row in lvList, and saved as one Deliveries_Info header plus one
 * DeliveriesDetails_Info per row. BindGoodsList rebuilds the list after each change, which keeps
 * list positions equal to table row indexes; the delete handler relies on this. Saving needs a
 * member with an ID, a deliverer name and at least one goods row.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using System;
using System.Data;
using System.Windows.Forms;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 送物人信息（身份证读取、物品列表、保存送物记录）
    /// </summary>
    public partial class FrmMemberEdit
    {
        /// <summary>
        /// 读身份证：取配置的阅读器串口；本机没有身份证阅读器驱动时提示
        /// </summary>
        private void btnCVR_Click(object sender, EventArgs e)
        {
            // IniCvrParameters runs first so the message shows the current CVRSDK port and baud
            // rate. Focus then moves to the ID number box for manual entry.
            IniCvrParameters();
            ShowWarningTip(this, $"未检测到身份证阅读器（串口：{CVRSDK.COMPort}，波特率：{CVRSDK.BaudRate}）");
            txtDeliveriesIDNO.Focus();
        }

        /// <summary>
        /// 添加物品到列表
        /// </summary>
        private void btnGoodsAdd_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtGoodsName.Text))
            {
                ShowWarningTip(this, "请输入物品名称");
                txtGoodsName.Focus();
                return;
            }
            // The goods table is created on first use.
            if (dtTagTable == null) IniDataTableInfo();
            // Values go in column order COL01 to COL04: name, colour, quantity, other.
            // BindGoodsList and the save handler read them by those names.
            dtTagTable.Rows.Add(txtGoodsName.Text.Trim(), txtGoodsColor.Text.Trim(), txtGoodsQuantity.Text.ToIntEx(1), txtGoodsOther.Text.Trim());
            BindGoodsList();
            // The inputs are cleared only after the row is added, ready for the next item.
            txtGoodsName.Text = txtGoodsColor.Text = txtGoodsQuantity.Text = txtGoodsOther.Text = "";
        }

        /// <summary>
        /// 删除列表中选中的物品
        /// </summary>
        private void btnGoodsDel_Click(object sender, EventArgs e)
        {
            if (dtTagTable == null || lvList.SelectedIndices.Count == 0)
            {
                ShowWarningTip(this, "请选择物品");
                return;
            }
            // Rows are removed from the highest selected index downward so the lower indexes stay
            // valid. For example, with rows 1 and 3 selected, removing row 1 first would shift the
            // old row 3 to index 2.
            for (int i = lvList.SelectedIndices.Count - 1; i >= 0; i--)
            {
                dtTagTable.Rows.RemoveAt(lvList.SelectedIndices[i]);
            }
            BindGoodsList();
        }

        /// <summary>
        /// 物品表显示到列表（首列为序号）
        /// </summary>
        private void BindGoodsList()
        {
            lvList.Items.Clear();
            // Numbers are recomputed from position, so after a deletion they run 1, 2, 3 again.
            for (int i = 0; i < dtTagTable.Rows.Count; i++)
            {
                DataRow dr = dtTagTable.Rows[i];
                lvList.Items.Add(new ListViewItem(new[] { (i + 1).ToString(), dr["COL01"].ToStringEx(), dr["COL02"].ToStringEx(), dr["COL03"].ToStringEx(), dr["COL04"].ToStringEx() }));
            }
        }

        /// <summary>
        /// 保存送物记录及物品明细
        /// </summary>
        private void btnSaveDeliveries_Click(object sender, EventArgs e)
        {
            try
            {
                if (MemberModel == null || string.IsNullOrEmpty(MemberModel.ID))
                {
                    ShowWarningTip(this, "请选择人员");
                    return;
                }
                if (string.IsNullOrWhiteSpace(txtDeliveriesName.Text))
                {
                    ShowWarningTip(this, "请输入送物人姓名");
                    txtDeliveriesName.Focus();
                    return;
                }
                if (dtTagTable == null || dtTagTable.Rows.Count == 0)
                {
                    ShowWarningTip(this, "请添加物品");
                    return;
                }
                // A new GUID links the header to its details through DeliveriesID.
                // cbDeliveryMethod index 1 maps to 1, and any other index maps to 0, including -1
                // when nothing is chosen.
                deliveriesModel = new Deliveries_Info
                {
                    ID = SysHelper.GetNewGuid(),
                    MemberID = MemberModel.ID,
                    DeliveriesName = txtDeliveriesName.Text.Trim(),
                    DeliveriesIDNO = txtDeliveriesIDNO.Text.Trim(),
                    DeliveriesPhone = txtDeliveriesPhone.Text.Trim(),
                    DeliveriesAddr = txtDeliveriesAddr.Text.Trim(),
                    FamilyRelations = txtFamilyRelations.Text.Trim(),
                    DeliveryMethod = cbDeliveryMethod.SelectedIndex == 1 ? 1 : 0, //0现场，1邮寄
                    DeliveriesJSH = txtJSH.Text.Trim(),
                    DeliveriesDAH = txtDAH.Text.Trim(),
                    IsEnabled = 1,
                    MerchantID = CurrentUser.UserModel?.MerchantID,
                    CreateBy = CurrentUser.UserModel?.UserID,
                    ModifyBy = CurrentUser.UserModel?.UserID,
                    CreateDate = DateTime.Now,
                    ModifyDate = DateTime.Now
                };
                bool r = Create<IDeliveriesWcfService>().Insert(deliveriesModel);
                // r carries the latest result. A failed header insert skips every detail, and the
                // first failed detail insert skips the rest; rows already inserted stay in place.
                foreach (DataRow dr in dtTagTable.Rows)
                {
                    if (!r) break;
                    r = Create<IDeliveriesDetailsWcfService>().Insert(new DeliveriesDetails_Info
                    {
                        ID = SysHelper.GetNewGuid(),
                        DeliveriesID = deliveriesModel.ID,
                        GoodsName = dr["COL01"].ToStringEx(),
                        GoodsColor = dr["COL02"].ToStringEx(),
                        Quantity = dr["COL03"].ToIntEx(1),
                        Remarks = dr["COL04"].ToStringEx(),
                        IsEnabled = 1,
                        MerchantID = CurrentUser.UserModel?.MerchantID,
                        CreateBy = CurrentUser.UserModel?.UserID,
                        ModifyBy = CurrentUser.UserModel?.UserID,
                        CreateDate = DateTime.Now,
                        ModifyDate = DateTime.Now
                    });
                }
                // The log line is written for success and failure alike, with the goods count
                // taken before any clearing.
                WriteLog("新增", $"送物登记：人员编号:{MemberModel.MemberNo},送物人:{deliveriesModel.DeliveriesName},物品数:{dtTagTable.Rows.Count}。操作状态：{(r ? "成功" : "失败")}");
                if (r)
                {
                    ShowSuccessTip(this, "操作成功！");
                    // Goods are cleared only on success. After a failure they remain, and saving
                    // again creates a new header with a new GUID.
                    dtTagTable.Rows.Clear();
                    BindGoodsList();
                }
                else
                {
                    ShowErrorTip(this, "操作失败！");
                }
            }
            catch (Exception ex)
            {
                // An exception skips the log line and leaves the goods in place.
                this.ShowException(this, ex);
            }
        }
    }
}
