/*
 * COM-visible organisation address types; POBOX is 1 though it is listed after DELIVERY, which is
 * 3.
 */
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Enums
{
    [ComVisibleAttribute(true)]
    [GuidAttribute("03031D0C-76F4-4A33-96D6-81487DC20AB0")]
    public enum XeroAddressForOrganisationAddressTypeEnum
    {
        DELIVERY = 3,
        POBOX = 1,
        STREET = 2,
    }
}
