/*
 * Stores and lists mail accounts in the Mail table. Values go in as numbered parameters, except
 * the column and where text of SelectEmail, which are spliced into the statement.
 */
using System.Data;

namespace dal
{
    public class MailDAL
    {
        public string SelectEmail(string ziduan, string where)
        {
            return SqlHelper.ExecuteScalar("select " + ziduan + " from Mail " + where);
        }
        public int InsertMail(string mailID, string bianhao, string email, string emailName, string emailPwd, string duankouID, string chushiEMail)
        {
            // Argument order sets the numbering, so mailID is @p0 and chushiEMail is @p6.
            return SqlHelper.ExecuteNonQuery("insert into Mail(mailID,bianhao,Email,EmailName,EmailPwd,duankouID,chushiEMail) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6)", mailID, bianhao, email, emailName, emailPwd, duankouID, chushiEMail);
        }
        public int updateMail(string mailID, string bianhao, string email, string emailName, string emailPwd, string duankouID)
        {
            // mailID comes first as @p0 for the where clause; chushiEMail keeps its stored value.
            return SqlHelper.ExecuteNonQuery("update Mail set bianhao=@p1,Email=@p2,EmailName=@p3,EmailPwd=@p4,duankouID=@p5 where mailID=@p0", mailID, bianhao, email, emailName, emailPwd, duankouID);
        }
        /// <summary>
        /// The accounts with the smtp and server (port) of their duankou row.
        /// </summary>
        public DataTable SelectMail()
        {
            // The left join keeps an account whose duankouID matches no duankou row; its smtp and
            // server are then null.
            return SqlHelper.ExecuteDataTable("select m.mailID,m.bianhao,m.Email,d.smtp,d.server,m.chushiEMail from Mail m left join duankou d on m.duankouID=d.bianhaoID order by m.mailID");
        }
    }
}
