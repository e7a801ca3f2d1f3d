/*
 * Dual COM interface for contact work. Clients may bind early through the vtable or late through
 * these DispIds, so the GUID and DispIds must not change once published. Lookups and writes return
 * an IXeroResult and pass the contact as an [In, Out] ref argument, so an object assigned to it
 * during the call is marshalled back to the caller.
 */
using Zalrebex.Xero.OAuth2.Services.Model;
using System;
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services
{
    [GuidAttribute("AC1E37D4-D633-4733-A055-A503C7682B27")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IXeroContactService
    {
        [DispId(1)]
        Model.IXeroContact CreateXeroContact();

        [DispId(2)]
        Model.IXeroContactCollection CreateXeroContactCollection();

        [DispId(3)]
        IXeroResult GetByID([In] Guid Id, [In, Out] ref IXeroContact entity);

        [DispId(4)]
        IXeroResult GetByAccountNumber([In, MarshalAs(UnmanagedType.BStr)] string accNo, [In, Out] ref IXeroContact entity);

        [DispId(5)]
        IXeroResult GetByName([In, MarshalAs(UnmanagedType.BStr)] string name, [In, Out] ref IXeroContact entity);

        [DispId(6)]
        IXeroResult Update([In] IXeroContact contact, [In, Out] ref IXeroContact result);

        [DispId(7)]
        IXeroResult Create([In] IXeroContact contact, [In, Out] ref IXeroContact createdcontact);

        [DispId(8)]
        IXeroResult CreateBatch([In] IXeroContactCollection collection);
    }
}
