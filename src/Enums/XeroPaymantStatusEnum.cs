/*
 * Payment statuses for COM callers: AUTHORISED is 1, DELETED is 2, and 0 names neither.
 */
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Enums
{
    /// <summary>
    /// Payment statuses.
    /// </summary>
    [ComVisibleAttribute(true)]
    [GuidAttribute("71D663A5-CBE9-4CD4-999F-E1B55ED4475A")]
    public enum XeroPaymantStatusEnum
    {
        AUTHORISED = 1,
        DELETED = 2,
    }
}
