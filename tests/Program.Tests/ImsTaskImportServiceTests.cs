/*
 * Checks how CreateVm turns an ims_task row into form values. Where a field cannot be read, it
 * leaves that value empty and adds a note.
 */
using System.Collections.Generic;
using Com.Welrivex.Db;
using Com.Welrivex.Service;
using Xunit;

namespace Program.Tests
{
    public class ImsTaskImportServiceTests
    {
        [Fact]
        public void ReadableTaskGivesEveryValueWithoutNotes()
        {
            var notify = new List<string>();
            // The spec uses × as its separator. Groove "是" gives MaleFlag 1, and a top magnesium
            // with bottom "无" sets only UseTBm.
            var vm = new ImsTaskImportService().CreateVm(new ImsTask()
            {
                waitQty = 12, spec = "5950×1150×75", hasMaleGrooveText = "是", bottomGlassMagnesium = "无",
                topGlassMagnesium = "6mm玻镁板", isRockWoolText = "否", rockWoolDensityText = "120"
            }, notify);
            Assert.Empty(notify);
            Assert.Equal((12, 5950, 1150, 75, 1), (vm.Count.Value, vm.Length.Value, vm.Width.Value, vm.Height.Value, vm.MaleFlag.Value));
            // No rock wool, so the density stays null despite "120".
            Assert.Equal((false, true, false, null), (vm.UseBBm, vm.UseTBm, vm.UseYm, vm.YmDensity));
        }

        [Fact]
        public void UnreadableValuesAreLeftEmptyAndNoted()
        {
            var notify = new List<string>();
            var vm = new ImsTaskImportService().CreateVm(new ImsTask()
            {
                waitQty = 0, spec = "5950*1150", hasMaleGrooveText = "双槽", isRockWoolText = "部分"
            }, notify);
            // One note per unreadable field, in this order: count, spec, groove, rock wool.
            Assert.Equal(4, notify.Count);
            Assert.Equal("待生产数量为 0，请填写生产数量", notify[0]);
            Assert.Equal("规格“5950*1150”无法识别，请填写板材长度、宽度、高度", notify[1]);
            Assert.Equal("公槽“双槽”无法识别，请选择板材边框", notify[2]);
            Assert.Equal("是否有岩棉“部分”无法识别，请确认岩棉支线", notify[3]);
            Assert.False(vm.Count.HasValue || vm.Length.HasValue || vm.MaleFlag.HasValue || vm.UseYm || vm.UseBBm);
        }
    }
}
