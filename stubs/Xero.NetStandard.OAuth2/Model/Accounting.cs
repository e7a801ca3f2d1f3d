// Stand-in for the Xero SDK's accounting models (Xero.NetStandard.OAuth2.Model.Accounting), which no
// package registry here serves. It holds only the types and members that the library's files use.
// The enum-typed members carry the library's own enums, so this source is compiled into the library.
using System;
using System.Collections.Generic;
using Zalrebex.Xero.OAuth2.Services.Enums;

namespace Xero.NetStandard.OAuth2.Model.Accounting
{
    public class Contacts
    {
        public List<Contact> _Contacts { get; set; }
    }

    public class Invoices
    {
        public List<Invoice> _Invoices { get; set; }
    }

    public class ValidationError
    {
        public string Message { get; set; }
    }

    public class Attachment
    {
        public Guid? AttachmentID { get; set; }
        public string FileName { get; set; }
        public string MimeType { get; set; }
        public string Url { get; set; }
        public int? ContentLength { get; set; }
        public bool? IncludeOnline { get; set; }
    }

    public class BrandingTheme
    {
        public Guid? BrandingThemeID { get; set; }
        public string Name { get; set; }
        public string LogoUrl { get; set; }
        public XeroBrandingThemeTypeEnum Type { get; set; }
        public int? SortOrder { get; set; }
        public DateTime? CreatedDateUTC { get; set; }
    }

    public class ExternalLink
    {
        public XeroExternalLinkLinkTypeEnum LinkType { get; set; }
        public string Description { get; set; }
        public string Url { get; set; }
    }

