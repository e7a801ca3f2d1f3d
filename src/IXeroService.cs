/*
 * Dual COM entry point for starting, stopping and checking the service, taking a connection string
 * for the token store, destroying the token, listing tenants, and handing out the contact and
 * invoice services. DispIds and the GUID must stay fixed for late-bound clients.
 */
using Zalrebex.Xero.OAuth2.Services.Model;
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services
{
    [GuidAttribute("3487232A-65B1-4A41-A0ED-B4AC35304ECE")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IXeroService
    {
        [DispId(1)]
        void StartService();

        [DispId(2)]
        void InitialiseTokenStore(string connection);

        [DispId(3)]
        void StopService();

        [DispId(4)]
        bool IsServiceRunning();

        [DispId(5)]
        IXeroTenantCollection GetTenants();

        [DispId(6)]
        IXeroContactService GetXeroContactService();

        [DispId(7)]
        IXeroInvoiceService GetXeroInvoiceService();

        [DispId(8)]
        void DestroyToken();
    }
}
