/*
 * Checks the model classes and their collections without any service calls. DataHelper copies
 * values from the model types into the Xero SDK types and back. Each round-trip test fills a model
 * object, copies it into a fresh SDK object, copies that into a second fresh model object, and
 * compares the second with the first. The other tests cover the email address string extension,
 * the collections' indexers, adding and removing, lookups by type, and clones that must keep
 * exactly the sections that were set.
 */
using System;
using System.Collections.Generic;
using Xero.NetStandard.OAuth2.Model.Accounting;
using Xunit;
using Zalrebex.Xero.OAuth2.Services;
using Zalrebex.Xero.OAuth2.Services.Enums;
using Zalrebex.Xero.OAuth2.Services.Model;

public class ModelTests
{
    /// <summary>
    /// Round-trips a contact with one address, one phone and one contact person, so each nested
    /// list must come back with exactly one item and its values.
    /// </summary>
    [Fact]
    public void ContactKeepsItsValuesThroughTheSdkContactAndBack()
    {
        XeroContact contact = new XeroContact { ContactID = Guid.NewGuid(), Name = "Smith Ltd", AccountNumber = "SMI01", EmailAddress = "accounts@smith.example", IsCustomer = true, DefaultCurrency = XeroCurrencyCode.GBP };
        contact.Addresses.Add(new XeroAddress { AddressType = XeroAddressTypeEnum.STREET, AddressLine1 = "1 High Street", City = "York", PostalCode = "YO1 1AA" });
        contact.Phones.Add(new XeroPhone { PhoneType = XeroPhoneTypeEnum.MOBILE, PhoneNumber = "07700 900123" });
        contact.ContactPersons.Add(new XeroContactPerson { FirstName = "Ann", LastName = "Smith", IncludeInEmails = true });

        Contact sdk = new Contact();
        // Both copy methods report success as a bool. The targets start empty, so every value
        // checked later can only have come through the copies.
        Assert.True(DataHelper.CopyXeroContactToContact(contact, sdk));
        XeroContact back = new XeroContact();
        Assert.True(DataHelper.CopyContactToXeroContact(sdk, back));

        Assert.Equal(contact.ContactID, back.ContactID);
        Assert.Equal("Smith Ltd", back.Name);
        Assert.Equal("SMI01", back.AccountNumber);
        Assert.Equal("accounts@smith.example", back.EmailAddress);
        Assert.True(back.IsCustomer);
        Assert.Equal(XeroCurrencyCode.GBP, back.DefaultCurrency);
        Assert.Equal("1 High Street", Assert.Single(back.Addresses).AddressLine1);
        Assert.Equal(XeroAddressTypeEnum.STREET, back.Addresses[0].AddressType);
        Assert.Equal("YO1 1AA", back.Addresses[0].PostalCode);
        Assert.Equal("07700 900123", Assert.Single(back.Phones).PhoneNumber);
        Assert.Equal(XeroPhoneTypeEnum.MOBILE, back.Phones[0].PhoneType);
        XeroContactPerson person = Assert.Single(back.ContactPersons);
        Assert.Equal("Ann", person.FirstName);
        Assert.True(person.IncludeInEmails);
        // Payment terms were never switched on in the source, so this flag must still be false
        // after passing through the SDK contact.
        Assert.False(back.UsePaymentTerms);
    }

