/*
 * Organisation entity types for COM callers, numbered 1 to 13; XeroOrganisationTypeEnum has the
 * same names with the same numbers, so a value converts between the two by a cast.
 */
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Enums
{
    /// <summary>
    /// Organisation entity types.
    /// </summary>
    [ComVisibleAttribute(true)]
    [GuidAttribute("E526E718-6C6E-49E3-A199-B1849C65D451")]
    public enum XeroOrganisationEntityTypeEnum
    {
        ACCOUNTING_PRACTICE = 1,
        COMPANY = 2,
        CHARITY = 3,
        CLUB_OR_SOCIETY = 4,
        INDIVIDUAL = 5,
        LOOK_THROUGH_COMPANY = 6,
        NOT_FOR_PROFIT = 7,
        PARTNERSHIP = 8,
        S_CORPORATION = 9,
        SELF_MANAGED_SUPERANNUATION_FUND = 10,
        SOLE_TRADER = 11,
        SUPERANNUATION_FUND = 12,
        TRUST = 13,
    }
}
