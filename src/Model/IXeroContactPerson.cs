/*
 * Holds one contact person's email address, names and IncludeInEmails flag for COM clients. Every
 * member is a plain read-write property with no Use flag.
 */
using System;
using System.Runtime.InteropServices;
using Zalrebex.Xero.OAuth2.Services.Enums;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
    [ComVisible(true)]
    [Guid("ADB20952-889B-49D1-8852-2A32BECFA763")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IXeroContactPerson
    {
        [DispId(1)]
        string EmailAddress { get; set; }

        [DispId(2)]
        string FirstName { get; set; }

        [DispId(3)]
        string LastName { get; set; }

        [DispId(4)]
        bool IncludeInEmails { get; set; }
    }
}
