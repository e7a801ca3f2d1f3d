/*
 * COM-visible system account kinds. Clients see the numbers, which do not follow declaration
 * order: DEBTORS is 1, CREDITORS is 2 and Empty is 21. Adding a member needs a new unused number
 * rather than a shift of the existing ones.
 */
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Enums
{
    [ComVisibleAttribute(true)]
    [GuidAttribute("67D769A6-D59C-451E-99D4-375B65E748E2")]
    public enum XeroAccountSystemAccountEnum
    {
        BANKCURRENCYGAIN = 3,
        CISASSET = 15,
        CISASSETS = 14,
        CISLABOUR = 16,
        CISLABOUREXPENSE = 17,
        CISLABOURINCOME = 18,
        CISLIABILITY = 19,
        CISMATERIALS = 20,
        CREDITORS = 2,
        DEBTORS = 1,
        Empty = 21,
        GST = 4,
        GSTONIMPORTS = 5,
        HISTORICAL = 6,
        REALISEDCURRENCYGAIN = 7,
        RETAINEDEARNINGS = 8,
        ROUNDING = 9,
        TRACKINGTRANSFRERS = 10,
        UNPAIDEXPCLM = 11,
        UNREALISEDCURRENCYGAIN = 12,
        WAGEPAYABLES = 13,
    }
}
