/*
 * Produces a link string; the second overload also hands back LinkOptions through an out
 * parameter.
 */
using Veldabex.Web.UI;

namespace Veldabex.BizObjects.Linker
{
    public interface ILinkGenerator
    {
        string GenerateLink();

        string GenerateLink(out LinkOptions linkOptions);
    }
}
