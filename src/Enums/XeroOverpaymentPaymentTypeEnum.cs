/*
 * Overpayment types for COM callers, numbered 1 to 3, so a default of 0 names none of them.
 */
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Enums
{
    /// <summary>
    /// Overpayment types; RECEIVE-OVERPAYMENT becomes RECEIVEOVERPAYMENT.
    /// </summary>
    [ComVisibleAttribute(true)]
    [GuidAttribute("08D3E617-1655-448B-9545-97C191E1E096")]
    public enum XeroOverpaymentPaymentTypeEnum
    {
        RECEIVEOVERPAYMENT = 1,
        SPENDOVERPAYMENT = 2,
        AROVERPAYMENT = 3,
    }
}
