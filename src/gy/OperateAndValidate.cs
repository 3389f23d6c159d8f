/*
 * Matches email text: a local part, then @, then a domain with at least one dot.
 */
using System.Text.RegularExpressions;

namespace gy
{
    public class OperateAndValidate
    {
        public bool validateEmail(string email)
        {
            return Regex.IsMatch(email, @"^[A-Za-z0-9_.+-]+@[A-Za-z0-9-]+(\.[A-Za-z0-9-]+)+$");
        }
    }
}
