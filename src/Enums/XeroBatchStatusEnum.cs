/*
 * COM-visible batch statuses: AUTHORISED is 1 and DELETED is 2, fixed for COM clients.
 */
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Enums
{
    [ComVisibleAttribute(true)]
    [GuidAttribute("F4089B98-9260-41A6-959A-68B2F49B5479")]
    public enum XeroBatchStatusEnum
    {
        AUTHORISED = 1,
        DELETED = 2,
    }
}
