// Stand-in for the Xero SDK's AccountingApi (Xero.NetStandard.OAuth2.Api), whose calls go to Xero's
// servers. It does the server's part itself: it keeps contacts and invoices per tenant for the life
// of the process, shared by every instance, and answers each call from them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Xero.NetStandard.OAuth2.Client;
using Xero.NetStandard.OAuth2.Model.Accounting;

namespace Xero.NetStandard.OAuth2.Api
{
    public class AccountingApi
    {
        private static readonly Dictionary<string, List<Contact>> _contacts = new Dictionary<string, List<Contact>>();
        private static readonly Dictionary<string, List<Invoice>> _invoices = new Dictionary<string, List<Invoice>>();
        private static readonly JsonSerializerSettings _merge = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore, ObjectCreationHandling = ObjectCreationHandling.Replace };

        /// <summary>
        /// ifModifiedSince, order, page and includeArchived are ignored here, whereas the SDK sends
        /// them to Xero; all matches come back in one list.
        /// </summary>
        public Task<ApiResponse<Contacts>> GetContactsAsyncWithHttpInfo(string accessToken, string xeroTenantId, DateTime? ifModifiedSince, string where, string order, List<Guid> iDs, int? page, bool? includeArchived)
        {
            return Task.Run(() => Respond(new Contacts { _Contacts = Find(_contacts, accessToken, xeroTenantId, where, iDs, c => c.ContactID) }));
        }

        public Task<ApiResponse<Contacts>> CreateContactsAsyncWithHttpInfo(string accessToken, string xeroTenantId, Contacts contacts, bool? summarizeErrors)
        {
            return Task.Run(() =>
            {
                if (contacts._Contacts.Any(c => string.IsNullOrWhiteSpace(c.Name)))
                {
                    throw new ApiException(400, "A validation exception occurred: a contact must have a Name.");
                }
                return Respond(new Contacts { _Contacts = Create(_contacts, accessToken, xeroTenantId, contacts._Contacts, c => c.ContactID = Guid.NewGuid(), Stamp) });
            });
        }

        public Task<ApiResponse<Contacts>> UpdateContactAsyncWithHttpInfo(string accessToken, string xeroTenantId, Guid contactID, Contacts contacts)
        {
            return Task.Run(() => Respond(new Contacts { _Contacts = Update(_contacts, accessToken, xeroTenantId, contactID, contacts._Contacts.First(), c => c.ContactID, Stamp) }));
        }

        public Task<ApiResponse<Invoices>> GetInvoicesAsyncWithHttpInfo(string accessToken, string xeroTenantId, DateTime? ifModifiedSince, string where, string order, List<Guid> iDs)
        {
            return Task.Run(() => Respond(new Invoices { _Invoices = Find(_invoices, accessToken, xeroTenantId, where, iDs, i => i.InvoiceID) }));
        }

        public Task<ApiResponse<Invoices>> CreateInvoicesAsyncWithHttpInfo(string accessToken, string xeroTenantId, Invoices invoices, bool? summarizeErrors)
        {
            // Invoices are stored without any validation, and summarizeErrors is ignored, unlike
            // Xero, which checks each invoice.
            return Task.Run(() => Respond(new Invoices { _Invoices = Create(_invoices, accessToken, xeroTenantId, invoices._Invoices, i => i.InvoiceID = Guid.NewGuid(), Total) }));
        }

        public Task<ApiResponse<Invoices>> UpdateInvoiceAsyncWithHttpInfo(string accessToken, string xeroTenantId, Guid invoiceID, Invoices invoices)
        {
            return Task.Run(() => Respond(new Invoices { _Invoices = Update(_invoices, accessToken, xeroTenantId, invoiceID, invoices._Invoices.First(), i => i.InvoiceID, Total) }));
        }

        private static void Stamp(Contact contact)
        {
            contact.UpdatedDateUTC = DateTime.UtcNow;
        }

