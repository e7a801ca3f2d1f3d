using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Enums
{
    /// <summary>
    /// Whether line amounts include tax, exclude it, or carry none.
    /// </summary>
    [ComVisibleAttribute(true)]
    [GuidAttribute("26B1ADEF-3DF9-48BA-BEA3-272704D05CE3")]
    public enum XeroLineAmountTypes
    {
        Exclusive = 1,
        Inclusive = 2,
        NoTax = 3,
    }
}
