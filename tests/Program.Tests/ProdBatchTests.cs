/*
 * Tests ProdBatch, which holds the current production batch: RefreshData picks the newest batch
 * row, UpdateCompleteQty saves the output count into CompleteQty, and GetDarwFiledResult builds
 * the display texts. AddBatch gives each test exactly one stored row. Tests that depend on the OPC
 * count tag go through DeviceManager for the Main position so the count arrives as a notification.
 * The other tests construct ProdBatch directly.
 */
using System.Linq;
using System.Threading;
using Com.Common;
using Com.Welrivex.Db;
using Com.Welrivex.Device;
using Xunit;
using static Program.Tests.TestSupport;

namespace Program.Tests
{
    public class ProdBatchTests
    {
        /// <summary>
        /// Clears the tables and inserts one batch with the given state, with the BBM and top
        /// branch flags on. Single throws unless exactly one row is read back.
        /// </summary>
        private static Batch AddBatch(int state)
        {
            ClearTables();
            var batch = new Batch() { State = state, ProductCount = 20, ProductLength = 5950, ProductWidth = 1150, ProductHeight = 50, MaleFlag = 1, CreateTime = "2026-12-15 08:00:00", BeginTime = "2026-12-15 08:10:00" };
            batch.SetContent(new BatchContent() { UseBBmFlag = 1, UseTopFlag = 1 });
            DbManager.Batch.Add(batch);
            // Reading the row back gives the stored Id, which the assertions compare against
            // CurBatch.
            return DbManager.Batch.GetByList().Single();
        }

        [Fact]
        public void OutputCountIsSavedWhileTracking()
        {
            AddBatch(1);
            var dm = UsePosition(EmSysPosition.Main);
            dm.InitOpClinet();
            dm.Batch.RefreshData();
            // The short value 5 on this tag must update both the in-memory CompleteQty and the
            // stored row.
            dm.WriteItemValue("ns=3;s=MAIN_DBQTY_P02", (short)5);
            WaitFor(() => dm.Batch.CurBatch.CompleteQty == 5);
            Assert.Equal(5, DbManager.Batch.GetByList().Single().CompleteQty);

            dm.Batch.StopQtyTracking();
            dm.WriteItemValue("ns=3;s=MAIN_DBQTY_P02", (short)6);
            WaitFor(() => dm.Main.DbQty.P02 == 6);
            // After tracking stops, the tag still changes to 6, and the 200 ms pause gives any
            // late save time to land before checking that the row still holds 5.
            Thread.Sleep(200);
            Assert.Equal(5, DbManager.Batch.GetByList().Single().CompleteQty);
        }

        [Fact]
        public void OutputCountIsNotSavedForABatchNotInProductionOrAFailedSave()
        {
            var batch = new ProdBatch();
            // With no CurBatch yet, this call must simply do nothing.
            batch.UpdateCompleteQty(3);

            AddBatch(0);
            batch.RefreshData();
            // A batch in state 0 is not in production, so the count is not saved.
            batch.UpdateCompleteQty(3);
            Assert.Equal(0, DbManager.Batch.GetByList().Single().CompleteQty);

            batch.CurBatch.State = 1;
            // Id -1 matches no row, so the save fails and the in-memory count stays 0 too.
            batch.CurBatch.Id = -1;
            batch.UpdateCompleteQty(3);
            Assert.Equal(0, batch.CurBatch.CompleteQty);
        }

        [Fact]
        public void RefreshDataTakesTheNewestBatchAndKeepsItOnAFailedQuery()
        {
            var batch = new ProdBatch();
            var saved = AddBatch(0);
            batch.RefreshData();
            Assert.Equal(saved.Id, batch.CurBatch.Id);

            var conn = SysParam.DbConnection;
            // This connection string cannot be used, so the query fails, and the finally block
            // restores it for the later steps and tests.
            SysParam.DbConnection = "Server=127.0.0.1;Port=1;Database=welrivex;User ID=welrivex;Password=welrivex;Connection Timeout=2";
            try
            {
                batch.RefreshData();
            }
            finally
            {
                SysParam.DbConnection = conn;
            }
            // A failed query keeps the previous CurBatch.
            Assert.Equal(saved.Id, batch.CurBatch.Id);

            ClearTables();
            // A successful query on an empty table clears CurBatch to null.
            batch.RefreshData();
            Assert.Null(batch.CurBatch);
        }

        [Fact]
        public void DrawTextsShowTheCurrentBatch()
        {
            AddBatch(1);
            var dm = UsePosition(EmSysPosition.Main);
            // Before RefreshData there is no current batch, so no field is shown.
            Assert.False(dm.Batch.GetDarwFiledResult("Prb02_Length").IsShow);
            dm.Batch.RefreshData();
            // The count text reads P02 from Main.DbQty rather than CompleteQty, giving "7 / 20"
            // with ProductCount 20.
            dm.Main.DbQty.P02 = 7;
            string Text(string code) => dm.Batch.GetDarwFiledResult(code).Value;
            Assert.Equal("生产数量：7 / 20", Text("Prb01_Count"));
            Assert.Equal("产品长度：5950 mm", Text("Prb02_Length"));
            Assert.Equal("产品宽度：1150 mm", Text("Prb03_Width"));
            Assert.Equal("产品厚度：50 mm", Text("Prb04_Height"));
            Assert.Equal("边框类型：凸类型", Text("Prb05_MaleFlag"));
            Assert.Equal("底玻镁支线：开启", Text("Prb06_BbmFlag"));
            Assert.Equal("岩棉支线：不开启", Text("Prb07_YmFlag"));
            Assert.Equal("上面板支线：开启", Text("Prb08_TopFlag"));
            Assert.Equal("面玻镁支线：不开启", Text("Prb09_TbmFlag"));
            Assert.Equal("生产状态：生产中", Text("Prb10_StateFlag"));
            Assert.Equal("创建时间：2026-12-15 08:00:00", Text("Prb11_CreateTime"));
            Assert.Equal("开始时间：2026-12-15 08:10:00", Text("Prb12_BeginTime"));
            // An empty end time yields just the label.
            Assert.Equal("完成时间：", Text("Prb13_EndTime"));
            Assert.False(dm.Batch.GetDarwFiledResult("Other").IsShow);
        }
    }
}
