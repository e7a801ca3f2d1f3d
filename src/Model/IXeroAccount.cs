/*
 * Dual COM interface for an account record. It can be called early-bound through its vtable or
 * late-bound through IDispatch by each member's DispId. Most members can be read and written.
 * HasAttachments, ReportingCodeName, ValidationErrors and UpdatedDateUTC have getters only, so COM
 * callers can read them but never assign them. Enum-typed members use the types from the Enums
 * namespace.
 */
using Zalrebex.Xero.OAuth2.Services.Enums;
using System;
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
	[ComVisible(true)]
	[Guid("C9BD71DD-3327-4959-BBA8-3909334E983B")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IXeroAccount
	{
		/// <summary>
		/// Late-bound clients call members by DispId, so renumbering or reusing a DispId breaks
		/// scripts written against the old numbers.
		/// </summary>
		[DispId(1)]
		bool UseAccountID { get; set; }
		
		[DispId(2)]
		Guid AccountID { get; set; }
		
		[DispId(3)]
		bool HasAttachments { get; }
		
		[DispId(4)]
		string ReportingCodeName { get; }
		
		[DispId(5)]
		string ReportingCode { get; set; }
		
		[DispId(6)]
		bool ShowInExpenseClaims { get; set; }
		
		[DispId(7)]
		bool EnablePaymentsToAccount { get; set; }
		
		[DispId(8)]
		string TaxType { get; set; }
		
		[DispId(9)]
		string Description { get; set; }
		
		[DispId(10)]
		string BankAccountNumber { get; set; }
		
		[DispId(11)]
		IXeroValidationErrorCollection ValidationErrors { get; }
		
		[DispId(12)]
		string Name { get; set; }
		
		[DispId(13)]
		string Code { get; set; }
		
		[DispId(14)]
		XeroAccountSystemAccountEnum SystemAccount { get; set; }
		
		[DispId(15)]
		XeroAccountClassEnum Class { get; set; }
		
		[DispId(16)]
		XeroCurrencyCode CurrencyCode { get; set; }
		
		[DispId(17)]
		XeroAccountBankAccountTypeEnum BankAccountType { get; set; }
		
		[DispId(18)]
		XeroAccountStatusEnum Status { get; set; }
		
		[DispId(19)]
		XeroAccountTypeEnum Type { get; set; }
		
		[DispId(20)]
		DateTime UpdatedDateUTC { get; }
		
		[DispId(21)]
		bool AddToWatchlist { get; set; }
	}
}
