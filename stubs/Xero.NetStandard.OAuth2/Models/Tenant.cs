// Stand-in for the Xero SDK's Tenant (Xero.NetStandard.OAuth2.Models): one organisation that a
// sign-in token reaches, with the members that the library reads.
using System;

namespace Xero.NetStandard.OAuth2.Models
{
    public class Tenant
    {
        public Guid id { get; set; }
        public Guid? authEventId { get; set; }
        public Guid TenantId { get; set; }
        public string TenantType { get; set; }
        public string TenantName { get; set; }
        public DateTime CreatedDateUtc { get; set; }
        public DateTime UpdatedDateUtc { get; set; }
    }
}
