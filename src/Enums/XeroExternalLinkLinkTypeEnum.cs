using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Enums
{
    /// <summary>
    /// Kinds of external link on an organisation.
    /// </summary>
    [ComVisibleAttribute(true)]
    [GuidAttribute("1E1D8CB0-7001-465C-9645-CE6D59958EBD")]
    public enum XeroExternalLinkLinkTypeEnum
    {
        Facebook = 1,
        GooglePlus = 2,
        LinkedIn = 3,
        Twitter = 4,
        Website = 5,
    }
}
