/*
 * Data holder for one tenant connection: the record's own Id, the TenantId that
 * XeroTenantCollection's string lookup matches, an optional AuthEventId, a name, a type and UTC
 * timestamps. Every property is a plain auto-property.
 */
using System;
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
    [ComVisible(false)]
    [Guid(XeroTenant.XeroTenant_CLSID)]
    [ClassInterface(ClassInterfaceType.None)]
    public class XeroTenant : IXeroTenant
    {
        public const string IXeroTenant_IID = "4BC23619-3B01-4FDE-ACB0-005C137C6D04";

        public const string XeroTenant_CLSID = "709A020F-A2A3-4CA6-93CB-8BCD2CC70655";

        public XeroTenant()
        {
        }

        public Guid Id { get; set; }
        public Guid? AuthEventId { get; set; }
        public Guid TenantId { get; set; }
        public string TenantType { get; set; }
        public string TenantName { get; set; }
        public DateTime CreatedDateUtc { get; set; }
        public DateTime UpdatedDateUtc { get; set; }
    }
}
