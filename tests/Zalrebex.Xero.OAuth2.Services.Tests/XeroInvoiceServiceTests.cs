/*
 * Runs invoice create, lookup, update and batch calls against a service started on a fresh token
 * store from TokenDatabase. The tests check HTTP codes, the totals that come back and the failure
 * messages. Every invoice is built by one helper, so all the tests share the same amounts.
 */
using System;
using Xunit;
using Zalrebex.Xero.OAuth2.Services;
using Zalrebex.Xero.OAuth2.Services.Enums;
using Zalrebex.Xero.OAuth2.Services.Model;

public class XeroInvoiceServiceTests
{
    /// <summary>
    /// Builds a sales invoice with two lines of quantity 2, at unit amounts 2.5 and 10. Each line's
    /// tax amount is a fifth of its unit amount, so 0.5 and 2.
    /// </summary>
    private static IXeroInvoice NewInvoice(IXeroInvoiceService invoices, IXeroContact contact, string number)
    {
        IXeroInvoice invoice = invoices.CreateXeroInvoice();
        invoice.Type = XeroInvoiceTypeEnum.ACCREC;
        invoice.InvoiceNumber = number;
        invoice.Contact = contact;
        foreach (decimal unitAmount in new[] { 2.5m, 10m })
        {
            IXeroLineItem lineItem = invoice.LineItems.CreateXeroLineItem();
            lineItem.Description = "Item at " + unitAmount;
            lineItem.UseQuantity = true;
            lineItem.Quantity = 2;
            lineItem.UseUnitAmount = true;
            lineItem.UnitAmount = unitAmount;
            lineItem.UseTaxAmount = true;
            lineItem.TaxAmount = unitAmount / 5;
            invoice.LineItems.Add(lineItem);
        }
        return invoice;
    }

    [Fact]
    public void InvoiceIsCreatedFoundByNumberAndTypeAndUpdated()
    {
        XeroService service = TokenDatabase.Start(TokenDatabase.Create());
        IXeroContactService contacts = service.GetXeroContactService();
        IXeroContact contact = contacts.CreateXeroContact();
        contact.Name = "Smith Ltd";
        IXeroContact created = null;
        // The stored contact comes back through the ref argument with its ContactID, and the
        // invoice is then given that contact.
        contacts.Create(contact, ref created);

        IXeroInvoiceService invoices = service.GetXeroInvoiceService();
        Assert.Equal(200, invoices.CreateInvoice(NewInvoice(invoices, created, "INV-100")).HttpCode);

        IXeroInvoice found = null;
        Assert.Equal(200, invoices.GetInvoiceByInvoiceNumber("INV-100", XeroInvoiceTypeEnum.ACCREC, ref found).HttpCode);
        Assert.NotEqual(Guid.Empty, found.InvoiceID);
        Assert.Equal(created.ContactID, found.Contact.ContactID);
        Assert.Equal("Smith Ltd", found.Contact.Name);
        Assert.Equal(2, found.LineItems.Count);
        // Worked totals: the line amounts are 2 × 2.5 = 5 and 2 × 10 = 20, giving a subtotal of
        // 25. The taxes 0.5 + 2 give 2.5, so the total and the amount due are both 27.5.
        Assert.Equal(5m, found.LineItems[0].LineAmount);
        Assert.Equal(25m, found.SubTotal);
        Assert.Equal(2.5m, found.TotalTax);
        Assert.Equal(27.5m, found.Total);
        Assert.Equal(27.5m, found.AmountDue);

        IXeroInvoice bill = null;
        // The lookup also filters by type, so the same number is not found as a bill. That still
        // returns 200 and leaves the ref null.
        Assert.Equal(200, invoices.GetInvoiceByInvoiceNumber("INV-100", XeroInvoiceTypeEnum.ACCPAY, ref bill).HttpCode);
        Assert.Null(bill);

        found.Reference = "PO 7";
        Assert.Equal(200, invoices.UpdateInvoice(found).HttpCode);
        IXeroInvoice updated = null;
        invoices.GetInvoiceByInvoiceNumber("INV-100", XeroInvoiceTypeEnum.ACCREC, ref updated);
        Assert.Equal("PO 7", updated.Reference);
        // Changing the reference keeps the invoice ID and leaves the totals unchanged.
        Assert.Equal(found.InvoiceID, updated.InvoiceID);
        Assert.Equal(27.5m, updated.Total);
    }

    [Fact]
    public void BatchOfInvoicesIsFoundAfterwards()
    {
        IXeroInvoiceService invoices = TokenDatabase.Start(TokenDatabase.Create()).GetXeroInvoiceService();
        IXeroInvoiceCollection batch = invoices.CreateXeroInvoiceCollection();
        // The batch contacts have only names and no IDs, yet each invoice comes back with its own
        // contact.
        batch.Add(NewInvoice(invoices, new XeroContact { Name = "Alpha Ltd" }, "INV-201"));
        batch.Add(NewInvoice(invoices, new XeroContact { Name = "Beta Ltd" }, "INV-202"));
        Assert.Equal(200, invoices.CreateInvoiceBatch(batch).HttpCode);

        IXeroInvoice first = null, second = null;
        invoices.GetInvoiceByInvoiceNumber("INV-201", XeroInvoiceTypeEnum.ACCREC, ref first);
        invoices.GetInvoiceByInvoiceNumber("INV-202", XeroInvoiceTypeEnum.ACCREC, ref second);
        Assert.Equal("Alpha Ltd", first.Contact.Name);
        Assert.Equal("Beta Ltd", second.Contact.Name);
        Assert.NotEqual(first.InvoiceID, second.InvoiceID);
    }

    [Fact]
    public void FailuresComeBackWithTheirCode()
    {
        IXeroInvoiceService invoices = TokenDatabase.Start(TokenDatabase.Create()).GetXeroInvoiceService();
        IXeroInvoice found = null;
        // A blank number is refused with 404 and a non-empty message.
        IXeroResult blank = invoices.GetInvoiceByInvoiceNumber(" ", XeroInvoiceTypeEnum.ACCREC, ref found);
        Assert.Equal(404, blank.HttpCode);
        Assert.False(string.IsNullOrEmpty(blank.Message));

        IXeroInvoice unknown = NewInvoice(invoices, new XeroContact { Name = "Smith Ltd" }, "INV-300");
        // A fresh random ID makes the update fail with 404, and the message names that ID.
        unknown.InvoiceID = Guid.NewGuid();
        IXeroResult missing = invoices.UpdateInvoice(unknown);
        Assert.Equal(404, missing.HttpCode);
        Assert.Contains(unknown.InvoiceID.ToString(), missing.Message);
        // A null invoice returns 204 instead of throwing.
        Assert.Equal(204, invoices.CreateInvoice(null).HttpCode);
    }
}
