using System;
using System.Security.Cryptography;
using System.Text;

namespace DorviFen.Client.API.Helper
{
    /// <summary>
    /// The form in which the programs keep a password in their settings files: protected for the
    /// current user and Base64 encoded.
    /// </summary>
    public static class PasswordProtection
    {
        /// <summary>
        /// Null stays null.
        /// </summary>
        public static string Protect(string password)
        {
            return password == null ? null : Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(password), null, DataProtectionScope.CurrentUser));
        }

        /// <summary>
        /// A stored value that does not unprotect, such as a plain one from an earlier settings
        /// file, is returned as it is.
        /// </summary>
        public static string Unprotect(string stored)
        {
            try
            {
                return Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(stored), null, DataProtectionScope.CurrentUser));
            }
            catch (FormatException)
            {
                return stored;
            }
            catch (CryptographicException)
            {
                return stored;
            }
        }
    }
}