        /// <summary>
        /// Works the amounts out from the line items, as the server does.
        /// </summary>
        private static void Total(Invoice invoice)
        {
            invoice.UpdatedDateUTC = DateTime.UtcNow;
            // Unlike Xero, this uses only quantity × unit amount, with no discount, tax rate or
            // LineAmountTypes, and keeps a LineAmount already set. Program's lines, 2 × 12.5 with
            // tax 5 and 2 × 40 with tax 16, give SubTotal 105, TotalTax 21 and Total 126.
            List<LineItem> lineItems = invoice.LineItems ?? new List<LineItem>();
            foreach (LineItem lineItem in lineItems.Where(l => l.LineAmount == null))
            {
                lineItem.LineAmount = (lineItem.Quantity ?? 0) * (lineItem.UnitAmount ?? 0);
            }
            invoice.SubTotal = lineItems.Sum(l => l.LineAmount.Value);
            invoice.TotalTax = lineItems.Sum(l => l.TaxAmount ?? 0);
            invoice.Total = invoice.SubTotal + invoice.TotalTax;
            invoice.AmountDue = invoice.Total;
        }

        private static ApiResponse<T> Respond<T>(T data)
        {
            return new ApiResponse<T>(HttpStatusCode.OK, data);
        }

        private static T Copy<T>(T item)
        {
            return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(item));
        }

        /// <summary>
        /// The tenant's list; a call without an access token or tenant id is refused with 401.
        /// </summary>
        private static List<T> Tenant<T>(Dictionary<string, List<T>> store, string accessToken, string xeroTenantId)
        {
            // Any non-empty token and tenant id pass here, whereas Xero checks the token against
            // the tenant; an unseen tenant simply gets a new empty list.
            if (string.IsNullOrEmpty(accessToken) || string.IsNullOrEmpty(xeroTenantId))
            {
                throw new ApiException(401, "Unauthorized: the call carries no access token or tenant id.");
            }
            if (!store.ContainsKey(xeroTenantId))
            {
                store[xeroTenantId] = new List<T>();
            }
            return store[xeroTenantId];
        }

        /// <summary>
        /// The items whose ID is among iDs, when given, and that meet every clause of where, a
        /// list of Field == "value" joined by &amp;&amp;; an enum compares by its name.
        /// </summary>
        private static List<T> Find<T>(Dictionary<string, List<T>> store, string accessToken, string xeroTenantId, string where, List<Guid> iDs, Func<T, Guid?> id)
        {
            lock (store)
            {
                IEnumerable<T> found = Tenant(store, accessToken, xeroTenantId);
                if (iDs != null)
                {
                    found = found.Where(item => iDs.Contains(id(item).Value));
                }
                foreach (string clause in (where ?? string.Empty).Split(new[] { "&&" }, StringSplitOptions.RemoveEmptyEntries))
                {
                    Match match = Regex.Match(clause, "^\\s*(\\w+)\\s*==\\s*\"(.*)\"\\s*$");
                    PropertyInfo property = match.Success ? typeof(T).GetProperty(match.Groups[1].Value) : null;
                    if (property == null)
                    {
                        throw new ApiException(400, "The where clause cannot be read: " + clause.Trim());
                    }
                    string value = match.Groups[2].Value;
                    found = found.Where(item => Convert.ToString(property.GetValue(item)) == value);
                }
                return found.Select(Copy).ToList();
            }
        }

        private static List<T> Create<T>(Dictionary<string, List<T>> store, string accessToken, string xeroTenantId, List<T> items, Action<T> newId, Action<T> complete)
        {
            lock (store)
            {
                List<T> tenant = Tenant(store, accessToken, xeroTenantId);
                List<T> created = items.Select(Copy).ToList();
                foreach (T item in created)
                {
                    newId(item);
                    complete(item);
                    tenant.Add(item);
                }
                return created.Select(Copy).ToList();
            }
        }

        /// <summary>
        /// The stored item takes the values that the request carries; an ID the tenant does not
        /// hold is refused with 404.
        /// </summary>
        private static List<T> Update<T>(Dictionary<string, List<T>> store, string accessToken, string xeroTenantId, Guid itemId, T request, Func<T, Guid?> id, Action<T> complete)
        {
            lock (store)
            {
                T stored = Tenant(store, accessToken, xeroTenantId).FirstOrDefault(item => id(item) == itemId);
                if (stored == null)
                {
                    throw new ApiException(404, "The resource " + itemId + " was not found.");
                }
                JsonConvert.PopulateObject(JsonConvert.SerializeObject(request, _merge), stored, _merge);
                complete(stored);
                return new List<T> { Copy(stored) };
            }
        }
    }
}
