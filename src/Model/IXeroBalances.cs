/*
 * Dual COM interface grouping payable and receivable totals. Both properties are get-only, so
 * callers change amounts through the setters on the returned objects.
 */
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
	[ComVisible(true)]
	[Guid("9724B2A0-9AD1-4CC6-9B99-480297E08E8D")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IXeroBalances
	{
		[DispId(1)]
		IXeroAccountsPayable AccountsPayable { get; }
		
		[DispId(2)]
		IXeroAccountsReceivable AccountsReceivable { get; }
	}
}
