// Stand-in for Xero's sign-in (Xero.NetStandard.OAuth2.Client), which needs Xero's servers and a
// person at a browser. It is not a rebuild of it: it keeps no users and checks no password, and
// only issues tokens for one new tenant, as XeroService needs.
using System;
using System.Collections.Generic;
using Xero.NetStandard.OAuth2.Models;
using Xero.NetStandard.OAuth2.Token;

namespace Xero.NetStandard.OAuth2.Client
{
    public class XeroClient
    {
        /// <summary>
        /// Signs in anew: a token for one new tenant, valid for 30 minutes.
        /// </summary>
        public XeroOAuth2Token SignIn()
        {
            DateTime now = DateTime.UtcNow;
            Tenant tenant = new Tenant
            {
                id = Guid.NewGuid(),
                authEventId = Guid.NewGuid(),
                TenantId = Guid.NewGuid(),
                TenantType = "ORGANISATION",
                TenantName = "Demo Company",
                CreatedDateUtc = now,
                UpdatedDateUtc = now
            };
            return Issue(new List<Tenant> { tenant });
        }

        /// <summary>
        /// A new token, with a new access token and expiry, for the tenants the given one reaches.
        /// </summary>
        public XeroOAuth2Token Refresh(XeroOAuth2Token token)
        {
            return Issue(token.Tenants);
        }

        private static XeroOAuth2Token Issue(List<Tenant> tenants)
        {
            return new XeroOAuth2Token
            {
                AccessToken = Guid.NewGuid().ToString("N"),
                RefreshToken = Guid.NewGuid().ToString("N"),
                ExpiresAtUtc = DateTime.UtcNow.AddMinutes(30),
                Tenants = tenants
            };
        }
    }
}
