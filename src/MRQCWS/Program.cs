/*
 * Starts the quality-control workstation. It checks for an EMR connection string, shows the login
 * dialog and loads the session user. It then either opens the one form named on the command line
 * or runs the main window. Any failed step returns and ends the program.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using ELBEREX.EmrSysCom;

namespace ELBEREX.MRQCWS
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点：登录后进入住院质控工作站；
        /// 带一个参数（实现EMRDynamicFormInterface的窗体名，如frmFileTimeOutApply）时按EMR宿主程序的方式打开该窗体
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // A missing connection string stops the program before any database access.
            if (ConfigurationManager.ConnectionStrings["EMR"] == null)
            {
                MessageBox.Show("App.config中缺少名为EMR的数据库连接串！", "提示");
                return;
            }

            frmUserVerify frmLogin = new frmUserVerify();
            frmLogin.setTitle("住院质控工作站登录");
            // Needs both OK and a matching USERS row; setUser runs only after OK, because ||
            // short-circuits.
            if (frmLogin.ShowDialog() != DialogResult.OK || !EmrSysPubVar.setUser(frmLogin.getUserID()))
            {
                return;
            }

            if (args.Length == 1)
            {
                // The name is looked up inside this assembly under ELBEREX.MRQCWS, and the type
                // must implement EMRDynamicFormInterface.
                Type formType = typeof(Program).Assembly.GetType("ELBEREX.MRQCWS." + args[0]);
                if (formType == null || !typeof(EMRDynamicFormInterface).IsAssignableFrom(formType))
                {
                    MessageBox.Show("找不到窗体" + args[0] + "！", "提示");
                    return;
                }
                ((EMRDynamicFormInterface)Activator.CreateInstance(formType)).LoadForm(true);
                return;
            }
            // The main window runs only when no single argument was given.
            Application.Run(new frmMrQCWSMain());
        }
    }
}
