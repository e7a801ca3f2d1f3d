/*
 * Plain holder for batch-payment bank details: account name and number plus code, details and
 * reference strings, with no validation. XeroContact keeps one instance as BatchPayments.
 */
using System;
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
    [ComVisible(false)]
    [Guid("E7F52552-DBBF-4352-A92A-02B1A9F7610B")]
    [ClassInterface(ClassInterfaceType.None)]
    public class XeroBatchPaymentDetails : IXeroBatchPaymentDetails
    {
        public const string IXeroBatchPaymentDetails_IID = "CA14B295-9CD1-4AA4-9FC7-CBADE1E09196";
        public const string XeroBatchPaymentDetails_CLSID = "E7F52552-DBBF-4352-A92A-02B1A9F7610B";

        public string BankAccountName { get; set; }

        public string BankAccountNumber { get; set; }

        public string Code { get; set; }

        public string Details { get; set; }

        public string Reference { get; set; }

    }

}
