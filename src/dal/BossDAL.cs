/*
 * Reads and writes the Boss settings row and lists currencies; each call goes straight through
 * SqlHelper.
 */
using System.Data;

namespace dal
{
    public class BossDAL
    {
        public int UpdateBoss(string sql)
        {
            return SqlHelper.ExecuteNonQuery(sql);
        }
        public string SelectBoss(string ziduan)
        {
            // ziduan is spliced in as the column list, for example HLGXPL or moneyID.
            return SqlHelper.ExecuteScalar("select " + ziduan + " from Boss");
        }
        public DataTable SelectMoney()
        {
            return SqlHelper.ExecuteDataTable("select moneyID,moneyName from Money");
        }
    }
}
