/*
 * Organisation subscription classes for COM callers, numbered 1 to 21. COM callers hold these
 * numbers, so a new class belongs at the end and existing numbers must not shift.
 */
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Enums
{
    /// <summary>
    /// Organisation subscription classes.
    /// </summary>
    [ComVisibleAttribute(true)]
    [GuidAttribute("0E50EF2F-0DD4-4B07-BEC2-092A3C50F868")]
    public enum XeroOrganisationClassEnum
    {
        DEMO = 1,
        TRIAL = 2,
        STARTER = 3,
        STANDARD = 4,
        PREMIUM = 5,
        PREMIUM_20 = 6,
        PREMIUM_50 = 7,
        PREMIUM_100 = 8,
        LEDGER = 9,
        GST_CASHBOOK = 10,
        NON_GST_CASHBOOK = 11,
        ULTIMATE = 12,
        LITE = 13,
        ULTIMATE_10 = 14,
        ULTIMATE_20 = 15,
        ULTIMATE_50 = 16,
        ULTIMATE_100 = 17,
        IGNITE = 18,
        GROW = 19,
        COMPREHENSIVE = 20,
        SIMPLE = 21,
    }
}
