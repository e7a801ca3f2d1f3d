/*
 * Covers the service's token life cycle and its contact calls. A token store is set up on a
 * connection string from TokenDatabase. Starting a service signs in when the store is empty and
 * otherwise reuses the stored token. An expired token is refreshed before a call, and the new
 * token is written back to the store. Contact create, lookup, update and batch calls are checked
 * by HTTP code and returned values, and failures are checked for their codes and messages,
 * including how ExceptionHelper maps an exception.
 */
using System;
using System.IO;
using System.Linq;
using Xero.NetStandard.OAuth2.Client;
using Xero.NetStandard.OAuth2.Token;
using Xunit;
using Zalrebex.Xero.OAuth2.Services;
using Zalrebex.Xero.OAuth2.Services.DataStore;
using Zalrebex.Xero.OAuth2.Services.Exceptions;
using Zalrebex.Xero.OAuth2.Services.Model;

public class XeroServiceTests
{
    [Fact]
    public void FirstStartSignsInAndStoresTheTokenThatTheNextStartUses()
    {
        string connection = TokenDatabase.Create();
        // The first start on a new store has no token to read, so it signs in and saves one.
        XeroService first = TokenDatabase.Start(connection);
        Assert.True(first.IsServiceRunning());
        Assert.False(string.IsNullOrEmpty(first.AccessTokenId));

        // A second service on the same connection reads the saved token, so both services share
        // the access token and the tenant.
        XeroService second = TokenDatabase.Start(connection);
        Assert.Equal(first.AccessTokenId, second.AccessTokenId);
        Assert.Equal(first.TenantId, second.TenantId);
        second.StopService();
        Assert.False(second.IsServiceRunning());
    }

    [Fact]
    public void TokenStoreStoresReadsBackAndClearsTheToken()
    {
        TokenDataStore store = new TokenDataStore();
        // Before Initialise the store has no connection, so storing reports false and reading
        // gives null.
        Assert.False(store.StoreToken(new XeroClient().SignIn()));
        Assert.Null(store.GetStoredToken());
        store.Initialise(TokenDatabase.Create());
        XeroOAuth2Token token = new XeroClient().SignIn();
        Assert.True(store.StoreToken(token));
        XeroOAuth2Token stored = store.GetStoredToken();
        Assert.Equal(token.AccessToken, stored.AccessToken);
        // The expiry time and the tenant list must come back along with the access token string.
        Assert.Equal(token.ExpiresAtUtc, stored.ExpiresAtUtc);
        Assert.Equal(token.Tenants[0].TenantId, stored.Tenants[0].TenantId);
        store.DestroyStoredToken();
        Assert.Null(store.GetStoredToken());
    }

    [Fact]
    public void TenantsAreTheOnesTheTokenReaches()
    {
        XeroService service = TokenDatabase.Start(TokenDatabase.Create());
        IXeroTenantCollection tenants = service.GetTenants();
        Assert.Equal(1, tenants.Count);
        XeroTenant tenant = Assert.Single(tenants.Cast<XeroTenant>());
        Assert.Equal(service.TenantId, tenant.TenantId.ToString());
        Assert.False(string.IsNullOrEmpty(tenant.TenantName));
    }

    [Fact]
    public void DestroyTokenClearsTheStoredTokenSoTheNextStartSignsInAnew()
    {
        string connection = TokenDatabase.Create();
        XeroService service = TokenDatabase.Start(connection);
        string signedIn = service.AccessTokenId;
        // Destroying the token clears both the service's token and the stored copy, as a separate
        // store on the same connection confirms.
        service.DestroyToken();
        Assert.Null(service.AccessTokenId);
        TokenDataStore store = new TokenDataStore();
        store.Initialise(connection);
        Assert.Null(store.GetStoredToken());

        // With nothing stored, restarting signs in again, gets a different token and stores it.
        service.StartService();
        Assert.NotEqual(signedIn, service.AccessTokenId);
        Assert.Equal(service.AccessTokenId, store.GetStoredToken().AccessToken);
    }

