/*
 * COM-visible branding theme types; INVOICE, numbered 1, is the only member.
 */
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Enums
{
    [ComVisibleAttribute(true)]
    [GuidAttribute("35ADF107-9029-4A65-8A43-41D9F708EF28")]
    public enum XeroBrandingThemeTypeEnum
    {
        INVOICE = 1,
    }
}
