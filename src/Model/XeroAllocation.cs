/*
 * Describes one allocation: an amount and a date, with slots for an invoice, prepayment,
 * overpayment or credit note. Each slot is exposed as its concrete type publicly and as its
 * interface type through IXeroAllocation. Amount and Date each have a separate Has flag that
 * nothing in this class sets or checks.
 */
using System;
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
    [ComVisible(false)]
    [Guid("16824275-54B5-4228-A42F-C8E033C3879E")]
    [ClassInterface(ClassInterfaceType.None)]
    public class XeroAllocation : IXeroAllocation
    {
        public const string IXeroAllocation_IID = "655E5489-DA63-4501-9BB4-951C22587598";
        public const string XeroAllocation_CLSID = "16824275-54B5-4228-A42F-C8E033C3879E";

        /// <summary>
        /// Created with the instance and exposed read-only, so callers add errors to this
        /// collection rather than replacing it.
        /// </summary>
        private XeroValidationErrorCollection _validationErrorCollection = new XeroValidationErrorCollection();
        public XeroInvoice Invoice { get; set; }
        public XeroPrepayment Prepayment { get; set; }
        public XeroOverpayment Overpayment { get; set; }
        public XeroCreditNote CreditNote { get; set; }
        /// <summary>
        /// Interface setters cast to the concrete class, so null passes through but another
        /// implementation throws InvalidCastException.
        /// </summary>
        IXeroInvoice IXeroAllocation.Invoice { get { return Invoice; } set { Invoice = (XeroInvoice)value; } }
        IXeroPrepayment IXeroAllocation.Prepayment { get { return Prepayment; } set { Prepayment = (XeroPrepayment)value; } }
        IXeroOverpayment IXeroAllocation.Overpayment { get { return Overpayment; } set { Overpayment = (XeroOverpayment)value; } }
        IXeroCreditNote IXeroAllocation.CreditNote { get { return CreditNote; } set { CreditNote = (XeroCreditNote)value; } }
        public bool HasAmount { get; set; }

        public decimal Amount { get; set; }

        public bool HasDate { get; set; }

        public DateTime Date { get; set; }

        public string StatusAttributeString { get; set; }

        [ComVisible(false)]
        public XeroValidationErrorCollection ValidationErrors { get { return _validationErrorCollection; } }

        /// <summary>
        /// Returns the same collection as the public ValidationErrors property.
        /// </summary>
        IXeroValidationErrorCollection IXeroAllocation.ValidationErrors { get { return this.ValidationErrors; } }


    }

}
