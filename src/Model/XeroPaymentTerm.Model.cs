/*
 * Holds an organisation's payment terms as two XeroBill objects, one for bills and one for sales,
 * with a Use flag for each. Both objects are created with the term and exposed read-only. Concrete
 * and interface properties return the same instance, so callers edit them in place.
 */
using System;
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
    /// <summary>
    /// Class Access for Xero.NetStandard
    /// </summary>
    [ComVisible(false)]
    [Guid("1CA6CE2F-0F52-4B0D-9287-6A9CC81B5FC1")]
    [ClassInterface(ClassInterfaceType.None)]
    public class XeroPaymentTerm : IXeroPaymentTerm
    {
        #region COM Constants

        public const string IXeroPaymentTerm_IID = "5967F874-867F-4C11-83D8-08CBEC9D19BE";
        public const string XeroPaymentTerm_CLSID = "1CA6CE2F-0F52-4B0D-9287-6A9CC81B5FC1";

        #endregion COM Constants
        #region Properties

        public bool UseBills { get; set; }
        public bool UseSales { get; set; }

        /// <summary>
        /// Created with the term, so Bills is never null whatever UseBills says.
        /// </summary>
        private XeroBill bills = new XeroBill();


        [ComVisible(false)]
        public XeroBill Bills
        {
            get
            {
                return bills;
            }
        }

        IXeroBill IXeroPaymentTerm.Bills
        {
            get
            {
                return Bills;
            }
        }


        /// <summary>
        /// A separate XeroBill from bills, so editing Sales never changes Bills.
        /// </summary>
        private XeroBill sales = new XeroBill();


        [ComVisible(false)]
        public XeroBill Sales
        {
            get
            {
                return sales;
            }
        }

        IXeroBill IXeroPaymentTerm.Sales
        {
            get
            {
                return Sales;
            }
        }



        #endregion
    }
}
