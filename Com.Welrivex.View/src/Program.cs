/*
 * Entry point: applies WinForms visual styles and opens the OPC link on the shared DeviceManager.
 * Only at the BBM or TBmFhj position does it add a PLC link with that position's index and IP. It
 * then runs CreateTaskForm.
 */
using System;
using System.Windows.Forms;
using Com.Common;
using Com.Welrivex.Device;

namespace Com.Welrivex.View
{
    static class Program
    {
        /// <summary>
        /// 程序入口：连接PLC，刷新当前生产任务，打开创建生产任务窗体
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            var dm = DeviceManager.Instance;
            dm.InitOpClinet();
            if (SysParam.SysPosition == EmSysPosition.BBM)
            {
                dm.InitPlcClinet(new PlcConnectParam() { PlcIndex = DeviceManager.BBmPlcIndex, Ip = SysParam.BBmPlcIp });
            }
            else if (SysParam.SysPosition == EmSysPosition.TBmFhj)
            {
                dm.InitPlcClinet(new PlcConnectParam() { PlcIndex = DeviceManager.TBmPlcIndex, Ip = SysParam.TBmPlcIp });
            }
            // Batch may be null here; the refresh is then skipped and the form still opens.
            dm.Batch?.RefreshData();
            Application.Run(new CreateTaskForm());
        }
    }
}