    [Fact]
    public void ExpiredTokenIsRefreshedBeforeACallAndStored()
    {
        string connection = TokenDatabase.Create();
        TokenDataStore store = new TokenDataStore();
        store.Initialise(connection);
        XeroOAuth2Token expired = new XeroClient().SignIn();
        // The token is stored already expired by one minute, so the next call has to refresh it
        // first.
        expired.ExpiresAtUtc = DateTime.UtcNow.AddMinutes(-1);
        store.StoreToken(expired);

        XeroService service = TokenDatabase.Start(connection);
        IXeroContact found = null;
        // A lookup for an absent name still returns 200, so the call itself is what triggers the
        // refresh.
        Assert.Equal(200, service.GetXeroContactService().GetByName("Nobody", ref found).HttpCode);

        XeroOAuth2Token stored = store.GetStoredToken();
        Assert.NotEqual(expired.AccessToken, stored.AccessToken);
        Assert.True(stored.ExpiresAtUtc > DateTime.UtcNow);
        Assert.Equal(stored.AccessToken, service.AccessTokenId);
        // The refreshed token keeps the tenant of the expired one.
        Assert.Equal(expired.Tenants[0].TenantId.ToString(), service.TenantId);

        // A refreshed token that cannot be stored fails the call instead of passing as success.
        store.StoreToken(expired);
        XeroService unstored = TokenDatabase.Start(connection);
        // The store is pointed at a file inside a Guid-named folder under the temp path, which the
        // test never creates, so saving the refreshed token fails.
        unstored.InitialiseTokenStore("Data Source=" + Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "token.db"));
        Assert.Equal(501, unstored.GetXeroContactService().GetByName("Nobody", ref found).HttpCode);
    }

    [Fact]
    public void ContactIsCreatedFoundByNameAccountNumberAndIdAndUpdated()
    {
        IXeroContactService contacts = TokenDatabase.Start(TokenDatabase.Create()).GetXeroContactService();
        IXeroContact contact = contacts.CreateXeroContact();
        contact.Name = "Smith Ltd";
        contact.AccountNumber = "SMI01";
        contact.EmailAddress = "accounts@smith.example";
        IXeroContact created = null;
        IXeroResult result = contacts.Create(contact, ref created);
        Assert.Equal(200, result.HttpCode);
        Assert.NotEqual(Guid.Empty, created.ContactID);

        IXeroContact byName = null, byAccount = null, byId = null, nobody = null;
        Assert.Equal(200, contacts.GetByName("Smith Ltd", ref byName).HttpCode);
        Assert.Equal(200, contacts.GetByAccountNumber("SMI01", ref byAccount).HttpCode);
        Assert.Equal(200, contacts.GetByID(created.ContactID, ref byId).HttpCode);
        foreach (IXeroContact found in new[] { byName, byAccount, byId })
        {
            Assert.Equal(created.ContactID, found.ContactID);
            Assert.Equal("Smith Ltd", found.Name);
            Assert.Equal("SMI01", found.AccountNumber);
            Assert.Equal("accounts@smith.example", found.EmailAddress);
        }
        // A name with no match returns 200 and leaves the ref null rather than failing.
        Assert.Equal(200, contacts.GetByName("Jones Ltd", ref nobody).HttpCode);
        Assert.Null(nobody);

        byId.EmailAddress = "ledger@smith.example";
        IXeroContact updated = null;
        // Update hands back the saved contact. The later lookup by account number shows the change
        // was stored and the name was kept.
        Assert.Equal(200, contacts.Update(byId, ref updated).HttpCode);
        Assert.Equal("ledger@smith.example", updated.EmailAddress);
        IXeroContact again = null;
        contacts.GetByAccountNumber("SMI01", ref again);
        Assert.Equal("ledger@smith.example", again.EmailAddress);
        Assert.Equal("Smith Ltd", again.Name);
    }

    [Fact]
    public void BatchOfContactsIsFoundAfterwards()
    {
        IXeroContactService contacts = TokenDatabase.Start(TokenDatabase.Create()).GetXeroContactService();
        IXeroContactCollection batch = contacts.CreateXeroContactCollection();
        foreach (string name in new[] { "Alpha Ltd", "Beta Ltd" })
        {
            IXeroContact contact = batch.CreateXeroContact();
            contact.Name = name;
            batch.Add(contact);
        }
        Assert.Equal(200, contacts.CreateBatch(batch).HttpCode);
        IXeroContact alpha = null, beta = null;
        contacts.GetByName("Alpha Ltd", ref alpha);
        contacts.GetByName("Beta Ltd", ref beta);
        Assert.NotEqual(Guid.Empty, alpha.ContactID);
        Assert.NotEqual(alpha.ContactID, beta.ContactID);
    }

    [Fact]
    public void FailuresComeBackWithTheirCodeAndMessage()
    {
        XeroService unstarted = new XeroService();
        IXeroContactService contacts = unstarted.GetXeroContactService();
        IXeroContact found = null;
        // A service that was never started answers 401 to a real lookup. A blank name or account
        // number still gets 404, so those input checks answer before any token is needed.
        Assert.Equal(401, contacts.GetByName("Smith Ltd", ref found).HttpCode);
        IXeroResult empty = contacts.GetByName(" ", ref found);
        Assert.Equal(404, empty.HttpCode);
        Assert.Equal("Name cannot be empty", empty.Message);
        Assert.Equal(404, contacts.GetByAccountNumber("", ref found).HttpCode);

        contacts = TokenDatabase.Start(TokenDatabase.Create()).GetXeroContactService();
        IXeroContact created = null;
        // A contact with no name is refused with 400 and a message naming the field, and the ref
        // stays null.
        IXeroResult nameless = contacts.Create(contacts.CreateXeroContact(), ref created);
        Assert.Equal(400, nameless.HttpCode);
        Assert.Contains("Name", nameless.Message);
        Assert.Null(created);

        IXeroContact unknown = contacts.CreateXeroContact();
        unknown.ContactID = Guid.NewGuid();
        unknown.Name = "Unknown Ltd";
        // Updating under a random ID gives 404, and the message carries that ID.
        IXeroResult missing = contacts.Update(unknown, ref created);
        Assert.Equal(404, missing.HttpCode);
        Assert.Contains(unknown.ContactID.ToString(), missing.Message);

        XeroResult other = new XeroResult();
        // A plain InvalidOperationException is turned into a 501 result that carries the
        // exception's own message.
        ExceptionHelper.ConstructException(new InvalidOperationException("broken"), other);
        Assert.Equal(501, other.HttpCode);
        Assert.Equal("broken", other.Message);
    }
}
