/*
 * Opens each import page, presses its template download, answers the save dialog with a temp file
 * and checks that the sheet the page will read starts with the expected header. The two member
 * tests then fill the downloaded member.xls with NPOI under that header. They pick the file
 * through the page's select button, set the row range, save, and read the result back from
 * MariaDB. Download is shared by all three tests and queues its dialog answer before the click.
 */
using System;
using System.IO;
using System.Windows.Forms;
using JALVIVIK.Exporting;
using JALVIVIK.WinForms;
using NPOI.HSSF.UserModel;
using Xunit;

namespace JALVIVIK.Tests
{
    /// <summary>
    /// 下载模板 of the import pages saves the template the host ships (template/ beside Host.exe),
    /// and member.xls filled under its header imports through 人员导入 (FrmMemberLoad) with the page's defaults.
    /// </summary>
    [Collection("Pages")]
    public class ImportTemplateTests
    {
        public ImportTemplateTests() => Pages.Login();

        [Theory]
        [InlineData(typeof(FrmMemberLoad), "member.xls", "编号|姓名|卡片类型")]
        [InlineData(typeof(FrmBatchLoad), "member.xls", "编号|姓名|卡片类型")]
        [InlineData(typeof(FrmCommodityLoad), "commodity.xls", "编号|名称|条形码|售卖金额")]
        [InlineData(typeof(FrmTerminalLoad), "terminal.xls", "机器序列号|终端号|终端名称")]
        [InlineData(typeof(FrmWeeklyFoodDetailsLoad), "WeeklyFoodDetails.xls", "日期|餐别|种类|名称|价格|菜品内容|可订半份|可订一份|可订二份|可订三份|可订四份")]
        [InlineData(typeof(FrmWeeklyMenuLoad), "WeeklyMenuDetails.xlsx", "日期|餐别|菜品名称")]
        public void DownloadTemplateSavesTheHeaderOnTheSheetThePageReads(Type page, string name, string header)
        {
            var form = Pages.Run("open " + page.Name, () => { var f = (Form)Activator.CreateInstance(page); f.Show(); return f; });
            try
            {
                string file = Download(form, name);
                // The sheet name is taken from the page itself, so the check reads the same sheet
                // the page would import from.
                string sheet = Ui.Field<Control>(form, "txtSheetIndex").Text;
                // ImportExceltoDt returns the header as its first row here, and its cells joined
                // by | must match the expected list, for example 编号|姓名|卡片类型 for member.xls.
                Assert.Equal(header, string.Join("|", ExcelHelper.ImportExceltoDt(file, sheet, 0).Rows[0].ItemArray));
            }
            finally { Pages.Close(form); }
        }

        [Fact]
        public void MemberTemplateFilledWithTwoRowsImportsBothWithThePageDefaults()
        {
            // insert ignore leaves a card type from an earlier run in place. Row 1 names it by its
            // number IMP and row 2 by its name IMP卡, and the check expects the ID impct for both.
            Pages.Sql("insert ignore into CardType_Info (ID, CardsNo, CardsName, PeriodDays, IsEnabled, MerchantID) values ('impct', 'IMP', 'IMP卡', 365, 1, 'admin')");
            // The time of day to the millisecond keeps this run's member numbers apart from
            // earlier ones, and the LIKE prefix in the check finds only them.
            string tag = DateTime.Now.ToString("HHmmssfff");
            var page = Pages.Open<FrmMemberLoad>();
            try
            {
                string file = Download(page, "member.xls");
                HSSFWorkbook book;
                using (var fs = File.OpenRead(file)) book = new HSSFWorkbook(fs);
                var sheet = book.GetSheet("Sheet1");
                for (int r = 1; r <= 2; r++)
                {
                    var row = sheet.CreateRow(r);
                    row.CreateCell(0).SetCellValue("IMP" + tag + r);
                    row.CreateCell(1).SetCellValue("导入" + r);
                    row.CreateCell(2).SetCellValue(r == 1 ? "IMP" : "IMP卡");
                }
                using (var fs = File.Create(file)) book.Write(fs);

                Pages.AnswerFileDialog(file);
                Pages.Click(page, "btnSelectFile_Click");
                // Start row 2 counts the header as row 1, so with a total of 2 the page reads
                // exactly the two rows written above at indexes 1 and 2.
                Pages.Run("rows", () => { Pages.Set(page, "txtStartRow", "2"); Pages.Set(page, "txtTotalRows", "2"); });
                Pages.Click(page, "btnSave_Click");
                // Ordered by MemberNo, the two members come back as number|name|card type
                // ID|state, with state 1 coming from the page's defaults.
                Assert.True(Pages.Sql("select group_concat(concat_ws('|', MemberNo, MemberName, CardType, MemberState) order by MemberNo) from Member_Info where MemberNo like @p0", "IMP" + tag + "%")
                    == $"IMP{tag}1|导入1|impct|1,IMP{tag}2|导入2|impct|1", Pages.Seen());
            }
            finally { Pages.Close(page); }
        }

        [Fact]
        public void MemberRowWithADepartmentPathJoinedByHashJoinsThatDepartment()
        {
            Pages.Sql("insert ignore into CardType_Info (ID, CardsNo, CardsName, PeriodDays, IsEnabled, MerchantID) values ('impct', 'IMP', 'IMP卡', 365, 1, 'admin')");
            string tag = DateTime.Now.ToString("HHmmssfff");
            var page = Pages.Open<FrmMemberLoad>();
            try
            {
                string file = Download(page, "member.xls");
                HSSFWorkbook book;
                using (var fs = File.OpenRead(file)) book = new HSSFWorkbook(fs);
                var row = book.GetSheet("Sheet1").CreateRow(1);
                row.CreateCell(0).SetCellValue("IMP" + tag);
                row.CreateCell(1).SetCellValue("导入");
                row.CreateCell(2).SetCellValue("IMP卡");
                // The department path joins a parent and a child with #, and the check expects the
                // member's department FullPath to hold the same two parts joined by |.
                row.CreateCell(3).SetCellValue("总部#导入部门" + tag);
                using (var fs = File.Create(file)) book.Write(fs);

                Pages.AnswerFileDialog(file);
                Pages.Click(page, "btnSelectFile_Click");
                // txt07 is set to 4, the fourth column, where the path was written at cell index
                // 3.
                Pages.Run("rows", () => { Pages.Set(page, "txtStartRow", "2"); Pages.Set(page, "txtTotalRows", "1"); Pages.Set(page, "txt07", "4"); });
                Pages.Click(page, "btnSave_Click");
                Assert.True(Pages.Sql("select o.FullPath from Member_Info m join Org_Info o on o.ID=m.OrgID where m.MemberNo=@p0", "IMP" + tag) == "总部|导入部门" + tag, Pages.Seen());
            }
            finally { Pages.Close(page); }
        }

        /// <summary>Presses 下载模板 and answers its save dialog with a new file in the temp folder: the file is saved.</summary>
        static string Download(Form form, string name)
        {
            // The page type and template name go into the file name so the theory cases never
            // share a file. Deleting it first means File.Exists can only pass if this press saved
            // it.
            string file = Path.Combine(Path.GetTempPath(), "template-" + form.GetType().Name + "-" + name);
            File.Delete(file);
            Pages.AnswerFileDialog(file);
            Pages.Click(form, "btnLoadTemplate_Click");
            Assert.True(File.Exists(file) && Ui.SawText("下载模板成功"), Pages.Seen());
            return file;
        }
    }
}
