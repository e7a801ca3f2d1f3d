/*
 * Describes a credit note for COM clients: header values, its contact, line items, allocations,
 * payments, warnings and validation errors. Most decimal, DateTime and Guid members come with a
 * bool Use flag declared just before them, because those value types have no null state to show
 * that a value is absent. Strings, enums and the get-only collections carry no flag.
 */
using System;
using System.Runtime.InteropServices;
using Zalrebex.Xero.OAuth2.Services.Enums;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
    [ComVisible(true)]
    [Guid("3DE5ECF3-A2B5-4DC2-B1ED-2B3112800C82")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IXeroCreditNote
    {
        /// <summary>
        /// In each pair the flag comes first, for example UseCISRate at DispId 1 and CISRate at 2.
        /// A new optional value follows the same pattern, using the next two DispIds after 41.
        /// </summary>
        [DispId(1)]
        bool UseCISRate { get; set; }

        [DispId(2)]
        decimal CISRate { get; set; }

        [DispId(3)]
        bool UseFullyPaidOnDate { get; set; }

        [DispId(4)]
        DateTime FullyPaidOnDate { get; set; }

        [DispId(5)]
        bool UseCreditNoteID { get; set; }

        [DispId(6)]
        Guid CreditNoteID { get; set; }

        [DispId(7)]
        string CreditNoteNumber { get; set; }

        [DispId(8)]
        string Reference { get; set; }

        /// <summary>
        /// SentToContact has no Use flag here, while IXeroInvoice pairs its SentToContact with
        /// UseSentToContact.
        /// </summary>
        [DispId(9)]
        bool SentToContact { get; set; }

        [DispId(10)]
        bool UseCurrencyRate { get; set; }

        [DispId(11)]
        decimal CurrencyRate { get; set; }

        [DispId(12)]
        bool UseRemainingCredit { get; set; }

        [DispId(13)]
        decimal RemainingCredit { get; set; }

        [DispId(14)]
        IXeroAllocationCollection Allocations { get; }

        [DispId(15)]
        bool UseAppliedAmount { get; set; }

        [DispId(16)]
        decimal AppliedAmount { get; set; }

        [DispId(17)]
        IXeroPaymentCollection Payments { get; }

        [DispId(18)]
        bool UseBrandingThemeID { get; set; }

        [DispId(19)]
        Guid BrandingThemeID { get; set; }

        [DispId(20)]
        string StatusAttributeString { get; set; }

        [DispId(21)]
        bool HasAttachments { get; set; }

        [DispId(22)]
        DateTime UpdatedDateUTC { get; set; }

        [DispId(23)]
        bool UseCISDeduction { get; set; }

        [DispId(24)]
        decimal CISDeduction { get; set; }

        [DispId(25)]
        bool UseTotal { get; set; }

        [DispId(26)]
        decimal Total { get; set; }

        [DispId(27)]
        XeroCreditNoteTypeEnum Type { get; set; }

        [DispId(28)]
        XeroCreditNoteStatusEnum Status { get; set; }

        [DispId(29)]
        XeroCurrencyCode CurrencyCode { get; set; }

        [DispId(30)]
        XeroLineAmountTypes LineAmountTypes { get; set; }

        /// <summary>
        /// Contact has a setter, unlike the collection members, so the whole IXeroContact can be
        /// swapped.
        /// </summary>
        [DispId(31)]
        IXeroContact Contact { get; set; }

        [DispId(32)]
        bool UseDueDate { get; set; }

        [DispId(33)]
        DateTime DueDate { get; set; }

        [DispId(34)]
        bool UseSubTotal { get; set; }

        [DispId(35)]
        decimal SubTotal { get; set; }

        [DispId(36)]
        bool UseTotalTax { get; set; }

        [DispId(37)]
        decimal TotalTax { get; set; }

        [DispId(38)]
        IXeroLineItemCollection LineItems { get; }

        /// <summary>
        /// Warnings and ValidationErrors share the IXeroValidationErrorCollection type but are
        /// separate members. Nothing in the interface ties the settable HasErrors to either
        /// collection.
        /// </summary>
        [DispId(39)]
        IXeroValidationErrorCollection Warnings { get; }

        [DispId(40)]
        bool HasErrors { get; set; }

        [DispId(41)]
        IXeroValidationErrorCollection ValidationErrors { get; }
    }
}
