using Zalrebex.Xero.OAuth2.Services.Exceptions;
using Zalrebex.Xero.OAuth2.Services.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Xero.NetStandard.OAuth2.Api;
using Xero.NetStandard.OAuth2.Client;
using Xero.NetStandard.OAuth2.Model.Accounting;
using Xero.NetStandard.OAuth2.Token;

namespace Zalrebex.Xero.OAuth2.Services
{
	[ComVisible(true)]
	[Guid(XeroContactService_CLSID)]
	[ClassInterface(ClassInterfaceType.None)]
	public class XeroContactService : IXeroContactService
	{
		/// <summary>
		/// The IXeroContactService Interface ID
		/// </summary>
		public const string IXeroContactService_IID = "AC1E37D4-D633-4733-A055-A503C7682B27";
		/// <summary>
		/// The CXeroContactService Class ID
		/// </summary>
		public const string XeroContactService_CLSID = "BCB40C5A-574C-4AB1-890F-DD6C90954D07";

		private readonly XeroService _service;
		private readonly AccountingApi _accountingApi;

		public XeroContactService(XeroService service)
		{
			_service = service;
			_accountingApi = new AccountingApi();
		}

		public AccountingApi XeroAccountingApi
		{
			get
			{
				return _accountingApi;
			}
		}

		public XeroService XeroService
		{
			get
			{
				return _service;
			}
		}

		public IXeroContact CreateXeroContact()
		{
			return new XeroContact();
		}

		public IXeroContactCollection CreateXeroContactCollection()
		{
			return new XeroContactCollection();
		}

		/// <summary>
		/// Retieves a contact by the given ID.
		/// </summary>
		/// <param name="Id">The ID of the <see cref="Contact"/> to retrieve</param>
		/// <param name="entity">The <see cref="Zalrebex.Xero.OAuth2.Services.Model.XeroContact"/> or null if not found</param>
		/// <returns>Success code</returns>
		public IXeroResult GetByID(Guid Id, ref IXeroContact entity)
		{
			XeroResult result = new XeroResult();
			result.HttpCode = 200;
			result.Message = "OK";

			entity = null;
			ApiResponse<Contacts> response = null;

			List<Task> tasks = new List<Task>();
			// The request task waits for token validation, so it reads the AccessTokenId and
			// TenantId that validation leaves, and does not run when validation fails.
			tasks.Add(Task.Run(() => XeroService.ValidateXeroToken()));
			tasks.Add(Task.Run(() =>
			{
				tasks[0].Wait();
				string accessTokenId = XeroService.AccessTokenId;
				string tenantId = XeroService.TenantId;
				List<Guid> lst = new List<Guid>();
				lst.Add(Id);
				// The ID list narrows the query to the one contact; the final true argument is
				// passed through to the library unchanged.
				Task<ApiResponse<Contacts>> t = XeroAccountingApi.GetContactsAsyncWithHttpInfo(accessTokenId, tenantId, null, null, null, lst, null, true);
				if (t != null)
				{
					// Blocking here turns API failures into exceptions raised when WaitAll joins
					// the tasks below, where they are caught as AggregateException.
					t.Wait();
					response = t.Result;
				}
			}));

			try
			{
				// WaitAll rethrows every task fault wrapped in one AggregateException, and the
				// first flattened inner exception becomes the result.
				Task.WaitAll(tasks.ToArray());
				if (response != null)
				{
					// An empty result list yields null here, so the caller gets a null contact
					// while the code stays at the preset 200 "OK" rather than a not-found code.
					Contact contact = response.Data._Contacts.FirstOrDefault();
					entity = contact != null ? new XeroContact() : null;
					if (contact != null && DataHelper.CopyContactToXeroContact(contact, (XeroContact)entity))
					{
						result.HttpCode = (int)response.StatusCode;
						result.Message = "OK";
					}
				}
			}
			catch (AggregateException aex)
			{
				// Flatten unwraps the nested AggregateException from t.Wait inside Task.Run, so
				// InnerException can be the ApiException itself.
				AggregateException comp = aex.Flatten();
				// The library's error code becomes the result code, so callers see the API's
				// HTTP status, e.g. 404 or 401; any other fault is reported as 501.
				ExceptionHelper.ConstructException(comp.InnerException, result);
			}
			return result;
		}

