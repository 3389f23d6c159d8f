/*
 * Lists duankou rows. A non-empty where follows 1=1, so it must begin with and.
 */
using System.Data;

namespace dal
{
    public class duankouDAL
    {
        public DataTable SelectDuankou(string where)
        {
            return SqlHelper.ExecuteDataTable("select * from duankou where 1=1 " + where);
        }
    }
}
