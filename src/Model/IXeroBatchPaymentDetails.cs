/*
 * Dual COM interface of five settable strings for batch payment bank details: account name,
 * account number, code, details and reference.
 */
using System;
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
	[ComVisible(true)]
	[Guid("CA14B295-9CD1-4AA4-9FC7-CBADE1E09196")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IXeroBatchPaymentDetails
	{
		[DispId(1)]
		string BankAccountName { get; set; }
		
		[DispId(2)]
		string BankAccountNumber { get; set; }
		
		[DispId(3)]
		string Code { get; set; }
		
		[DispId(4)]
		string Details { get; set; }
		
		[DispId(5)]
		string Reference { get; set; }
	}
}