		/// <summary>
		/// Retrieves a single contact by given account number.
		/// </summary>
		/// <param name="accNo">The account number of the contact</param>
		/// <param name="entity">The <see cref="Zalrebex.Xero.OAuth2.Services.Model.XeroContact"/> or null if not found</param>
		/// <returns>Success code</returns>
		public IXeroResult GetByAccountNumber(string accNo, ref IXeroContact entity)
		{
			XeroResult result = new XeroResult();
			result.HttpCode = 200;
			result.Message = "OK";

			entity = null;
			ApiResponse<Contacts> response = null;

			// Null, empty or whitespace-only input returns 404 with no call to the API.
			if (String.IsNullOrWhiteSpace(accNo))
			{
				result.HttpCode = 404;
				result.Message = "AccountNumber cannot be empty";
				return result;
			}

			List<Task> tasks = new List<Task>();
			tasks.Add(Task.Run(() => XeroService.ValidateXeroToken()));
			tasks.Add(Task.Run(() =>
			{
				tasks[0].Wait();
				string accessTokenId = XeroService.AccessTokenId;
				string tenantId = XeroService.TenantId;
				// The value is placed inside a quoted where filter, e.g. accNo ABC01 gives
				// AccountNumber == "ABC01"; a value holding a double quote ends the string early.
				string where = String.Format("AccountNumber == \"{0}\"", accNo);
				Task<ApiResponse<Contacts>> t = XeroAccountingApi.GetContactsAsyncWithHttpInfo(accessTokenId, tenantId, null, where, null, null, null, true);
				if (t != null)
				{
					t.Wait();
					response = t.Result;
				}
			}));

			try
			{
				Task.WaitAll(tasks.ToArray());
				if (response != null)
				{
					// Only the first match is returned when several contacts share the account
					// number.
					Contact contact = response.Data._Contacts.FirstOrDefault();
					entity = contact != null ? new XeroContact() : null;
					if (contact != null && DataHelper.CopyContactToXeroContact(contact, (XeroContact)entity))
					{
						result.HttpCode = (int)response.StatusCode;
						result.Message = "OK";
					}
				}
			}
			catch (AggregateException aex)
			{
				AggregateException comp = aex.Flatten();
				ExceptionHelper.ConstructException(comp.InnerException, result);
			}
			return result;
		}

		/// <summary>
		/// Retrieves a single contact by given name.
		/// </summary>
		/// <param name="name">The name of the contact</param>
		/// <param name="entity">The <see cref="Zalrebex.Xero.OAuth2.Services.Model.XeroContact"/> or null if not found</param>
		/// <returns>Success code</returns>
		public IXeroResult GetByName(string name, ref IXeroContact entity)
		{
			XeroResult result = new XeroResult();
			result.HttpCode = 200;
			result.Message = "OK";

			entity = null;
			ApiResponse<Contacts> response = null;

			if (String.IsNullOrWhiteSpace(name))
			{
				result.HttpCode = 404;
				result.Message = "Name cannot be empty";
				return result;
			}

			List<Task> tasks = new List<Task>();
			tasks.Add(Task.Run(() => XeroService.ValidateXeroToken()));
			tasks.Add(Task.Run(() =>
			{
				tasks[0].Wait();
				string accessTokenId = XeroService.AccessTokenId;
				string tenantId = XeroService.TenantId;
				// Same quoted filter as the account-number lookup, e.g. Name == "Smith Ltd"; only
				// the first of several same-named contacts comes back.
				string where = String.Format("Name == \"{0}\"", name);
				Task<ApiResponse<Contacts>> t = XeroAccountingApi.GetContactsAsyncWithHttpInfo(accessTokenId, tenantId, null, where, null, null, null, true);
				if (t != null)
				{
					t.Wait();
					response = t.Result;
				}
			}));

			try
			{
				Task.WaitAll(tasks.ToArray());
				if (response != null)
				{
					Contact contact = response.Data._Contacts.FirstOrDefault();
					entity = contact != null ? new XeroContact() : null;
					if (contact != null && DataHelper.CopyContactToXeroContact(contact, (XeroContact)entity))
					{
						result.HttpCode = (int)response.StatusCode;
						result.Message = "OK";
					}
				}
			}
			catch (AggregateException aex)
			{
				AggregateException comp = aex.Flatten();
				ExceptionHelper.ConstructException(comp.InnerException, result);
			}
			return result;
		}

