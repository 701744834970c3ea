/*
 * Static helpers that move data between a BatchEditControls set and a Batch. The expected order is
 * InitBorderCombo, then Validate before ReadBatch. ReadBatch parses the four required boxes with
 * int.Parse and would throw on text that Validate rejects. FillImported and Reset write values
 * back into the controls, and Reset also re-enables the dimension boxes that SetMaterialEnabled
 * may have disabled. The combo's selected index is stored directly as MaleFlag, so its item order
 * must match BorderTypes.
 */
using System.Collections.Generic;
using System.Linq;
using Com.ControlEx;
using Com.Welrivex.Db;
using Com.Welrivex.Service;
using Sunny.UI;

namespace Com.Welrivex.View
{
    /// <summary>
    /// 生产任务输入的初始化、校验、读取与填充
    /// </summary>
    public static class BatchEditHelper
    {
        /// <summary>
        /// 边框类型，下标即 MaleFlag：0 凹类型，1 凸类型
        /// </summary>
        private static readonly string[] BorderTypes = { "凹类型", "凸类型" };

        /// <summary>
        /// 加载边框类型
        /// </summary>
        public static void InitBorderCombo(ComboBoxEx combo)
        {
            // Clearing first stops repeated calls from appending the types again, which would let
            // indices past 1 reach MaleFlag.
            combo.Items.Clear();
            combo.Items.AddRange(BorderTypes);
        }

        /// <summary>
        /// 校验输入，返回第一个为空或不是数字的必填项的提示；全部正确时返回空
        /// </summary>
        public static string Validate(BatchEditControls c)
        {
            // The required boxes are checked in this order and the first failure is returned. Each
            // must parse as a whole number after trimming, so " 1200 " passes while "12.5" or a
            // blank box is rejected.
            var required = new List<(string Name, UITextBox Box)>
            {
                ("生产数量", c.Count), ("板材长度", c.Length), ("板材宽度", c.Width), ("板材高度", c.Height)
            };
            foreach (var item in required)
            {
                if (string.IsNullOrWhiteSpace(item.Box.Text)) return "请输入" + item.Name;
                if (!int.TryParse(item.Box.Text.Trim(), out _)) return item.Name + "必须是整数";
            }
            // An index of -1 means nothing is selected; both Reset and a null imported MaleFlag
            // leave it at -1.
            if (c.Border.SelectedIndex < 0) return "请选择板材边框";

            // Dimensions are required only for groups whose checkbox is ticked, and unlike the
            // four required sizes they accept decimals.
            var materials = new List<(string Name, UITextBox Box)>();
            if (c.UseBBm.Checked)
            {
                materials.AddRange(new[] { ("底玻镁板厚度", c.BBmHeight), ("底玻镁板长度", c.BBmLength), ("底玻镁板宽度", c.BBmWidth) });
            }
            if (c.UseTBm.Checked)
            {
                materials.AddRange(new[] { ("面玻镁板厚度", c.TBmHeight), ("面玻镁板长度", c.TBmLength), ("面玻镁板宽度", c.TBmWidth) });
            }
            if (c.UseYm.Checked)
            {
                materials.AddRange(new[] { ("岩棉长", c.YmLength), ("岩棉宽", c.YmWidth), ("岩棉高", c.YmHeight) });
            }
            foreach (var item in materials)
            {
                if (string.IsNullOrWhiteSpace(item.Box.Text)) return "请输入" + item.Name;
                if (!double.TryParse(item.Box.Text.Trim(), out _)) return item.Name + "必须是数字";
            }
            // An empty string means every check passed; any other value is the message to show.
            return string.Empty;
        }

