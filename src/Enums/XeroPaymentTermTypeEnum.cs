using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Enums
{
    /// <summary>
    /// How the day of a payment term is counted.
    /// </summary>
    [ComVisibleAttribute(true)]
    [GuidAttribute("EB1E2B79-311F-40D5-93C9-FDC0A7F2C259")]
    public enum XeroPaymentTermTypeEnum
    {
        DAYSAFTERBILLDATE = 1,
        DAYSAFTERBILLMONTH = 2,
        OFCURRENTMONTH = 3,
        OFFOLLOWINGMONTH = 4,
    }
}
