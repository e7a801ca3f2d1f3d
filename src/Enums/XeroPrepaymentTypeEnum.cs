/*
 * Prepayment types for COM callers, numbered 1 to 4, so a default of 0 names none of them.
 */
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Enums
{
    /// <summary>
    /// Prepayment types; RECEIVE-PREPAYMENT becomes RECEIVEPREPAYMENT.
    /// </summary>
    [ComVisibleAttribute(true)]
    [GuidAttribute("C28EF044-457A-4807-96D9-13903D4CFE6E")]
    public enum XeroPrepaymentTypeEnum
    {
        RECEIVEPREPAYMENT = 1,
        SPENDPREPAYMENT = 2,
        ARPREPAYMENT = 3,
        APPREPAYMENT = 4,
    }
}
