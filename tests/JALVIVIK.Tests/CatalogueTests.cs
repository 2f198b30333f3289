/*
 * Drives the catalogue pages end to end. Each test clears or seeds its rows with direct SQL, opens
 * a list page and supplies the values its edit or import dialog should take. It then runs the
 * page's handler and checks the database and the grid text. Add, edit and delete cases share one
 * helper: the values to type, a query with its expected result, the grid text after the add, a row
 * selector, the edit values and the grid text after the edit. Refusal cases pass the values, the
 * expected message and a count query over the rows a refused save would touch. Each test uses its
 * own numbers in the 900s.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using JALVIVIK.Models;
using JALVIVIK.WinForms;
using Xunit;

namespace JALVIVIK.Tests
{
    /// <summary>
    /// The catalogue pages of JALVIVIK.WinForms against the running host: commodities, canteens and food catalogue,
    /// device catalogues, operation log (WeChat templates are left out: their template-type list is empty).
    /// </summary>
    [Collection("Pages")]
    public class CatalogueTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so the login runs before every
        /// test here.
        /// </summary>
        public CatalogueTests()
        {
            Pages.Login();
        }

        [Fact]
        public void CommodityAddEditDeleteThroughPage()
        {
            // Clears a row left by an earlier run. A remaining 901 would meet the duplicate-number
            // check that the refusal test expects, and the add would be refused.
            Pages.Sql("delete from Commodity_Info where CommodityNo=901");
            // The amount is typed as 3.5 and expected back from the query as 3.50, so the column
            // reads with two decimals. The predicate on number 901 picks the row to edit. The
            // renamed text is what the grid must show after the edit.
            Pages.AddEditDelete<FrmCommodity, FrmCommodityEdit, Commodity_Info>(
                f => { Pages.Set(f, "txtNo", "901"); Pages.Set(f, "txtName", "测试商品901"); Pages.Set(f, "txtCommodityCode", "6900000000901"); Pages.Set(f, "txtAmount", "3.5"); },
                "select Amount from Commodity_Info where CommodityNo=901", "3.50", "测试商品901",
                r => r.CommodityNo == 901, f => Pages.Set(f, "txtName", "测试商品901改"), "测试商品901改");
        }

        [Fact]
        public void CommodityLoadFromExcel()
        {
            // Both numbers the sheet imports are cleared first, so the load does not meet them as
            // existing numbers.
            Pages.Sql("delete from Commodity_Info where CommodityNo in (902,903)");
            // A header row and two data rows, ordered number, name, barcode, amount. The data
            // therefore starts at sheet row 2.
            string file = Pages.Xlsx("w5-commodity", new[] { "编号", "名称", "条形码", "金额" }, new[] { "902", "测试导入902", "6900000000902", "2.5" }, new[] { "903", "测试导入903", "6900000000903", "4" });

            var page = Pages.Open<FrmCommodity>();
            Pages.AnswerFileDialog(file);
            // The lambda runs the file-select handler after the file dialog has been answered with
            // the sheet. It then sets start row 2 and two rows to read, matching the two data
            // rows. btnSave_Click is the handler named to finish the dialog.
            Pages.Answer<FrmCommodityLoad>(f =>
            {
                Ui.Call(f, "btnSelectFile_Click", f, EventArgs.Empty);
                Pages.Set(f, "txtStartRow", "2"); Pages.Set(f, "txtTotalRows", "2");
            }, "btnSave_Click");
            // Controls.Find with true also searches nested containers, and the first match is the
            // load button. Its protected OnClick raises Click as a real press would.
            Ui.Run(() => Ui.Call(page.Controls.Find("btnLoad", true)[0], "OnClick", EventArgs.Empty));
            // The like pattern covers both 6900000000902 and 6900000000903, so a count of 2 means
            // both rows arrived with their barcodes.
            Assert.True(Pages.Sql("select count(*) from Commodity_Info where CommodityNo in (902,903) and CommodityCode like '69000000009%'") == "2", Pages.Seen());
            // The sheet's 4 reads back as 4.00.
            Assert.Equal("4.00", Pages.Sql("select Amount from Commodity_Info where CommodityNo=903"));
            Assert.Contains("测试导入903", Pages.GridTexts(page));
            Pages.Close(page);
        }

        [Fact]
        public void CanteenAddEditDeleteThroughPage()
        {
            // Removes a leftover CT901, so the add is not refused as a duplicate number.
            Pages.Sql("delete from Canteen_Info where CanteenNo='CT901'");
            // The address query expects the typed text unchanged. The canteen name is the grid
            // text expected after the add.
            Pages.AddEditDelete<FrmCanteen, FrmCanteenEdit, Canteen_Info>(
                f => { Pages.Set(f, "txtCanteenNo", "CT901"); Pages.Set(f, "txtCanteenName", "测试食堂901"); Pages.Set(f, "txtAddress", "一号楼"); },
                "select Address from Canteen_Info where CanteenNo='CT901'", "一号楼", "测试食堂901",
                r => r.CanteenNo == "CT901", f => Pages.Set(f, "txtCanteenName", "测试食堂901改"), "测试食堂901改");
        }

        [Fact]
        public void FoodTypeAddEditDeleteThroughPage()
        {
            // Clears FT901 so the add starts from no row.
            Pages.Sql("delete from FoodType_Info where FoodTypeNo='FT901'");
            Pages.AddEditDelete<FrmFoodType, FrmFoodTypeEdit, FoodType_Info>(
                f => { Pages.Set(f, "txtFoodTypeNo", "FT901"); Pages.Set(f, "txtFoodTypeName", "测试系列901"); },
                "select FoodTypeName from FoodType_Info where FoodTypeNo='FT901'", "测试系列901", "测试系列901",
                r => r.FoodTypeNo == "FT901", f => Pages.Set(f, "txtFoodTypeName", "测试系列901改"), "测试系列901改");
        }

        [Fact]
        public void FoodTypeEditRefusesADuplicateNameAndKeepsItsNode()
        {
            // Both rows are reset on every run. This test renames ft949, so without the delete a
            // later run would start from the changed name.
            Pages.Sql("delete from FoodType_Info where ID in ('ft949','ft950')");
            // Two types under parent 0 with nodes 94901 and 95001. Their names are what the
            // duplicate check compares.
            Pages.Sql("insert into FoodType_Info(ID,FoodTypeNo,FoodTypeName,Node,ParentNode,IsEnabled,MerchantID) values('ft949','FT949','测试系列949',94901,0,1,'admin'),('ft950','FT950','测试系列950',95001,0,1,'admin')");
            var page = Pages.Open<FrmFoodType>();
            try
            {
                // Each pair holds the name typed and the expected name|node afterwards. Taking
                // ft950's name must leave ft949 unchanged. A fresh name is saved while node 94901
                // survives the edit.
                foreach (var (name, saved) in new[] { ("测试系列950", "测试系列949|94901"), ("测试系列949改", "测试系列949改|94901") })
                {
                    // The row is selected again on each pass before the edit handler runs.
                    Pages.Select<FoodType_Info>(page, r => r.ID == "ft949");
                    Pages.Answer<FrmFoodTypeEdit>(f => Pages.Set(f, "txtFoodTypeName", name));
                    Pages.Click(page, "BtnEdit_Click");
                    // concat joins name and node with a bar, so one query checks both fields.
                    Assert.Equal(saved, Pages.Sql("select concat(FoodTypeName,'|',Node) from FoodType_Info where ID='ft949'"));
                }
            }
            finally { Pages.Close(page); }
        }

        [Fact]
        public void FoodWithImageAddEditDeleteThroughPage()
        {
            Pages.Sql("delete from Food_Info where FoodNo='FD901'");
            // insert ignore leaves an existing ft902 in place instead of failing on it. The type
            // lasts across runs while the food is cleared each time.
            Pages.Sql("insert ignore into FoodType_Info(ID,FoodTypeNo,FoodTypeName,Node,ParentNode,IsEnabled,MerchantID) values('ft902','FT902','测试系列902',90201,0,1,'admin')");
            string image = Path.Combine(Path.GetTempPath(), "w5-food.jpg");
            // An 8 by 8 bitmap written as JPEG gives the picture handler a real image file to
            // read.
            using (var bmp = new System.Drawing.Bitmap(8, 8)) bmp.Save(image, System.Drawing.Imaging.ImageFormat.Jpeg);
            Pages.AnswerFileDialog(image);
            // The query yields cost|type|match. 12 reads back as 12.00 and the type as ft902. The
            // like test gives 1 when FoodPic1 ends in /FD9011.jpg, which is the food number
            // followed by 1.
            Pages.AddEditDelete<FrmFood, FrmFoodEdit, Food_Info>(
                f =>
                {
                    Pages.Set(f, "txtNo", "FD901"); Pages.Set(f, "txtName", "测试菜品901"); Pages.Set(f, "txtCostPrice", "12");
                    // The type is chosen in the tree combo by the ID seeded above.
                    JALVIVIK.WinUtils.Util.SelectComboTreeNode(Ui.Field<Sunny.UI.UIComboTreeView>(f, "cbFoodTypeID"), "ft902");
                    // Calls the picture handler with pbFoodPic1 as sender. The file dialog was
                    // answered with the JPEG beforehand.
                    Ui.Call(f, "PbFoodPic_Click", Ui.Field<PictureBox>(f, "pbFoodPic1"), EventArgs.Empty);
                },
                "select concat(CostPrice,'|',FoodTypeID,'|',FoodPic1 like '%/FD9011.jpg') from Food_Info where FoodNo='FD901'", "12.00|ft902|1", "测试菜品901",
                r => r.FoodNo == "FD901", f =>
                {
                    // On edit the first picture box must hold an image, so the saved picture is
                    // loaded back as well as stored.
                    Assert.NotNull(Ui.Field<PictureBox>(f, "pbFoodPic1").Image);
                    Pages.Set(f, "txtName", "测试菜品901改");
                }, "测试菜品901改");
        }
    

        [Fact]
        public void FoodGroundingPutsCheckedFoodOnShelf()
        {
            // Grounding rows are cleared by the chef name this test uses, and food fd903 is
            // recreated on each run.
            Pages.Sql("delete from FoodGrounding_Info where CookingChef='测试师傅903'");
            Pages.Sql("delete from Food_Info where ID='fd903'");
            Pages.Sql("insert into Food_Info(ID,FoodNo,FoodName,CostPrice,IsEnabled,MerchantID,ModifyDate) values('fd903','FD903','测试菜品903',9,1,'admin',now())");
            var page = Pages.Open<FrmFoodGrounding>();
            Pages.Answer<FrmFoodGroundingEdit>(f =>
            {
                // The food is ticked in the left grid and moved right before the chef name is set.
                Pages.Tick<Food_Info>(f, "gridLeft", m => m.ID == "fd903");
                Ui.Call(f, "BtnToRight_Click", f, EventArgs.Empty);
                Pages.Set(f, "txtCookingChef", "测试师傅903");
            });
            Pages.Click(page, "BtnAdd_Click");
            // The grounding row for this chef must point at food fd903.
            Assert.True(Pages.Sql("select FoodID from FoodGrounding_Info where CookingChef='测试师傅903'") == "fd903", Pages.Seen());
            Assert.Contains("测试师傅903", Pages.GridTexts(page));

            Pages.Select<FoodGrounding_Info>(page, r => r.CookingChef == "测试师傅903");
            Ui.WhenMessageBox(DialogResult.OK);
            Pages.Click(page, "BtnDelete_Click");
            // The query returning an empty string means no row is left, so the delete removed it.
            Assert.Equal("", Pages.Sql("select FoodID from FoodGrounding_Info where CookingChef='测试师傅903'"));
            Pages.Close(page);
        }

        [Fact]
        public void FoodSupplyAddsCheckedFoodForMeal()
        {
            // The supply row is removed by food ID before the food itself, then fd904 is inserted
            // fresh.
            Pages.Sql("delete from FoodSupply_Info where FoodID='fd904'");
            Pages.Sql("delete from Food_Info where ID='fd904'");
            Pages.Sql("insert into Food_Info(ID,FoodNo,FoodName,CostPrice,IsEnabled,MerchantID,ModifyDate) values('fd904','FD904','测试菜品904',9,1,'admin',now())");
            var page = Pages.Open<FrmFoodSupply>();
            Pages.Answer<FrmFoodSupplyEdit>(f =>
            {
                // Meal combo index 1. The check below expects MealType 1 in the saved row.
                Ui.Field<Sunny.UI.UIComboBox>(f, "cbQC_01").SelectedIndex = 1;
                Pages.Tick<Food_Info>(f, "gridLeft", m => m.ID == "fd904");
                Ui.Call(f, "BtnToRight_Click", f, EventArgs.Empty);
            });
            Pages.Click(page, "BtnAdd_Click");
            Assert.True(Pages.Sql("select MealType from FoodSupply_Info where FoodID='fd904'") == "1", Pages.Seen());
            Assert.Contains("测试菜品904", Pages.GridTexts(page));

            // The page row is chosen by food number FD904.
            Pages.Select<FoodSupply_Info>(page, r => r.FoodNo == "FD904");
            Ui.WhenMessageBox(DialogResult.OK);
            Pages.Click(page, "BtnDelete_Click");
            Assert.Equal("", Pages.Sql("select MealType from FoodSupply_Info where FoodID='fd904'"));
            Pages.Close(page);
        }
    

        [Fact]
        public void DiningCabinetAddEditDeleteThroughPage()
        {
            Pages.Sql("delete from DiningCabinet_Info where DiningCabinetNo='DC918'");
            // DiningCabinetID is read back as typed. It is a separate field from the number DC918,
            // and the refusal test checks it for duplicates too.
            Pages.AddEditDelete<FrmDiningCabinet, FrmDiningCabinetEdit, DiningCabinet_Info>(
                f => { Pages.Set(f, "txtNo", "DC918"); Pages.Set(f, "txtName", "测试餐柜918"); Pages.Set(f, "txtDiningCabinetID", "CAB918"); Pages.Set(f, "txtAddr", "一楼大厅"); },
                "select DiningCabinetID from DiningCabinet_Info where DiningCabinetNo='DC918'", "CAB918", "测试餐柜918",
                r => r.DiningCabinetNo == "DC918", f => Pages.Set(f, "txtName", "测试餐柜918改"), "测试餐柜918改");
        }

        [Fact]
        public void DrinkingWaterWithImageAddEditDeleteThroughPage()
        {
            Pages.Sql("delete from DrinkingWater_Info where WaterNo='DW919'");
            string image = Path.Combine(Path.GetTempPath(), "w5-water.jpg");
            // Uses the same 8 by 8 JPEG approach as the food test, under its own temporary name.
            using (var bmp = new System.Drawing.Bitmap(8, 8)) bmp.Save(image, System.Drawing.Imaging.ImageFormat.Jpeg);
            Pages.AnswerFileDialog(image);
            // 15 is expected as 15.00. The like test gives 1 when WaterPic1 ends in DW9191.jpg,
            // the water number followed by 1.
            Pages.AddEditDelete<FrmDrinkingWater, FrmDrinkingWaterEdit, DrinkingWater_Info>(
                f =>
                {
                    Pages.Set(f, "txtNo", "DW919"); Pages.Set(f, "txtName", "测试桶装水919"); Pages.Set(f, "txtCostPrice", "15");
                    Ui.Call(f, "PbFoodPic_Click", Ui.Field<PictureBox>(f, "pbFoodPic1"), EventArgs.Empty);
                },
                "select concat(CostPrice,'|',WaterPic1 like '%DW9191.jpg') from DrinkingWater_Info where WaterNo='DW919'", "15.00|1", "测试桶装水919",
                r => r.WaterNo == "DW919", f =>
                {
                    // The edit dialog must show the stored picture before the rename.
                    Assert.NotNull(Ui.Field<PictureBox>(f, "pbFoodPic1").Image);
                    Pages.Set(f, "txtName", "测试桶装水919改");
                }, "测试桶装水919改");
        }

        [Fact]
        public void SmallTicketPrinterAddEditDeleteThroughPage()
        {
            // Clears PR920. The check reads CommParameters1 back exactly as typed.
            Pages.Sql("delete from SmallTicketPrinter_Info where PrinterNo='PR920'");
            Pages.AddEditDelete<FrmSmallTicketPrinter, FrmSmallTicketPrinterEdit, SmallTicketPrinter_Info>(
                f => { Pages.Set(f, "txtNo", "PR920"); Pages.Set(f, "txtName", "测试打印机920"); Pages.Set(f, "txtAddr", "收银台"); Pages.Set(f, "txtCommParameters1", "192.168.1.920"); },
                "select CommParameters1 from SmallTicketPrinter_Info where PrinterNo='PR920'", "192.168.1.920", "测试打印机920",
                r => r.PrinterNo == "PR920", f => Pages.Set(f, "txtName", "测试打印机920改"), "测试打印机920改");
        }

        [Fact]
        public void LogShowsJobRowsFilteredAndExportsXlsxAndPdf()
        {
            // The canteen is cleared by SQL but added through the page, whose add is what the log
            // grid is expected to list.
            Pages.Sql("delete from Canteen_Info where CanteenNo='CT922'");
            var canteens = Pages.Open<FrmCanteen>();
            Pages.Answer<FrmCanteenEdit>(f => { Pages.Set(f, "txtCanteenNo", "CT922"); Pages.Set(f, "txtCanteenName", "测试日志食堂922"); });
            Pages.Click(canteens, "BtnAdd_Click");
            Pages.Close(canteens);

            var page = Pages.Open<FrmLog>();
            // Sets the keyword to the canteen name and picks the second keyword-section option
            // before the query handler runs.
            Pages.Run("filter", () =>
            {
                Pages.Set(page, "txtKeyWord", "测试日志食堂922");
                Ui.Field<Sunny.UI.UIComboBox>(page, "cbKeyWordSec").SelectedIndex = 1;
                Ui.Call(page, "BtnQuery_Click", page, EventArgs.Empty);
            });
            var shown = Pages.GridTexts(page);
            Assert.Contains("新增", shown);
            Assert.Contains(shown, t => t.Contains("测试日志食堂922"));
            // The filtered grid must show an add entry (新增) naming the canteen and no delete entry
            // (删除).
            Assert.DoesNotContain(shown, t => t.Contains("删除"));

            foreach (var type in new[] { "xlsx", "pdf" })
            {
                string file = Path.Combine(Path.GetTempPath(), "w5-log." + type);
                // Deletes the old file first, so File.Exists proves this pass wrote it.
                File.Delete(file);
                Pages.AnswerFileDialog(file);
                // The export dialog's file-type combo takes the type by value, xlsx on the first
                // pass and pdf on the second.
                Pages.Answer<JALVIVIK.WinUtils.FrmExport>(f => Ui.Field<Sunny.UI.UIComboBox>(f, "cbFileType").SelectedValue = type);
                Pages.Click(page, "BtnExport_Click");
                Assert.True(File.Exists(file), type + " not written: " + Pages.Seen());
                // A PDF file starts with the four ASCII bytes %PDF.
                if (type == "pdf") Assert.Equal("%PDF", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(file), 0, 4));
                else using (var fs = File.OpenRead(file))
                {
                    var sheet = new NPOI.XSSF.UserModel.XSSFWorkbook(fs).GetSheetAt(0);
                    // LastRowNum is the zero-based index of the last row, hence the +1. GetRow
                    // returns null for rows never written, and those are skipped before every
                    // cell's text is gathered.
                    var cells = Enumerable.Range(0, sheet.LastRowNum + 1).Select(sheet.GetRow).Where(r => r != null).SelectMany(r => r.Cells).Select(c => c.ToString());
                    Assert.Contains(cells, c => c.Contains("测试日志食堂922"));
                }
            }
            Pages.Close(page);
        }
    

        [Theory]
        [InlineData("1000", "测试商品940", "编号值区间为[0,999]")]
        [InlineData("940", "", "请输入名称")]
        [InlineData("941", "测试商品942", "编号已经存在")]
        [InlineData("942", "测试商品941", "名称已经存在")]
        public void CommodityRefusesEmptyOutOfRangeAndDuplicateInput(string no, string name, string message)
        {
            // The cases use numbers 940, 941, 942 and 1000. The first three are cleared here.
            Pages.Sql("delete from Commodity_Info where CommodityNo in (940,941,942)");
            // Seeds 941 named 测试商品941. The cases hit one rule each: 1000 lies outside 0 to 999, an
            // empty name, number 941 taken, and name 测试商品941 taken under number 942.
            Pages.Sql("insert into Commodity_Info(ID,CommodityNo,CommodityName,CommodityCode,Amount,IsEnabled,MerchantID) values('cm941',941,'测试商品941','6900000000941',1,1,'admin')");
            // The count spans 940 to 1000, every number the cases type, so a row saved despite the
            // message would be counted.
            Pages.Refused<FrmCommodity, FrmCommodityEdit>(f => { Pages.Set(f, "txtNo", no); Pages.Set(f, "txtName", name); },
                message, "select count(*) from Commodity_Info where CommodityNo between 940 and 1000");
        }

        [Theory]
        [InlineData("943", "测试导入943", "6900000000941", "条形码6900000000941已经存在")]
        [InlineData("941", "测试导入943", "6900000000943", "编号941已经存在")]
        [InlineData("x", "测试导入943", "6900000000943", "编号x格式不正确")]
        public void CommodityLoadRefusesBadOrDuplicateRowsAndSavesNothing(string no, string name, string code, string message)
        {
            Pages.Sql("delete from Commodity_Info where CommodityNo in (941,943)");
            Pages.Sql("insert into Commodity_Info(ID,CommodityNo,CommodityName,CommodityCode,Amount,IsEnabled,MerchantID) values('cm941',941,'测试商品941','6900000000941',1,1,'admin')");
            // The single data row breaks one rule per case: the barcode of seeded 941, number 941
            // itself, or the non-numeric x. The expected message quotes the offending value.
            string file = Pages.Xlsx("w5-commodity-bad", new[] { "编号", "名称", "条形码", "金额" }, new[] { no, name, code, "1" });
            var page = Pages.Open<FrmCommodity>();
            Pages.AnswerFileDialog(file);
            Pages.Answer<FrmCommodityLoad>(f =>
            {
                Ui.Call(f, "btnSelectFile_Click", f, EventArgs.Empty);
                // Start row 2 and one row to read match the single data row.
                Pages.Set(f, "txtStartRow", "2"); Pages.Set(f, "txtTotalRows", "1");
            }, "btnSave_Click");
            Pages.Run("load", () => Ui.Call(page.Controls.Find("btnLoad", true)[0], "OnClick", EventArgs.Empty));
            Assert.True(Ui.SawText(message), Pages.Seen());
            // No row named 测试导入943 may exist, so the refused import saved nothing.
            Assert.Equal("0", Pages.Sql("select count(*) from Commodity_Info where CommodityName='测试导入943'"));
            Pages.Close(page);
        }

        [Theory]
        [InlineData("", "测试食堂944", "请输入食堂编号")]
        [InlineData("CT944", "", "请输入食堂名称")]
        [InlineData("CT945", "测试食堂944", "食堂编号已经存在！")]
        public void CanteenRefusesEmptyAndDuplicateNumber(string no, string name, string message)
        {
            Pages.Sql("delete from Canteen_Info where CanteenNo in ('CT944','CT945')");
            // Seeds CT945. The cases cover an empty number, an empty name, and CT945 typed again.
            Pages.Sql("insert into Canteen_Info(ID,CanteenNo,CanteenName,IsEnabled,MerchantID) values('ct945','CT945','测试食堂945',1,'admin')");
            // The like pattern covers CT944 and CT945, the only numbers the cases type.
            Pages.Refused<FrmCanteen, FrmCanteenEdit>(f => { Pages.Set(f, "txtCanteenNo", no); Pages.Set(f, "txtCanteenName", name); },
                message, "select count(*) from Canteen_Info where CanteenNo like 'CT94%'");
        }

        [Fact]
        public void FoodTypeInUseIsNotDeletedAndFoodNeedsType()
        {
            Pages.Sql("delete from Food_Info where ID='fd946'");
            Pages.Sql("insert ignore into FoodType_Info(ID,FoodTypeNo,FoodTypeName,Node,ParentNode,IsEnabled,MerchantID) values('ft946','FT946','测试系列946',94601,0,1,'admin')");
            // Food fd946 points at type ft946, so the type is in use when its delete is tried.
            Pages.Sql("insert into Food_Info(ID,FoodNo,FoodName,FoodTypeID,IsEnabled,MerchantID,ModifyDate) values('fd946','FD946','测试菜品946','ft946',1,'admin',now())");
            var page = Pages.Open<FrmFoodType>();
            Pages.Select<FoodType_Info>(page, r => r.ID == "ft946");
            Ui.WhenMessageBox(DialogResult.OK);
            Pages.Click(page, "BtnDelete_Click");
            Assert.True(Ui.SawText("此菜品系列在使用中，不可删除"), Pages.Seen());
            // The type row must still be there after the in-use message.
            Assert.Equal("1", Pages.Sql("select count(*) from FoodType_Info where ID='ft946'"));
            Pages.Close(page);

            // A food with a number and name but no type chosen is refused with 请选择菜品系列.
            Pages.Refused<FrmFood, FrmFoodEdit>(f => { Pages.Set(f, "txtNo", "FD947"); Pages.Set(f, "txtName", "测试菜品947"); },
                "请选择菜品系列", "select count(*) from Food_Info where FoodNo='FD947'");
        }

        /// <summary>
        /// With tick false no food is moved right, which gives 请选择菜品！. With tick true fd948 is
        /// moved but the chef stays empty, which gives 请输入炒菜师傅！.
        /// </summary>
        [Theory]
        [InlineData(false, "测试师傅948", "请选择菜品！")]
        [InlineData(true, "", "请输入炒菜师傅！")]
        public void FoodGroundingNeedsFoodAndChef(bool tick, string chef, string message)
        {
            Pages.Sql("delete from Food_Info where ID='fd948'");
            Pages.Sql("insert into Food_Info(ID,FoodNo,FoodName,IsEnabled,MerchantID,ModifyDate) values('fd948','FD948','测试菜品948',1,'admin',now())");
            Pages.Refused<FrmFoodGrounding, FrmFoodGroundingEdit>(f =>
            {
                if (tick) { Pages.Tick<Food_Info>(f, "gridLeft", m => m.ID == "fd948"); Ui.Call(f, "BtnToRight_Click", f, EventArgs.Empty); }
                Pages.Set(f, "txtCookingChef", chef);
            }, message, "select count(*) from FoodGrounding_Info where FoodID='fd948'");
        }

        [Theory]
        [InlineData("DC949", "测试餐柜950", "CAB949", "编号已经存在")]
        [InlineData("DC950", "测试餐柜949", "CAB950", "名称已经存在")]
        [InlineData("DC950", "测试餐柜950", "CAB949", "设备ID已经存在")]
        [InlineData("DC950", "测试餐柜950", "", "请输入设备ID")]
        public void DiningCabinetRefusesDuplicateNoNameAndDeviceId(string no, string name, string device, string message)
        {
            Pages.Sql("delete from DiningCabinet_Info where DiningCabinetNo in ('DC949','DC950')");
            // Seeds DC949 with name 测试餐柜949 and device CAB949. Each case repeats one of them, or
            // leaves the device ID empty, while the other fields are new.
            Pages.Sql("insert into DiningCabinet_Info(ID,DiningCabinetNo,DiningCabinetName,DiningCabinetID,IsEnabled,MerchantID) values('dc949','DC949','测试餐柜949','CAB949',1,'admin')");
            // DC9% covers both DC949 and DC950, so a refused save that still wrote a row would
            // change the count.
            Pages.Refused<FrmDiningCabinet, FrmDiningCabinetEdit>(f => { Pages.Set(f, "txtNo", no); Pages.Set(f, "txtName", name); Pages.Set(f, "txtDiningCabinetID", device); },
                message, "select count(*) from DiningCabinet_Info where DiningCabinetNo like 'DC9%'");
        }
    }
}
