/*
 * Runs the library end to end as a caller would. It makes sure a SQLite token database exists,
 * passes its path to XeroService as an OLE DB connection string, starts the service and lists its
 * tenants. It then takes the contact service and the invoice service from XeroService and runs
 * create, look-up, update and batch-create steps on each. The updated contact is used in every
 * invoice. Print writes each IXeroResult, with any object it returned, as one console line, and
 * the service is stopped at the end.
 */
using System;
using System.IO;
using Microsoft.Data.Sqlite;
using Zalrebex.Xero.OAuth2.Services;
using Zalrebex.Xero.OAuth2.Services.Enums;
using Zalrebex.Xero.OAuth2.Services.Model;

/// <summary>
/// Plays the COM caller's part: it creates XeroService, points its token store at the caller's
/// database and uses the contact and invoice services that the service hands out.
/// </summary>
public static class Program
{
    public static void Main(string[] args)
    {
        // The first argument, or token.db in the working directory, is made absolute so that both
        // connection strings name the same file.
        string path = Path.GetFullPath(args.Length > 0 ? args[0] : "token.db");
        // Only a missing file is created, from the SQL script under DataStore beside the
        // executable; an existing file is used as it is, with no check of its tables.
        if (!File.Exists(path))
        {
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + path))
            {
                connection.Open();
                SqliteCommand command = connection.CreateCommand();
                command.CommandText = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "DataStore", "STARXeroToken.sql"));
                command.ExecuteNonQuery();
            }
            Console.WriteLine("Made the token database " + path);
        }

        IXeroService service = new XeroService();
        service.InitialiseTokenStore("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + path);
        service.StartService();
        // AccessTokenId is not on IXeroService, so the cast to XeroService reaches it; the cast
        // throws for any other implementation.
        Console.WriteLine("Service running: " + service.IsServiceRunning() + ", AccessTokenId " + ((XeroService)service).AccessTokenId);
        foreach (IXeroTenant tenant in service.GetTenants())
        {
            Console.WriteLine("Tenant " + tenant.TenantName + " " + tenant.TenantId);
        }

        IXeroContactService contacts = service.GetXeroContactService();
        IXeroContact contact = contacts.CreateXeroContact();
        contact.Name = "Smith Ltd";
        contact.AccountNumber = "SMI01";
        contact.EmailAddress = "accounts@smith.example";
        IXeroContact created = null;
        // Create hands back the stored contact through created; its ContactID feeds the lookup by
        // ID below.
        Print("Create contact", contacts.Create(contact, ref created), created);
        IXeroContact found = null;
        // Every lookup reuses found and replaces it, so the contact from GetByID is the one that
        // gets edited and updated.
        Print("Contact by name", contacts.GetByName("Smith Ltd", ref found), found);
        Print("Contact by account number", contacts.GetByAccountNumber("SMI01", ref found), found);
        Print("Contact by ID", contacts.GetByID(created.ContactID, ref found), found);
        found.EmailAddress = "ledger@smith.example";
        IXeroContact updated = null;
        Print("Update contact", contacts.Update(found, ref updated), updated);
        // Members come from the collection's own factory and join it only through Add.
        IXeroContactCollection batch = contacts.CreateXeroContactCollection();
        foreach (string name in new[] { "Alpha Ltd", "Beta Ltd" })
        {
            IXeroContact member = batch.CreateXeroContact();
            member.Name = name;
            batch.Add(member);
        }
        // CreateBatch returns only a result, so the new contacts are not printed.
        Print("Create contact batch", contacts.CreateBatch(batch), null);

        IXeroInvoiceService invoices = service.GetXeroInvoiceService();
        // CreateInvoice returns no invoice, so it is read back by number and type before it can be
        // edited.
        Print("Create invoice", invoices.CreateInvoice(NewInvoice(invoices, updated, "INV-001")), null);
        IXeroInvoice invoice = null;
        Print("Invoice by number", invoices.GetInvoiceByInvoiceNumber("INV-001", XeroInvoiceTypeEnum.ACCREC, ref invoice), invoice);
        invoice.Reference = "PO 7";
        // It is read again after the update to show whether the new reference was kept.
        Print("Update invoice", invoices.UpdateInvoice(invoice), null);
        Print("Invoice by number", invoices.GetInvoiceByInvoiceNumber("INV-001", XeroInvoiceTypeEnum.ACCREC, ref invoice), invoice);
        IXeroInvoiceCollection invoiceBatch = invoices.CreateXeroInvoiceCollection();
        invoiceBatch.Add(NewInvoice(invoices, updated, "INV-002"));
        invoiceBatch.Add(NewInvoice(invoices, updated, "INV-003"));
        Print("Create invoice batch", invoices.CreateInvoiceBatch(invoiceBatch), null);

        service.StopService();
        Console.WriteLine("Service running: " + service.IsServiceRunning());
    }

    /// <summary>
    /// Both invoices get two lines of quantity 2, at 12.5 and 40, with tax of 0.4 × unit amount:
    /// lines worth 25 and 80 before tax, with tax of 5 and 16.
    /// </summary>
    private static IXeroInvoice NewInvoice(IXeroInvoiceService invoices, IXeroContact contact, string number)
    {
        IXeroInvoice invoice = invoices.CreateXeroInvoice();
        invoice.Type = XeroInvoiceTypeEnum.ACCREC;
        invoice.InvoiceNumber = number;
        invoice.Contact = contact;
        foreach (decimal unitAmount in new[] { 12.5m, 40m })
        {
            IXeroLineItem lineItem = invoice.LineItems.CreateXeroLineItem();
            lineItem.Description = "Item at " + unitAmount;
            lineItem.UseQuantity = true;
            lineItem.Quantity = 2;
            lineItem.UseUnitAmount = true;
            lineItem.UnitAmount = unitAmount;
            lineItem.UseTaxAmount = true;
            lineItem.TaxAmount = unitAmount * 0.4m;
            invoice.LineItems.Add(lineItem);
        }
        return invoice;
    }

    /// <summary>
    /// A contact or an invoice adds its key fields after the arrow; null or any other value adds
    /// nothing, and an invoice must carry a Contact.
    /// </summary>
    private static void Print(string step, IXeroResult result, object value)
    {
        string shown = string.Empty;
        if (value is IXeroContact contact)
        {
            shown = " -> " + contact.Name + " " + contact.AccountNumber + " " + contact.EmailAddress + " " + contact.ContactID;
        }
        if (value is IXeroInvoice invoice)
        {
            shown = " -> " + invoice.InvoiceNumber + " " + invoice.Type + " for " + invoice.Contact.Name + ", " + invoice.LineItems.Count + " line items, total " + invoice.Total + ", reference " + invoice.Reference;
        }
        Console.WriteLine(step + ": " + result.HttpCode + " " + result.Message + shown);
    }
}
