/*
 * COM-visible bank account types; clients see the fixed numbers, so values must not be renumbered.
 */
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Enums
{
    [ComVisibleAttribute(true)]
    [GuidAttribute("8B365943-F384-4470-B0FD-FF3453DA4C2C")]
    public enum XeroAccountBankAccountTypeEnum
    {
        BANK = 1,
        CREDITCARD = 2,
        Empty = 5,
        NONE = 4,
        PAYPAL = 3,
    }
}
