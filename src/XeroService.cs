using Zalrebex.Xero.OAuth2.Services.DataStore;
using Zalrebex.Xero.OAuth2.Services.Model;
using System;
using System.Runtime.InteropServices;
using Xero.NetStandard.OAuth2.Client;
using Xero.NetStandard.OAuth2.Models;
using Xero.NetStandard.OAuth2.Token;

namespace Zalrebex.Xero.OAuth2.Services
{
	[ComVisible(true)]
	[Guid(XeroService_CLSID)]
	[ClassInterface(ClassInterfaceType.None)]
	public class XeroService : IXeroService
	{
		/// <summary>
		/// The IXeroService Interface ID
		/// </summary>
		public const string IXeroService_IID = "3487232A-65B1-4A41-A0ED-B4AC35304ECE";
		/// <summary>
		/// The CXeroService Class ID
		/// </summary>
		public const string XeroService_CLSID = "BE767B1C-A041-4D44-99A2-CDC68C8A8DF4";

		private readonly TokenDataStore _tokenDataStore = new TokenDataStore();
		private readonly XeroClient _xeroClient = new XeroClient();
		private XeroOAuth2Token _token;
		private bool _running;

		/// <summary>
		/// COM creates the service through this constructor.
		/// </summary>
		public XeroService()
		{
		}

		/// <summary>
		/// The held token's access token, or null while no token is held.
		/// </summary>
		public string AccessTokenId
		{
			get
			{
				return _token?.AccessToken;
			}
		}

		/// <summary>
		/// The TenantId of the held token's first tenant, or null while no token is held.
		/// </summary>
		public string TenantId
		{
			get
			{
				return _token?.Tenants[0].TenantId.ToString();
			}
		}

		public void InitialiseTokenStore(string connection)
		{
			_tokenDataStore.Initialise(connection);
		}

		/// <summary>
		/// Starts with the stored token; where none is stored, signs in anew and stores the token.
		/// </summary>
		public void StartService()
		{
			_token = _tokenDataStore.GetStoredToken();
			if (_token == null)
			{
				_token = _xeroClient.SignIn();
				_tokenDataStore.StoreToken(_token);
			}
			_running = true;
		}

		public void StopService()
		{
			_running = false;
		}

		public bool IsServiceRunning()
		{
			return _running;
		}

		public IXeroTenantCollection GetTenants()
		{
			XeroTenantCollection tenants = new XeroTenantCollection();
			if (_token != null)
			{
				foreach (Tenant tenant in _token.Tenants)
				{
					XeroTenant xeroTenant = new XeroTenant();
					if (DataHelper.CopyTenantToXeroTenant(tenant, xeroTenant))
					{
						tenants.Add(xeroTenant);
					}
				}
			}
			return tenants;
		}

		public IXeroContactService GetXeroContactService()
		{
			return new XeroContactService(this);
		}

		public IXeroInvoiceService GetXeroInvoiceService()
		{
			return new XeroInvoiceService(this);
		}

		public void DestroyToken()
		{
			_tokenDataStore.DestroyStoredToken();
			_token = null;
		}

		/// <summary>
		/// Refreshes the held token once it has expired, and stores the new one. With no token
		/// held it does nothing.
		/// </summary>
		public void ValidateXeroToken()
		{
			if (_token == null || _token.ExpiresAtUtc > DateTime.UtcNow)
			{
				return;
			}
			_token = _xeroClient.Refresh(_token);
			_tokenDataStore.StoreToken(_token);
		}
	}
}
