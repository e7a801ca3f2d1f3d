/*
 * Groups a payable and a receivable summary. Both objects are created with the instance and
 * exposed read-only, so the properties are never null and their Outstanding and Overdue values are
 * edited in place.
 */
using System;
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
    [ComVisible(false)]
    [Guid("B701027A-57A3-4137-94CC-9134250B95A2")]
    [ClassInterface(ClassInterfaceType.None)]
    public class XeroBalances : IXeroBalances
    {
        public const string IXeroBalances_IID = "9724B2A0-9AD1-4CC6-9B99-480297E08E8D";
        public const string XeroBalances_CLSID = "B701027A-57A3-4137-94CC-9134250B95A2";

        private XeroAccountsPayable accountsPayable = new XeroAccountsPayable();
        private XeroAccountsReceivable accountsReceivable = new XeroAccountsReceivable();

        [ComVisible(false)]
        public XeroAccountsPayable AccountsPayable { get { return accountsPayable; } }
        /// <summary>
        /// Returns the same object as the public property, so changes made through either view are
        /// shared.
        /// </summary>
        IXeroAccountsPayable IXeroBalances.AccountsPayable { get { return this.AccountsPayable; } }
        [ComVisible(false)]
        public XeroAccountsReceivable AccountsReceivable { get { return accountsReceivable; } }

        IXeroAccountsReceivable IXeroBalances.AccountsReceivable { get { return this.AccountsReceivable; } }
    }


}
