/*
 * Hashes a string with MD5 through the ASP.NET forms-authentication helper.
 */
using System.Security.Cryptography;
using System.Security;
using System.Web.Security;

namespace EnterpriseManageWELTERIX
{
	public class SystemSecurity
	{
		public static string EncryptString(string userPwd)
		{
			// Yields uppercase hex text; this is a one-way hash, not reversible.
			return System.Web.Security.FormsAuthentication.HashPasswordForStoringInConfigFile(userPwd, "MD5");
		}
	}
}
