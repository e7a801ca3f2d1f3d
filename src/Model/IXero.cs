/*
 * Declares the COM-facing contract for a set of accounting records: organisation, overpayment,
 * payment, payment terms, phone, prepayment, sales tracking category, tenant and validation error,
 * together with typed collection interfaces for several of them. Each interface is ComVisible and
 * dual, so a client can bind either late, through IDispatch by name or DispId, or early, through
 * the vtable, and the fixed Guid on each is its registered identity. Records link to one another:
 * a payment can reference an invoice, credit note, overpayment or prepayment, and those expose
 * their own payment, allocation, attachment and line item collections. Most collections share one
 * shape, an indexer at DispId 0, Count, Add, Remove, RemoveAt, Clear and a Create factory, and all
 * derive from IEnumerable so COM clients can iterate them with For Each.
 */
using Zalrebex.Xero.OAuth2.Services.Enums;
using System;
using System.Data.Common;
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
    #region IXeroLineItemTrackingCollection

    /// <summary>
    /// Typed list of line item tracking entries; like every interface here, its Guid and DispIds
    /// form the published binary contract, so clients compiled against them keep working only while
    /// those values stay fixed, and new members should take new numbers rather than renumbering
    /// existing ones.
    /// </summary>
    [Guid("77894DEC-D929-482F-AC3C-295B5FE58D3D"), ComVisible(true),
 InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IXeroLineItemTrackingCollection : System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId 0 is the dispatch default member, so a late-bound caller can write coll(i)
        /// instead of naming the indexer; it is get-only, so entries change only through Add,
        /// Remove, RemoveAt and Clear.
        /// </summary>
        [DispId(0)]
        IXeroLineItemTracking this[int index] { get; }
        [DispId(1)]
        int Count { get; }

        /// <summary>
        /// [In] marks the argument as marshaled into the call only; nothing is copied back to the
        /// caller after Add returns.
        /// </summary>
        [DispId(2)]
        void Add([In] IXeroLineItemTracking item);

        [DispId(3)]
        bool Remove([In] IXeroLineItemTracking item);

        [DispId(4)]
        void RemoveAt([In] int index);

        [DispId(5)]
        void Clear();

        /// <summary>
        /// A COM client cannot construct an interface, so this factory is how it obtains a new
        /// tracking entry to fill in; whether the new entry is already placed in the collection is
        /// decided by the implementation.
        /// </summary>
        [DispId(6)]
        IXeroLineItemTracking CreateXeroLineItemTracking();
    }
    #endregion

    #region IXeroOrganisation

    /// <summary>
    /// Organisation settings, where scalar values are read and written directly while PaymentTerms,
    /// Addresses, Phones and ExternalLinks are get-only, so a client edits the object or collection
    /// it receives rather than assigning a new one.
    /// </summary>
    [Guid("9251F863-ABAE-43F6-8A7D-D3575C8DF168"), ComVisible(true),
 InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IXeroOrganisation
    {
        [DispId(1)]
        string OrganisationStatus { get; set; }

        [DispId(2)]
        bool IsDemoCompany { get; set; }

        /// <summary>
        /// UsePaymentTerms sits beside a get-only PaymentTerms, so the flag, not the presence of
        /// the object, is what a client sets to say whether terms apply.
        /// </summary>
        [DispId(3)]
        bool UsePaymentTerms { get; set; }

        [DispId(4)]
        IXeroPaymentTerm PaymentTerms { get; }

        [DispId(5)]
        string RegistrationNumber { get; set; }

        [DispId(6)]
        string EmployerIdentificationNumber { get; set; }

        [DispId(7)]
        string TaxNumber { get; set; }

        /// <summary>
        /// An int or DateTime cannot hold null, so values such as FinancialYearEndDay,
        /// PeriodLockDate and CreatedDateUTC each come with a Use flag beside them; the pair is how
        /// a caller marks the value as present or absent through this contract.
        /// </summary>
        [DispId(8)]
        bool UseFinancialYearEndDay { get; set; }

        [DispId(9)]
        int FinancialYearEndDay { get; set; }

        [DispId(10)]
        bool UseFinancialYearEndMonth { get; set; }

        [DispId(11)]
        int FinancialYearEndMonth { get; set; }

        [DispId(12)]
        string DefaultSalesTax { get; set; }

        [DispId(13)]
        string DefaultPurchasesTax { get; set; }

        [DispId(14)]
        bool UsePeriodLockDate { get; set; }

        [DispId(15)]
        DateTime PeriodLockDate { get; set; }

        [DispId(16)]
        bool UseEndOfYearLockDate { get; set; }

        [DispId(17)]
        DateTime EndOfYearLockDate { get; set; }

        [DispId(18)]
        bool UseCreatedDateUTC { get; set; }

        [DispId(19)]
        DateTime CreatedDateUTC { get; set; }

        [DispId(20)]
        string ShortCode { get; set; }

        [DispId(21)]
        string LineOfBusiness { get; set; }

        [DispId(22)]
        IXeroAddressForOrganisationCollection Addresses { get; }

        [DispId(23)]
        bool UsePaysTax { get; set; }

        [DispId(24)]
        bool PaysTax { get; set; }

        [DispId(25)]
        string LegalName { get; set; }

        [DispId(26)]
        string Name { get; set; }

        [DispId(27)]
        string APIKey { get; set; }

        [DispId(28)]
        XeroOrganisationVersionEnum Version { get; set; }

        [DispId(29)]
        XeroOrganisationTypeEnum OrganisationType { get; set; }

        [DispId(30)]
        XeroCurrencyCode BaseCurrency { get; set; }

        [DispId(31)]
        IXeroPhoneCollection Phones { get; }

        [DispId(32)]
        XeroOrganisationSalesTaxBasisEnum SalesTaxBasis { get; set; }

        [DispId(33)]
        XeroCountryCode CountryCode { get; set; }

        [DispId(34)]
        XeroTimeZone Timezone { get; set; }

        [DispId(35)]
        XeroOrganisationEntityTypeEnum OrganisationEntityType { get; set; }

        [DispId(36)]
        XeroOrganisationClassEnum Class { get; set; }

        [DispId(37)]
        XeroOrganisationEditionEnum Edition { get; set; }

        /// <summary>
        /// OrganisationID has no Use flag, so through this interface it is always read as a plain
        /// Guid value.
        /// </summary>
        [DispId(38)]
        Guid OrganisationID { get; set; }

        [DispId(39)]
        XeroOrganisationSalesTaxPeriodEnum SalesTaxPeriod { get; set; }

        [DispId(40)]
        IXeroExternalLinkCollection ExternalLinks { get; }
    }
    #endregion

    #region IXeroOverpayment

    /// <summary>
    /// Overpayment record; decimal amounts such as SubTotal, RemainingCredit, CurrencyRate, Total
    /// and TotalTax each have their own Use flag, while OverpaymentID and UpdatedDateUTC have none.
    /// </summary>
    [Guid("CF529D4B-1C8F-4C42-92AD-FB6B40C7A095"), ComVisible(true),
 InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IXeroOverpayment
    {
        [DispId(1)]
        bool UseSubTotal { get; set; }

        [DispId(2)]
        decimal SubTotal { get; set; }

        [DispId(3)]
        bool UseAppliedAmount { get; set; }

        /// <summary>
        /// AppliedAmount is typed double, unlike the decimal amounts around it, so a client reading
        /// both gets different numeric types through the same interface.
        /// </summary>
        [DispId(4)]
        double AppliedAmount { get; set; }

        [DispId(5)]
        IXeroAllocationCollection Allocations { get; }

        [DispId(6)]
        bool UseRemainingCredit { get; set; }

        [DispId(7)]
        decimal RemainingCredit { get; set; }

        [DispId(8)]
        bool UseCurrencyRate { get; set; }

        [DispId(9)]
        decimal CurrencyRate { get; set; }

        [DispId(10)]
        Guid OverpaymentID { get; set; }

        [DispId(11)]
        DateTime UpdatedDateUTC { get; set; }

        [DispId(12)]
        bool UseTotal { get; set; }

        [DispId(13)]
        decimal Total { get; set; }

        [DispId(14)]
        bool UseTotalTax { get; set; }

        [DispId(15)]
        decimal TotalTax { get; set; }

        [DispId(16)]
        IXeroAttachmentCollection Attachments { get; }

        [DispId(17)]
        IXeroLineItemCollection LineItems { get; }

        [DispId(18)]
        bool UseDate { get; set; }

        [DispId(19)]
        DateTime Date { get; set; }

        /// <summary>
        /// Contact is a settable object reference, unlike the get-only collections, so a client can
        /// replace the whole contact in one assignment.
        /// </summary>
        [DispId(20)]
        IXeroContact Contact { get; set; }

        [DispId(21)]
        XeroCurrencyCode CurrencyCode { get; set; }

        [DispId(22)]
        XeroLineAmountTypes LineAmountTypes { get; set; }

        [DispId(23)]
        XeroOverpaymentStatusEnum Status { get; set; }

        [DispId(24)]
        XeroOverpaymentPaymentTypeEnum Type { get; set; }

        [DispId(25)]
        IXeroPaymentCollection Payments { get; }

        [DispId(26)]
        bool UseHasAttachments { get; set; }

        [DispId(27)]
        bool HasAttachments { get; set; }
    }

    #endregion IXeroOverpayment

    #region IXeroOverpaymentCollection

    /// <summary>
    /// Collection of overpayments with the same member layout and DispIds 0 to 6 as the other
    /// editable collections, so late-bound code written against one can follow the same pattern for
    /// the others.
    /// </summary>
    [Guid("BB7BDB91-9375-4C8F-BE6E-39F4EAC2D819"), ComVisible(true),
 InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IXeroOverpaymentCollection : System.Collections.IEnumerable
    {
        [DispId(0)]
        IXeroOverpayment this[int index] { get; }
        [DispId(1)]
        int Count { get; }

        [DispId(2)]
        void Add([In] IXeroOverpayment item);

        [DispId(3)]
        bool Remove([In] IXeroOverpayment item);

        [DispId(4)]
        void RemoveAt([In] int index);

        [DispId(5)]
        void Clear();

        [DispId(6)]
        IXeroOverpayment CreateXeroOverpayment();
    }
    #endregion

    #region IXeroPayment

    /// <summary>
    /// Payment record carrying identifiers, amounts and bank details, with optional links to the
    /// account and the document it relates to.
    /// </summary>
    [Guid("7D1B1C12-B00D-4023-AFA1-E16890BFCE45"), ComVisible(true),
 InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IXeroPayment
    {
        [DispId(1)]
        bool UseDate { get; set; }

        [DispId(2)]
        DateTime Date { get; set; }

        [DispId(3)]
        bool HasAccount { get; set; }

        [DispId(4)]
        string Details { get; set; }

        [DispId(5)]
        string Particulars { get; set; }

        [DispId(6)]
        string BankAccountNumber { get; set; }

        /// <summary>
        /// BatchPaymentID and PaymentID are Guids and so cannot be null; their Use flags are what
        /// mark them as set, unlike UpdatedDateUTC, which has no flag.
        /// </summary>
        [DispId(7)]
        bool UseBatchPaymentID { get; set; }

        [DispId(8)]
        Guid BatchPaymentID { get; set; }

        [DispId(9)]
        bool UsePaymentID { get; set; }

        [DispId(10)]
        Guid PaymentID { get; set; }

        [DispId(11)]
        DateTime UpdatedDateUTC { get; set; }

        [DispId(12)]
        bool IsReconciled { get; set; }

        [DispId(13)]
        string Reference { get; set; }

        [DispId(14)]
        bool UseAmount { get; set; }

        [DispId(15)]
        decimal Amount { get; set; }

        [DispId(16)]
        bool UseCurrencyRate { get; set; }

        [DispId(17)]
        decimal CurrencyRate { get; set; }

        [DispId(18)]
        string Code { get; set; }

        [DispId(19)]
        IXeroAccount Account { get; set; }

        [DispId(20)]
        string CreditNoteNumber { get; set; }

        [DispId(21)]
        string InvoiceNumber { get; set; }

        /// <summary>
        /// Overpayment, Prepayment, CreditNote and Invoice are four independent settable
        /// references; the contract does not make them mutually exclusive, so which ones are filled
        /// is up to the implementation and its callers.
        /// </summary>
        [DispId(22)]
        IXeroOverpayment Overpayment { get; set; }

        [DispId(23)]
        IXeroPrepayment Prepayment { get; set; }

        [DispId(24)]
        IXeroCreditNote CreditNote { get; set; }

        [DispId(25)]
        IXeroInvoice Invoice { get; set; }

        [DispId(26)]
        XeroPaymentTypeEnum PaymentType { get; set; }

        [DispId(27)]
        XeroPaymantStatusEnum Status { get; set; }

        /// <summary>
        /// StatusAttributeString is a separate string next to the typed Status enum; nothing in
        /// this interface ties the two together.
        /// </summary>
        [DispId(28)]
        string StatusAttributeString { get; set; }

        /// <summary>
        /// HasValidationErrors is settable while ValidationErrors is get-only, so a client reads
        /// error details through the returned collection and cannot replace it.
        /// </summary>
        [DispId(29)]
        bool HasValidationErrors { get; set; }

        [DispId(30)]
        IXeroValidationErrorCollection ValidationErrors { get; }
    }
    #endregion

    #region IXeroPaymentCollection

    [Guid("A0B5F9E4-C7C5-4C80-B5AD-5A1D2DD0066B"), ComVisible(true),
 InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IXeroPaymentCollection : System.Collections.IEnumerable
    {
        [DispId(0)]
        IXeroPayment this[int index] { get; }
        [DispId(1)]
        int Count { get; }

        [DispId(2)]
        void Add([In] IXeroPayment item);

        [DispId(3)]
        bool Remove([In] IXeroPayment item);

        [DispId(4)]
        void RemoveAt([In] int index);

        [DispId(5)]
        void Clear();

        [DispId(6)]
        IXeroPayment CreateXeroPayment();
    }
    #endregion

    #region IXeroPaymentTerm

    /// <summary>
    /// Payment terms hold two IXeroBill objects, one for bills and one for sales, both get-only and
    /// each gated by its own Use flag.
    /// </summary>
    [Guid("5967F874-867F-4C11-83D8-08CBEC9D19BE"), ComVisible(true),
 InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IXeroPaymentTerm
    {
        [DispId(1)]
        bool UseBills { get; set; }

        [DispId(2)]
        IXeroBill Bills { get; }

        [DispId(3)]
        bool UseSales { get; set; }

        [DispId(4)]
        IXeroBill Sales { get; }
    }
    #endregion

    #region IXeroPhone

    /// <summary>
    /// Phone number split into area code, country code and number strings, tagged with a phone
    /// type.
    /// </summary>
    [Guid("C530F455-2E1E-4A39-93AA-9F2D52F0635E"), ComVisible(true),
 InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IXeroPhone
    {
        [DispId(1)]
        string PhoneAreaCode { get; set; }

        [DispId(2)]
        string PhoneCountryCode { get; set; }

        [DispId(3)]
        string PhoneNumber { get; set; }

        [DispId(4)]
        XeroPhoneTypeEnum PhoneType { get; set; }
    }
    #endregion

    #region IXeroPhoneCollection
    /// <summary>
    /// Phone collection that departs from the common shape: its indexer is settable, and it adds a
    /// lookup by phone type at DispId 7.
    /// </summary>
    [Guid("E7B9B78A-9F52-40DF-B5DF-D2F28131C37A"), ComVisible(true),
 InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IXeroPhoneCollection : System.Collections.IEnumerable
    {
        /// <summary>
        /// Unlike most collection indexers here this one has a setter, so a client can replace the
        /// phone at a position directly instead of removing and re-adding it.
        /// </summary>
        [DispId(0)]
        IXeroPhone this[int Index] { get; set; }

        [DispId(1)]
        int Count { get; }

        [DispId(2)]
        void Add([In] IXeroPhone phone);

        [DispId(3)]
        bool Remove([In] IXeroPhone phone);

        [DispId(4)]
        void RemoveAt([In] int index);

        [DispId(5)]
        void Clear();

        [DispId(6)]
        IXeroPhone CreateXeroPhone();

        /// <summary>
        /// Returns the phone matching the given type; the contract does not say what comes back
        /// when no phone or more than one phone has that type, so callers should check the result.
        /// </summary>
        [DispId(7)]
        IXeroPhone GetItemByType(XeroPhoneTypeEnum type);
    }

    #endregion


    #region IXeroPrepayment

    /// <summary>
    /// Prepayment record, close in layout to IXeroOverpayment but with its own DispId numbering.
    /// </summary>
    [Guid("E5D48AB9-8DCE-4827-ACE3-AE25E9460124"), ComVisible(true),
 InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IXeroPrepayment
    {
        [DispId(1)]
        bool UseSubTotal { get; set; }
        [DispId(2)]
        decimal SubTotal { get; set; }
        /// <summary>
        /// DispIds jump from 2 to 5 here, so 3 and 4 are unused in this interface and members after
        /// them do not share numbers with the same-named members of IXeroOverpayment.
        /// </summary>
        [DispId(5)]
        IXeroAllocationCollection Allocations { get; }
        [DispId(6)]
        bool UseRemainingCredit { get; set; }

        [DispId(7)]
        decimal RemainingCredit { get; set; }

        [DispId(8)]
        bool UseCurrencyRate { get; set; }

        [DispId(9)]
        decimal CurrencyRate { get; set; }

        [DispId(10)]
        Guid PrepaymentID { get; set; }

        [DispId(11)]
        DateTime UpdatedDateUTC { get; set; }

        [DispId(12)]
        string Reference { get; set; }

        [DispId(13)]
        bool UseTotal { get; set; }

        [DispId(14)]
        decimal Total { get; set; }

        [DispId(15)]
        bool UseTotalTax { get; set; }

        [DispId(16)]
        decimal TotalTax { get; set; }

        [DispId(17)]
        IXeroAttachmentCollection Attachments { get; }

        [DispId(18)]
        IXeroLineItemCollection LineItems { get; }

        [DispId(19)]
        bool UseDate { get; set; }

        [DispId(20)]
        DateTime Date { get; set; }

        [DispId(21)]
        IXeroContact Contact { get; set; }

        [DispId(22)]
        XeroCurrencyCode CurrencyCode { get; set; }

        [DispId(23)]
        XeroLineAmountTypes LineAmountTypes { get; set; }

        [DispId(24)]
        XeroPrepaymentStatusEnum Status { get; set; }

        [DispId(25)]
        XeroPrepaymentTypeEnum Type { get; set; }

        /// <summary>
        /// UseAppliedAmount and AppliedAmount sit at DispIds 26 and 27 here, whereas
        /// IXeroOverpayment has them at 3 and 4, so cached DispIds cannot be reused across the two.
        /// </summary>
        [DispId(26)]
        bool UseAppliedAmount { get; set; }

        [DispId(27)]
        double AppliedAmount { get; set; }

        [DispId(28)]
        bool UseHasAttachments { get; set; }

        [DispId(29)]
        bool HasAttachments { get; set; }
    }
    #endregion

    #region IXeroPrepaymentCollection

    /// <summary>
    /// Collection of prepayments with the same member layout and DispIds as the other editable
    /// collections.
    /// </summary>
    [Guid("611F1BB5-E092-4228-B447-F77A7ED3C72B"), ComVisible(true),
 InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IXeroPrepaymentCollection : System.Collections.IEnumerable
    {
        [DispId(0)]
        IXeroPrepayment this[int index] { get; }
        [DispId(1)]
        int Count { get; }

        [DispId(2)]
        void Add([In] IXeroPrepayment item);

        [DispId(3)]
        bool Remove([In] IXeroPrepayment item);

        [DispId(4)]
        void RemoveAt([In] int index);

        [DispId(5)]
        void Clear();

        [DispId(6)]
        IXeroPrepayment CreateXeroPrepayment();
    }
    #endregion

    #region IXeroSalesTrackingCategory

    /// <summary>
    /// A sales tracking assignment, pairing a tracking category name with one of its option names
    /// as plain strings.
    /// </summary>
    [Guid("C4E16D7E-D649-4146-8595-C9C163776951"), ComVisible(true),
 InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IXeroSalesTrackingCategory
    {
        [DispId(1)]
        string TrackingCategoryName { get; set; }

        [DispId(2)]
        string TrackingOptionName { get; set; }
    }
    #endregion

    #region IXeroSalesTrackingCategoryCollection

    /// <summary>
    /// Sales tracking collection whose indexer is settable and which also offers SetItem, so its
    /// DispIds differ from the common collection shape from Add onwards.
    /// </summary>
    [Guid("DC668299-8C3B-4932-B817-B3B32BFF9393"), ComVisible(true),
 InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IXeroSalesTrackingCategoryCollection : System.Collections.IEnumerable
    {
        [DispId(0)]
        IXeroSalesTrackingCategory this[int index] { get; set; }
        [DispId(1)]
        int Count { get; }

        /// <summary>
        /// SetItem takes DispId 2, which pushes Add to 3, Remove to 4, RemoveAt to 5, Clear to 6
        /// and the factory to 7, one higher than in the other collections.
        /// </summary>
        [DispId(2)]
        void SetItem(int Index, IXeroSalesTrackingCategory category);

        [DispId(3)]
        void Add([In] IXeroSalesTrackingCategory category);

        [DispId(4)]
        bool Remove([In] IXeroSalesTrackingCategory category);

        [DispId(5)]
        void RemoveAt([In] int index);

        [DispId(6)]
        void Clear();

        [DispId(7)]
        IXeroSalesTrackingCategory CreateXeroSalesTrackingCategory();
    }
    #endregion

    #region IXeroTenant

    /// <summary>
    /// A tenant record with identity Guids, a type and name string, and UTC creation and update
    /// times.
    /// </summary>
    [Guid("4BC23619-3B01-4FDE-ACB0-005C137C6D04"), ComVisible(true),
 InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IXeroTenant
    {
        [DispId(1)]
        Guid Id { get; set; }

        /// <summary>
        /// AuthEventId is the only nullable member in this file; other optional value-type fields
        /// use a separate Use flag instead.
        /// </summary>
        [DispId(2)]
        Guid? AuthEventId { get; set; }

        [DispId(3)]
        Guid TenantId { get; set; }

        [DispId(4)]
        string TenantType { get; set; }

        [DispId(5)]
        string TenantName { get; set; }

        [DispId(6)]
        DateTime CreatedDateUtc { get; set; }

        [DispId(7)]
        DateTime UpdatedDateUtc { get; set; }
    }
    #endregion

    #region IXeroTenants

    /// <summary>
    /// Read-only tenant collection exposing only an indexer and Count, with no Add, Remove or
    /// factory members.
    /// </summary>
    [Guid("7AFBB2EE-F362-4C39-97F6-1101EEFA4CC7"), ComVisible(true),
 InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IXeroTenantCollection : System.Collections.IEnumerable
    {
        /// <summary>
        /// The index is typed object, so a late-bound client can pass whatever key kind the
        /// implementation accepts, such as a position or another value; the contract does not fix
        /// which.
        /// </summary>
        [DispId(0)]
        IXeroTenant this[object index] { get; }

        [DispId(1)]
        int Count { get; }
    }
    #endregion

    #region IXeroValidationError
    /// <summary>
    /// One validation message, exposed as a single settable string.
    /// </summary>
    [Guid("8A7899BE-3A5D-480A-9751-23B63CCEE1C1"), ComVisible(true),
 InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IXeroValidationError
    {
        [DispId(1)]
        string Message { get; set; }
    }
    #endregion

    #region IXeroValidationErrorCollection

    /// <summary>
    /// Read-only list of validation errors; clients can index, count and enumerate it but cannot
    /// add or remove entries through this interface.
    /// </summary>
    [Guid("E88595B0-758C-48BC-B164-E625AB12C2E8"), ComVisible(true),
 InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IXeroValidationErrorCollection : System.Collections.IEnumerable
    {
        /// <summary>
        /// Default member at DispId 0, so a late-bound caller can write errors(i) to read a message
        /// object.
        /// </summary>
        [DispId(0)]
        IXeroValidationError this[int index] { get; }

        [DispId(1)]
        int Count { get; }
    }
    #endregion
}
