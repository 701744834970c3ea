/*
 * Plain records that Dapper fills from the bmm_info, bm_width and ims_task tables. Property names
 * must match column names, which is why some stay in lower camel case.
 */
namespace Com.Welrivex.Db
{
    /// <summary>
    /// 玻镁板信息
    /// </summary>
    public class BmmInfo
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// 底玻镁板宽度规则：产品宽度在 minWidth..maxWidth 之间时使用 bmWidth
    /// </summary>
    public class BmWidthInfo
    {
        /// <summary>
        /// Whether the bounds are inclusive is left to the caller; BmWidthService.GetAll returns
        /// the rules sorted by minWidth.
        /// </summary>
        public int minWidth { get; set; }
        public int maxWidth { get; set; }
        public int bmWidth { get; set; }
    }

    /// <summary>
    /// 排产系统（IMS）的生产任务
    /// </summary>
    public class ImsTask
    {
        public int Id { get; set; }
        public string itemName { get; set; }

        /// <summary>
        /// 规格，如 5950*1150*50（长*宽*高）
        /// </summary>
        public string spec { get; set; }

        /// <summary>
        /// ImsTaskImportService uses waitQty as the batch count when it is positive; planQty is not
        /// read there.
        /// </summary>
        public int waitQty { get; set; }
        public int planQty { get; set; }
        public string productionOrderCodeText { get; set; }
        public string planLineIdText { get; set; }
        public string customerName { get; set; }
        public string projectName { get; set; }
        public string bottomGlassMagnesium { get; set; }
        public string topGlassMagnesium { get; set; }
        /// <summary>
        /// These text fields hold raw strings. ImsTaskImportService reads hasMaleGrooveText,
        /// isRockWoolText and the two glass-magnesium fields through its YesOrNo rule: 是 or 有 means
        /// yes; 否, 无 or blank means no.
        /// </summary>
        public string hasMaleGrooveText { get; set; }
        public string centerReinforcementQtyText { get; set; }
        public string borderReinforcementQtyText { get; set; }
        public string rockWoolDensityText { get; set; }
        public string pipeCountText { get; set; }
        public string isRockWoolText { get; set; }
        public string projectRequirement { get; set; }
    }
}
