using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using MySql.Data.MySqlClient;
using Xunit;

namespace JALVIVIK.Tests
{
    [CollectionDefinition("Pages", DisableParallelization = true)]
    public class PagesCollection { }

    /// <summary>
    /// Drives JALVIVIK.WinForms pages as a user would: opens a page as FrmMain does, answers its Edit dialog, reads its grid and the database.
    /// </summary>
    public static class Pages
    {
        public static readonly string Root = System.IO.Path.GetFullPath(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
        public const string ConnStr = "server=127.0.0.1;port=3306;database=jalvivik;user id=jalvivik;pwd=jalvivik;sslmode=none;charset=utf8mb4;AutoEnlist=false;";

        public static void Login()
        {
            Wcf.Create<JALVIVIK.IWcfService.IAdminWcfService>();
            // a dialog an earlier failed test left open would block every later test on the one UI thread: cancel it
            Run("close leftover dialogs", () => { foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList()) { f.DialogResult = DialogResult.Cancel; f.Close(); } });
            Ui.Clear();
            CurrentUser.UserModel = new CurrentUser { UserID = "admin", UserName = "系统管理员", Account = "admin", RoleID = "admin", BusinessID = "admin", MerchantID = "admin", OrgID = "admin", PermissionsType = 0 };
        }

        public static T Open<T>() where T : PageBase, new()
        {
            return Run("open " + typeof(T).Name, () => { var p = new T(); p.InitializeData(); p.Show(); return p; });
        }

        public static void Close(Form form) => Run("close", () => form.Close());

        /// <summary>Calls a click handler on the UI thread.</summary>
        public static void Click(object target, string handler) => Run(handler, () => Ui.Call(target, handler, target, EventArgs.Empty));

