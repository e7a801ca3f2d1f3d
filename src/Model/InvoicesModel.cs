/*
 * Defines the invoice data object and its collection. XeroInvoice owns eight child collections:
 * payments, prepayments, overpayments, credit notes, attachments, line items, warnings and
 * validation errors. Each is created with the invoice, has no setter and is returned unchanged by
 * both the typed property and the interface property. Most amounts and dates come with a Use* flag
 * that is an independent property. XeroInvoiceCollection offers the same create, read-by-index,
 * add and remove operations as the other collections.
 */
using Zalrebex.Xero.OAuth2.Services.Enums;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
    /// <summary>
    /// Invoice record whose typed collection properties are hidden from COM by [ComVisible(false)].
    /// COM-facing code reaches the same instances through the explicit IXeroInvoice members.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(false)]
    [Guid(XeroInvoice_CLSID)]
    public class XeroInvoice : IXeroInvoice
    {
        public const string IXeroInvoice_IID = "858EFCA5-E36C-4335-8769-0876925C3B27";
        public const string XeroInvoice_CLSID = "E8826E5B-49D9-48F2-AA84-B1AF6A637B9F";
        /// <summary>
        /// The child collections are created here once per invoice. Because none has a setter,
        /// clearing or filling them is the only way to change their contents.
        /// </summary>
        private XeroPaymentCollection _payments = new XeroPaymentCollection();
        private XeroPrepaymentCollection _prepayments = new XeroPrepaymentCollection();
        private XeroOverpaymentCollection _overpayments = new XeroOverpaymentCollection();
        private XeroCreditNoteCollection _creditnotes = new XeroCreditNoteCollection();
        private XeroAttachmentCollection _attachments = new XeroAttachmentCollection();
        private XeroValidationErrorCollection _warnings = new XeroValidationErrorCollection();
        private XeroLineItemCollection _lineitems = new XeroLineItemCollection();
        private XeroValidationErrorCollection _validationErrors = new XeroValidationErrorCollection();

        /// <summary>
        /// Unlike most amounts in this class, CISRate, TotalDiscount and CISDeduction's neighbours
        /// vary: CISRate and TotalDiscount have no Use* flag beside them.
        /// </summary>
        public decimal CISRate { get; set; }

        public bool UseTotalTax { get; set; }

        public decimal TotalTax { get; set; }

        public bool UseTotal { get; set; }

        public decimal Total { get; set; }

        public decimal TotalDiscount { get; set; }

        public Guid InvoiceID { get; set; }

        public Guid RepeatingInvoiceID { get; set; }

        /// <summary>
        /// Separate flag for HasAttachments; neither is derived from the Attachments collection's
        /// contents.
        /// </summary>
        public bool UseHasAttachments { get; set; }

        public bool HasAttachments { get; set; }

        public bool IsDiscounted { get; set; }

        [ComVisible(false)]
        public XeroPaymentCollection Payments
        {
            get { return _payments; }
        }
        #region IXeroInvoice
        /// <summary>
        /// Returns the same XeroPaymentCollection object as Payments, so items added through COM
        /// are visible to .NET callers.
        /// </summary>
        IXeroPaymentCollection IXeroInvoice.Payments
        {
            get { return this.Payments; }
        }
        #endregion

        [ComVisible(false)]
        public XeroPrepaymentCollection Prepayments
        {
            get { return _prepayments; }
        }
        #region IXeroInvoice
        IXeroPrepaymentCollection IXeroInvoice.Prepayments
        {
            get { return this.Prepayments; }
        }
        #endregion

        [ComVisible(false)]
        public XeroOverpaymentCollection Overpayments
        {
            get { return _overpayments; }
        }
        #region IXeroInvoice
        IXeroOverpaymentCollection IXeroInvoice.Overpayments
        {
            get { return this.Overpayments; }
        }
        #endregion

        public int BookingRef { get; set; }

        public bool UseAmountDue { get; set; }

        public decimal AmountDue { get; set; }

        public bool UseAmountPaid { get; set; }

        public decimal AmountPaid { get; set; }

        public bool UseFullyPaidOnDate { get; set; }

        public DateTime FullyPaidOnDate { get; set; }

        public bool UseAmountCredited { get; set; }

        public decimal AmountCredited { get; set; }

        public DateTime UpdatedDateUTC { get; set; }

        [ComVisible(false)]
        public XeroCreditNoteCollection CreditNotes
        {
            get { return _creditnotes; }
        }
        #region IXeroInvoice
        /// <summary>
        /// Credit notes attached to the invoice live in their own XeroCreditNoteCollection,
        /// separate from any collection held elsewhere.
        /// </summary>
        IXeroCreditNoteCollection IXeroInvoice.CreditNotes
        {
            get { return this.CreditNotes; }
        }
        #endregion

        [ComVisible(false)]
        public XeroAttachmentCollection Attachments
        {
            get { return _attachments; }
        }
        #region IXeroInvoice
        IXeroAttachmentCollection IXeroInvoice.Attachments
        {
            get { return this.Attachments; }
        }
        #endregion
        /// <summary>
        /// Both HasErrors and HasValidationErrors are independent settable flags; neither reads
        /// ValidationErrors or Warnings.
        /// </summary>
        public bool HasErrors { get; set; }

        public bool UseSubTotal { get; set; }

        public decimal SubTotal { get; set; }

        [ComVisible(false)]
        public XeroValidationErrorCollection Warnings
        {
            get { return _warnings; }
        }

        #region IXeroInvoice
        IXeroValidationErrorCollection IXeroInvoice.Warnings
        {
            get { return this.Warnings; }
        }
        #endregion

        public bool UseCISDeduction { get; set; }

        public decimal CISDeduction { get; set; }

        public bool UsePlannedPaymentDate { get; set; }

        public DateTime PlannedPaymentDate { get; set; }

        public XeroInvoiceTypeEnum Type { get; set; }

        public XeroLineAmountTypes LineAmountTypes { get; set; }

        public  XeroCurrencyCode CurrencyCode { get; set; }

        public XeroInvoiceStatusEnum Status { get; set; }

        /// <summary>
        /// Holds any IXeroContact implementation, or null; it is not tied to a particular contact
        /// collection.
        /// </summary>
        public IXeroContact Contact { get; set; }

        /// <summary>
        /// Stored text alongside the Status enum; the two are not synchronised by this class.
        /// </summary>
        public string StatusAttributeString { get; set; }

        public bool UseDate { get; set; }

        public DateTime Date { get; set; }

        [ComVisible(false)]
        public XeroLineItemCollection LineItems
        {
            get { return _lineitems; }
        }
        #region IXeroInvoice
        IXeroLineItemCollection IXeroInvoice.LineItems
        {
            get { return this.LineItems; }
        }
        #endregion
        
        public bool UseInvoiceNumber { get; set; }

        public string InvoiceNumber { get; set; }

        public string Reference { get; set; }

        public bool UseBrandingThemeID { get; set; }

        public Guid BrandingThemeID { get; set; }

        public string Url { get; set; }

        public bool UseCurrencyRate { get; set; }

        public decimal CurrencyRate { get; set; }

        public bool UseSentToContact { get; set; }

        public bool SentToContact { get; set; }

        public bool UseExpectedPaymentDate { get; set; }

        public DateTime ExpectedPaymentDate { get; set; }

        public bool UseDueDate { get; set; }

        public DateTime DueDate { get; set; }

        public bool HasValidationErrors { get; set; }

        [ComVisible(false)]
        public XeroValidationErrorCollection ValidationErrors
        {
            get { return _validationErrors; }
        }
        #region IXeroInvoice
        IXeroValidationErrorCollection IXeroInvoice.ValidationErrors
        {
            get { return this.ValidationErrors; }
        }
        #endregion
    }

    /// <summary>
    /// Invoice list whose interface offers a read-only indexer, so replacing an entry means
    /// removing it and adding another.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(false)]
    [Guid(XeroInvoiceCollection_CLSID)]
    public class XeroInvoiceCollection : Collection<XeroInvoice>, IXeroInvoiceCollection
    {
        public const string IXeroInvoiceCollection_IID = "162C25EA-456A-44CE-88F3-F07F4B46B26F";
        public const string XeroInvoiceCollection_CLSID = "DDDDE73D-6802-4123-A680-859BA768BB07";

        #region IXeroInvoiceCollection
        int IXeroInvoiceCollection.Count
        {
            get { return this.Count; }
        }

        IXeroInvoice IXeroInvoiceCollection.this[int index]
        {
            get
            {
                return _GetItem(index);
            }
        }
        #endregion

        private XeroInvoice _GetItem(int index)
        {
            XeroInvoice invoice = null;
            // Negative indexes are rejected here. With Count 5, index 5 passes this check, and the
            // base indexer throws ArgumentOutOfRangeException.
            if (index < 0 || index > this.Count)
            {
                throw new ArgumentOutOfRangeException("Index is out of range");
            }
            try
            {
                invoice = this[index];
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return invoice;
        }

        /// <summary>
        /// Produces an empty invoice not yet held by this collection; Add must follow for it to be
        /// stored.
        /// </summary>
        IXeroInvoice IXeroInvoiceCollection.CreateXeroInvoice()
        {
            return new XeroInvoice();
        }

        void IXeroInvoiceCollection.Clear()
        {
            // Binds to Collection<T>.Clear, not to this explicit interface member.
            this.Clear();
        }

        /// <summary>
        /// An IXeroInvoice that is not a XeroInvoice fails the cast with InvalidCastException.
        /// </summary>
        void IXeroInvoiceCollection.Add(IXeroInvoice item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("invoice cannot be null");
            }

            try
            {
                // Stores the caller's reference, so later edits to that invoice are visible
                // through the collection.
                this.Add((XeroInvoice)item);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        bool IXeroInvoiceCollection.Remove(IXeroInvoice item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("invoice cannot be null");
            }
            bool removed = false;
            try
            {
                // An IXeroInvoice of another class becomes null through `as`, so nothing is
                // removed and false is returned unless a null entry exists.
                removed = this.Remove(item as XeroInvoice);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return removed;
        }

        void IXeroInvoiceCollection.RemoveAt(int index)
        {
            try
            {
                // Collection<T>.RemoveAt throws ArgumentOutOfRangeException when the index is
                // negative or not below Count.
                this.RemoveAt(index);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }

}
