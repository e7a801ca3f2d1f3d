/*
 * Carries one contact address for COM callers through IXeroAddress, while the class stays hidden
 * from COM. Its fields are plain properties with no checks, so any AddressType, and null for any
 * line, may be set.
 */
using Zalrebex.Xero.OAuth2.Services.Enums;
using System;
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
    /// <summary>
    /// A contact's address. GetItemByType in the address collection matches on AddressType.
    /// </summary>
    [ComVisible(false)]
    [Guid("FB229129-2B2B-493B-BD3E-1A37BF662459")]
    [ClassInterface(ClassInterfaceType.None)]
    public class XeroAddress : IXeroAddress
    {
        /// <summary>
        /// String copies of the interface and class GUIDs; the CLSID equals the class's Guid
        /// attribute.
        /// </summary>
        public const string IXeroAddress_IID = "B132AA42-7601-49B1-A27D-9FD55AE9BF71";
        public const string XeroAddress_CLSID = "FB229129-2B2B-493B-BD3E-1A37BF662459";

        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string AddressLine4 { get; set; }
        public XeroAddressTypeEnum AddressType { get; set; }
        public string AttentionTo { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string PostalCode { get; set; }
        public string Region { get; set; }
    }
}
