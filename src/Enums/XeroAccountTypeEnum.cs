/*
 * COM-visible account types numbered 1 to 22 in declaration order. COM clients exchange these
 * numbers, so adding a type means appending a new number rather than inserting one and
 * renumbering.
 */
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Enums
{
    [ComVisibleAttribute(true)]
    [GuidAttribute("552CB042-FD64-4C31-BD51-902053AA9A97")]

    public enum XeroAccountTypeEnum
    {
        BANK = 1,
        CURRENT = 2,
        CURRLIAB = 3,
        DEPRECIATN = 4,
        DIRECTCOSTS = 5,
        EQUITY = 6,
        EXPENSE = 7,
        FIXED = 8,
        INVENTORY = 9,
        LIABILITY = 10,
        NONCURRENT = 11,
        OTHERINCOME = 12,
        OVERHEADS = 13,
        PREPAYMENT = 14,
        REVENUE = 15,
        SALES = 16,
        TERMLIAB = 17,
        PAYGLIABILITY = 18,
        PAYG = 19,
        SUPERANNUATIONEXPENSE = 20,
        SUPERANNUATIONLIABILITY = 21,
        WAGESEXPENSE = 22,
    }
}
