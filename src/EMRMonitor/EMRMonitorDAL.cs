using System;
using System.Data;

namespace ELBEREX.EMRMonitor
{
    /// <summary>
    /// 病历时限监控数据访问
    /// </summary>
    public class EMRMonitorDAL
    {
        /// <summary>
        /// 患者本次住院的时限监控记录
        /// </summary>
        public static DataTable getPatientOnlineMonitor(string strPatientID, int nVisitID)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// 患者本次住院的书写次数监控时段
        /// </summary>
        public static DataTable getPatientOnlineCountMonitor(string strPatientID, int nVisitID, string strErrorCode)
        {
            throw new NotImplementedException();
        }
    }
}
