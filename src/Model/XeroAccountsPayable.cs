/*
 * Holds two decimal amounts, outstanding and overdue, behind the IXeroAccountsPayable interface;
 * XeroBalances creates one instance and exposes it as its AccountsPayable property.
 */
using System;
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
    /// <summary>
    /// The class carries a Guid and ClassInterfaceType.None but is hidden from COM by
    /// ComVisible(false).
    /// </summary>
    [ComVisible(false)]
    [Guid("F9832A57-9739-4AB7-B151-9A04D26B74E1")]
    [ClassInterface(ClassInterfaceType.None)]
    public class XeroAccountsPayable : IXeroAccountsPayable
    {
        public const string IXeroAccountsPayable_IID = "312E7689-4421-4E7E-9A7E-04404718FE68";
        public const string XeroAccountsPayable_CLSID = "F9832A57-9739-4AB7-B151-9A04D26B74E1";

        public decimal Outstanding { get; set; }
        public decimal Overdue { get; set; }

    }

}
