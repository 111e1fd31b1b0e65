// 替代件（stand-in）：EMR Web服务网关（连接医院HIS）的替代，直接从本程序的数据库应答。
using System;
using System.Data;

namespace EmrSysWebservices
{
    public class EmrSysWebservicesUse
    {
        public static DataSet myEmrGetOrderDataSetByPatentID(string strPatientID, int nVisitID)
        {
            throw new NotImplementedException();
        }

        public static string myEmrGenralStr(object[] args)
        {
            throw new NotImplementedException();
        }

        public static DataSet myEmrGenralDataSet(object[] args)
        {
            throw new NotImplementedException();
        }
    }
}
