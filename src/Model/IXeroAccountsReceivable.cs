/*
 * Dual COM interface holding two decimal amounts, outstanding and overdue, both readable and
 * writable by COM callers.
 */
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
	[ComVisible(true)]
	[Guid("CA4DAA94-CFFA-4ED1-B0A4-D9E054B3515B")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IXeroAccountsReceivable
	{
		[DispId(1)]
		decimal Outstanding { get; set; }
		
		[DispId(2)]
		decimal Overdue { get; set; }
	}
}
