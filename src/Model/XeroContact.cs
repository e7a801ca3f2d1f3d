/*
 * Represents a contact as scalar fields plus a set of owned child objects. The children are
 * address, group, person, phone and tracking-category collections, a branding theme, balances,
 * payment terms, batch-payment details and validation errors. Every child is created when the
 * contact is constructed and exposed only through getters, so the references never change and are
 * never null; callers fill them in place. Each child has a public concrete property hidden from
 * COM and an explicit interface property that returns the same object.
 */
using Zalrebex.Xero.OAuth2.Services.Enums;
using System;
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
    [ComVisible(false)]
    [Guid("D2259050-7719-4817-BBE8-D7FF70E1F05F")]
    [ClassInterface(ClassInterfaceType.None)]
    public class XeroContact : IXeroContact
    {
        public const string IXeroContact_IID = "E2ABE3C9-E42B-4361-BED0-67B14D129ACA";
        public const string XeroContact_CLSID = "D2259050-7719-4817-BBE8-D7FF70E1F05F";

        /// <summary>
        /// These fields are assigned only here and never reassigned, so every getter below returns
        /// the same instance for the life of the contact.
        /// </summary>
        private XeroAddressCollection _addresses = new XeroAddressCollection();
        private XeroContactGroupCollection _contactGroups = new XeroContactGroupCollection();
        private XeroContactPersonCollection _contactPersons = new XeroContactPersonCollection();
        private XeroPhoneCollection _phones = new XeroPhoneCollection();
        /// <summary>
        /// Purchase and sales tracking categories use the same XeroSalesTrackingCategoryCollection
        /// type but are two separate instances.
        /// </summary>
        private XeroSalesTrackingCategoryCollection _purchaseTrackingCategories = new XeroSalesTrackingCategoryCollection();
        private XeroSalesTrackingCategoryCollection _salesTrackingCategories = new XeroSalesTrackingCategoryCollection();
        /// <summary>
        /// These objects exist from construction regardless of the matching Use flag, so a non-null
        /// object does not imply that the flag is set.
        /// </summary>
        private XeroBrandingTheme _brandingTheme = new XeroBrandingTheme();
        private XeroBalances _balances = new XeroBalances();
        private XeroPaymentTerm _paymentTerms = new XeroPaymentTerm();
        private XeroBatchPaymentDetails _batchPayments = new XeroBatchPaymentDetails();
        private XeroValidationErrorCollection _validationErrors = new XeroValidationErrorCollection();

        public Guid ContactID { get; set; }

        public string AccountNumber { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string Name { get; set; }

        public string SkypeUserName { get; set; }

        public string EmailAddress { get; set; }

        public string Website { get; set; }

        public XeroCurrencyCode DefaultCurrency { get; set; }

        public string ContactNumber { get; set; }
        public string AccountsPayableTaxType { get; set; }

        public string TaxNumber { get; set; }

        public string AccountsReceivableTaxType { get; set; }

        public string BankAccountDetails { get; set; }

        public string XeroNetworkKey { get; set; }

        [ComVisible(false)]
        public XeroAddressCollection Addresses { get { return _addresses; } }

        /// <summary>
        /// Explicit interface members return the concrete child typed as its interface; it is the
        /// same object the public property returns.
        /// </summary>
        IXeroAddressCollection IXeroContact.Addresses { get { return this.Addresses; } }

        [ComVisible(false)]
        public XeroContactGroupCollection ContactGroups { get { return _contactGroups; } }

        IXeroContactGroupCollection IXeroContact.ContactGroups { get { return this.ContactGroups; } }

        public XeroContactStatusEnum ContactStatus { get; set; }


        [ComVisible(false)]
        public XeroContactPersonCollection ContactPersons { get { return _contactPersons; } }

        IXeroContactPersonCollection IXeroContact.ContactPersons { get { return this.ContactPersons; } }

        [ComVisible(false)]
        public XeroPhoneCollection Phones { get { return _phones; } }

        IXeroPhoneCollection IXeroContact.Phones { get { return this.Phones; } }


        [ComVisible(false)]
        public XeroSalesTrackingCategoryCollection PurchaseTrackingCategories { get { return _purchaseTrackingCategories; } }
        IXeroSalesTrackingCategoryCollection IXeroContact.PurchaseTrackingCategories { get { return this.PurchaseTrackingCategories; } }

        [ComVisible(false)]
        public XeroSalesTrackingCategoryCollection SalesTrackingCategories { get { return _salesTrackingCategories; } }

        IXeroSalesTrackingCategoryCollection IXeroContact.SalesTrackingCategories { get { return this.SalesTrackingCategories; } }

        public bool IsCustomer { get; set; }

        public bool IsSupplier { get; set; }

        /// <summary>
        /// HasAttachments is a plain flag; the contact holds no attachment collection of its own.
        /// </summary>
        public bool HasAttachments { get; set; }
        public string PurchasesDefaultAccountCode { get; set; }

        public string SalesDefaultAccountCode { get; set; }

        /// <summary>
        /// The Use flags here are independent booleans that this class never reads or ties to the
        /// child objects.
        /// </summary>
        public bool UseBrandingTheme { get; set; }

        [ComVisible(false)]
        public XeroBrandingTheme BrandingTheme { get { return _brandingTheme; } }
        IXeroBrandingTheme IXeroContact.BrandingTheme { get { return this.BrandingTheme; } }

        public bool UseDiscount { get; set; }

        /// <summary>
        /// Stored as a plain decimal with no range check; UseDiscount is not consulted here.
        /// </summary>
        public decimal Discount { get; set; }


        public bool UseBalances { get; set; }

        [ComVisible(false)]
        public XeroBalances Balances { get { return _balances; } }
        IXeroBalances IXeroContact.Balances { get { return this.Balances; } }

        public bool UsePaymentTerms { get; set; }

        [ComVisible(false)]
        public XeroPaymentTerm PaymentTerms { get { return _paymentTerms; } }

        IXeroPaymentTerm IXeroContact.PaymentTerms { get { return this.PaymentTerms; } }

        public bool UseBatchPayments { get; set; }

        [ComVisible(false)]
        public XeroBatchPaymentDetails BatchPayments { get { return _batchPayments; } }

        IXeroBatchPaymentDetails IXeroContact.BatchPayments { get { return this.BatchPayments; } }

        /// <summary>
        /// A separate settable flag; nothing in this class keeps it in step with the contents of
        /// ValidationErrors.
        /// </summary>
        public bool HasValidationErrors { get; set; }

        [ComVisible(false)]
        public XeroValidationErrorCollection ValidationErrors { get { return _validationErrors; } }

        IXeroValidationErrorCollection IXeroContact.ValidationErrors { get { return this.ValidationErrors; } }

    }
}
