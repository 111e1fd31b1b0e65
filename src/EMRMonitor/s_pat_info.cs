/*
 * Holds the patient id, visit number and name passed to monitor creation.
 */
namespace ELBEREX.EMRMonitor
{
    /// <summary>
    /// 监控的患者
    /// </summary>
    public class s_pat_info
    {
        public string patient_id = "";
        public int visit_id = 0;
        public string name = "";
    }
}
