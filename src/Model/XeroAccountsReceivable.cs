/*
 * Holds two decimal amounts, outstanding and overdue, behind the IXeroAccountsReceivable
 * interface; XeroBalances creates one instance and exposes it as its AccountsReceivable property.
 */
using System;
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
    [ComVisible(false)]
    [Guid("E5248557-A793-410D-AC91-488D4AA6CF74")]
    [ClassInterface(ClassInterfaceType.None)]
    public class XeroAccountsReceivable : IXeroAccountsReceivable
    {
        public const string IXeroAccountsReceivable_IID = "CA4DAA94-CFFA-4ED1-B0A4-D9E054B3515B";
        /// <summary>
        /// Same value as the Guid attribute on the class.
        /// </summary>
        public const string XeroAccountsReceivable_CLSID = "E5248557-A793-410D-AC91-488D4AA6CF74";

        public decimal Outstanding { get; set; }
        public decimal Overdue { get; set; }

    }

}
