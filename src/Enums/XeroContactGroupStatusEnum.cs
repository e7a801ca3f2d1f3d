/*
 * COM-visible contact group statuses: ACTIVE is 1 and DELETED is 2, fixed for COM clients.
 */
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Enums
{
    [ComVisibleAttribute(true)]
    [GuidAttribute("76B2464F-778A-4158-A9B3-361D72A2C4ED")]
    public enum XeroContactGroupStatusEnum
    {
        ACTIVE = 1,
        DELETED = 2,
    }
}
