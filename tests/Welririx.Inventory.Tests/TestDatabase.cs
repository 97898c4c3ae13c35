/*
 * Each test makes one TestDatabase and disposes it at the end. New creates components for the
 * signed-in user, Ok turns a failed Result into a failed assertion, and Value and Number run raw
 * SQL so tests can check the stored rows. Dispose releases the provider and deletes the folder.
 */
using System;
using System.Data;
using System.IO;
using Microsoft.Data.Sqlite;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Xunit;

namespace Welririx.Inventory.Tests
{
    /// <summary>A new database in a temp folder, made from the schema scripts, and its signed-in user.</summary>
    public sealed class TestDatabase : IDisposable
    {
        /// <summary>
        /// A new GUID per instance gives each test its own folder, so tests don't share database
        /// files.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "welririx-tests-" + Guid.NewGuid().ToString("N"));

        public TestDatabase()
        {
            Provider = new CDBProvider(_folder);
            // The user is created after the provider because it is built against it.
            User = new UserInfo("tester", Provider);
        }

        public CDBProvider Provider { get; }
        public UserInfo User { get; }

        public T New<T>() where T : IComponent => ServerApplication.NewComponent<T>(User);

        public static void Ok(Result result) => Assert.True(result.IsSuccess, result.ToString());

        /// <summary>The first value the SQL selects, or null when it selects no row.</summary>
        public object Value(string sql)
        {
            // A failed query fails the test, with the SQL as the message.
            Assert.True(DataServices.ExecSQL(Provider, sql, null, out DataSet ds).IsSuccess, sql);
            return ds.Tables[0].Rows.Count == 0 ? null : ds.Tables[0].Rows[0][0];
        }

        /// <summary>
        /// No row (null) or a NULL value both count as 0; otherwise a COUNT(*) of 2 returns 2.0.
        /// </summary>
        public double Number(string sql) => Value(sql) is object value && !(value is DBNull) ? Convert.ToDouble(value) : 0;

        public IPartCatalog AddPart(string number)
        {
            var part = New<IPartCatalog>();
            part.PartNumber = number;
            Ok(part.Add());
            return part;
        }

        public void Dispose()
        {
            Provider.Dispose();
            // Pooled SQLite connections can keep the database file open, which would make the
            // recursive delete fail, so the pools are cleared first.
            SqliteConnection.ClearAllPools();
            Directory.Delete(_folder, true);
        }
    }
}
