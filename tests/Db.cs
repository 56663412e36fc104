/*
 * Each test instance repoints the static ConnectionString at a new temp database and runs the
 * schema script in one call; parallelism is off since that static is shared.
 */
using SQLServerDAL;
using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    //每个测试一个用随附的 AssetDB.sql 新建的 SQLite 文件
    public abstract class Db
    {
        protected Db()
        {
            SqlHelper.ConnectionString = "Data Source=" + Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
            SqlHelper.ExecuteNonQuery(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "AssetDB.sql")));
        }
    }
}
