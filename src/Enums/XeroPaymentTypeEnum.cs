/*
 * Payment types for COM callers, numbered 1 to 8: receivable and payable invoice payments first,
 * then the credit, prepayment and overpayment payments.
 */
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Enums
{
    /// <summary>
    /// Payment types.
    /// </summary>
    [ComVisibleAttribute(true)]
    [GuidAttribute("768284DE-9EA1-47A8-B685-C240A221FC69")]
    public enum XeroPaymentTypeEnum
    {
        ACCRECPAYMENT = 1,
        ACCPAYPAYMENT = 2,
        ARCREDITPAYMENT = 3,
        APCREDITPAYMENT = 4,
        AROVERPAYMENTPAYMENT = 5,
        ARPREPAYMENTPAYMENT = 6,
        APPREPAYMENTPAYMENT = 7,
        APOVERPAYMENTPAYMENT = 8,
    }
}
