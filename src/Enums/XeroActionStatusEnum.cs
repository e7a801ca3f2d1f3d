/*
 * COM-visible action status: ALLOWED is 1 and NOTALLOWED is 2; the numbers must stay fixed.
 */
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Enums
{
    [ComVisibleAttribute(true)]
    [GuidAttribute("6B676C4F-0131-4CB7-AD90-90EED3A2079A")]
    public enum XeroActionStatusEnum
    {
        ALLOWED = 1,
        NOTALLOWED = 2,
    }
}