        /// <summary>
        /// 读取输入为生产任务；先经 Validate 校验
        /// </summary>
        public static Batch ReadBatch(BatchEditControls c)
        {
            var batch = new Batch()
            {
                ProductCount = int.Parse(c.Count.Text.Trim()),
                ProductLength = int.Parse(c.Length.Text.Trim()),
                ProductWidth = int.Parse(c.Width.Text.Trim()),
                ProductHeight = int.Parse(c.Height.Text.Trim()),
                MaleFlag = c.Border.SelectedIndex
            };
            // All three dimension groups are copied even when unticked, and blank or unparseable
            // boxes become 0 through Number.
            batch.SetContent(new BatchContent()
            {
                UseBBmFlag = c.UseBBm.Checked ? 1 : 0,
                UseTBmFlag = c.UseTBm.Checked ? 1 : 0,
                UseYmFlag = c.UseYm.Checked ? 1 : 0,
                UseTopFlag = c.UseTop.Checked ? 1 : 0,
                BBmHeight = Number(c.BBmHeight),
                BBmLength = Number(c.BBmLength),
                BBmWidth = Number(c.BBmWidth),
                TBmHeight = Number(c.TBmHeight),
                TBmLength = Number(c.TBmLength),
                TBmWidth = Number(c.TBmWidth),
                YmLength = Number(c.YmLength),
                YmWidth = Number(c.YmWidth),
                YmHeight = Number(c.YmHeight),
                Ym1 = c.Ym1.Text.Trim(),
                Ym2 = c.Ym2.Text.Trim(),
                Ym3 = c.Ym3.Text.Trim()
            });
            return batch;
        }

        /// <summary>
        /// 用导入的排产任务填充输入；无法识别的值留空
        /// </summary>
        public static void FillImported(BatchEditControls c, ImsTaskImportVm vm)
        {
            // A null value leaves the box empty, so Validate will later ask for it.
            c.Count.Text = vm.Count?.ToString() ?? string.Empty;
            c.Length.Text = vm.Length?.ToString() ?? string.Empty;
            c.Width.Text = vm.Width?.ToString() ?? string.Empty;
            c.Height.Text = vm.Height?.ToString() ?? string.Empty;
            // A null MaleFlag maps to -1, which clears the border selection.
            c.Border.SelectedIndex = vm.MaleFlag ?? -1;
            c.UseBBm.Checked = vm.UseBBm;
            c.UseTBm.Checked = vm.UseTBm;
            c.UseYm.Checked = vm.UseYm;
            // Only Ym1 is filled from the import. UseTop, Ym2, Ym3 and the dimension boxes keep
            // whatever they already held.
            c.Ym1.Text = vm.YmDensity ?? string.Empty;
        }

        /// <summary>
        /// 清空输入，只勾选上面板支线
        /// </summary>
        public static void Reset(BatchEditControls c)
        {
            // Materials plus these seven boxes cover every text box in the set, so all of them are
            // emptied.
            foreach (var box in Materials(c).Concat(new[] { c.Count, c.Length, c.Width, c.Height, c.Ym1, c.Ym2, c.Ym3 }))
            {
                box.Text = string.Empty;
            }
            c.Border.SelectedIndex = -1;
            c.UseBBm.Checked = false;
            c.UseTBm.Checked = false;
            c.UseYm.Checked = false;
            // UseTop is the only checkbox left ticked after a reset.
            c.UseTop.Checked = true;
            SetMaterialEnabled(c, true);
        }

        /// <summary>
        /// 设置物料尺寸输入是否可用
        /// </summary>
        public static void SetMaterialEnabled(BatchEditControls c, bool enabled)
        {
            foreach (var box in Materials(c))
            {
                box.Enabled = enabled;
            }
        }

        /// <summary>
        /// Returns a new array on each call, with the nine dimension boxes in BBm, TBm, Ym order.
        /// </summary>
        private static UITextBox[] Materials(BatchEditControls c)
        {
            return new[] { c.BBmHeight, c.BBmLength, c.BBmWidth, c.TBmHeight, c.TBmLength, c.TBmWidth, c.YmLength, c.YmWidth, c.YmHeight };
        }

        private static double Number(UITextBox box)
        {
            // Falls back to 0 instead of throwing; for example, an unticked group left blank is
            // stored as 0.
            return double.TryParse(box.Text.Trim(), out var v) ? v : 0;
        }
    }
}
