/*
 * Describes an invoice for COM clients: amounts, dates, identifiers, status, its contact, and
 * collections of line items, payments, prepayments, overpayments, credit notes, attachments,
 * warnings and validation errors. Many value-type members are paired with a bool Use flag, because
 * decimal, DateTime and Guid cannot be null. The pairing is by name, not position:
 * UseHasAttachments (25) sits far from HasAttachments (9), and UseInvoiceNumber (59) far from
 * InvoiceNumber (43). The Guid, DispIds 1 to 59 and the member order fix the interface that
 * compiled COM clients use.
 */
using System;
using System.Runtime.InteropServices;
using Zalrebex.Xero.OAuth2.Services.Enums;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
    [ComVisible(true)]
    [Guid("858EFCA5-E36C-4335-8769-0876925C3B27")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IXeroInvoice
    {
        /// <summary>
        /// CISRate, TotalDiscount, InvoiceID and RepeatingInvoiceID have no Use flag. By contrast,
        /// CISRate on IXeroCreditNote is paired with UseCISRate.
        /// </summary>
        [DispId(1)]
        decimal CISRate { get; set; }

        [DispId(2)]
        bool UseTotalTax { get; set; }

        [DispId(3)]
        decimal TotalTax { get; set; }

        [DispId(4)]
        bool UseTotal { get; set; }

        [DispId(5)]
        decimal Total { get; set; }

        [DispId(6)]
        decimal TotalDiscount { get; set; }

        [DispId(7)]
        Guid InvoiceID { get; set; }

        [DispId(8)]
        Guid RepeatingInvoiceID { get; set; }

        [DispId(9)]
        bool HasAttachments { get; set; }

        [DispId(10)]
        bool IsDiscounted { get; set; }

        [DispId(11)]
        IXeroPaymentCollection Payments { get; }

        [DispId(12)]
        IXeroPrepaymentCollection Prepayments { get; }

        [DispId(13)]
        IXeroOverpaymentCollection Overpayments { get; }

        [DispId(14)]
        bool UseAmountDue { get; set; }

        [DispId(15)]
        decimal AmountDue { get; set; }

        [DispId(16)]
        bool UseAmountPaid { get; set; }

        [DispId(17)]
        decimal AmountPaid { get; set; }

        [DispId(18)]
        bool UseFullyPaidOnDate { get; set; }

        [DispId(19)]
        DateTime FullyPaidOnDate { get; set; }

        [DispId(20)]
        bool UseAmountCredited { get; set; }

        [DispId(21)]
        decimal AmountCredited { get; set; }

        [DispId(22)]
        DateTime UpdatedDateUTC { get; set; }

        /// <summary>
        /// CreditNotes is get-only but returns an IXeroCreditNoteCollection, whose Add, Remove,
        /// RemoveAt and Clear change the list without replacing it.
        /// </summary>
        [DispId(23)]
        IXeroCreditNoteCollection CreditNotes { get; }

        [DispId(24)]
        IXeroAttachmentCollection Attachments { get; }

        [DispId(25)]
        bool UseHasAttachments { get; set; }

        /// <summary>
        /// HasErrors and HasValidationErrors (56) are separate settable bools. Nothing in the
        /// interface ties them to Warnings or ValidationErrors.
        /// </summary>
        [DispId(26)]
        bool HasErrors { get; set; }

        [DispId(27)]
        bool UseSubTotal { get; set; }

        [DispId(28)]
        decimal SubTotal { get; set; }

        [DispId(29)]
        IXeroValidationErrorCollection Warnings { get; }

        [DispId(30)]
        bool UseCISDeduction { get; set; }

        [DispId(31)]
        decimal CISDeduction { get; set; }

        [DispId(32)]
        bool UsePlannedPaymentDate { get; set; }

        [DispId(33)]
        DateTime PlannedPaymentDate { get; set; }

        [DispId(34)]
        XeroInvoiceTypeEnum Type { get; set; }

        [DispId(35)]
        XeroLineAmountTypes LineAmountTypes { get; set; }

        [DispId(36)]
        XeroCurrencyCode CurrencyCode { get; set; }

        [DispId(37)]
        XeroInvoiceStatusEnum Status { get; set; }

        /// <summary>
        /// Contact is settable, so the invoice can be pointed at a different IXeroContact as a
        /// whole.
        /// </summary>
        [DispId(38)]
        IXeroContact Contact { get; set; }

        [DispId(39)]
        string StatusAttributeString { get; set; }

        [DispId(40)]
        bool UseDate { get; set; }

        [DispId(41)]
        DateTime Date { get; set; }

        [DispId(42)]
        IXeroLineItemCollection LineItems { get; }

        [DispId(43)]
        string InvoiceNumber { get; set; }

        [DispId(44)]
        string Reference { get; set; }

        [DispId(45)]
        bool UseBrandingThemeID { get; set; }

        [DispId(46)]
        Guid BrandingThemeID { get; set; }

        [DispId(47)]
        string Url { get; set; }

        [DispId(48)]
        bool UseCurrencyRate { get; set; }

        [DispId(49)]
        decimal CurrencyRate { get; set; }

        /// <summary>
        /// UseSentToContact pairs with a bool, so SentToContact is flagged here, which
        /// IXeroCreditNote does not do.
        /// </summary>
        [DispId(50)]
        bool UseSentToContact { get; set; }

        [DispId(51)]
        bool SentToContact { get; set; }

        [DispId(52)]
        bool UseExpectedPaymentDate { get; set; }

        [DispId(53)]
        DateTime ExpectedPaymentDate { get; set; }

        [DispId(54)]
        bool UseDueDate { get; set; }

        [DispId(55)]
        DateTime DueDate { get; set; }

        [DispId(56)]
        bool HasValidationErrors { get; set; }

        [DispId(57)]
        IXeroValidationErrorCollection ValidationErrors { get; }

        /// <summary>
        /// BookingRef is an int with no Use flag. New members go after DispId 59 to keep both the
        /// numbering and the vtable order intact.
        /// </summary>
        [DispId(58)]
        int BookingRef { get; set; }

        [DispId(59)]
        bool UseInvoiceNumber { get; set; }
    }
}
