/*
 * Plain data holder for an organisation address. It has four free-text address lines plus
 * attention, city, region, postal code and country strings, and an AddressType enum that
 * XeroAddressForOrganisationCollection.GetItemByType matches on. Every property is an unchecked
 * auto-property.
 */
using Zalrebex.Xero.OAuth2.Services.Enums;
using System;
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
    [ComVisible(false)]
    [Guid("508B1AAA-CC45-4BDA-8F9C-EE89CA47C412")]
    [ClassInterface(ClassInterfaceType.None)]
    public class XeroAddressForOrganisation : IXeroAddressForOrganisation
    {
        public const string IXeroAddressForOrganisation_IID = "84686EF8-5B7B-48DC-9E4D-6588746F1500";
        public const string XeroAddressForOrganisation_CLSID = "508B1AAA-CC45-4BDA-8F9C-EE89CA47C412";

        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string AddressLine4 { get; set; }
        public XeroAddressForOrganisationAddressTypeEnum AddressType { get; set; }
        public string AttentionTo { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string PostalCode { get; set; }
        public string Region { get; set; }
    }
}
