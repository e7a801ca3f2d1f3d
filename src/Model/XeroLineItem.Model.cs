/*
 * Holds one line item as plain settable values plus a child collection of tracking entries. Each
 * numeric or Guid value has a bool Use flag beside it, and the flag is stored separately, so
 * setting UnitAmount leaves UseUnitAmount as it was. The tracking collection is reached through
 * two properties that return the same instance: the concrete one for .NET callers and the
 * interface one for IXeroLineItem callers.
 */
using Zalrebex.Xero.OAuth2.Services;
using System;
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
    /// <summary>
    /// Class Access for Xero.NetStandard
    /// </summary>

    [ComVisible(false)]
    [Guid("A3878F66-797E-469D-B34C-CF978B9E3A24")]
    [ClassInterface(ClassInterfaceType.None)]
    public class XeroLineItem : IXeroLineItem
    {
        public const string IXeroLineItem_IID = "B1887027-8272-4078-BB78-27BFBD3967B4";
        public const string XeroLineItem_CLSID = "A3878F66-797E-469D-B34C-CF978B9E3A24";

        #region Properties

        /// <summary>
        /// A new item starts with every Use flag false and every amount 0, so each flag has to be
        /// set by the caller along with its value.
        /// </summary>
        public bool UseUnitAmount { get; set; }
        public decimal UnitAmount { get; set; }
        public bool UseDiscountRate { get; set; }
        public decimal DiscountRate { get; set; }

        /// <summary>
        /// Created with the item and exposed only through getters, so Tracking is never null and is
        /// filled in place rather than replaced.
        /// </summary>
        private XeroLineItemTrackingCollection _lineitemtracking = new XeroLineItemTrackingCollection();


        [ComVisible(false)]
        public XeroLineItemTrackingCollection Tracking
        {
            get
            {
                return _lineitemtracking;
            }
        }

        /// <summary>
        /// Returns the same instance as Tracking, so an entry added through either view is seen
        /// through the other.
        /// </summary>
        IXeroLineItemTrackingCollection IXeroLineItem.Tracking
        {
            get
            {
                return Tracking;
            }
        }


        public bool UseLineAmount { get; set; }
        public decimal LineAmount { get; set; }
        public bool UseTaxAmount { get; set; }
        public decimal TaxAmount { get; set; }
        public string TaxType { get; set; }
        public string AccountCode { get; set; }
        public string ItemCode { get; set; }
        public bool UseRepeatingInvoiceID { get; set; }
        public Guid RepeatingInvoiceID { get; set; }
        public bool UseQuantity { get; set; }
        public decimal Quantity { get; set; }
        public string Description { get; set; }
        public bool UseLineItemID { get; set; }
        public Guid LineItemID { get; set; }
        public bool UseDiscountAmount { get; set; }
        public decimal DiscountAmount { get; set; }
        #endregion
    }
}