		/// <summary>
		/// Updates an existing contact
		/// </summary>
		/// <param name="contact">The <see cref="Zalrebex.Xero.OAuth2.Services.Model.XeroContact"/> to update</param>
		/// <param name="updateContact">The updated <see cref="Zalrebex.Xero.OAuth2.Services.Model.XeroContact"/></param>
		/// <returns>Success code</returns>
		public IXeroResult Update(IXeroContact contact, ref IXeroContact updateContact)
		{
			XeroResult result = new XeroResult();
			result.HttpCode = 200;
			result.Message = "OK";

			ApiResponse<Contacts> response = null;
			updateContact = null;
			// Null input and failed conversion both report 204 with a message and never call the
			// API.
			if (contact == null)
			{
				result.HttpCode = 204;
				result.Message = "contact Cannot be null";
				return result;
			}
			// Conversion happens before any task starts, so a contact that cannot be mapped never
			// triggers a token check.
			Contact updatedcontact = new Contact();
			if (!DataHelper.CopyXeroContactToContact((XeroContact)contact, updatedcontact))
			{
				result.HttpCode = 204;
				result.Message = "contact failed to convert";
				return result;
			}
			List<Task> tasks = new List<Task>();
			tasks.Add(Task.Run(() => XeroService.ValidateXeroToken()));
			tasks.Add(Task.Run(() =>
			{
				tasks[0].Wait();
				string accessTokenId = XeroService.AccessTokenId;
				string tenantId = XeroService.TenantId;
				Contacts contacts = new Contacts();
				contacts._Contacts = new List<Contact>();
				contacts._Contacts.Add(updatedcontact);
				// The cast requires ContactID to be set on the converted contact; a null ID throws
				// inside the task and surfaces through WaitAll.
				Task<ApiResponse<Contacts>> t = XeroAccountingApi.UpdateContactAsyncWithHttpInfo(accessTokenId, tenantId, (Guid)updatedcontact.ContactID, contacts);
				if (t != null)
				{
					t.Wait();
					response = t.Result;
				}
			}));

			try
			{
				Task.WaitAll(tasks.ToArray());
				if (response != null)
				{
					// If the API returns no contacts, updateContact stays null and the result
					// stays at 200 "OK".
					Contact contactResponse = response.Data._Contacts.FirstOrDefault();
					if (contactResponse != null)
					{
						updateContact = new XeroContact();
						if (!DataHelper.CopyContactToXeroContact(contactResponse, (XeroContact)updateContact))
						{
							result.HttpCode = 204;
							result.Message = "Failed to copy the new contract across.";
						}
						else
						{
							result.HttpCode = (int)response.StatusCode;
							result.Message = "OK";
						}
					}
				}
			}
			catch (AggregateException aex)
			{
				AggregateException comp = aex.Flatten();
				ExceptionHelper.ConstructException(comp.InnerException, result);
			}
			return result;
		}

