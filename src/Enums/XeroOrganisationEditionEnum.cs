/*
 * Organisation editions for COM callers: BUSINESS is 1, PARTNER is 2, and 0 names neither.
 */
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Enums
{
    /// <summary>
    /// Organisation editions.
    /// </summary>
    [ComVisibleAttribute(true)]
    [GuidAttribute("7B31B507-0DB8-461B-8276-7E8E912E9173")]
    public enum XeroOrganisationEditionEnum
    {
        BUSINESS = 1,
        PARTNER = 2,
    }
}
