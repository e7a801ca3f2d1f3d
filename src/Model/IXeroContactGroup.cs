/*
 * Describes a contact group for COM clients. Its Contacts collection leads back to IXeroContact,
 * whose ContactGroups lists groups again, so the two types refer to each other.
 */
using System;
using System.Runtime.InteropServices;
using Zalrebex.Xero.OAuth2.Services.Enums;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
    [ComVisible(true)]
    [Guid("8D951C28-B5B3-4E30-A919-1BF230B6B84B")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IXeroContactGroup
    {
        [DispId(1)]
        Guid ContactGroupID { get; set; }

        [DispId(2)]
        string Name { get; set; }

        [DispId(3)]
        XeroContactGroupStatusEnum Status { get; set; }

        [DispId(4)]
        IXeroContactCollection Contacts { get; }
    }
}
