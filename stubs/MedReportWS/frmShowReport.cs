// 替代件：代替病案打印工作站（MedReport）的报表窗体 frmShowReport。本机没有该工作站，这里按报表编码用本程序的报表窗体 frmEmrSysReport 和 MrQCWSReportDat 显示报表。
using ELBEREX.EmrSysReport;
using ELBEREX.MRQCWS;

namespace ELBEREX.MedReportWS
{
    /// <summary>
    /// 病案打印工作站的报表窗体（替代件）：显示时打开该编码的报表
    /// </summary>
    public class frmShowReport : frmEmrSysReport
    {
        /// <summary>
        /// 设置报表编码
        /// </summary>
        public void FunSetAppCode(string strAppCode)
        {
            setReportDatInterFace(new MrQCWSReportDat());
            setReportInfo(strAppCode);
        }
    }
}
