using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Enums
{
    /// <summary>
    /// Sales tax periods; a name that starts with a digit takes a leading underscore.
    /// </summary>
    [ComVisibleAttribute(true)]
    [GuidAttribute("3EB2C46A-4D86-4344-99B7-7471176C236C")]
    public enum XeroOrganisationSalesTaxPeriodEnum
    {
        MONTHLY = 1,
        QUARTERLY1 = 2,
        QUARTERLY2 = 3,
        QUARTERLY3 = 4,
        QUARTERLY = 5,
        ANNUALLY = 6,
        ONEMONTHS = 7,
        TWOMONTHS = 8,
        SIXMONTHS = 9,
        _1MONTHLY = 10,
        _2MONTHLY = 11,
        _3MONTHLY = 12,
        _6MONTHLY = 13,
        QUARTERLYEMAIL = 14,
        YEARLY = 15,
        NONE = 16,
    }
}
