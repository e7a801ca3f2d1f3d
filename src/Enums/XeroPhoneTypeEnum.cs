using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Enums
{
    /// <summary>
    /// Phone types; XeroPhoneCollection.GetItemByType matches on them.
    /// </summary>
    [ComVisibleAttribute(true)]
    [GuidAttribute("199AD9C1-44C3-467D-9F93-A987B95B2E22")]
    public enum XeroPhoneTypeEnum
    {
        DEFAULT = 1,
        DDI = 2,
        MOBILE = 3,
        FAX = 4,
        OFFICE = 5,
    }
}
