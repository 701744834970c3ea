/*
 * Turns an imported scheduling task into input values for a new batch. A field is left null, and a
 * message is added to the caller's notify list, whenever the source text cannot be read. CreateVm
 * checks quantity, then spec, then groove, then the three branch flags. All yes/no text goes
 * through YesOrNo, which has three outcomes so unreadable text can be told apart from an explicit
 * no.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Com.Welrivex.Db;

namespace Com.Welrivex.Service
{
    /// <summary>
    /// 由排产任务得到的生产任务输入值；null 表示无法识别，需人工填写
    /// </summary>
    public class ImsTaskImportVm
    {
        public int? Count { get; set; }
        public int? Length { get; set; }
        public int? Width { get; set; }
        public int? Height { get; set; }

        /// <summary>
        /// 边框类型：1 凸类型，0 凹类型
        /// </summary>
        public int? MaleFlag { get; set; }

        public bool UseBBm { get; set; }
        public bool UseTBm { get; set; }
        public bool UseYm { get; set; }

        /// <summary>
        /// 岩棉容重比
        /// </summary>
        public string YmDensity { get; set; }
    }

    /// <summary>
    /// 排产任务导入
    /// </summary>
    public class ImsTaskImportService
    {
        /// <summary>
        /// 由排产任务生成输入值；每个需人工确认的值在 notify 中加一条说明
        /// </summary>
        public ImsTaskImportVm CreateVm(ImsTask task, List<string> notify)
        {
            var vm = new ImsTaskImportVm();
            // Zero or a negative pending quantity leaves Count null; for example, waitQty -2 adds
            // a message quoting -2.
            if (task.waitQty > 0)
            {
                vm.Count = task.waitQty;
            }
            else
            {
                notify.Add($"待生产数量为 {task.waitQty}，请填写生产数量");
            }

            // 规格按 长*宽*高 取三个整数
            var sizes = Regex.Matches(task.spec ?? string.Empty, @"\d+").Cast<Match>().Select(x => int.Parse(x.Value)).ToList();
            // The spec needs exactly three runs of digits. "5950*1150*50" gives 5950, 1150 and 50.
            // "5950*1150", or a spec with a fourth number, fails as a whole and all three sizes
            // stay null. A digit run too large for int throws OverflowException from int.Parse.
            if (sizes.Count == 3)
            {
                vm.Length = sizes[0];
                vm.Width = sizes[1];
                vm.Height = sizes[2];
            }
            else
            {
                notify.Add($"规格“{task.spec}”无法识别，请填写板材长度、宽度、高度");
            }

            // Blank groove text counts as no, so it gives MaleFlag 0 with no message; only
            // unrecognised text asks the user to choose.
            var groove = YesOrNo(task.hasMaleGrooveText);
            if (groove.HasValue)
            {
                vm.MaleFlag = groove.Value ? 1 : 0;
            }
            else
            {
                notify.Add($"公槽“{task.hasMaleGrooveText}”无法识别，请选择板材边框");
            }

            // Because of != false, both yes and unrecognised text turn these lines on. Only 否, 无
            // or blank turn them off, and no message is added in any case.
            vm.UseBBm = YesOrNo(task.bottomGlassMagnesium) != false;
            vm.UseTBm = YesOrNo(task.topGlassMagnesium) != false;
            var rockWool = YesOrNo(task.isRockWoolText);
            if (!rockWool.HasValue)
            {
                notify.Add($"是否有岩棉“{task.isRockWoolText}”无法识别，请确认岩棉支线");
            }
            // Unlike the board flags, unrecognised rock-wool text turns the branch off, and a
            // warning has already been added.
            vm.UseYm = rockWool == true;
            if (vm.UseYm)
            {
                // Density is copied only when the branch is on; otherwise YmDensity stays null.
                vm.YmDensity = task.rockWoolDensityText;
            }
            return vm;
        }

        /// <summary>
        /// 是/有 为 true，否/无/空 为 false，其他为 null
        /// </summary>
        private static bool? YesOrNo(string text)
        {
            // Trimmed first so " 是 " matches; null stays null and falls into the blank case.
            text = text?.Trim();
            if (text == "是" || text == "有") return true;
            if (string.IsNullOrEmpty(text) || text == "否" || text == "无") return false;
            return null;
        }
    }
}
