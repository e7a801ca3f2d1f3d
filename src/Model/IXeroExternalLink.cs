/*
 * Describes one external link for COM clients as a link type enum plus free-text Url and
 * Description strings, with no Use flags.
 */
using System.Runtime.InteropServices;
using Zalrebex.Xero.OAuth2.Services.Enums;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
    [Guid("75F8AC12-5B6A-4B87-A67C-5488DBA0D472")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IXeroExternalLink
    {
        [DispId(1)]
        XeroExternalLinkLinkTypeEnum LinkType { get; set; }

        [DispId(2)]
        string Url { get; set; }

        [DispId(3)]
        string Description { get; set; }
    }
}
