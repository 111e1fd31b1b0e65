/*
 * Drives the login dialog, the code-input picker and the user-name lookup against the live
 * database. Modal reaches private controls by name and answers the windows the code under test
 * opens. Its Seen list is what the tests use to count messages shown. The code-input test adds
 * TB-prefixed departments and removes them in a finally block, even when an assertion fails.
 */
using System.Windows.Forms;
using ELBEREX.EmrSysCom;
using ELBEREX.EmrSysDAL;
using Xunit;

namespace ELBEREX.MRQCWS.Tests
{
    public class EmrSysComTests
    {
        /// <summary>
        /// Shows a new verify dialog without blocking, types both credentials into its private text
        /// boxes and clicks OK. DialogResult is read before Close, so the value set by the OK
        /// handler is what comes back.
        /// </summary>
        private static DialogResult login(string strUserID, string strPassword, Modal modal)
        {
            frmUserVerify frm = new frmUserVerify();
            frm.Show();
            Modal.Field<TextBox>(frm, "txtUserID").Text = strUserID;
            Modal.Field<TextBox>(frm, "txtPassword").Text = strPassword;
            Modal.Field<Button>(frm, "btnOK").PerformClick();
            DialogResult result = frm.DialogResult;
            frm.Close();
            return result;
        }

        [Fact]
        public void LoginAcceptsOnlyTheRightPassword()
        {
            using (Modal modal = new Modal())
            {
                Assert.Equal(DialogResult.OK, login("admin", "admin", modal));
                // A correct login must raise nothing, so Seen stays empty. The wrong password must
                // add exactly one entry and return something other than OK.
                Assert.Empty(modal.Seen);
                Assert.NotEqual(DialogResult.OK, login("admin", "wrong", modal));
                Assert.Single(modal.Seen);
            }
            // This runs after the Modal scope has ended. setUser switches the current user for the
            // whole process, and getOperator must then give the same display name that getUserName
            // gives for admin below.
            Assert.True(EmrSysPubVar.setUser("admin"));
            Assert.Equal("质控管理员", EmrSysPubVar.getOperator());
        }

        [Fact]
        public void CodeInputPicksByInputCodeAndCancelGivesNoName()
        {
            // Removes TB rows left by an earlier failed run first, so the two inserted departments
            // are the only matches for their input codes.
            DALUse.ExecuteSql("delete from DEPT_DICT where DEPT_CODE like 'TB%'");
            DALUse.ExecuteSql("insert into DEPT_DICT(DEPT_CODE,DEPT_NAME,INPUT_CODE,OUTP_OR_INP) values('TB01','测试内科','CSNK',1),('TB02','测试外科','CSWK',1)");
            try
            {
                codeStruc code;
                // The callback types the second department's input code into the picker and
                // confirms it, so openCodeInput must return TB02 and its name.
                using (new Modal(f =>
                {
                    Modal.Field<TextBox>(f, "txtInputCode").Text = "CSWK";
                    Modal.Field<Button>(f, "btnOK").PerformClick();
                }))
                {
                    code = EmrSysPubFunction.openCodeInput("dept", "");
                }
                Assert.Equal("TB02", code.codeitem);
                Assert.Equal("测试外科", code.codename);

                // Cancelling the picker for the "deptonline" kind must give an empty codename, not
                // the earlier pick.
                using (new Modal(Modal.Result(DialogResult.Cancel)))
                {
                    code = EmrSysPubFunction.openCodeInput("deptonline", "");
                }
                Assert.Equal("", code.codename);
            }
            finally
            {
                DALUse.ExecuteSql("delete from DEPT_DICT where DEPT_CODE like 'TB%'");
            }
        }

        [Fact]
        public void UserNameIsFoundByUserIdOrByDbUser()
        {
            // The second argument picks the lookup key: true matches USER_ID, false matches
            // DB_USER. "ADMIN" is found as a DB user, but as a user id it finds nothing and is
            // returned unchanged rather than blank.
            Assert.Equal("质控管理员", EmrSysPubFunction.getUserName("admin", true));
            Assert.Equal("质控管理员", EmrSysPubFunction.getUserName("ADMIN", false));
            Assert.Equal("ADMIN", EmrSysPubFunction.getUserName("ADMIN", true));
        }
    }
}
