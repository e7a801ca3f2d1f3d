/*
 * Defines the credit-note data object and its collection. XeroCreditNote holds scalar fields and
 * five child collections, each created with the note and shared by its typed and interface
 * properties. Many values come with a Use* boolean beside them. Nothing here links a flag to its
 * value, so each one must be set on its own. XeroCreditNoteCollection exposes creation,
 * int-indexed reading, adding and removal through IXeroCreditNoteCollection.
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
    /// Credit note whose child collections are owned by the instance. The typed properties are
    /// hidden from COM, while the interface properties return the same objects, so edits made
    /// through either view are shared.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(false)]
    [Guid(XeroCreditNote_CLSID)]
    public class XeroCreditNote : IXeroCreditNote
    {
        public const string IXeroCreditNote_IID = "3DE5ECF3-A2B5-4DC2-B1ED-2B3112800C82";
        public const string XeroCreditNote_CLSID = "3D62575A-782A-4627-B606-77AE3D932E3F";

        /// <summary>
        /// Allocations, payments and line items are each created once here and have no setter, so
        /// callers can only change their contents.
        /// </summary>
        private XeroAllocationCollection _allocations = new XeroAllocationCollection();
        private XeroPaymentCollection _payments = new XeroPaymentCollection();
        private XeroLineItemCollection _lineitems = new XeroLineItemCollection();
        /// <summary>
        /// Warnings and validation errors are two separate instances of the same collection type;
        /// an entry added to one never appears in the other.
        /// </summary>
        private XeroValidationErrorCollection _warnings = new XeroValidationErrorCollection();
        private XeroValidationErrorCollection _validationerrors = new XeroValidationErrorCollection();

        /// <summary>
        /// Use* flags such as this one are plain properties, and setting one never changes the
        /// value it sits beside.
        /// </summary>
        public bool UseCISRate { get; set; }

        public decimal CISRate { get; set; }

        public bool UseFullyPaidOnDate { get; set; }

        public DateTime FullyPaidOnDate { get; set; }

        public bool UseCreditNoteID { get; set; }

        public Guid CreditNoteID { get; set; }

        public string CreditNoteNumber { get; set; }

        public string Reference { get; set; }

        public bool SentToContact { get; set; }

        public bool UseCurrencyRate { get; set; }

        public decimal CurrencyRate { get; set; }

        public bool UseRemainingCredit { get; set; }

        public decimal RemainingCredit { get; set; }

        [ComVisible(false)]
        public XeroAllocationCollection Allocations
        {
            get { return _allocations; }
        }

        #region IXeroCreditNote
        /// <summary>
        /// Returns the same XeroAllocationCollection as the typed Allocations property; no copy is
        /// made.
        /// </summary>
        IXeroAllocationCollection IXeroCreditNote.Allocations
        {
            get { return this.Allocations; }
        }
        #endregion

        public bool UseAppliedAmount { get; set; }

        public decimal AppliedAmount { get; set; }

        [ComVisible(false)]
        public XeroPaymentCollection Payments
        {
            get { return _payments; }
        }

        #region IXeroCreditNote
        IXeroPaymentCollection IXeroCreditNote.Payments
        {
            get { return this.Payments; }
        }
        #endregion
        public bool UseBrandingThemeID { get; set; }

        public Guid BrandingThemeID { get; set; }

        /// <summary>
        /// Free text alongside the Status enum; nothing in this class keeps the two in agreement.
        /// </summary>
        public string StatusAttributeString { get; set; }

        public bool HasAttachments { get; set; }

        public DateTime UpdatedDateUTC { get; set; }

        public bool UseCISDeduction { get; set; }

        public decimal CISDeduction { get; set; }

        public bool UseTotal { get; set; }

        public decimal Total { get; set; }

        public XeroCreditNoteTypeEnum Type { get; set; }

        public XeroCreditNoteStatusEnum Status { get; set; }

        public XeroCurrencyCode CurrencyCode { get; set; }

        public XeroLineAmountTypes LineAmountTypes { get; set; }

        /// <summary>
        /// Typed as the interface, so any IXeroContact implementation can be assigned, and null is
        /// allowed.
        /// </summary>
        public IXeroContact Contact { get; set; }

        public bool UseDueDate { get; set; }

        public DateTime DueDate { get; set; }

        public bool UseSubTotal { get; set; }

        public decimal SubTotal { get; set; }

        public bool UseTotalTax { get; set; }

        public decimal TotalTax { get; set; }

        [ComVisible(false)]
        public XeroLineItemCollection LineItems
        {
            get { return _lineitems; }
        }

        #region IXeroCreditNote
        IXeroLineItemCollection IXeroCreditNote.LineItems
        {
            get { return this.LineItems; }
        }
        #endregion

        [ComVisible(false)]
        public XeroValidationErrorCollection Warnings
        {
            get { return _warnings; }
        }

        #region IXeroCreditNote
        IXeroValidationErrorCollection IXeroCreditNote.Warnings
        {
            get { return this.Warnings; }
        }
        #endregion

        /// <summary>
        /// A settable flag only; it is not computed from the ValidationErrors collection.
        /// </summary>
        public bool HasErrors { get; set; }

        [ComVisible(false)]
        public XeroValidationErrorCollection ValidationErrors
        {
            get { return _validationerrors; }
        }

        #region IXeroCreditNote
        IXeroValidationErrorCollection IXeroCreditNote.ValidationErrors
        {
            get { return this.ValidationErrors; }
        }
        #endregion
    }

    /// <summary>
    /// Credit-note list whose interface indexer is read-only; items are added through Add, not
    /// assigned by position.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(false)]
    [Guid(XeroCreditNoteCollection_CLSID)]
    public class XeroCreditNoteCollection : Collection<XeroCreditNote>, IXeroCreditNoteCollection
    {
        public const string IXeroCreditNoteCollection_IID = "E5D9DA68-E969-448F-9A28-FBCBDB0D40E9";
        public const string XeroCreditNoteCollection_CLSID = "C7973990-6AD2-404C-8739-EB9946D171AD";

        #region IXeroCreditNoteCollection
        int IXeroCreditNoteCollection.Count
        {
            get { return this.Count; }
        }

        /// <summary>
        /// Reads by position through _GetItem, which applies its own range check before the base
        /// indexer.
        /// </summary>
        IXeroCreditNote IXeroCreditNoteCollection.this[int index]
        {
            get
            {
                return _GetItem(index);
            }
        }
        #endregion

        /// <summary>
        /// Negative indexes are rejected here. With Count 2, index 2 passes this test and the base
        /// indexer throws ArgumentOutOfRangeException.
        /// </summary>
        private XeroCreditNote _GetItem(int index)
        {
            XeroCreditNote creditnote = null;
            if (index < 0 || index > this.Count)
            {
                throw new ArgumentOutOfRangeException("Index is out of range");
            }
            try
            {
                creditnote = this[index];
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return creditnote;
        }

        /// <summary>
        /// Returns a new note that is not in this collection until the caller adds it.
        /// </summary>
        IXeroCreditNote IXeroCreditNoteCollection.CreateXeroCreditNote()
        {
            return new XeroCreditNote();
        }

        void IXeroCreditNoteCollection.Clear()
        {
            // Resolves to Collection<T>.Clear, so this explicit member does not call itself.
            this.Clear();
        }

        /// <summary>
        /// An IXeroCreditNote that is not a XeroCreditNote fails the cast with
        /// InvalidCastException.
        /// </summary>
        void IXeroCreditNoteCollection.Add(IXeroCreditNote item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item cannot be null");
            }

            try
            {
                // The caller's object is stored by reference, not copied.
                this.Add((XeroCreditNote)item);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        bool IXeroCreditNoteCollection.Remove(IXeroCreditNote item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item cannot be null");
            }
            bool removed = false;
            try
            {
                // Any IXeroCreditNote of another class becomes null through `as`, so the call
                // returns false unless a null entry is present.
                removed = this.Remove(item as XeroCreditNote);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return removed;
        }

        void IXeroCreditNoteCollection.RemoveAt(int index)
        {
            try
            {
                // The base RemoveAt throws ArgumentOutOfRangeException for an index below zero or
                // at or past Count.
                this.RemoveAt(index);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }

}
