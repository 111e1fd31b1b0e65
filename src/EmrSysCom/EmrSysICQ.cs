/*
 * Sends a message by inserting one unread row (READ_FLAG 0) into EMR_ICQ_MESSAGE. The row is
 * stamped with the database server's time, and the sender is the session user from EmrSysPubVar.
 */
using System;
using ELBEREX.EmrSysDAL;

namespace ELBEREX.EmrSysCom
{
    /// <summary>
    /// 即时消息：存入EMR_ICQ_MESSAGE，由接收者的EMR客户端读取
    /// </summary>
    public class EmrSysICQ
    {
        public static void SendMessage(string strTitle, string strToUserID, string strText)
        {
            // Quotes are doubled inline. A null title, recipient or text throws on Replace.
            string strSQL = "insert into EMR_ICQ_MESSAGE(TITLE,FROM_USER_ID,TO_USER_ID,MESSAGE_TEXT,SEND_DATE,READ_FLAG) values('"
                + strTitle.Replace("'", "''") + "','"
                + EmrSysPubVar.getUserID().Replace("'", "''") + "','"
                + strToUserID.Replace("'", "''") + "','"
                + strText.Replace("'", "''") + "',"
                + DBCustomFunctionUse.ServerNowFunctionName() + ",0)";
            DALUse.ExecuteSql(strSQL);
        }
    }
}