    public class Address
    {
        public XeroAddressTypeEnum AddressType { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string AddressLine4 { get; set; }
        public string AttentionTo { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string Region { get; set; }
        public string PostalCode { get; set; }
    }

    public class AddressForOrganisation
    {
        public XeroAddressForOrganisationAddressTypeEnum AddressType { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string AddressLine4 { get; set; }
        public string AttentionTo { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string Region { get; set; }
        public string PostalCode { get; set; }
    }

    public class Phone
    {
        public XeroPhoneTypeEnum PhoneType { get; set; }
        public string PhoneNumber { get; set; }
        public string PhoneAreaCode { get; set; }
        public string PhoneCountryCode { get; set; }
    }

    public class Bill
    {
        public int? Day { get; set; }
        public XeroPaymentTermTypeEnum Type { get; set; }
    }

    public class PaymentTerm
    {
        public Bill Bills { get; set; }
        public Bill Sales { get; set; }
    }

    public class Organisation
    {
        public Guid? OrganisationID { get; set; }
        public string APIKey { get; set; }
        public string Name { get; set; }
        public string LegalName { get; set; }
        public bool? PaysTax { get; set; }
        public XeroOrganisationVersionEnum Version { get; set; }
        public XeroOrganisationTypeEnum OrganisationType { get; set; }
        public XeroCurrencyCode BaseCurrency { get; set; }
        public XeroCountryCode CountryCode { get; set; }
        public bool? IsDemoCompany { get; set; }
        public string OrganisationStatus { get; set; }
        public string RegistrationNumber { get; set; }
        public string EmployerIdentificationNumber { get; set; }
        public string TaxNumber { get; set; }
        public int? FinancialYearEndDay { get; set; }
        public int? FinancialYearEndMonth { get; set; }
        public XeroOrganisationSalesTaxBasisEnum SalesTaxBasis { get; set; }
        public XeroOrganisationSalesTaxPeriodEnum SalesTaxPeriod { get; set; }
        public string DefaultSalesTax { get; set; }
        public string DefaultPurchasesTax { get; set; }
        public DateTime? PeriodLockDate { get; set; }
        public DateTime? EndOfYearLockDate { get; set; }
        public DateTime? CreatedDateUTC { get; set; }
        public XeroOrganisationEntityTypeEnum OrganisationEntityType { get; set; }
        public XeroTimeZone Timezone { get; set; }
        public string ShortCode { get; set; }
        public XeroOrganisationClassEnum Class { get; set; }
        public XeroOrganisationEditionEnum Edition { get; set; }
        public string LineOfBusiness { get; set; }
        /// <summary>
        /// These three lists start empty rather than null, unlike the SDK's Organisation, whose
        /// collection properties are null until set.
        /// </summary>
        public List<AddressForOrganisation> Addresses { get; set; } = new List<AddressForOrganisation>();
        public List<Phone> Phones { get; set; } = new List<Phone>();
        public List<ExternalLink> ExternalLinks { get; set; } = new List<ExternalLink>();
        public PaymentTerm PaymentTerms { get; set; }
    }

    public class ContactPerson
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string EmailAddress { get; set; }
        public bool? IncludeInEmails { get; set; }
    }

    public class ContactGroup
    {
        public string Name { get; set; }
        public XeroContactGroupStatusEnum Status { get; set; }
        public Guid? ContactGroupID { get; set; }
        /// <summary>
        /// Starts as an empty list, whereas the SDK's ContactGroup leaves Contacts null.
        /// </summary>
        public List<Contact> Contacts { get; set; } = new List<Contact>();
    }

    public class SalesTrackingCategory
    {
        public string TrackingCategoryName { get; set; }
        public string TrackingOptionName { get; set; }
    }

    public class BatchPaymentDetails
    {
        public string BankAccountNumber { get; set; }
        public string BankAccountName { get; set; }
        public string Details { get; set; }
        public string Code { get; set; }
        public string Reference { get; set; }
    }

    public class AccountsPayable
    {
        public decimal? Outstanding { get; set; }
        public decimal? Overdue { get; set; }
    }

    public class AccountsReceivable
    {
        public decimal? Outstanding { get; set; }
        public decimal? Overdue { get; set; }
    }

    public class Balances
    {
        public AccountsReceivable AccountsReceivable { get; set; }
        public AccountsPayable AccountsPayable { get; set; }
    }

    public class Contact
    {
        public Guid? ContactID { get; set; }
        public string ContactNumber { get; set; }
        public string AccountNumber { get; set; }
        public XeroContactStatusEnum ContactStatus { get; set; }
        public string Name { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string EmailAddress { get; set; }
        public string SkypeUserName { get; set; }
        /// <summary>
        /// ContactPersons, Addresses, Phones and ContactGroups start as empty lists here, while the
        /// SDK's Contact leaves them null. AccountingApi's Update serializes a request's empty
        /// lists, so they replace the stored ones.
        /// </summary>
        public List<ContactPerson> ContactPersons { get; set; } = new List<ContactPerson>();
        public string BankAccountDetails { get; set; }
        public string TaxNumber { get; set; }
        public string AccountsReceivableTaxType { get; set; }
        public string AccountsPayableTaxType { get; set; }
        public List<Address> Addresses { get; set; } = new List<Address>();
        public List<Phone> Phones { get; set; } = new List<Phone>();
        public bool? IsSupplier { get; set; }
        public bool? IsCustomer { get; set; }
        public XeroCurrencyCode DefaultCurrency { get; set; }
        public string XeroNetworkKey { get; set; }
        public string SalesDefaultAccountCode { get; set; }
        public string PurchasesDefaultAccountCode { get; set; }
        public List<SalesTrackingCategory> SalesTrackingCategories { get; set; }
        public List<SalesTrackingCategory> PurchasesTrackingCategories { get; set; }
        public PaymentTerm PaymentTerms { get; set; }
        public List<ContactGroup> ContactGroups { get; set; } = new List<ContactGroup>();
        public string Website { get; set; }
        public BrandingTheme BrandingTheme { get; set; }
        public BatchPaymentDetails BatchPayments { get; set; }
        public decimal? Discount { get; set; }
        public Balances Balances { get; set; }
        public DateTime? UpdatedDateUTC { get; set; }
        public bool? HasAttachments { get; set; }
        public bool? HasValidationErrors { get; set; }
        public List<ValidationError> ValidationErrors { get; set; }
    }

    public class LineItemTracking
    {
        public Guid? TrackingCategoryID { get; set; }
        public Guid? TrackingOptionID { get; set; }
        public string Name { get; set; }
        public string Option { get; set; }
    }

    public class LineItem
    {
        public Guid? LineItemID { get; set; }
        public string Description { get; set; }
        public decimal? Quantity { get; set; }
        public decimal? UnitAmount { get; set; }
        public string ItemCode { get; set; }
        public string AccountCode { get; set; }
        public string TaxType { get; set; }
        public decimal? TaxAmount { get; set; }
        public decimal? LineAmount { get; set; }
        public List<LineItemTracking> Tracking { get; set; }
        public decimal? DiscountRate { get; set; }
        public decimal? DiscountAmount { get; set; }
        public Guid? RepeatingInvoiceID { get; set; }
    }

    public class Account
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public Guid? AccountID { get; set; }
        public XeroAccountTypeEnum Type { get; set; }
        public string BankAccountNumber { get; set; }
        public string Description { get; set; }
        public XeroAccountBankAccountTypeEnum BankAccountType { get; set; }
        public XeroCurrencyCode CurrencyCode { get; set; }
        public string TaxType { get; set; }
        public bool? EnablePaymentsToAccount { get; set; }
        public bool? ShowInExpenseClaims { get; set; }
        public XeroAccountClassEnum Class { get; set; }
        public XeroAccountSystemAccountEnum SystemAccount { get; set; }
        public string ReportingCode { get; set; }
        public string ReportingCodeName { get; set; }
        public bool? HasAttachments { get; set; }
        public DateTime? UpdatedDateUTC { get; set; }
        public bool? AddToWatchlist { get; set; }
        public List<ValidationError> ValidationErrors { get; set; }
    }

    public class Allocation
    {
        public Invoice Invoice { get; set; }
        public Overpayment Overpayment { get; set; }
        public Prepayment Prepayment { get; set; }
        public CreditNote CreditNote { get; set; }
        public decimal? Amount { get; set; }
        public DateTime? Date { get; set; }
        public string StatusAttributeString { get; set; }
        public List<ValidationError> ValidationErrors { get; set; }
    }

    public class Payment
    {
        public Invoice Invoice { get; set; }
        public CreditNote CreditNote { get; set; }
        public Prepayment Prepayment { get; set; }
        public Overpayment Overpayment { get; set; }
        public string InvoiceNumber { get; set; }
        public string CreditNoteNumber { get; set; }
        public Account Account { get; set; }
        public string Code { get; set; }
        public DateTime? Date { get; set; }
        public decimal? CurrencyRate { get; set; }
        public decimal? Amount { get; set; }
        public string Reference { get; set; }
        public bool? IsReconciled { get; set; }
        public XeroPaymantStatusEnum Status { get; set; }
        public XeroPaymentTypeEnum PaymentType { get; set; }
        public DateTime? UpdatedDateUTC { get; set; }
        public Guid? PaymentID { get; set; }
        public Guid? BatchPaymentID { get; set; }
        public string BankAccountNumber { get; set; }
        public string Particulars { get; set; }
        public string Details { get; set; }
        public bool? HasAccount { get; set; }
        public bool? HasValidationErrors { get; set; }
        public string StatusAttributeString { get; set; }
        public List<ValidationError> ValidationErrors { get; set; }
    }

    public class Prepayment
    {
        public XeroPrepaymentTypeEnum Type { get; set; }
        public Contact Contact { get; set; }
        public DateTime? Date { get; set; }
        public XeroPrepaymentStatusEnum Status { get; set; }
        public XeroLineAmountTypes LineAmountTypes { get; set; }
        public List<LineItem> LineItems { get; set; }
        public decimal? SubTotal { get; set; }
        public decimal? TotalTax { get; set; }
        public decimal? Total { get; set; }
        public Guid? PrepaymentID { get; set; }
        public decimal? CurrencyRate { get; set; }
        public decimal? RemainingCredit { get; set; }
        public List<Allocation> Allocations { get; set; }
        public double? AppliedAmount { get; set; }
        public List<Attachment> Attachments { get; set; }
    }

    public class Overpayment
    {
        public XeroOverpaymentPaymentTypeEnum Type { get; set; }
        public Contact Contact { get; set; }
        public DateTime? Date { get; set; }
        public XeroOverpaymentStatusEnum Status { get; set; }
        public XeroLineAmountTypes LineAmountTypes { get; set; }
        public List<LineItem> LineItems { get; set; }
        public decimal? SubTotal { get; set; }
        public decimal? TotalTax { get; set; }
        public decimal? Total { get; set; }
        public XeroCurrencyCode CurrencyCode { get; set; }
        public Guid? OverpaymentID { get; set; }
        public decimal? CurrencyRate { get; set; }
        public decimal? RemainingCredit { get; set; }
        public List<Allocation> Allocations { get; set; }
        public double? AppliedAmount { get; set; }
        public List<Payment> Payments { get; set; }
        public List<Attachment> Attachments { get; set; }
    }

    public class CreditNote
    {
        public XeroCreditNoteTypeEnum Type { get; set; }
        public Contact Contact { get; set; }
        public DateTime? DueDate { get; set; }
        public XeroCreditNoteStatusEnum Status { get; set; }
        public XeroLineAmountTypes LineAmountTypes { get; set; }
        public List<LineItem> LineItems { get; set; }
        public decimal? SubTotal { get; set; }
        public decimal? TotalTax { get; set; }
        public decimal? Total { get; set; }
        public decimal? CISDeduction { get; set; }
        public decimal? CISRate { get; set; }
        public DateTime? UpdatedDateUTC { get; set; }
        public XeroCurrencyCode CurrencyCode { get; set; }
        public DateTime? FullyPaidOnDate { get; set; }
        public Guid? CreditNoteID { get; set; }
        public string CreditNoteNumber { get; set; }
        public string Reference { get; set; }
        public bool? SentToContact { get; set; }
        public decimal? CurrencyRate { get; set; }
        public decimal? RemainingCredit { get; set; }
        public List<Allocation> Allocations { get; set; }
        public decimal? AppliedAmount { get; set; }
        public List<Payment> Payments { get; set; }
        public Guid? BrandingThemeID { get; set; }
        public string StatusAttributeString { get; set; }
        public bool? HasAttachments { get; set; }
        public bool? HasErrors { get; set; }
        public List<ValidationError> ValidationErrors { get; set; }
        public List<ValidationError> Warnings { get; set; }
    }

    public class Invoice
    {
        public XeroInvoiceTypeEnum Type { get; set; }
        public Contact Contact { get; set; }
        public List<LineItem> LineItems { get; set; }
        public DateTime? Date { get; set; }
        public DateTime? DueDate { get; set; }
        public XeroLineAmountTypes LineAmountTypes { get; set; }
        public string InvoiceNumber { get; set; }
        public string Reference { get; set; }
        public Guid? BrandingThemeID { get; set; }
        public string Url { get; set; }
        public XeroCurrencyCode CurrencyCode { get; set; }
        public decimal? CurrencyRate { get; set; }
        public XeroInvoiceStatusEnum Status { get; set; }
        public bool? SentToContact { get; set; }
        public DateTime? ExpectedPaymentDate { get; set; }
        public DateTime? PlannedPaymentDate { get; set; }
        public decimal? SubTotal { get; set; }
        public decimal? TotalTax { get; set; }
        public decimal? Total { get; set; }
        public Guid? InvoiceID { get; set; }
        public bool? HasAttachments { get; set; }
        public List<Prepayment> Prepayments { get; set; }
        public List<Overpayment> Overpayments { get; set; }
        public decimal? AmountDue { get; set; }
        public decimal? AmountPaid { get; set; }
        public DateTime? FullyPaidOnDate { get; set; }
        public decimal? AmountCredited { get; set; }
        public DateTime? UpdatedDateUTC { get; set; }
        public List<CreditNote> CreditNotes { get; set; }
    }
}
