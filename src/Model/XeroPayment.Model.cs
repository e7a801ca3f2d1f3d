/*
 * Holds one payment: date, amount, rate and identity values with Use flags, bank text fields,
 * optional links to the account and document it belongs to, status codes and a validation-error
 * collection. The linked objects are settable through both concrete and interface properties, and
 * the interface setters cast to the concrete types. The validation-error collection is created
 * with the payment and shared by both of its views, while the HasValidationErrors flag is stored
 * apart from it.
 */
using Zalrebex.Xero.OAuth2.Services;
using Zalrebex.Xero.OAuth2.Services.Enums;
using System;
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
    /// <summary>
    /// Class Access for Xero.NetStandard
    /// </summary>
    [ComVisible(false)]
    [Guid("88EACFC6-29C6-4C48-BF50-381C97D3B332")]
    [ClassInterface(ClassInterfaceType.None)]

    public class XeroPayment : IXeroPayment
    {
        #region COM Constants

        public const string IXeroPayment_IID = "7D1B1C12-B00D-4023-AFA1-E16890BFCE45";
        public const string XeroPayment_CLSID = "88EACFC6-29C6-4C48-BF50-381C97D3B332";

        #endregion COM Constants
        #region Properties

        public bool UseDate { get; set; }
        public DateTime Date { get; set; }
        public bool HasAccount { get; set; }
        public string Details { get; set; }
        public string Particulars { get; set; }
        public string BankAccountNumber { get; set; }
        public bool UseBatchPaymentID { get; set; }
        public Guid BatchPaymentID { get; set; }
        public bool UsePaymentID { get; set; }
        public Guid PaymentID { get; set; }
        public DateTime UpdatedDateUTC { get; set; }
        public bool IsReconciled { get; set; }
        public string Reference { get; set; }
        public bool UseAmount { get; set; }
        public decimal Amount { get; set; }
        public bool UseCurrencyRate { get; set; }
        public decimal CurrencyRate { get; set; }
        public string Code { get; set; }
        /// <summary>
        /// These references are settable and may be null; nothing creates them. COM callers set
        /// them through the interface members below.
        /// </summary>
        public XeroAccount Account { get; set; }
        public string CreditNoteNumber { get; set; }
        public string InvoiceNumber { get; set; }
        public XeroOverpayment Overpayment { get; set; }
        public XeroPrepayment Prepayment { get; set; }
        public XeroCreditNote CreditNote { get; set; }
        public XeroInvoice Invoice { get; set; }
        /// <summary>
        /// This setter and the four after it cast to the concrete class, so an interface value of
        /// another implementation throws InvalidCastException, while null passes the cast and
        /// clears the reference.
        /// </summary>
        IXeroAccount IXeroPayment.Account { get { return Account; } set { Account = (XeroAccount)value; } }
        IXeroOverpayment IXeroPayment.Overpayment { get { return Overpayment; } set { Overpayment = (XeroOverpayment)value; } }
        IXeroPrepayment IXeroPayment.Prepayment { get { return Prepayment; } set { Prepayment = (XeroPrepayment)value; } }
        IXeroCreditNote IXeroPayment.CreditNote { get { return CreditNote; } set { CreditNote = (XeroCreditNote)value; } }
        IXeroInvoice IXeroPayment.Invoice { get { return Invoice; } set { Invoice = (XeroInvoice)value; } }
        public XeroPaymentTypeEnum PaymentType { get; set; }
        public XeroPaymantStatusEnum Status { get; set; }
        public string StatusAttributeString { get; set; }
        /// <summary>
        /// Stored on its own and not derived from ValidationErrors.Count, so nothing here keeps the
        /// flag and the collection in step.
        /// </summary>
        public bool HasValidationErrors { get; set; }

        /// <summary>
        /// Created per payment and returned by both ValidationErrors properties, so errors are
        /// added to this instance.
        /// </summary>
        private XeroValidationErrorCollection _validationErrors = new XeroValidationErrorCollection();


        [ComVisible(false)]
        public XeroValidationErrorCollection ValidationErrors
        {
            get
            {
                return _validationErrors;
            }
        }

        IXeroValidationErrorCollection IXeroPayment.ValidationErrors
        {
            get
            {
                return ValidationErrors;
            }
        }
        #endregion
    }
}
