// Stand-in for gy.Service, the client of the remote user-information service, which can't be
// had here: it runs the update on the userinfo table of the program's own database.
namespace gy
{
    public class Service
    {
        /// <summary>
        /// Runs the given update and returns the rows it changed.
        /// </summary>
        public int UpdateUserInfo(string sql)
        {
            return dal.SqlHelper.ExecuteNonQuery(sql);
        }
    }
}
