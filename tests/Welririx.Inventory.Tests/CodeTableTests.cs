/*
 * Runs an add, load, update, list and delete cycle against every code table named in Tables,
 * creating each component by name through ServerApplication.NewComponent so that one theory covers
 * all of them. The boolean in each data row says whether a matching collection component exists,
 * and the list step runs only when it is true. Two further tests check that adding a repeated code
 * is refused and how IsEffective depends on a code's effective and expire dates.
 */
using System;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Xunit;

namespace Welririx.Inventory.Tests
{
    public class CodeTableTests
    {
        /// <summary>Each code table, and whether the library has a collection of it.</summary>
        public static TheoryData<string, bool> Tables => new TheoryData<string, bool>
        {
            { "PartHazardCode", true }, { "PartShelfLife", true }, { "PartObjectCode", true }, { "PartCostType", true },
            { "Priority", true }, { "PartTransReason", true }, { "PartTransLocation", true },
            { "PartSubClassification", false }, { "UnitOfMeasure", false }, { "PartLedgerCode", false }, { "PartClassification", false }
        };

        /// <summary>
        /// The component name is the namespace followed by the table name, so each name in Tables
        /// must match an existing component. The cast expects every such component to implement
        /// IComponentCode.
        /// </summary>
        private static IComponentCode NewCode(TestDatabase db, string table) =>
            (IComponentCode)ServerApplication.NewComponent("Welririx.Inventory." + table, db.User);

        [Theory]
        [MemberData(nameof(Tables))]
        public void CodeIsAddedLoadedUpdatedListedAndDeleted(string table, bool hasCollection)
        {
            using var db = new TestDatabase();
            IComponentCode code = NewCode(db, table);
            // The same code EA is used in every step; the load, update, delete and final lookup
            // all find the row by it.
            code.Code = "EA";
            code.Description = "Each";
            Assert.True(code.Add().IsSuccess);

            IComponentCode loaded = NewCode(db, table);
            loaded.Code = "EA";
            Assert.True(loaded.LoadByKey().IsSuccess);
            Assert.Equal("Each", loaded.Description);
            // AddedBy is expected to be filled in on add, with the name tester.
            Assert.Equal("tester", loaded.AddedBy);
            loaded.Description = "Each one";
            Assert.True(loaded.Update().IsSuccess);

            if (hasCollection)
            {
                // The collection's name is the table name plus Collection. Tables flagged false in
                // the data skip this step.
                var all = (IComponentCodeCollection)ServerApplication.NewComponent("Welririx.Inventory." + table + "Collection", db.User);
                Assert.True(all.Load().IsSuccess);
                // The listed entry must carry the updated description, which shows that Update was
                // written through to the table.
                Assert.Contains(all.Cast<IComponentCode>(), c => c.Code == "EA" && c.Description == "Each one");
            }

            Assert.True(loaded.Delete().IsSuccess);
            IComponentCode gone = NewCode(db, table);
            gone.Code = "EA";
            // After Delete, a fresh lookup by the same code must report that no data was found,
            // rather than succeed.
            Assert.True(gone.LoadByKey().IsNoDataFound);
        }

        [Fact]
        public void CodeThatExistsAlreadyIsRefused()
        {
            using var db = new TestDatabase();
            var first = db.New<IUnitOfMeasure>();
            first.Code = "BOX";
            Assert.True(first.Add().IsSuccess);
            var second = db.New<IUnitOfMeasure>();
            second.Code = "BOX";
            second.Description = "Another box";
            // A second add with the same code is refused even though its description differs.
            Assert.False(second.Add().IsSuccess);
        }

        [Fact]
        public void CodeIsEffectiveOnlyBetweenItsDates()
        {
            // IsEffective is read without ever adding these codes. An expire date of yesterday
            // makes it false, and so does an effective date of tomorrow. A code with neither date
            // set is effective. Each case uses a different code type, so the rule is expected to
            // hold across code tables.
            using var db = new TestDatabase();
            var expired = db.New<IPartHazardCode>();
            expired.Code = "OLD";
            expired.ExpireDate = DateTime.Today.AddDays(-1);
            Assert.False(expired.IsEffective);
            var future = db.New<IPriority>();
            future.Code = "NEW";
            future.EffectiveDate = DateTime.Today.AddDays(1);
            Assert.False(future.IsEffective);
            var open = db.New<IPartTransReason>();
            open.Code = "ANY";
            Assert.True(open.IsEffective);
        }
    }
}
