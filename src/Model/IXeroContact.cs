/*
 * Declares the contact that COM clients see through a dual interface. Scalar fields are read and
 * written directly. Child lists are get-only collection objects, and several optional parts are
 * paired with a bool Use flag. The Guid and the DispIds are the identity that early- and
 * late-bound clients were built against, so changing either, or reordering members, breaks those
 * clients.
 */
using System;
using System.Runtime.InteropServices;
using Zalrebex.Xero.OAuth2.Services.Enums;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
    [ComVisible(true)]
    [Guid("E2ABE3C9-E42B-4361-BED0-67B14D129ACA")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IXeroContact
    {
        /// <summary>
        /// DispIds run from 1 to 39 in declaration order with no gaps. The vtable of a dual
        /// interface follows declaration order, so a new member goes at the end with DispId 40.
        /// </summary>
        [DispId(1)]
        Guid ContactID { get; set; }
        [DispId(2)]
        string AccountNumber { get; set; }
        [DispId(3)]
        string Name { get; set; }
        [DispId(4)]
        string FirstName { get; set; }
        [DispId(5)]
        string LastName { get; set; }
        [DispId(6)]
        string SkypeUserName { get; set; }
        [DispId(7)]
        string EmailAddress { get; set; }
        [DispId(8)]
        string Website { get; set; }
        [DispId(9)]
        string TaxNumber { get; set; }
        [DispId(10)]
        XeroCurrencyCode DefaultCurrency { get; set; }
        [DispId(11)]
        string ContactNumber { get; set; }
        [DispId(12)]
        string AccountsPayableTaxType { get; set; }
        [DispId(13)]
        string AccountsReceivableTaxType { get; set; }
        [DispId(14)]
        string BankAccountDetails { get; set; }
        [DispId(15)]
        string XeroNetworkKey { get; set; }
        /// <summary>
        /// The collection members have no setter. Callers change a list through the collection
        /// returned here rather than replacing it.
        /// </summary>
        [DispId(16)]
        IXeroAddressCollection Addresses { get; }
        [DispId(17)]
        IXeroContactGroupCollection ContactGroups { get; }
        [DispId(18)]
        IXeroContactPersonCollection ContactPersons { get; }
        [DispId(19)]
        IXeroPhoneCollection Phones { get; }
        /// <summary>
        /// Purchase and sales tracking categories use the same IXeroSalesTrackingCategoryCollection
        /// type.
        /// </summary>
        [DispId(20)]
        IXeroSalesTrackingCategoryCollection PurchaseTrackingCategories { get; }
        [DispId(21)]
        IXeroSalesTrackingCategoryCollection SalesTrackingCategories { get; }
        [DispId(22)]
        XeroContactStatusEnum ContactStatus { get; set; }
        [DispId(23)]
        bool IsCustomer { get; set; }
        [DispId(24)]
        bool IsSupplier { get; set; }
        [DispId(25)]
        bool HasAttachments { get; set; }
        [DispId(26)]
        string PurchasesDefaultAccountCode { get; set; }
        [DispId(27)]
        string SalesDefaultAccountCode { get; set; }
        /// <summary>
        /// From here through BatchPayments, each Use flag is declared just before the member it
        /// pairs with. Discount cannot be null, and the sub-objects are get-only, so the flag is
        /// the only member that can mark them as present or absent.
        /// </summary>
        [DispId(28)]
        bool UseBrandingTheme { get; set; }
        [DispId(29)]
        IXeroBrandingTheme BrandingTheme { get; }
        [DispId(30)]
        bool UseDiscount { get; set; }
        [DispId(31)]
        decimal Discount { get; set; }
        [DispId(32)]
        bool UseBalances { get; set; }
        [DispId(33)]
        IXeroBalances Balances { get; }
        [DispId(34)]
        bool UsePaymentTerms { get; set; }
        [DispId(35)]
        IXeroPaymentTerm PaymentTerms { get; }
        [DispId(36)]
        bool UseBatchPayments { get; set; }
        [DispId(37)]
        IXeroBatchPaymentDetails BatchPayments { get; }
        [DispId(38)]
        bool HasValidationErrors { get; set; }
        [DispId(39)]
        IXeroValidationErrorCollection ValidationErrors { get; }
    }
}
