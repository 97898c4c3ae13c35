using System;
using System.IO;
using Microsoft.Data.Sqlite;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Inventory.Tests
{
    /// <summary>A new database in a temp folder, made from the schema scripts, and its signed-in user.</summary>
    public sealed class TestDatabase : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "welririx-tests-" + Guid.NewGuid().ToString("N"));

        public TestDatabase()
        {
            Provider = new CDBProvider(_folder);
            User = new UserInfo("tester", Provider);
        }

        public CDBProvider Provider { get; }
        public UserInfo User { get; }

        public T New<T>() where T : IComponent => ServerApplication.NewComponent<T>(User);

        public void Dispose()
        {
            Provider.Dispose();
            SqliteConnection.ClearAllPools();
            Directory.Delete(_folder, true);
        }
    }
}
