/*
 * COM-visible address types: POBOX is 1 and STREET is 2, fixed for COM clients.
 */
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Enums
{
    [ComVisibleAttribute(true)]
    [GuidAttribute("2D40D698-ECEF-4757-BCAC-59A05B2DCF7A")]

    public enum XeroAddressTypeEnum
    {
        POBOX = 1,
        STREET = 2,
    }
}