    [Fact]
    public void InvoiceWithTwoLineItemsKeepsItsValuesThroughTheSdkInvoiceAndBack()
    {
        // Of the optional values, only the date has its Use flag set. The flags that come back for
        // the invoice number and the due date therefore show what the copies infer.
        XeroInvoice invoice = new XeroInvoice { InvoiceID = Guid.NewGuid(), Type = XeroInvoiceTypeEnum.ACCREC, InvoiceNumber = "INV-001", Reference = "PO 7", UseDate = true, Date = new DateTime(2026, 12, 1), Status = XeroInvoiceStatusEnum.DRAFT, LineAmountTypes = XeroLineAmountTypes.Exclusive };
        invoice.Contact = new XeroContact { ContactID = Guid.NewGuid(), Name = "Smith Ltd" };
        invoice.LineItems.Add(new XeroLineItem { Description = "Widgets", UseQuantity = true, Quantity = 3, UseUnitAmount = true, UnitAmount = 2.5m, AccountCode = "200" });
        invoice.LineItems.Add(new XeroLineItem { Description = "Delivery", UseQuantity = true, Quantity = 1, UseUnitAmount = true, UnitAmount = 5m });

        Invoice sdk = new Invoice();
        Assert.True(DataHelper.CopyXeroInvoiceToInvoice(invoice, sdk));
        // The line items set UseQuantity and UseUnitAmount but no line amount, so the SDK line
        // must carry no line amount.
        Assert.Null(sdk.LineItems[0].LineAmount);
        XeroInvoice back = new XeroInvoice();
        Assert.True(DataHelper.CopyInvoiceToXeroInvoice(sdk, back));

        Assert.Equal(invoice.InvoiceID, back.InvoiceID);
        Assert.Equal(XeroInvoiceTypeEnum.ACCREC, back.Type);
        Assert.Equal("INV-001", back.InvoiceNumber);
        // The source never set UseInvoiceNumber, yet it comes back true because the SDK invoice
        // carries a number.
        Assert.True(back.UseInvoiceNumber);
        Assert.Equal("PO 7", back.Reference);
        Assert.True(back.UseDate);
        Assert.Equal(new DateTime(2026, 12, 1), back.Date);
        // No due date was given, so the flag stays false after both copies.
        Assert.False(back.UseDueDate);
        Assert.Equal(invoice.Contact.ContactID, back.Contact.ContactID);
        Assert.Equal("Smith Ltd", back.Contact.Name);
        Assert.Equal(2, back.LineItems.Count);
        Assert.Equal("Widgets", back.LineItems[0].Description);
        Assert.Equal(3, back.LineItems[0].Quantity);
        Assert.Equal(2.5m, back.LineItems[0].UnitAmount);
        Assert.Equal("200", back.LineItems[0].AccountCode);
        // This agrees with the null line amount checked after the first copy.
        Assert.False(back.LineItems[0].UseLineAmount);
        Assert.Equal("Delivery", back.LineItems[1].Description);
    }

    [Fact]
    public void EmailAddressCheckTellsGoodFromBad()
    {
        // Surrounding spaces are accepted. Doubled dots, a missing domain and a blank string are
        // all rejected.
        Assert.True(" ann.smith@smith.example ".IsValidEmailAddress());
        Assert.False("ann..smith@smith.example".IsValidEmailAddress());
        Assert.False("ann.smith@".IsValidEmailAddress());
        Assert.False("   ".IsValidEmailAddress());
    }

    [Fact]
    public void CollectionsAddRemoveAndFindByPositionIdAndType()
    {
        // Items can come from the service factory or from a collection, and both kinds are mixed
        // in one collection here.
        IXeroContactService factory = new XeroService().GetXeroContactService();
        IXeroContactCollection contacts = factory.CreateXeroContactCollection();
        IXeroContact first = factory.CreateXeroContact();
        first.ContactID = Guid.NewGuid();
        first.Name = "First";
        IXeroContact second = contacts.CreateXeroContact();
        second.ContactID = Guid.NewGuid();
        second.Name = "Second";
        contacts.Add(first);
        contacts.Add(second);
        Assert.Same(second, contacts[1]);
        // Items can be reached by position, by Guid or by the Guid's string form. An unknown Guid
        // throws InvalidOperationException, and a long index is rejected with ArgumentException
        // rather than used as a position.
        Assert.Same(second, contacts[second.ContactID]);
        Assert.Same(first, contacts[first.ContactID.ToString()]);
        Assert.Throws<InvalidOperationException>(() => contacts[Guid.NewGuid()]);
        Assert.Throws<ArgumentException>(() => contacts[1L]);
        Assert.True(contacts.Remove(first));
        // Removing the same item a second time returns false instead of throwing.
        Assert.False(contacts.Remove(first));
        Assert.Equal(1, contacts.Count);

        IXeroPhoneCollection phones = first.Phones;
        IXeroPhone fax = phones.CreateXeroPhone();
        fax.PhoneType = XeroPhoneTypeEnum.FAX;
        IXeroPhone mobile = phones.CreateXeroPhone();
        mobile.PhoneType = XeroPhoneTypeEnum.MOBILE;
        phones.Add(fax);
        phones.Add(mobile);
        // Looking up a phone by a type that no phone has returns null.
        Assert.Same(mobile, phones.GetItemByType(XeroPhoneTypeEnum.MOBILE));
        Assert.Null(phones.GetItemByType(XeroPhoneTypeEnum.DDI));
        // Setting by index copies the new phone's values into the item already held, so the
        // original object stays in place and takes the new number.
        phones[0] = new XeroPhone { PhoneType = XeroPhoneTypeEnum.FAX, PhoneNumber = "01904 000000" };
        Assert.Same(fax, phones[0]);
        Assert.Equal("01904 000000", fax.PhoneNumber);

        IXeroAddressCollection addresses = first.Addresses;
        IXeroAddress street = addresses.CreateXeroAddress();
        street.AddressType = XeroAddressTypeEnum.STREET;
        addresses.Add(street);
        Assert.Same(street, addresses.GetItemByType(XeroAddressTypeEnum.STREET));
        // Unlike the phone lookup, looking up an address by a missing type throws
        // InvalidOperationException.
        Assert.Throws<InvalidOperationException>(() => addresses.GetItemByType(XeroAddressTypeEnum.POBOX));
        addresses.RemoveAt(0);
        Assert.Equal(0, addresses.Count);

        IXeroInvoiceCollection invoices = new XeroService().GetXeroInvoiceService().CreateXeroInvoiceCollection();
        IXeroInvoice invoice = invoices.CreateXeroInvoice();
        IXeroLineItem lineItem = invoice.LineItems.CreateXeroLineItem();
        invoice.LineItems.Add(lineItem);
        invoices.Add(invoice);
        // Line items added to an invoice before it joins the collection are the same objects when
        // reached through the collection.
        Assert.Same(lineItem, invoices[0].LineItems[0]);
        // A negative position throws ArgumentOutOfRangeException.
        Assert.Throws<ArgumentOutOfRangeException>(() => invoices[-1]);
    }

