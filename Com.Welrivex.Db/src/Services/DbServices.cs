/*
 * Thin Dapper wrappers, one class per table. Each method opens its connection from
 * DbManager.CreateConnection inside a using block, so the connection is disposed even when the
 * query throws. Only BatchService.Delete catches errors; the other methods let database exceptions
 * reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Common;
using Dapper;

namespace Com.Welrivex.Db.Services
{
    /// <summary>
    /// 生产任务表 batch
    /// </summary>
    public class BatchService
    {
        /// <summary>
        /// 所有生产任务，新建的在前
        /// </summary>
        public List<Batch> GetByList()
        {
            using (var conn = DbManager.CreateConnection())
            {
                // SELECT * relies on column names matching Batch property names; Dapper ignores
                // any column with no matching property.
                return conn.Query<Batch>("SELECT * FROM batch ORDER BY Id DESC").ToList();
            }
        }

        /// <summary>
        /// 更新出板数量，数量有变化时返回 true
        /// </summary>
        public bool UpdateCompleteQty(int id, short qty)
        {
            using (var conn = DbManager.CreateConnection())
            {
                // The CompleteQty <> @qty guard makes a repeated value affect no rows, so the
                // result tells a real change from a no-op. With 5 stored, qty 5 returns false and
                // qty 6 returns true. An unknown id also returns false.
                return conn.Execute("UPDATE batch SET CompleteQty = @qty WHERE Id = @id AND CompleteQty <> @qty", new { id, qty }) > 0;
            }
        }

        /// <summary>
        /// 删除所有生产任务，失败时记日志并返回 false
        /// </summary>
        public bool Delete()
        {
            try
            {
                using (var conn = DbManager.CreateConnection())
                {
                    // Clears the whole table, not one batch. A connection or SQL failure is logged
                    // with its message and reported as false.
                    conn.Execute("DELETE FROM batch");
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("删除生产任务异常，" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 新增生产任务
        /// </summary>
        public void Add(Batch batch)
        {
            using (var conn = DbManager.CreateConnection())
            {
                // Id is left out of the column list so the database assigns it. The new id is not
                // read back, so the passed batch keeps whatever Id it had.
                conn.Execute("INSERT INTO batch (State, CompleteQty, ProductCount, ProductLength, ProductWidth, ProductHeight, MaleFlag, Content, CreateTime, BeginTime, EndTime, ImstaskId) " +
                    "VALUES (@State, @CompleteQty, @ProductCount, @ProductLength, @ProductWidth, @ProductHeight, @MaleFlag, @Content, @CreateTime, @BeginTime, @EndTime, @ImstaskId)", batch);
            }
        }
    }

    /// <summary>
    /// 玻镁板信息表 bmm_info
    /// </summary>
    public class BmmInfoService
    {
        public List<BmmInfo> GetByList()
        {
            using (var conn = DbManager.CreateConnection())
            {
                // Ordered by Id so lists built from it keep a stable order.
                return conn.Query<BmmInfo>("SELECT Id, Name FROM bmm_info ORDER BY Id").ToList();
            }
        }
    }

    /// <summary>
    /// 底玻镁板宽度规则表 bm_width
    /// </summary>
    public class BmWidthService
    {
        public List<BmWidthInfo> GetAll()
        {
            using (var conn = DbManager.CreateConnection())
            {
                // Sorted by minWidth so a caller can walk the rules from the narrowest product
                // width to the widest.
                return conn.Query<BmWidthInfo>("SELECT minWidth, maxWidth, bmWidth FROM bm_width ORDER BY minWidth").ToList();
            }
        }
    }

    /// <summary>
    /// 排产任务表 ims_task
    /// </summary>
    public class ImsTaskService
    {
        public List<ImsTask> GetByList()
        {
            using (var conn = DbManager.CreateConnection())
            {
                // Returns every imported task, lowest Id first, with no filtering by pending
                // quantity.
                return conn.Query<ImsTask>("SELECT * FROM ims_task ORDER BY Id").ToList();
            }
        }
    }
}
