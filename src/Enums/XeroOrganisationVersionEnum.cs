/*
 * Regional versions of an organisation for COM callers: five regions at 1 to 5, then each region's
 * ONRAMP form at 6 to 10 in the same order.
 */
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Enums
{
    /// <summary>
    /// The regional version of an organisation.
    /// </summary>
    [ComVisibleAttribute(true)]
    [GuidAttribute("B98A6418-A47A-4F9F-AEF5-B637EE400527")]
    public enum XeroOrganisationVersionEnum
    {
        AU = 1,
        NZ = 2,
        GLOBAL = 3,
        UK = 4,
        US = 5,
        AUONRAMP = 6,
        NZONRAMP = 7,
        GLOBALONRAMP = 8,
        UKONRAMP = 9,
        USONRAMP = 10,
    }
}
