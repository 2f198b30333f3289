using System;
using System.IO;
using System.Linq;
using JALVIVIK.DBUtility;
using JALVIVIK.Host;
using Xunit;

namespace JALVIVIK.Tests
{
    /// <summary>
    /// The host's database jobs against MariaDB: the automatic backup (JALVIVIK.DBUtility DataBaseBackupTask, mariadb-dump on MySql)
    /// and the quarter tables it creates ahead (JALVIVIK.Host QuarterTables, from TablePartitionMonths).
    /// </summary>
    public class HostDatabaseTests
    {
        public HostDatabaseTests()
        {
            Db.Init();
        }

        [Fact]
        public void BackupDumpsTheDatabaseIntoTheBackupFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "jalvivik-backup-" + Guid.NewGuid().ToString("N"));
            try
            {
                Assert.True(DataBaseBackupTask.Instance.RunBackupDb(dir, Pages.ConnStr, "jalvivik"));
                string file = Assert.Single(Directory.GetFiles(dir, "*.sql"));
                Assert.Matches(@"^\d{14}\.sql$", Path.GetFileName(file));
                string dump = File.ReadAllText(file);
                Assert.Contains("CREATE TABLE `admin_info`", dump, StringComparison.OrdinalIgnoreCase);
                Assert.Contains("COMMENT='POS柜台'", dump);
            }
            finally
            {
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void QuarterTablesOf2027AreCreatedAhead()
        {
            // the host started for the run may already have made them (its today plus TablePartitionMonths): start without them
            string[] tables = { "Record202701_Info", "WaterControlRecord202701_Info", "GroupOrdering202701_Info" };
            foreach (string table in tables) Pages.Sql("drop table if exists " + table);
            Assert.Contains("Record202701_Info", QuarterTables.Create(new DateTime(2027, 1, 5), 0));
            foreach (string table in tables)
                Assert.Equal("1", Pages.Sql("select count(1) from information_schema.tables where table_schema=database() and table_name=@p0", table));
        }
    }
}
