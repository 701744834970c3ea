/*
 * Exercises DbManager.Batch against the test database: add, list, content round trip,
 * completed-quantity update and delete, plus a delete against an unreachable server.
 */
using Com.Common;
using Com.Welrivex.Db;
using Xunit;

namespace Program.Tests
{
    public class DbManagerTests
    {
        [Fact]
        public void BatchIsAddedListedUpdatedAndDeleted()
        {
            TestSupport.ClearTables();
            var batch = new Batch() { State = 1, ProductCount = 10, ProductLength = 5950, ProductWidth = 1150, ProductHeight = 50, MaleFlag = 1, CreateTime = "2026-12-15" };
            batch.SetContent(new BatchContent() { UseBBmFlag = 1, BBmWidth = 1220, Ym2 = "1,3" });
            DbManager.Batch.Add(batch);
            DbManager.Batch.Add(new Batch() { ProductCount = 5, CreateTime = "newer" });

            var list = DbManager.Batch.GetByList();
            // The later insert is listed first.
            Assert.Equal(new[] { "newer", "2026-12-15" }, list.ConvertAll(x => x.CreateTime));
            var saved = list[1];
            Assert.Equal(1220, saved.GetContnet().BBmWidth);
            Assert.Equal("1,3", saved.GetContnet().Ym2);

            Assert.True(DbManager.Batch.UpdateCompleteQty(saved.Id, 3));
            // The same quantity twice gives true, then false, and the stored value is 3.
            Assert.False(DbManager.Batch.UpdateCompleteQty(saved.Id, 3));
            Assert.Equal(3, DbManager.Batch.GetByList()[1].CompleteQty);

            // Delete takes no id and empties the whole table.
            Assert.True(DbManager.Batch.Delete());
            Assert.Empty(DbManager.Batch.GetByList());
        }

        [Fact]
        public void DeleteReportsFailureWhenTheDatabaseIsUnreachable()
        {
            var conn = SysParam.DbConnection;
            // Port 1 on the local host with a 2-second timeout, so the failure comes quickly;
            // Delete then returns false rather than throwing.
            SysParam.DbConnection = "Server=127.0.0.1;Port=1;Database=welrivex;User ID=welrivex;Password=welrivex;Connection Timeout=2";
            try
            {
                Assert.False(DbManager.Batch.Delete());
            }
            finally
            {
                // Restored in finally, so later tests keep the working connection.
                SysParam.DbConnection = conn;
            }
        }
    }
}
