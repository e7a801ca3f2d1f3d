/*
 * Holds one overpayment: totals and rates with Use flags, identity and dates, a contact reference,
 * enum codes, and four child collections for allocations, attachments, line items and payments.
 * Each child collection is created with the object, exposed read-only, and returned by both a
 * concrete property and an explicit interface property, so all callers share one instance. The
 * contact is stored through the interface type, so any IXeroContact implementation is accepted.
 */
using Zalrebex.Xero.OAuth2.Services;
using Zalrebex.Xero.OAuth2.Services.Enums;
using System;
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
    /// <summary>
    /// Class Access for Xero.NetStandard2
    /// </summary>
    [ComVisible(false)]
    [Guid("74C5FEB0-08EB-4A69-9C2C-BA3B2FAB39B1")]
    [ClassInterface(ClassInterfaceType.None)]
    public class XeroOverpayment : IXeroOverpayment
    {
        #region COM Constants

        public const string IXeroOverpayment_IID = "CF529D4B-1C8F-4C42-92AD-FB6B40C7A095";
        public const string XeroOverpayment_CLSID = "74C5FEB0-08EB-4A69-9C2C-BA3B2FAB39B1";

        #endregion COM Constants
        #region Properties

        public bool UseSubTotal { get; set; }
        public decimal SubTotal { get; set; }
        public bool UseAppliedAmount { get; set; }
        /// <summary>
        /// AppliedAmount is a Double while the other amounts are decimal, so values crossing
        /// between them need an explicit conversion.
        /// </summary>
        public Double AppliedAmount { get; set; }

        /// <summary>
        /// Allocated once per overpayment, so Allocations is never null and both views share it.
        /// </summary>
        private XeroAllocationCollection _allocations = new XeroAllocationCollection();


        [ComVisible(false)]
        public XeroAllocationCollection Allocations
        {
            get
            {
                return _allocations;
            }
        }

        IXeroAllocationCollection IXeroOverpayment.Allocations
        {
            get
            {
                return Allocations;
            }
        }


        public bool UseRemainingCredit { get; set; }
        public decimal RemainingCredit { get; set; }
        public bool UseCurrencyRate { get; set; }
        public decimal CurrencyRate { get; set; }
        /// <summary>
        /// OverpaymentID and UpdatedDateUTC have no Use flags, so unset values read as Guid.Empty
        /// and DateTime.MinValue.
        /// </summary>
        public Guid OverpaymentID { get; set; }
        public DateTime UpdatedDateUTC { get; set; }
        public bool UseTotal { get; set; }
        public decimal Total { get; set; }
        public bool UseTotalTax { get; set; }
        public decimal TotalTax { get; set; }

        private XeroAttachmentCollection _attachments = new XeroAttachmentCollection();


        [ComVisible(false)]
        public XeroAttachmentCollection Attachments
        {
            get
            {
                return _attachments;
            }
        }

        IXeroAttachmentCollection IXeroOverpayment.Attachments
        {
            get
            {
                return Attachments;
            }
        }

        /// <summary>
        /// The same XeroLineItemCollection type used elsewhere for line items; it is created here
        /// so LineItems is never null.
        /// </summary>
        private XeroLineItemCollection _lineitems = new XeroLineItemCollection();


        [ComVisible(false)]
        public XeroLineItemCollection LineItems
        {
            get
            {
                return _lineitems;
            }
        }

        IXeroLineItemCollection IXeroOverpayment.LineItems
        {
            get
            {
                return LineItems;
            }
        }


        public bool UseDate { get; set; }
        public DateTime Date { get; set; }
        /// <summary>
        /// Typed as the interface with no cast, unlike the XeroPayment references, so any
        /// IXeroContact or null is stored as given.
        /// </summary>
        public IXeroContact Contact { get; set; }
        public XeroCurrencyCode CurrencyCode { get; set; }
        public XeroLineAmountTypes LineAmountTypes { get; set; }
        public XeroOverpaymentStatusEnum Status { get; set; }
        public XeroOverpaymentPaymentTypeEnum Type { get; set; }

        /// <summary>
        /// Each payment added here is held by reference, so later edits to a XeroPayment show
        /// through this overpayment as well.
        /// </summary>
        private XeroPaymentCollection _payments = new XeroPaymentCollection();


        [ComVisible(false)]
        public XeroPaymentCollection Payments
        {
            get
            {
                return _payments;
            }
        }

        IXeroPaymentCollection IXeroOverpayment.Payments
        {
            get
            {
                return Payments;
            }
        }


        public bool UseHasAttachments { get; set; }
        public bool HasAttachments { get; set; }
        #endregion
    }
}
