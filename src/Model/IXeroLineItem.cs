/*
 * Describes one entry of the LineItems collection that both IXeroInvoice and IXeroCreditNote
 * expose. It holds quantities and amounts, codes, a description, identifiers and a Tracking
 * collection. Every decimal and Guid member here has its own Use flag declared just before it.
 */
using System;
using System.Runtime.InteropServices;
using Zalrebex.Xero.OAuth2.Services.Enums;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
    [ComVisible(true)]
    [Guid("B1887027-8272-4078-BB78-27BFBD3967B4")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IXeroLineItem
    {
        [DispId(1)]
        bool UseUnitAmount { get; set; }

        [DispId(2)]
        decimal UnitAmount { get; set; }

        /// <summary>
        /// DiscountRate and DiscountAmount each have their own flag. The interface does not state
        /// how the two relate.
        /// </summary>
        [DispId(3)]
        bool UseDiscountRate { get; set; }

        [DispId(4)]
        decimal DiscountRate { get; set; }

        [DispId(5)]
        IXeroLineItemTrackingCollection Tracking { get; }

        [DispId(6)]
        bool UseLineAmount { get; set; }

        [DispId(7)]
        decimal LineAmount { get; set; }

        [DispId(8)]
        bool UseTaxAmount { get; set; }

        [DispId(9)]
        decimal TaxAmount { get; set; }

        /// <summary>
        /// TaxType, AccountCode and ItemCode are strings with no flags, since a string member can
        /// be null by itself.
        /// </summary>
        [DispId(10)]
        string TaxType { get; set; }

        [DispId(11)]
        string AccountCode { get; set; }

        [DispId(12)]
        string ItemCode { get; set; }

        [DispId(13)]
        bool UseRepeatingInvoiceID { get; set; }

        [DispId(14)]
        Guid RepeatingInvoiceID { get; set; }

        [DispId(15)]
        bool UseQuantity { get; set; }

        [DispId(16)]
        decimal Quantity { get; set; }

        [DispId(17)]
        string Description { get; set; }

        [DispId(18)]
        bool UseLineItemID { get; set; }

        [DispId(19)]
        Guid LineItemID { get; set; }

        [DispId(20)]
        bool UseDiscountAmount { get; set; }

        [DispId(21)]
        decimal DiscountAmount { get; set; }
    }
}
