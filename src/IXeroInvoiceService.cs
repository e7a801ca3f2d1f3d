/*
 * Dual COM interface for invoices, with the same fixed GUID and DispId rule as the contact
 * service. GetInvoiceByInvoiceNumber takes the number with an XeroInvoiceTypeEnum and passes the
 * invoice as an [In, Out] ref, so an assigned object reaches the caller. The create and update
 * calls take their argument as [In] only, so nothing comes back through it.
 */
using Zalrebex.Xero.OAuth2.Services.Enums;
using Zalrebex.Xero.OAuth2.Services.Model;
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services
{
    [GuidAttribute("9C0261D3-677E-4282-8B1C-A755109B9D7E")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IXeroInvoiceService
    {
        [DispId(1)]
        Model.IXeroInvoice CreateXeroInvoice();

        [DispId(2)]
        IXeroResult GetInvoiceByInvoiceNumber([In, MarshalAs(UnmanagedType.BStr)] string invNo, [In] XeroInvoiceTypeEnum type, [In, Out] ref IXeroInvoice invoice);

        [DispId(3)]
        IXeroResult CreateInvoice([In] IXeroInvoice invoice);

        [DispId(4)]
        IXeroResult UpdateInvoice([In] IXeroInvoice invoice);

        [DispId(5)]
        IXeroResult CreateInvoiceBatch([In] IXeroInvoiceCollection collection);

        [DispId(6)]
        IXeroInvoiceCollection CreateXeroInvoiceCollection();
    }
}
