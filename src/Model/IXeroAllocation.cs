/*
 * Dual COM interface for an allocation. It holds references to an invoice, overpayment, prepayment
 * and credit note, an amount, a date, a status string and read-only validation errors.
 */
using System;
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
	[ComVisible(true)]
	[Guid("655E5489-DA63-4501-9BB4-951C22587598")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IXeroAllocation
	{
		[DispId(1)]
		IXeroInvoice Invoice { get; set; }
		
		[DispId(2)]
		IXeroOverpayment Overpayment { get; set; }
		
		[DispId(3)]
		IXeroPrepayment Prepayment { get; set; }
		
		[DispId(4)]
		IXeroCreditNote CreditNote { get; set; }
		
		/// <summary>
		/// Amount and Date are value types that cannot be null. HasAmount and HasDate are separate
		/// settable flags next to them.
		/// </summary>
		[DispId(5)]
		bool HasAmount { get; set; }
		
		[DispId(6)]
		decimal Amount { get; set; }
		
		[DispId(7)]
		bool HasDate { get; set; }
		
		[DispId(8)]
		DateTime Date { get; set; }

        [DispId(9)]
        string StatusAttributeString { get; set; }

        [DispId(10)]
        IXeroValidationErrorCollection ValidationErrors { get; }
    }
}
