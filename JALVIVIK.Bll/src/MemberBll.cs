/*
 * Business layer for members. Card issue, reporting a card lost, table updates, batch meal
 * ordering, deductions, logout-record removal and number generation are handed straight to the
 * injected data layer. Member photos and template files are read and written on disk here. Photos
 * travel as Base64 strings, while templates come back as raw bytes. The two query overrides add
 * nothing to the base-class results.
 */
using System;
using System.Collections.Generic;
using JALVIVIK.Models;
using JALVIVIK.IBll;
using JALVIVIK.IDal;
using JALVIVIK.IDBUtility;
using JALVIVIK.Common;
using System.Data;
using System.Data.SqlClient;
using System.IO;

namespace JALVIVIK.Bll
{
    public class MemberBll : AbsBll<Member_Info, IMemberDal>, IMemberBll
    {
        public MemberBll(IMemberDal dal)
        {
            Channel = dal;
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        public override DataTable GetDataTable(string strWhere, string queryField= "")
        {
            // Returns the base-class result unchanged.
            DataTable dt = base.GetDataTable( strWhere, queryField);
            return dt;
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        public override Tuple<int, DataTable> GetDataTable(string strWhere, string orderby, string groupby, int offset, int limit, bool bpage = true, string queryField = "")
        {
            // Returns the total count and page table from the base class unchanged.
            Tuple<int, DataTable> data = base.GetDataTable(strWhere,orderby,groupby, offset, limit,bpage,queryField);
            return data;
        }

        //开卡(Type=0新卡发行  Type=1卡类转换)
        public bool OpenCard(int type, Member_Info memberModel, CardBusiness_Info cardBusinessModel, List<Recharge_Info> rechargeModelList,List<CardLibrary_Info> cardLibraryModelList, NetRecharge_Info netrechargeModel)
        {
            // No checks are made here; every argument goes unchanged to the data layer, which
            // decides the result.
            return Channel.OpenCard(type, memberModel, cardBusinessModel, rechargeModelList, cardLibraryModelList, netrechargeModel);
        }

        //挂失卡
        public bool BackListCard(List<Member_Info> memberModelList, List<CardBusiness_Info> cardBusinessModelList, List<BWList_Info> backlistModelList, List<Recharge_Info> rechargeModelList, List<CardLibrary_Info> cardLibraryModelList)
        {
            return Channel.BackListCard(memberModelList, cardBusinessModelList, backlistModelList, rechargeModelList, cardLibraryModelList);
        }

        //处理数据表(0添加、1修改、2删除)
        public bool HandleTable(int memberOptype, List<Member_Info> listmemberModel, int rechargeOptype, List<Recharge_Info> listRechargeModel, int cardLibraryOptype, List<CardLibrary_Info> cardLibraryModelList)
        {
            return Channel.HandleTable(memberOptype, listmemberModel, rechargeOptype, listRechargeModel, cardLibraryOptype, cardLibraryModelList);
        }

        /// <summary>
        /// 保存图片文件
        /// </summary>
        /// <param name="fileName">文件名</param>
        /// <param name="fileContext">文件流byte64</param>
        /// <returns></returns>
        public string SaveImageFile(string fileName, string fileContext)
        {
            try
            {
                // Empty content writes no file and returns an empty string, so callers can tell
                // that no photo was saved.
                if (string.IsNullOrEmpty(fileContext)) return "";

                string basePath = SysHelper.GetAppSettingsValue("MemberImageFile", "C:\\ImageFile\\Member");
                if (!Directory.Exists(basePath))
                {
                    Directory.CreateDirectory(basePath);
                }
                // Path.GetFileName drops any folder part of fileName, so the photo always lands
                // directly in the configured folder.
                basePath = Path.Combine(basePath, Path.GetFileName(fileName));
                byte[] fbytes = Convert.FromBase64String(fileContext);
                using (FileStream fstream = File.Create(basePath))
                {
                    fstream.Write(fbytes, 0, fbytes.Length);
                    fstream.Close();
                }
                // The stored full path is what GetImageFile and DeleteImageFile expect to receive
                // later.
                return basePath;
            }
            catch (Exception ex)
            {   
                throw ex;
            }
        }

        /// <summary>
        /// 得到图片文件
        /// </summary>
        /// <param name="filePath">文件路径 </param>
        /// <returns></returns>
        public string GetImageFile(string filePath)
        {
            try
            {
                if (string.IsNullOrEmpty(filePath)) return "";
                // A missing file gives an empty string, the same as an empty path.
                if (!File.Exists(filePath)) return "";
                using (FileStream fstram = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                {
                    byte[] memPhoto = new byte[fstram.Length];
                    fstram.Read(memPhoto, 0, memPhoto.Length);
                    fstram.Close();
                    fstram.Dispose();
                    return Convert.ToBase64String(memPhoto);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除图片文件
        /// </summary>
        /// <param name="filePath"> 文件路径 </param>
        /// <returns></returns>
        public bool DeleteImageFile(string filePath)
        {
            try
            {
                if (string.IsNullOrEmpty(filePath)) return false;
                // Returns false, not an error, when the file does not exist, and returns true only
                // after File.Delete has run.
                if (File.Exists(filePath)) File.Delete(filePath);
                else return false;
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //批量订餐
        public bool HandleBatchOrderingMeals(List<Member_Info> listmemberModel, List<OrderingMeals_Info> listOrderingMealsModel, List<Record_Info> listRecordModel)
        {
            // Passes the three lists unchanged to the data layer.
            return Channel.HandleBatchOrderingMeals(listmemberModel, listOrderingMealsModel, listRecordModel);
        }

        /// <summary>
        /// 得到模版文件
        /// </summary>
        /// <param name="fileName"> 文件名 </param>
        /// <returns></returns>
        public byte[] GetTemplateFile(string fileName)
        {
            try
            {
                // Template names are resolved under the template folder beside the application
                // base directory.
                string templateDir = Path.GetFullPath(Path.Combine(SysHelper.BaseDirectory, "template"));
                string filePath = Path.GetFullPath(Path.Combine(templateDir, fileName));
                // A name that resolves outside that folder returns null, the same result as a
                // missing file.
                if (!filePath.StartsWith(templateDir + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase)) return null;
                if (!File.Exists(filePath)) return null;
                using (FileStream fstram = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                {
                    byte[] memPhoto = new byte[fstram.Length];
                    fstram.Read(memPhoto, 0, memPhoto.Length);
                    fstram.Close();
                    fstram.Dispose();
                    // Unlike GetImageFile, the bytes are returned raw rather than as Base64.
                    return memPhoto;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //扣费处理(1=无卡人员扣费)
        public bool HandleDeduction(List<Member_Info> listmemberModel, List<Record_Info> listRecordModel)
        {
            return Channel.HandleDeduction(listmemberModel, listRecordModel);
        }

        /// <summary>
        /// 删除持卡退出记录(会员)
        /// </summary>
        public bool DelLogoutCardCurrent(string member_id)
        {
            // Both logout-record deletions are done entirely by the data layer.
            return Channel.DelLogoutCardCurrent(member_id);
        }

        /// <summary>
        /// 删除持卡退出记录
        /// </summary>
        public bool DelLogoutCardAll()
        {
            return Channel.DelLogoutCardAll();
        }
        /// <summary>
        /// 生成编号
        /// </summary>
        public string NumberingRules(string numberPrefix, int numberDigits)
        {

            // The prefix and digit count are passed unchanged, and the data layer builds the
            // number.
            return Channel.NumberingRules(numberPrefix, numberDigits);
        }
    }
}