		/// <summary>
		/// Creates a new contact.
		/// </summary>
		/// <param name="contact">The <see cref="Zalrebex.Xero.OAuth2.Services.Model.XeroContact"/> to create</param>
		/// <param name="createdcontact">Thw newly created <see cref="Zalrebex.Xero.OAuth2.Services.Model.XeroContact"/> object</param>
		/// <returns>Success code</returns>
		public IXeroResult Create(IXeroContact contact, ref IXeroContact createdcontact)
		{
			XeroResult result = new XeroResult();
			result.HttpCode = 200;
			result.Message = "OK";
			createdcontact = null;

			ApiResponse<Contacts> response = null;
			if (contact == null)
			{
				result.HttpCode = 204;
				result.Message = "contact Cannot be null";
				return result;
			}
			List<Task> tasks = new List<Task>();
			tasks.Add(Task.Run(() => XeroService.ValidateXeroToken()));
			tasks.Add(Task.Run(() =>
			{
				tasks[0].Wait();
				string accessTokenId = XeroService.AccessTokenId;
				string tenantId = XeroService.TenantId;
				Contact addcontact = new Contact();
				// Here conversion runs inside the task; if it fails no request is sent and the
				// caller gets 204 with a null createdcontact, as Update reports it.
				if (DataHelper.CopyXeroContactToContact((XeroContact)contact, addcontact))
				{
					Contacts contacts = new Contacts();
					contacts._Contacts = new List<Contact>();
					contacts._Contacts.Add(addcontact);
					// The contact is wrapped in a one-item Contacts list because the create call
					// takes a batch.
					Task<ApiResponse<Contacts>> t = XeroAccountingApi.CreateContactsAsyncWithHttpInfo(accessTokenId, tenantId, contacts, true);
					if (t != null)
					{
						t.Wait();
						response = t.Result;
					}
				}
				else
				{
					result.HttpCode = 204;
					result.Message = "contact failed to convert";
				}
			}));

			try
			{
				Task.WaitAll(tasks.ToArray());
				if (response != null)
				{
					Contact contactResponse = response.Data._Contacts.FirstOrDefault();
					if (contactResponse != null)
					{
						createdcontact = new XeroContact();
						if (!DataHelper.CopyContactToXeroContact(contactResponse, (XeroContact)createdcontact))
						{
							result.HttpCode = 204;
							result.Message = "Failed to copy the new contract across.";
						}
						else
						{
							result.HttpCode = (int)response.StatusCode;
							result.Message = "OK";
						}
					}
				}
			}
			catch (AggregateException aex)
			{
				AggregateException comp = aex.Flatten();
				ExceptionHelper.ConstructException(comp.InnerException, result);
			}
			return result;
		}

		/// <summary>
		/// Creates multiple contacts
		/// </summary>
		/// <param name="collection">A <see cref="Zalrebex.Xero.OAuth2.Services.Model.IXeroContactCollection"/> of contacts to create.</param>
		/// <returns>Success code</returns>
		public IXeroResult CreateBatch(IXeroContactCollection collection)
		{
			XeroResult result = new XeroResult();
			result.HttpCode = 200;
			result.Message = "OK";

			ApiResponse<Contacts> response = null;
			if (collection == null)
			{
				result.HttpCode = 204;
				result.Message = "contacts Cannot be null";
				return result;
			}

			List<Task> tasks = new List<Task>();
			tasks.Add(Task.Run(() => XeroService.ValidateXeroToken()));
			tasks.Add(Task.Run(() =>
			{
				tasks[0].Wait();
				string accessTokenId = XeroService.AccessTokenId;
				string tenantId = XeroService.TenantId;
				Contacts contacts = new Contacts();
				contacts._Contacts = new List<Contact>();
				// Null entries and entries that fail to convert are skipped silently, so the
				// request may hold fewer contacts than the collection, or none.
				for (int k = 0; k < collection.Count;k++)
				{
					IXeroContact cont = collection[k];
					if (cont == null)
						continue;
					Contact addcontact = new Contact();
					if (DataHelper.CopyXeroContactToContact((XeroContact)cont, addcontact))
					{
						contacts._Contacts.Add(addcontact);
					}
				}
				Task<ApiResponse<Contacts>> t = XeroAccountingApi.CreateContactsAsyncWithHttpInfo(accessTokenId, tenantId, contacts, true);
				if (t != null)
				{
					t.Wait();
					response = t.Result;
				}
			}));

			try
			{
				Task.WaitAll(tasks.ToArray());
				// Only the status code is reported; the created contacts in the response are not
				// copied back to the caller.
				if (response != null)
				{
					result.HttpCode = (int)response.StatusCode;
					result.Message = "OK";
				}
			}
			catch (AggregateException aex)
			{
				AggregateException comp = aex.Flatten();
				ExceptionHelper.ConstructException(comp.InnerException, result);
			}
			return result;
		}

	}
}
