/*
 * Checks two EMRReportDAL counters and the all-or-nothing result of DALUse.ExecuteSqlTran against
 * the live database. TA-prefixed patient ids keep setup and cleanup to test rows only.
 */
using System;
using ELBEREX.EmrSysDAL;
using Xunit;

namespace ELBEREX.MRQCWS.Tests
{
    public class EmrSysDALTests
    {
        [Fact]
        public void ReportCountsTheVisitsWhosePaperRecordCameBackInTheRange()
        {
            DALUse.ExecuteSql("delete from PAT_VISIT where PATIENT_ID like 'TA%'");
            try
            {
                // Department TA gets five visits. Three papers come back inside the month, one at
                // the last second of it. One comes back a second after the range, and one never
                // comes back. The expected count of 3 shows that both bounds are inclusive and
                // that a null receive date is not counted.
                DALUse.ExecuteSql("insert into PAT_VISIT(PATIENT_ID,VISIT_ID,DEPT_DISCHARGE_FROM,PAPER_MR_RECEIVE_DATE,MR_SCORE) values"
                    + "('TA01',1,'TA','2026-03-02 10:00:00',95),('TA02',1,'TA','2026-03-03 10:00:00',80),"
                    + "('TA03',1,'TA','2026-03-31 23:59:59',60),('TA04',1,'TA','2026-04-01 00:00:01',99),('TA05',1,'TA',null,99)");
                EMRReportDAL dal = new EMRReportDAL();
                DateTime dtStart = new DateTime(2026, 3, 1), dtEnd = new DateTime(2026, 3, 31, 23, 59, 59);

                Assert.Equal(3, dal.getDischargePatientCount("TA", dtStart, dtEnd));
                // The three in-range visits score 95, 80 and 60. Score level 1 and score level 2
                // must each match exactly one of them.
                Assert.Equal(1, dal.getDeptDischargeCount("TA", dtStart, dtEnd, 1));
                Assert.Equal(1, dal.getDeptDischargeCount("TA", dtStart, dtEnd, 2));
                // An unknown department gives 0, not an error.
                Assert.Equal(0, dal.getDischargePatientCount("TB", dtStart, dtEnd));
            }
            finally
            {
                DALUse.ExecuteSql("delete from PAT_VISIT where PATIENT_ID like 'TA%'");
            }
        }

        [Fact]
        public void TransactionWritesNothingWhenALaterStatementFails()
        {
            // The empty middle statement and the failing third must make the batch return false
            // and roll back the first insert. That is why no TA11 row may remain and no cleanup
            // follows.
            bool blResult = DALUse.ExecuteSqlTran(new string[] {
                "insert into PAT_VISIT(PATIENT_ID,VISIT_ID) values('TA11',1)", "", "insert into NO_SUCH_TABLE values(1)" });

            Assert.False(blResult);
            Assert.Null(DALUse.GetSingle("select PATIENT_ID from PAT_VISIT where PATIENT_ID='TA11'"));
        }
    }
}
