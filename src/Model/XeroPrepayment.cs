/*
 * Plain data holder for a prepayment, reached by COM clients through IXeroPrepayment. It holds no
 * logic: values are auto-properties, and its three child collections are created with the object
 * and exposed read-only, once as the concrete type for .NET code and once, through explicit
 * interface members, as the COM interface type. Both views return the same instance, so items
 * added through either show up in the other.
 */
using Zalrebex.Xero.OAuth2.Services.Enums;
using System;
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
    [ComVisible(false)]
    [Guid(XeroPrepayment.XeroPrepayment_CLSID)]
    [ClassInterface(ClassInterfaceType.None)]
    public class XeroPrepayment : IXeroPrepayment
    {
        public const string IXeroPrepayment_IID = "E5D48AB9-8DCE-4827-ACE3-AE25E9460124";
        /// <summary>
        /// Feeds the class's Guid attribute, so changing it changes the COM class identity that
        /// clients create by.
        /// </summary>
        public const string XeroPrepayment_CLSID = "5E3FA679-5099-4DC4-B0BC-125FAE0BB37A";
        /// <summary>
        /// Created at construction and never reassigned, so these are never null and callers add
        /// items to them rather than supplying new collections.
        /// </summary>
        private XeroAllocationCollection _allocations = new XeroAllocationCollection();
        private XeroAttachmentCollection _attachments = new XeroAttachmentCollection();
        private XeroLineItemCollection _lineitems = new XeroLineItemCollection();

        public XeroPrepayment()
        {
        }

        /// <summary>
        /// Several values come with a Use flag (UseSubTotal with SubTotal, UseTotal with Total and
        /// so on); nothing links the two, so setting a value leaves its flag as it was.
        /// </summary>
        public bool UseSubTotal { get; set; }

        public decimal SubTotal { get; set; }

        [ComVisible(false)]
        public XeroAllocationCollection Allocations
        {
            get
            {
                return _allocations;
            }
        }

        IXeroAllocationCollection IXeroPrepayment.Allocations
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
        public Guid PrepaymentID { get; set; }
        public DateTime UpdatedDateUTC { get; set; }
        public string Reference { get; set; }
        public bool UseTotal { get; set; }
        public decimal Total { get; set; }
        public bool UseTotalTax { get; set; }
        public decimal TotalTax { get; set; }

        [ComVisible(false)]
        public XeroAttachmentCollection Attachments
        {
            get { return _attachments; }
        }

        IXeroAttachmentCollection IXeroPrepayment.Attachments
        {
            get { return Attachments; }
        }

        [ComVisible(false)]
        public XeroLineItemCollection LineItems
        {
            get { return _lineitems; }
        }

        IXeroLineItemCollection IXeroPrepayment.LineItems
        {
            get { return LineItems; }
        }

        public bool UseDate { get; set; }
        public DateTime Date { get; set; }
        public IXeroContact Contact { get; set; }
        public XeroCurrencyCode CurrencyCode { get; set; }
        public XeroLineAmountTypes LineAmountTypes { get; set; }
        public XeroPrepaymentStatusEnum Status { get; set; }
        public XeroPrepaymentTypeEnum Type { get; set; }
        public bool UseAppliedAmount { get; set; }

        public double AppliedAmount { get; set; }

        public bool UseHasAttachments { get; set; }
        public bool HasAttachments { get; set; }
    } // class XeroPrepayment
} // namespace Zalrebex.Xero.OAuth2.Services.Model
