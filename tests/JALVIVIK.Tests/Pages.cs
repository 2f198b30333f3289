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
    /// Drives 009 pages as a user would: opens a page as FrmMain does, answers its Edit dialog, reads its grid and the database.
    /// </summary>
    public static class Pages
    {
        public static readonly string Root = System.IO.Path.GetFullPath(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
        public const string ConnStr = "server=127.0.0.1;port=3306;database=jalvivik;user id=jalvivik;pwd=jalvivik;sslmode=none;charset=utf8mb4;";

        public static void Login()
        {
            Wcf.Create<JALVIVIK.IWcfService.IAdminWcfService>();
            Ui.Clear();
            CurrentUser.UserModel = new CurrentUser { UserID = "admin", UserName = "系统管理员", Account = "admin", RoleID = "admin", BusinessID = "admin", MerchantID = "admin", OrgID = "admin", PermissionsType = 0 };
        }

        public static T Open<T>() where T : PageBase, new()
        {
            return Ui.Run(() => { var p = new T(); p.InitializeData(); p.Show(); return p; });
        }

        public static void Close(Form form) => Ui.Run(() => form.Close());

        /// <summary>Calls a click handler on the UI thread.</summary>
        public static void Click(object target, string handler) => Ui.Run(() => Ui.Call(target, handler, target, EventArgs.Empty));

        /// <summary>Answers the next dialog T: fills it, presses OK; closes it (Cancel) if it stayed open (refused input).</summary>
        public static void Answer<T>(Action<T> fill, string ok = "btnOK_Click") where T : Form
        {
            Ui.When<T>(f =>
            {
                try { fill(f); Ui.Call(f, ok, f, EventArgs.Empty); }
                catch (Exception ex) { lock (Ui.Seen) Ui.Seen.Add("ANSWER ERROR|" + ex); }
                if (!f.IsDisposed && f.Visible) { lock (Ui.Seen) Ui.Seen.Add("STAYED OPEN|" + f.Text); f.DialogResult = DialogResult.Cancel; f.Close(); }
            });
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

        /// <summary>Puts a blank card with this serial number on the reader stand-in (a card file of this test run).</summary>
        public static void PutCard(string serial)
        {
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "w5-card.bin");
            Environment.SetEnvironmentVariable("ICXF_CARD_FILE", file);
            var p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(System.IO.Path.Combine(Root, "stubs/ICXF/icxf-card"), serial + " " + file) { UseShellExecute = false });
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);
        }

        /// <summary>Formatted texts of every cell the page's grid shows.</summary>
        public static List<string> GridTexts(Form page)
        {
            return Ui.Run(() => Ui.Field<DataGridView>(page, "grid").Rows.Cast<DataGridViewRow>()
                .SelectMany(r => r.Cells.Cast<DataGridViewCell>()).Select(c => Convert.ToString(c.FormattedValue)).ToList());
        }

        /// <summary>Makes the first grid row matching the predicate current, as a click on it does.</summary>
        public static void Select<T>(Form page, Func<T, bool> match)
        {
            Ui.Run(() =>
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
