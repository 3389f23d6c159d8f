/*
 * Reads one value from Users, using the caller's column and where text.
 */
namespace dal
{
    public class User
    {
        public string GetName(string ziduan, string where)
        {
            return SqlHelper.ExecuteScalar("select " + ziduan + " from Users " + where);
        }
    }
}
