// Stand-in for the Xero SDK's sign-in token (Xero.NetStandard.OAuth2.Token), which TokenDataStore
// serialises with Newtonsoft.Json.
using System;
using System.Collections.Generic;
using Xero.NetStandard.OAuth2.Models;

namespace Xero.NetStandard.OAuth2.Token
{
    public class XeroOAuth2Token
    {
        public string AccessToken { get; set; }
        public string RefreshToken { get; set; }
        public DateTime ExpiresAtUtc { get; set; }
        public List<Tenant> Tenants { get; set; }
    }
}
