/*
 * Gives the static partial class wv a private factory that returns a newly constructed ayx on
 * every call.
 */
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Resources;
using System.Web;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Drawing.Design;
using Telerik.Windows.Documents.Flow.Model;
using System.Net.Mail;
using System.Net.Http.Headers;

namespace ae
{
    static partial class wv
    {
        /// <summary>
        /// Having no access modifier makes this private, so only code in wv's partial parts can
        /// call it.
        /// </summary>
        static ayx CreateInstance()
        {
            return new ayx();
        }
    }
}
