/*
 * ProdBatch keeps the current production batch, shows its fields as labelled text for the screen,
 * and saves the count of boards produced for it to the database. RefreshData sets CurBatch to the
 * first row returned by the batch list query, and other methods read CurBatch into a local copy
 * before they use it. UpdateCompleteQty writes the count only when tracking is on, a batch is
 * loaded, its State is 1 and the count has changed. GetDarwFiledResult turns a field code into one
 * hidden-or-shown label and value. StatusInfo is a plain data holder describing a single device
 * status item.
 */
using System;
using System.Linq;
using Com.Common;
using Com.Welrivex.Db;

namespace Com.Welrivex.Device
{
    public class ProdBatch : BaseDevice
    {
        /// <summary>
        /// RefreshData replaces the whole reference and may leave it null, so callers copy it to a
        /// local before checking and using it.
        /// </summary>
        public Batch CurBatch { get; set; }

        // 出板数量追踪开关
        private volatile bool _qtyTracking = true;

        /// <summary>
        /// 启动出板数量追踪
        /// </summary>
        public void StartQtyTracking()
        {
            _qtyTracking = true;
        }

        /// <summary>
        /// 停止出板数量追踪
        /// </summary>
        public void StopQtyTracking()
        {
            // This affects only calls that have not yet read the flag; a call already past the
            // check still writes its count.
            _qtyTracking = false;
        }

        /// <summary>
        /// 更新任务出板数量（保存到数据库）
        /// </summary>
        public void UpdateCompleteQty(short qty)
        {
            try
            {
                if (!_qtyTracking) return;
                // The local copy means the null check, the State check and the write all use one
                // batch, even if RefreshData swaps CurBatch meanwhile.
                var batch = CurBatch;
                if (batch == null) return;
                if (batch.State != 1) return;
                // An unchanged count skips the database call, so with CompleteQty 12 a repeated
                // report of 12 returns at once.
                if (batch.CompleteQty == qty) return;
                // The in-memory count is changed only when the database call returns true, so
                // after a failed write a later call with the same qty tries again.
                if (DbManager.Batch.UpdateCompleteQty(batch.Id, qty))
                {
                    batch.CompleteQty = qty;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and not rethrown, and CompleteQty keeps its old value.
                LogHelper.Error("保存主线出板数量异常，" + ex.Message);
            }
        }

        /// <summary>
        /// 刷新生产任务数据
        /// </summary>
        public void RefreshData()
        {
            try
            {
                var batchs = DbManager.Batch.GetByList();
                // An empty list sets CurBatch to null; if the query throws, CurBatch keeps its
                // previous batch. Which batch comes first depends on the order GetByList returns.
                CurBatch = batchs.FirstOrDefault();
            }
            catch (Exception ex)
            {
                LogHelper.Error("刷新生产任务数据异常，" + ex.Message);
            }
        }

        /// <summary>
        /// 获取生产任务界面绘制文本
        /// </summary>
        public override DrawFiledVm GetDarwFiledResult(string filedCode)
        {
            // This hidden, empty result is returned unchanged when no batch is loaded or the field
            // code matches no case.
            DrawFiledVm vm = new DrawFiledVm()
            {
                Code = filedCode,
                IsShow = false,
                Value = string.Empty
            };

            // Read CurBatch once, as UpdateCompleteQty does, so that RefreshData on another thread
            // cannot set it to null while the text is being drawn.
            var batch = CurBatch;
            if (batch == null)
            {
                return vm;
            }

            // The content is fetched once for every call, even for codes that never read it.
            var content = batch.GetContnet();

            switch (filedCode)
            {
                case "Prb01_Count":
                    {
                        // The first number comes from DbQty.P02 on the main device, not from
                        // batch.CompleteQty; with P02 at 30 and ProductCount 100 the text reads 30
                        // / 100.
                        vm.Value = string.Format("生产数量：{0} / {1}", DeviceManager.Instance.Main.DbQty.P02, batch.ProductCount);
                        vm.IsShow = true;
                        break;
                    }
                case "Prb02_Length":
                    {
                        vm.Value = string.Format("产品长度：{0} mm", batch.ProductLength);
                        vm.IsShow = true;
                        break;
                    }
                case "Prb03_Width":
                    {
                        vm.Value = string.Format("产品宽度：{0} mm", batch.ProductWidth);
                        vm.IsShow = true;
                        break;
                    }
                case "Prb04_Height":
                    {
                        vm.Value = string.Format("产品厚度：{0} mm", batch.ProductHeight);
                        vm.IsShow = true;
                        break;
                    }
                case "Prb05_MaleFlag":
                    {
                        // Only a MaleFlag of exactly 1 gives the first label; every other value
                        // gives the second.
                        string res = batch.MaleFlag == 1 ? "凸类型" : "凹类型";
                        vm.Value = "边框类型：" + res;
                        vm.IsShow = true;
                        break;
                    }
                case "Prb06_BbmFlag":
                    {
                        // Each branch line is shown as on only when its flag is exactly 1; any
                        // other value is shown as off.
                        string res = content.UseBBmFlag == 1 ? "开启" : "不开启";
                        vm.Value = "底玻镁支线：" + res;
                        vm.IsShow = true;
                        break;
                    }
                case "Prb07_YmFlag":
                    {
                        string res = content.UseYmFlag == 1 ? "开启" : "不开启";
                        vm.Value = "岩棉支线：" + res;
                        vm.IsShow = true;
                        break;
                    }
                case "Prb08_TopFlag":
                    {
                        string res = content.UseTopFlag == 1 ? "开启" : "不开启";
                        vm.Value = "上面板支线：" + res;
                        vm.IsShow = true;
                        break;
                    }
                case "Prb09_TbmFlag":
                    {
                        string res = content.UseTBmFlag == 1 ? "开启" : "不开启";
                        vm.Value = "面玻镁支线：" + res;
                        vm.IsShow = true;
                        break;
                    }
                case "Prb10_StateFlag":
                    {
                        string res;
                        // States 0 and 1 have their own text and every other value is shown as
                        // finished; 1 is also the only state in which UpdateCompleteQty saves
                        // counts.
                        if (batch.State == 0)
                        {
                            res = "待生产";
                        }
                        else if (batch.State == 1)
                        {
                            res = "生产中";
                        }
                        else
                        {
                            res = "完成";
                        }

                        vm.Value = "生产状态：" + res;
                        vm.IsShow = true;
                        break;
                    }
                case "Prb11_CreateTime":
                    {
                        // The time is appended with its default string conversion, and a null
                        // value leaves only the label.
                        vm.Value = "创建时间：" + batch.CreateTime;
                        vm.IsShow = true;
                        break;
                    }
                case "Prb12_BeginTime":
                    {
                        vm.Value = "开始时间：" + batch.BeginTime;
                        vm.IsShow = true;
                        break;
                    }
                case "Prb13_EndTime":
                    {
                        vm.Value = "完成时间：" + batch.EndTime;
                        vm.IsShow = true;
                        break;
                    }
            }

            return vm;
        }
    }

    #region 状态数据元素

    /// <summary>
    /// 设备状态数据元素
    /// </summary>
    public class StatusInfo
    {
        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public EmDeviceStatusType Type { get; set; }

        /// <summary>
        /// 是否记录状态
        /// </summary>
        public bool IsRecord { get; set; }

        /// <summary>
        /// 是否影响生产状态
        /// </summary>
        public bool IsAffect { get; set; }
    }

    #endregion
}
