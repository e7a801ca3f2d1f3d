/*
 * COM-visible bank transaction statuses numbered 1 to 3; COM clients depend on these numbers.
 */
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Enums
{
    [ComVisibleAttribute(true)]
    [GuidAttribute("B74CD28D-C1B8-4551-91C9-6480188B2B41")]
    public enum XeroBankTransactionStatusEnum
    {
        AUTHORISED = 1,
        DELETED = 2,
        VOIDED = 3,
    }
}
