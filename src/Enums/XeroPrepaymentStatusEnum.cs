/*
 * Prepayment statuses for COM callers, 1 to 3, matching XeroOverpaymentStatusEnum name for name
 * and number for number.
 */
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Enums
{
    /// <summary>
    /// Prepayment statuses.
    /// </summary>
    [ComVisibleAttribute(true)]
    [GuidAttribute("999A5B63-41D5-4F00-AF95-1C793C8DAF29")]
    public enum XeroPrepaymentStatusEnum
    {
        AUTHORISED = 1,
        PAID = 2,
        VOIDED = 3,
    }
}
