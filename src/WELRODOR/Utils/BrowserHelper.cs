/*
 * Tells from a user-agent string whether the browser is Safari on an Apple device.
 */
namespace WELRODOR.Utils
{
    using System;
    using System.Text.RegularExpressions;

    public static class BrowserHelper
    {
        static readonly Regex safariBased = new Regex(@"(Macintosh|iPad|iPhone|iPod).+Safari", RegexOptions.IgnoreCase | RegexOptions.Compiled);
        /// <summary>
        /// Other browsers on Apple devices also put Safari in their user agent, and these tokens
        /// rule them out.
        /// </summary>
        static readonly Regex nonAppleSafari = new Regex(@"(CriOS|FxiOS|EdgiOS|Chrome)", RegexOptions.IgnoreCase | RegexOptions.Compiled);

        public static bool IsMacSafari(string userAgentString)
        {
            return safariBased.IsMatch(userAgentString) && !nonAppleSafari.IsMatch(userAgentString);
        }
    }
}
