/*
 * Overpayment statuses for COM callers, 1 to 3, in the same order and with the same numbers as
 * XeroPrepaymentStatusEnum.
 */
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Enums
{
    /// <summary>
    /// Overpayment statuses.
    /// </summary>
    [ComVisibleAttribute(true)]
    [GuidAttribute("9C8D6313-863D-45A3-8F14-9621F9886D18")]
    public enum XeroOverpaymentStatusEnum
    {
        AUTHORISED = 1,
        PAID = 2,
        VOIDED = 3,
    }
}
