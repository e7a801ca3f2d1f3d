/*
 * COM-visible contact statuses numbered 1 to 3; COM clients depend on the fixed numbers.
 */
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Enums
{
    [ComVisibleAttribute(true)]
    [GuidAttribute("283E37C6-CC12-4B31-BB5D-3300DA00D755")]
    public enum XeroContactStatusEnum
    {
        ACTIVE = 1,
        ARCHIVED = 2,
        GDPRREQUEST = 3,
    }
}