        /// <summary>Runs on the UI thread; fails (instead of hanging the run) when it does not return within 90 s, naming the open windows.</summary>
        public static T Run<T>(string what, Func<T> func)
        {
            var task = System.Threading.Tasks.Task.Run(() => Ui.Run(func));
            try
            {
                if (!task.Wait(TimeSpan.FromSeconds(90)))
                {
                    // A message box left open blocks every later test: answer it so the run goes on.
                    Ui.WhenMessageBox(DialogResult.OK);
                    System.Threading.Thread.Sleep(500);
                    throw new TimeoutException(what + " did not return; windows open: " + string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name)) + "\n" + Seen());
                }
                return task.Result;
            }
            catch (AggregateException ex) { throw ex.InnerException; }
        }

        public static void Run(string what, Action action) => Run<object>(what, () => { action(); return null; });

        /// <summary>Answers the next dialog T: fills it, presses OK (the handler named, none if null); closes it (Cancel) if it stayed open (refused input).</summary>
        public static void Answer<T>(Action<T> fill, string ok = "btnOK_Click") where T : Form
        {
            // Run after the poll returns: the poll timer does not fire again while busy, so dialogs opened here get answered too.
            Ui.When<T>(f => f.BeginInvoke(new Action(() =>
            {
                try { fill(f); if (ok != null) Ui.Call(f, ok, f, EventArgs.Empty); }
                catch (Exception ex) { lock (Ui.Seen) Ui.Seen.Add("ANSWER ERROR|" + ex); }
                if (!f.IsDisposed && f.Visible) { if (ok != null) lock (Ui.Seen) Ui.Seen.Add("STAYED OPEN|" + f.Text); f.DialogResult = DialogResult.Cancel; f.Close(); }
            })));
        }

        public static void Set(Form form, string field, string text) => Ui.Field<Control>(form, field).Text = text;

        /// <summary>
        /// One list/edit page job as a user does it: adds through the Edit dialog (checks the saved column and the grid),
        /// selects the row and edits it, then deletes it answering the question box (row gone from database and grid).
        /// </summary>
        public static void AddEditDelete<TPage, TEdit, TModel>(Action<TEdit> add, string savedSql, string saved, string shown,
            Func<TModel, bool> row, Action<TEdit> edit, string edited) where TPage : PageSingle, new() where TEdit : Form
        {
            var page = Open<TPage>();
            try
            {
                Answer(add);
                Click(page, "BtnAdd_Click");
                Assert.True(saved == Sql(savedSql), "add not saved: " + Seen());
                Assert.Contains(shown, GridTexts(page));

                Select(page, row);
                Answer(edit);
                Click(page, "BtnEdit_Click");
                Assert.True(GridTexts(page).Contains(edited), "edit not shown: " + Seen());

                Select(page, row);
                Ui.WhenMessageBox(DialogResult.OK);
                Click(page, "BtnDelete_Click");
                Assert.True(Sql(savedSql) == "", "not deleted: " + Seen());
                Assert.DoesNotContain(edited, GridTexts(page));
            }
            finally { Close(page); }
        }

        /// <summary>Answers the next file dialog (Mono's common dialog form) as a user typing this path and pressing Open/Save.</summary>
        public static void AnswerFileDialog(string path)
        {
            var formType = typeof(CommonDialog).GetNestedType("DialogForm", System.Reflection.BindingFlags.NonPublic);
            Action<Form> answer = f =>
            {
                var dialog = Ui.Field<FileDialog>(f, "owner");
                Ui.Field<ComboBox>(dialog, "fileNameComboBox").Text = path;
                Ui.Call(dialog, "OnClickOpenSaveButton", dialog, EventArgs.Empty);
            };
            typeof(Ui).GetMethod("When").MakeGenericMethod(formType).Invoke(null, new object[] { answer });
        }

        /// <summary>Writes an .xlsx in the temp folder with the rows on sheet "Sheet1" (all cells text), as a user prepares an import file.</summary>
        public static string Xlsx(string name, params string[][] rows)
        {
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), name + ".xlsx");
            var book = new NPOI.XSSF.UserModel.XSSFWorkbook();
            var sheet = book.CreateSheet("Sheet1");
            for (int r = 0; r < rows.Length; r++)
            {
                var row = sheet.CreateRow(r);
                for (int c = 0; c < rows[r].Length; c++) row.CreateCell(c).SetCellValue(rows[r][c]);
            }
            using (var fs = System.IO.File.Create(file)) book.Write(fs);
            return file;
        }

        /// <summary>Tries to add through the Edit dialog with input its checks refuse: the refusal is shown and nothing is saved.</summary>
        public static void Refused<TPage, TEdit>(Action<TEdit> fill, string message, string countSql) where TPage : PageSingle, new() where TEdit : Form
        {
            string before = Sql(countSql);
            var page = Open<TPage>();
            try
            {
                Answer(fill);
                Click(page, "BtnAdd_Click");
                Assert.True(Ui.SawText(message), message + " not shown: " + Seen());
                Assert.Equal(before, Sql(countSql));
            }
            finally { Close(page); }
        }

        /// <summary>Puts a blank card with this serial number on the reader stand-in (a card file of this test run, or the given one).</summary>
        public static void PutCard(string serial, string file = null)
        {
            file = file ?? System.IO.Path.Combine(System.IO.Path.GetTempPath(), "w5-card.bin");
            Environment.SetEnvironmentVariable("ICXF_CARD_FILE", file);
            var p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(System.IO.Path.Combine(Root, "stubs/ICXF/icxf-card"), serial + " " + file) { UseShellExecute = false, RedirectStandardOutput = true });
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);
        }

        /// <summary>Every node of a tree, depth first.</summary>
        public static IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes) => nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes)));

        /// <summary>Formatted texts of every cell the page's grid shows.</summary>
        public static List<string> GridTexts(Form page)
        {
            return Run("grid", () => Ui.Field<DataGridView>(page, "grid").Rows.Cast<DataGridViewRow>()
                .SelectMany(r => r.Cells.Cast<DataGridViewCell>()).Select(c => Convert.ToString(c.FormattedValue)).ToList());
        }

        /// <summary>Ticks the RowCheck box of the rows of a dialog's grid whose bound item matches (on the UI thread, inside an answer).</summary>
        public static void Tick<T>(Form form, string grid, Func<T, bool> match)
        {
            var view = Ui.Field<DataGridView>(form, grid);
            foreach (DataGridViewRow row in view.Rows)
                if (row.DataBoundItem is T t && match(t)) row.Cells["RowCheck"].Value = true;
        }

        /// <summary>Formatted texts of every cell of a dialog's grid (on the UI thread, inside an answer).</summary>
        public static string[] Texts(Form form, string grid)
        {
            return Ui.Field<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>()
                .SelectMany(r => r.Cells.Cast<DataGridViewCell>()).Select(c => Convert.ToString(c.FormattedValue)).ToArray();
        }

        /// <summary>Makes the first grid row matching the predicate current, as a click on it does.</summary>
        public static void Select<T>(Form page, Func<T, bool> match)
        {
            Run("select", () =>
            {
                var source = Ui.Field<BindingSource>(page, "bindingSource");
                int index = source.Cast<object>().ToList().FindIndex(o => o is T t && match(t));
                Assert.True(index >= 0, "row not in grid");
                source.Position = index;
            });
        }

        public static string Sql(string sql, params object[] args)
        {
            using (var conn = new MySqlConnection(ConnStr))
            {
                conn.Open();
                var cmd = new MySqlCommand(sql, conn);
                for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
                return Convert.ToString(cmd.ExecuteScalar());
            }
        }

        /// <summary>Texts of the windows seen (tips, message boxes) for failure messages.</summary>
        public static string Seen() { lock (Ui.Seen) return string.Join("\n", Ui.Seen); }
    }
}
