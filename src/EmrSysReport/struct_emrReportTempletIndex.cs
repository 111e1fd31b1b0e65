namespace ELBEREX.EmrSysReport
{
    /// <summary>
    /// 报表模板（EMR_REPORT_TEMPLET_INDEX 的一行）
    /// </summary>
    public struct struct_emrReportTempletIndex
    {
        /// <summary>报表名称</summary>
        public string strMR_NAME;
        /// <summary>列标题，以逗号分隔，依次对应报表数据的列"1".."N"</summary>
        public string strCOLUMN_CAPTIONS;
    }
}
