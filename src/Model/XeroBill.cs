/*
 * Holds a payment-term setting: a day number with a UseDay flag beside it and a
 * XeroPaymentTermTypeEnum type. Nothing here checks the range of Day or ties it to the flag.
 */
using Zalrebex.Xero.OAuth2.Services.Enums;
using System;
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
    [ComVisible(false)]
    [Guid("7F9F2ABD-527A-4539-9FCC-4EAFC8D3AAAC")]
    [ClassInterface(ClassInterfaceType.None)]
    public class XeroBill : IXeroBill
    {
        public const string IXeroBill_IID = "78E2B1D4-8D19-41AA-82A0-AA53569ECE66";
        public const string XeroBill_CLSID = "7F9F2ABD-527A-4539-9FCC-4EAFC8D3AAAC";

        public bool UseDay { get; set; }
        public int Day { get; set; }

        public XeroPaymentTermTypeEnum Type { get; set; }
    }

}
