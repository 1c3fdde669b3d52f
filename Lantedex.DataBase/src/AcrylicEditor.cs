using System.Security;

namespace Lantedex.DataBase
{
    internal sealed class AcrylicEditor
    {
        /// <summary>
        /// A new, empty SecureString.
        /// </summary>
        internal static SecureString NewSecureString()
        {
            return new SecureString();
        }
    }
}
