/*
 * Holds one organisation's settings as settable values, enum-typed codes, a payment-terms object
 * and three child collections: addresses, phones and external links. Optional numbers and dates
 * carry a separate Use flag that nothing here keeps in step with its value. Each child object is
 * created with the organisation and exposed through a getter-only concrete property, and an
 * explicit interface property returns that same instance. Callers therefore fill the children in
 * place and never see them null.
 */
using Zalrebex.Xero.OAuth2.Services;
using Zalrebex.Xero.OAuth2.Services.Enums;
using System;
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
    [ComVisible(false)]
    [Guid("ED2A388B-4889-4110-AB63-37CF96216F56")]
    [ClassInterface(ClassInterfaceType.None)]

    public class XeroOrganisation : IXeroOrganisation
    {
        #region COM Constants

        public const string IXeroOrganisation_IID = "9251F863-ABAE-43F6-8A7D-D3575C8DF168";
        public const string XeroOrganisation_CLSID = "ED2A388B-4889-4110-AB63-37CF96216F56";

        #endregion COM Constants
        #region Properties

        public string OrganisationStatus { get; set; }
        public bool IsDemoCompany { get; set; }
        /// <summary>
        /// This flag and PaymentTerms are independent: PaymentTerms exists whether the flag is true
        /// or false.
        /// </summary>
        public bool UsePaymentTerms { get; set; }

        /// <summary>
        /// Created per organisation and never reassigned, so both PaymentTerms views return this
        /// one object.
        /// </summary>
        private XeroPaymentTerm _paymentTerm = new XeroPaymentTerm();


        [ComVisible(false)]
        public XeroPaymentTerm PaymentTerms
        {
            get
            {
                return _paymentTerm;
            }
        }

        IXeroPaymentTerm IXeroOrganisation.PaymentTerms
        {
            get
            {
                return PaymentTerms;
            }
        }


        public string RegistrationNumber { get; set; }
        public string EmployerIdentificationNumber { get; set; }
        public string TaxNumber { get; set; }
        public bool UseFinancialYearEndDay { get; set; }
        /// <summary>
        /// Stored as given with no range check here; for example, day 31 with month 2 is accepted.
        /// </summary>
        public int FinancialYearEndDay { get; set; }
        public bool UseFinancialYearEndMonth { get; set; }
        public int FinancialYearEndMonth { get; set; }
        public string DefaultSalesTax { get; set; }
        public string DefaultPurchasesTax { get; set; }
        public bool UsePeriodLockDate { get; set; }
        /// <summary>
        /// An unset PeriodLockDate holds DateTime.MinValue, the same value an explicit MinValue
        /// would have, so only UsePeriodLockDate differs between the two.
        /// </summary>
        public DateTime PeriodLockDate { get; set; }
        public bool UseEndOfYearLockDate { get; set; }
        public DateTime EndOfYearLockDate { get; set; }
        public bool UseCreatedDateUTC { get; set; }
        public DateTime CreatedDateUTC { get; set; }
        public string ShortCode { get; set; }
        public string LineOfBusiness { get; set; }

        /// <summary>
        /// Created with the organisation, so Addresses is never null; the interface property below
        /// returns this same collection.
        /// </summary>
        private XeroAddressForOrganisationCollection _addresses = new XeroAddressForOrganisationCollection();


        [ComVisible(false)]
        public XeroAddressForOrganisationCollection Addresses
        {
            get
            {
                return _addresses;
            }
        }

        IXeroAddressForOrganisationCollection IXeroOrganisation.Addresses
        {
            get
            {
                return Addresses;
            }
        }
    


        public bool UsePaysTax { get; set; }
        public bool PaysTax { get; set; }
        public string LegalName { get; set; }
        public string Name { get; set; }
        public string APIKey { get; set; }
        /// <summary>
        /// These enum properties default to each enum's zero value when they are not set, and there
        /// is no Use flag to mark them as unset.
        /// </summary>
        public XeroOrganisationVersionEnum Version { get; set; }
        public XeroOrganisationTypeEnum OrganisationType { get; set; }
        public XeroCurrencyCode BaseCurrency { get; set; }
        

        /// <summary>
        /// One phone collection per organisation, shared by the concrete and interface Phones
        /// properties.
        /// </summary>
        private XeroPhoneCollection _phones = new XeroPhoneCollection();


        [ComVisible(false)]
        public XeroPhoneCollection Phones
        {
            get
            {
                return _phones;
            }
        }

        IXeroPhoneCollection IXeroOrganisation.Phones
        {
            get
            {
                return Phones;
            }
        }


        public XeroOrganisationSalesTaxBasisEnum SalesTaxBasis { get; set; }
        public XeroCountryCode CountryCode { get; set; }
        public XeroTimeZone Timezone { get; set; }
        public XeroOrganisationEntityTypeEnum OrganisationEntityType { get; set; }
        public XeroOrganisationClassEnum Class { get; set; }
        public XeroOrganisationEditionEnum Edition { get; set; }
        /// <summary>
        /// There is no Use flag for this ID, so an unset one reads as Guid.Empty.
        /// </summary>
        public Guid OrganisationID { get; set; }
        public XeroOrganisationSalesTaxPeriodEnum SalesTaxPeriod { get; set; }

        /// <summary>
        /// Created with the organisation and returned by both ExternalLinks properties, so entries
        /// are added to this instance rather than by replacing it.
        /// </summary>
        private XeroExternalLinkCollection _externalLinks = new XeroExternalLinkCollection();


        [ComVisible(false)]
        public XeroExternalLinkCollection ExternalLinks
        {
            get
            {
                return _externalLinks;
            }
        }

        IXeroExternalLinkCollection IXeroOrganisation.ExternalLinks
        {
            get
            {
                return ExternalLinks;
            }
        }
 
        #endregion
    }
}
