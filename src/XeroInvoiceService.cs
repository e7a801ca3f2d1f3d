using Zalrebex.Xero.OAuth2.Services.Enums;
using Zalrebex.Xero.OAuth2.Services.Exceptions;
using Zalrebex.Xero.OAuth2.Services.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Xero.NetStandard.OAuth2.Api;
using Xero.NetStandard.OAuth2.Client;
using Xero.NetStandard.OAuth2.Model.Accounting;

namespace Zalrebex.Xero.OAuth2.Services
{
	[ComVisible(true)]
	[Guid(XeroInvoiceService_CLSID)]
	[ClassInterface(ClassInterfaceType.None)]
	public class XeroInvoiceService : IXeroInvoiceService
	{
		/// <summary>
		/// The IXeroInvoiceService Interface ID
		/// </summary>
		public const string IXeroInvoiceService_IID = "9C0261D3-677E-4282-8B1C-A755109B9D7E";
		/// <summary>
		/// The CXeroInvoiceService Class ID
		/// </summary>
		public const string XeroInvoiceService_CLSID = "D9F0FF87-848E-47FB-BAA4-03A690231315";

		private readonly XeroService _service;
		private readonly AccountingApi _accountingApi;

		public XeroInvoiceService(XeroService service)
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

		public IXeroInvoice CreateXeroInvoice()
		{
			return new XeroInvoice();
		}

		public IXeroInvoiceCollection CreateXeroInvoiceCollection()
		{
			return new XeroInvoiceCollection();
		}

		/// <summary>
		/// Retrieves a single invoice by its number and type.
		/// </summary>
		/// <param name="invNo">The invoice number</param>
		/// <param name="type">The invoice type</param>
		/// <param name="invoice">The <see cref="Zalrebex.Xero.OAuth2.Services.Model.XeroInvoice"/> or null if not found</param>
		/// <returns>Success code</returns>
		public IXeroResult GetInvoiceByInvoiceNumber(string invNo, XeroInvoiceTypeEnum type, ref IXeroInvoice invoice)
		{
			invoice = null;
			// Null, empty or whitespace-only input returns 404 with no call to the API.
			if (String.IsNullOrWhiteSpace(invNo))
			{
				return NewResult(404, "InvoiceNumber cannot be empty");
			}
			XeroResult result = NewResult(200, "OK");
			string where = String.Format("InvoiceNumber == \"{0}\" && Type == \"{1}\"", invNo, type);
			ApiResponse<Invoices> response = Send(result, (accessTokenId, tenantId) =>
				XeroAccountingApi.GetInvoicesAsyncWithHttpInfo(accessTokenId, tenantId, null, where, null, null));
			Invoice found = response == null ? null : response.Data._Invoices.FirstOrDefault();
			if (found != null)
			{
				invoice = new XeroInvoice();
				DataHelper.CopyInvoiceToXeroInvoice(found, (XeroInvoice)invoice);
			}
			return result;
		}

		/// <summary>
		/// Creates a new invoice.
		/// </summary>
		/// <param name="invoice">The <see cref="Zalrebex.Xero.OAuth2.Services.Model.XeroInvoice"/> to create</param>
		/// <returns>Success code</returns>
		public IXeroResult CreateInvoice(IXeroInvoice invoice)
		{
			if (invoice == null)
			{
				return NewResult(204, "invoice Cannot be null");
			}
			XeroResult result = NewResult(200, "OK");
			Send(result, (accessTokenId, tenantId) =>
				XeroAccountingApi.CreateInvoicesAsyncWithHttpInfo(accessTokenId, tenantId, ToInvoices(new[] { invoice }), true));
			return result;
		}

		/// <summary>
		/// Updates an existing invoice, found by its InvoiceID.
		/// </summary>
		/// <param name="invoice">The <see cref="Zalrebex.Xero.OAuth2.Services.Model.XeroInvoice"/> to update</param>
		/// <returns>Success code</returns>
		public IXeroResult UpdateInvoice(IXeroInvoice invoice)
		{
			if (invoice == null)
			{
				return NewResult(204, "invoice Cannot be null");
			}
			XeroResult result = NewResult(200, "OK");
			Send(result, (accessTokenId, tenantId) =>
				XeroAccountingApi.UpdateInvoiceAsyncWithHttpInfo(accessTokenId, tenantId, invoice.InvoiceID, ToInvoices(new[] { invoice })));
			return result;
		}

		/// <summary>
		/// Creates multiple invoices in one call; null entries are skipped.
		/// </summary>
		/// <param name="collection">A <see cref="Zalrebex.Xero.OAuth2.Services.Model.IXeroInvoiceCollection"/> of invoices to create.</param>
		/// <returns>Success code</returns>
		public IXeroResult CreateInvoiceBatch(IXeroInvoiceCollection collection)
		{
			if (collection == null)
			{
				return NewResult(204, "invoices Cannot be null");
			}
			List<IXeroInvoice> items = new List<IXeroInvoice>();
			for (int k = 0; k < collection.Count; k++)
			{
				if (collection[k] != null)
				{
					items.Add(collection[k]);
				}
			}
			XeroResult result = NewResult(200, "OK");
			Send(result, (accessTokenId, tenantId) =>
				XeroAccountingApi.CreateInvoicesAsyncWithHttpInfo(accessTokenId, tenantId, ToInvoices(items), true));
			return result;
		}

		private static XeroResult NewResult(int httpCode, string message)
		{
			XeroResult result = new XeroResult();
			result.HttpCode = httpCode;
			result.Message = message;
			return result;
		}

		private static Invoices ToInvoices(IEnumerable<IXeroInvoice> items)
		{
			Invoices invoices = new Invoices();
			invoices._Invoices = new List<Invoice>();
			foreach (IXeroInvoice item in items)
			{
				Invoice invoice = new Invoice();
				if (DataHelper.CopyXeroInvoiceToInvoice((XeroInvoice)item, invoice))
				{
					invoices._Invoices.Add(invoice);
				}
			}
			return invoices;
		}

		/// <summary>
		/// Runs the request once the token check is done, and waits for both. On success the result
		/// carries the response's status code; a failure of the call comes back through
		/// ExceptionHelper, and no response is returned.
		/// </summary>
		private ApiResponse<Invoices> Send(XeroResult result, Func<string, string, Task<ApiResponse<Invoices>>> call)
		{
			ApiResponse<Invoices> response = null;
			List<Task> tasks = new List<Task>();
			tasks.Add(Task.Run(() => XeroService.ValidateXeroToken()));
			tasks.Add(Task.Run(() =>
			{
				tasks[0].Wait();
				string accessTokenId = XeroService.AccessTokenId;
				string tenantId = XeroService.TenantId;
				Task<ApiResponse<Invoices>> t = call(accessTokenId, tenantId);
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
					result.HttpCode = (int)response.StatusCode;
				}
			}
			catch (AggregateException aex)
			{
				ExceptionHelper.ConstructException(aex.Flatten().InnerException, result);
			}
			return response;
		}
	}
}
