using System;

namespace ELBEREX.EMRMonitor
{
    /// <summary>
    /// 病历时限监控
    /// </summary>
    public class EMRMonitorModel
    {
        /// <summary>
        /// 创建并更新患者本次住院的时限监控记录
        /// </summary>
        public static void createPatientOnlineMonitor(s_pat_info patient, DateTime dtNow)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// 从HIS同步患者医嘱
        /// </summary>
        public static void EmrSynchroPatOrder(string strPatientID, int nVisitID)
        {
            throw new NotImplementedException();
        }
    }
}
