using JALVIVIK.DBUtility;

// one WinForms thread, one database and shared servers: test classes run one after another
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace JALVIVIK.Tests
{
    /// <summary>
    /// Points the database layer at the test MariaDB (App.config DefDbConnStr) and registers the Models as the host does.
    /// </summary>
    public static class Db
    {
        static Db()
        {
            DbCommon.ActRegisteModels = factory => factory.Registe(typeof(JALVIVIK.Models.Admin_Info).Assembly);
        }

        public static void Init()
        {
        }
    }
}
