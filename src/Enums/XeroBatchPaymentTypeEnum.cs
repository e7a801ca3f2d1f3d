/*
 * COM-visible batch payment types: PAYBATCH is 1 and RECBATCH is 2, fixed for COM clients.
 */
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Enums
{
    [ComVisibleAttribute(true)]
    [GuidAttribute("0344CF1C-88E9-4951-91C5-32D5CE11DD89")]
    public enum XeroBatchPaymentTypeEnum
    {
        PAYBATCH = 1,
        RECBATCH = 2,
    }
}
