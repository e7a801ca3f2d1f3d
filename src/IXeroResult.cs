/*
 * Dual COM interface for the outcome of a service call: an HTTP code, a message, a type, an error
 * number and validation text, all read-write and reached by fixed DispIds.
 */
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services
{
    [GuidAttribute("79F3CC73-8B99-4F35-B497-4C63B5264988")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IXeroResult
    {
        [DispId(1)]
        int HttpCode { get; set; }

        [DispId(2)]
        string Message { get; set; }

        [DispId(3)]
        string Type { get; set; }

        [DispId(4)]
        int ErrorNumber { get; set; }

        [DispId(5)]
        string ValidationErrorMessage { get; set; }
    }
}
