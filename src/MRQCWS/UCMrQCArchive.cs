/*
 * Subclass of UCMrQCTerminal that clears m_bIsGrade, labels the date field as discharge date and
 * supplies a query condition for catalogued records.
 */
namespace ELBEREX.MRQCWS
{
    /// <summary>
    /// 已归档病案：已编目的患者，按出院日期查询
    /// </summary>
    public class UCMrQCArchive : UCMrQCTerminal
    {
        public UCMrQCArchive()
        {
            m_bIsGrade = false;
            lblDate.Text = "出院日期";
            Name = "UCMrQCArchive";
        }

        /// <summary>
        /// 查询条件：已编目且在日期范围内出院
        /// </summary>
        protected override string getCondition(string strStart, string strEnd)
        {
            // strStart and strEnd are SQL expressions spliced in as they are, and both bounds are
            // inclusive. The ORDER BY is appended here, so this condition must come last in the
            // query.
            return " AND b.CATALOG_DATE is not null AND b.DISCHARGE_DATE_TIME>=" + strStart + " AND b.DISCHARGE_DATE_TIME<=" + strEnd
                + " ORDER BY b.DISCHARGE_DATE_TIME";
        }
    }
}