    /// <summary>
    /// Each of these lost a value that it was given: the currency rate of an invoice, a payment's
    /// present false HasValidationErrors (or failed without HasAccount), a contact clone's unset
    /// sections, an organisation clone's payment terms, and an organisation's payment term days.
    /// </summary>
    [Fact]
    public void ConversionsAndClonesKeepWhatTheyAreGiven()
    {
        XeroInvoice invoice = new XeroInvoice();
        // The rate is read into the model and then sent back out, so it must survive both
        // directions.
        DataHelper.CopyInvoiceToXeroInvoice(new Invoice { CurrencyRate = 1.35m }, invoice);
        Invoice sent = new Invoice();
        DataHelper.CopyXeroInvoiceToInvoice(invoice, sent);
        Assert.Equal(1.35m, sent.CurrencyRate);

        XeroPayment payment = new XeroPayment();
        DataHelper.CopyPaymentToXeroPayment(new Payment { HasValidationErrors = false }, payment);
        // A payment read with HasValidationErrors false must leave both that flag and HasAccount
        // false.
        Assert.False(payment.HasValidationErrors || payment.HasAccount);

        XeroContact contact = new XeroContact { ContactID = Guid.NewGuid(), Name = "Smith Ltd" };
        XeroContact clone = new XeroContact();
        DataHelper.CloneXeroContact(contact, clone);
        // Cloning a contact that has only an ID and a name must not switch on any optional
        // section.
        Assert.False(clone.UseBatchPayments || clone.UseBalances || clone.UsePaymentTerms || clone.UseBrandingTheme);
        Contact sentContact = new Contact();
        DataHelper.CopyXeroContactToContact(clone, sentContact);
        // With those sections off, the outgoing SDK contact leaves them null.
        Assert.Null(sentContact.PaymentTerms);
        Assert.Null(sentContact.Balances);
        // Only the sales side of the payment terms is switched on before cloning again, so that
        // side must carry across while bills stay off.
        contact.UsePaymentTerms = true;
        contact.PaymentTerms.UseSales = true;
        contact.PaymentTerms.Sales.Day = 14;
        DataHelper.CloneXeroContact(contact, clone);
        Assert.True(clone.UsePaymentTerms && clone.PaymentTerms.UseSales);
        Assert.False(clone.PaymentTerms.UseBills);

        // The organisation read from the SDK sets only bills terms, with day 20. After the read,
        // the clone and the send, bills keep the day and the type, and sales stays null.
        Organisation read = new Organisation { PaymentTerms = new PaymentTerm { Bills = new Bill { Day = 20, Type = XeroPaymentTermTypeEnum.OFFOLLOWINGMONTH } } };
        XeroOrganisation organisation = new XeroOrganisation();
        DataHelper.CopyOrganisationToXeroOrganisation(read, organisation);
        XeroOrganisation organisationClone = new XeroOrganisation();
        DataHelper.CloneXeroOrganisation(organisation, organisationClone);
        Organisation sentOrganisation = new Organisation();
        DataHelper.CopyXeroOrganisationToOrganisation(organisationClone, sentOrganisation);
        Assert.Equal(20, sentOrganisation.PaymentTerms.Bills.Day);
        Assert.Equal(XeroPaymentTermTypeEnum.OFFOLLOWINGMONTH, sentOrganisation.PaymentTerms.Bills.Type);
        Assert.Null(sentOrganisation.PaymentTerms.Sales);
    }
}
