/*
 * Holds one production batch row plus the branch-line switches and material sizes that travel
 * inside it as JSON. Batch.Content stores a BatchContent serialized with Newtonsoft.Json.
 * GetContnet and SetContent are the only places that convert between the two, so other code reads
 * and changes the switches through them rather than editing Content as text.
 */
using Newtonsoft.Json;

namespace Com.Welrivex.Db
{
    /// <summary>
    /// 生产任务（批次）
    /// </summary>
    public class Batch
    {
        /// <summary>
        /// Assigned by the database on insert; BatchService.Add does not write Id.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 状态：0 待生产，1 生产中，其他 完成
        /// </summary>
        public int State { get; set; }

        /// <summary>
        /// 已出板数量
        /// </summary>
        public short CompleteQty { get; set; }

        /// <summary>
        /// Plain integers with no range checks; the import view model takes length, width and
        /// height from the spec in that order.
        /// </summary>
        public int ProductCount { get; set; }
        public int ProductLength { get; set; }
        public int ProductWidth { get; set; }
        public int ProductHeight { get; set; }

        /// <summary>
        /// 边框类型：1 凸类型，0 凹类型
        /// </summary>
        public int MaleFlag { get; set; }

        /// <summary>
        /// 支线开关与物料尺寸（JSON），见 BatchContent
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// Times are kept as text and passed to SQL as the strings they are, with no formatting or
        /// parsing here.
        /// </summary>
        public string CreateTime { get; set; }
        public string BeginTime { get; set; }
        public string EndTime { get; set; }

        /// <summary>
        /// 导入的排产任务Id，手工创建为 0
        /// </summary>
        public int ImstaskId { get; set; }

        /// <summary>
        /// 读取支线开关与物料尺寸
        /// </summary>
        public BatchContent GetContnet()
        {
            // Null or empty Content gives a fresh BatchContent with every flag and size 0, so a
            // new batch never yields null here; Content holding the JSON literal null would still
            // deserialize to null, and malformed JSON throws.
            return string.IsNullOrEmpty(Content) ? new BatchContent() : JsonConvert.DeserializeObject<BatchContent>(Content);
        }

        /// <summary>
        /// 保存支线开关与物料尺寸
        /// </summary>
        public void SetContent(BatchContent content)
        {
            // Replaces Content as a whole; nothing here saves it, so the batch must still be
            // written to the database.
            Content = JsonConvert.SerializeObject(content);
        }
    }

    /// <summary>
    /// 生产任务的支线开关（1 开启）与物料尺寸
    /// </summary>
    public class BatchContent
    {
        public int UseBBmFlag { get; set; }
        public int UseYmFlag { get; set; }
        public int UseTopFlag { get; set; }
        public int UseTBmFlag { get; set; }

        /// <summary>
        /// 底玻镁板厚度、长度、宽度
        /// </summary>
        public double BBmHeight { get; set; }
        public double BBmLength { get; set; }
        public double BBmWidth { get; set; }

        /// <summary>
        /// 面玻镁板厚度、长度、宽度
        /// </summary>
        public double TBmHeight { get; set; }
        public double TBmLength { get; set; }
        public double TBmWidth { get; set; }

        /// <summary>
        /// 岩棉长、宽、高
        /// </summary>
        public double YmLength { get; set; }
        public double YmWidth { get; set; }
        public double YmHeight { get; set; }

        /// <summary>
        /// 岩棉容重比、北补强通道号（1-6）、南补强通道号（7-12），按输入保存
        /// </summary>
        public string Ym1 { get; set; }
        /// <summary>
        /// Ym2 and Ym3 hold channel numbers as raw strings, stored as entered, with no check
        /// against the 1-6 and 7-12 ranges.
        /// </summary>
        public string Ym2 { get; set; }
        public string Ym3 { get; set; }
    }
}
