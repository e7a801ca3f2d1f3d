/*
 * Holds one ledger account's fields for COM callers through IXeroAccount, while the class itself
 * stays hidden from COM. Validation errors live in one collection made with the object. The public
 * property gives it to .NET code as the concrete type, and the explicit IXeroAccount member gives
 * the same object as the interface.
 */
using Zalrebex.Xero.OAuth2.Services.Enums;
using System;
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
    /// <summary>
    /// A ledger account, as a payment refers to it. The members that COM callers only read have
    /// public setters here, so that DataHelper can fill them.
    /// </summary>
    [ComVisible(false)]
    [Guid("76500E1A-E951-4518-A6B9-7E61F4CEFA74")]
    [ClassInterface(ClassInterfaceType.None)]
    public class XeroAccount : IXeroAccount
    {
        /// <summary>
        /// The interface and class GUIDs as strings; XeroAccount_CLSID is the same value as the
        /// class's Guid attribute.
        /// </summary>
        public const string IXeroAccount_IID = "C9BD71DD-3327-4959-BBA8-3909334E983B";
        public const string XeroAccount_CLSID = "76500E1A-E951-4518-A6B9-7E61F4CEFA74";

        /// <summary>
        /// The collection is made once per account and never replaced, so both ValidationErrors
        /// properties return this same object.
        /// </summary>
        private XeroValidationErrorCollection _validationErrors = new XeroValidationErrorCollection();

        public bool UseAccountID { get; set; }
        public Guid AccountID { get; set; }
        public bool HasAttachments { get; set; }
        public string ReportingCodeName { get; set; }
        public string ReportingCode { get; set; }
        public bool ShowInExpenseClaims { get; set; }
        public bool EnablePaymentsToAccount { get; set; }
        public string TaxType { get; set; }
        public string Description { get; set; }
        public string BankAccountNumber { get; set; }

        [ComVisible(false)]
        public XeroValidationErrorCollection ValidationErrors { get { return _validationErrors; } }

        IXeroValidationErrorCollection IXeroAccount.ValidationErrors { get { return this.ValidationErrors; } }

        public string Name { get; set; }
        public string Code { get; set; }
        public XeroAccountSystemAccountEnum SystemAccount { get; set; }
        public XeroAccountClassEnum Class { get; set; }
        public XeroCurrencyCode CurrencyCode { get; set; }
        public XeroAccountBankAccountTypeEnum BankAccountType { get; set; }
        public XeroAccountStatusEnum Status { get; set; }
        public XeroAccountTypeEnum Type { get; set; }
        public DateTime UpdatedDateUTC { get; set; }
        public bool AddToWatchlist { get; set; }
    }
}
