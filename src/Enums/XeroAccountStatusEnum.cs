/*
 * COM-visible account statuses numbered 1 to 3; clients see the numbers, so keep them fixed.
 */
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Enums
{
    [ComVisibleAttribute(true)]
    [GuidAttribute("7A15A16A-1506-4AF7-AC25-17965E94D220")]
    public enum XeroAccountStatusEnum
    {
        ACTIVE = 1,
        ARCHIVED = 2,
        DELETED = 3,
    }
}
