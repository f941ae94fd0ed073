/*
 * Exercises the object mapper against a fresh database for each test. The constructor connects a
 * SqlPersister to a uniquely named database under the temp folder, creates the TEST_ITEM table and
 * wraps the persister in an ObjectMapper with manual transactions. The class is also the
 * persister's SQL tracer, so every statement sent ends up in the statements list, which tests
 * clear just before the step they inspect. Store saves items inside a committed Transaction, and
 * Page reads them back through FlatPaging ordered by Amount, so each page's contents can be
 * predicted exactly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PrilaVia.Data;
using PrilaVia.Data.Exceptions;
using PrilaVia.Data.Fields;
using PrilaVia.Data.Queries;
using PrilaVia.Data.SqlServer;
using PrilaVia.Data.Util;
using Xunit;

namespace PrilaVia.Data.Tests
{
    /// <summary>
    /// Maps to the TEST_ITEM table that the constructor creates; NAME holds at most 50 characters
    /// on both the entity and column side.
    /// </summary>
    [Table("TEST_ITEM")]
    public class Item : Entity
    {
        [PropertyName("NAME"), PropertyLength(50)]
        public string Name { get; set; }

        [PropertyName("AMOUNT")]
        public int Amount { get; set; }

        /// <summary>
        /// Gives the mapper a new, empty object of the same concrete type as this entity.
        /// </summary>
        public override IValueObject CreateNewObject() => new Item();
    }

    public class MapperTests : IDisposable, ISqlTracer
    {
        /// <summary>
        /// Trace adds each SQL text the persister sends to this list; tests clear it so that only
        /// the statements of the step under test remain.
        /// </summary>
        private readonly List<string> statements = new List<string>();
        private readonly ObjectMapper mapper;

        public MapperTests()
        {
            var persister = new SqlPersister { SqlTracer = this };
            // A new GUID in the database name keeps each test's rows apart, because xUnit builds a
            // new instance of this class for every test.
            persister.Connect("Db" + Guid.NewGuid().ToString("N"), Path.Combine(Path.GetTempPath(), "PrilaViaDataTests"));
            persister.Execute("CREATE TABLE [TEST_ITEM] ([Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY, [NAME] NVARCHAR(50) NULL, [AMOUNT] INT NOT NULL)");
            // Transactions.Manual binds writes to an explicit Transaction: disposing one without
            // Commit undoes them, as the rollback test below expects.
            mapper = new ObjectMapper(new UniversalFactory(), persister, Transactions.Manual);
        }

        void ISqlTracer.Trace(string sql) => statements.Add(sql);

        public void Dispose() => mapper.Dispose();

        private void Store(params string[] names)
        {
            using (var transaction = new Transaction(mapper))
            {
                // Amount is the 1-based position of the name, so Store("a", "b", "c", "d", "e")
                // gives amounts 1 to 5, which the paging cases rely on.
                for (var i = 0; i < names.Length; i++)
                    mapper.Save(new Item { Name = names[i], Amount = i + 1 });
                transaction.Commit();
            }
        }

        /// <summary>
        /// Pages are 1-based and ordered by Amount ascending. With five items and a size of 2, page
        /// 1 holds amounts 1 and 2, page 3 holds only 5, and page 4 is empty.
        /// </summary>
        private List<Item> Page(ICondition condition, int page, int size) =>
            new List<Item>(new ListAdapter<Item>(mapper.FlatPaging(typeof(Item), condition, new OrderBy(typeof(Item), "Amount", Ordering.Ascending), page, size)));

        [Theory]
        [InlineData(1, 2, new[] { 1, 2 })]
        [InlineData(2, 2, new[] { 3, 4 })]
        [InlineData(3, 2, new[] { 5 })]
        [InlineData(4, 2, new int[0])]
        public void Paging_returns_the_rows_of_the_page(int page, int size, int[] amounts)
        {
            Store("a", "b", "c", "d", "e");

            // A null condition pages over every row of the table.
            Assert.Equal(amounts, Page(null, page, size).Select(i => i.Amount));
        }

        [Theory]
        [InlineData(0, 10)]
        [InlineData(1, 0)]
        public void Paging_refuses_pages_below_one_and_empty_pages(int page, int size)
        {
            // Page numbers start at one, and a page size of zero is refused; both cases throw
            // ArgumentOutOfRangeException.
            Assert.Throws<ArgumentOutOfRangeException>(() => Page(null, page, size));
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void Condition_value_is_bound_or_written_as_literal(bool useBindParameter)
        {
            // The apostrophe tests the literal path: when the value is written inline, its quote
            // must be doubled.
            Store("O'Brien", "Smith");
            // Clearing after Store leaves only the paging SELECT, which the Single calls below
            // depend on.
            statements.Clear();

            var found = Page(new AndCondition(typeof(Item), "Name", "O'Brien") { UseBindParameter = useBindParameter }, 1, 10);

            Assert.Equal("O'Brien", Assert.Single(found).Name);
            // Exactly one form is expected. With binding, the value becomes parameter @p0; without
            // it, the literal 'O''Brien' with a doubled quote appears in the SQL.
            Assert.Equal(useBindParameter, statements.Single().Contains("[TEST_ITEM].[NAME] = @p0"));
            Assert.Equal(!useBindParameter, statements.Single().Contains("'O''Brien'"));
        }

        [Fact]
        public void Condition_on_an_unmapped_property_is_refused()
        {
            // IsNew has no column mapping on Item, so a condition on it is refused with
            // ArgumentException.
            Assert.Throws<ArgumentException>(() => Page(new AndCondition(typeof(Item), "IsNew", true), 1, 10));
        }

        [Fact]
        public void Only_modified_fields_are_written_and_reported()
        {
            Store("old");
            // FlatLoad returns an object the mapper knows as already stored, so saving it is
            // expected to update rather than insert.
            var item = (Item)mapper.FlatLoad(typeof(Item), Page(null, 1, 1)[0].Id);
            item.Name = "new";
            statements.Clear();

            // Commit returns the persistent objects it wrote, each with old and new values per
            // field, keyed by column name.
            List<Internal.PersistentObject> written;
            using (var transaction = new Transaction(mapper))
            {
                mapper.Save(item);
                written = transaction.Commit();
            }

            var po = Assert.Single(written);
            Assert.True(po.IsModified);
            Assert.False(po.IsNew);
            var name = (Field)po.Properties.FieldProperties["NAME"];
            Assert.True(name.IsModified);
            Assert.Equal("old", name.OldValue);
            Assert.Equal("new", name.Value);
            Assert.False(po.Properties.FieldProperties["AMOUNT"].IsModified);
            // Only the changed NAME column may appear in the SET clause; the filter skips any
            // SELECTs issued during the save.
            Assert.Equal("UPDATE [TEST_ITEM] SET [NAME] = @p0 WHERE [Id] = @p1", statements.Single(s => !s.StartsWith("SELECT")));
            Assert.Equal("new", ((Item)mapper.FlatLoad(typeof(Item), item.Id)).Name);
        }

        [Fact]
        public void Transaction_disposed_without_commit_rolls_back()
        {
            var item = new Item { Name = "x" };
            using (var transaction = new Transaction(mapper))
            {
                mapper.Save(item);
                // Flush sends the insert inside the open transaction; leaving the using block
                // without Commit must undo it, so the later load finds no row.
                transaction.Flush();
            }

            Assert.Null(mapper.FlatLoad(typeof(Item), item.Id));
        }

        [Fact]
        public void Database_errors_become_SqlCoreException()
        {
            // Database errors are expected to surface as exactly SqlCoreException, not as the
            // provider's own exception type.
            var persister = (INativePersister)mapper.Persister;

            Assert.Throws<SqlCoreException>(() => persister.Execute("DELETE FROM [NO_SUCH_TABLE]"));
        }
    }
}
