/*
 * Dual COM interface holding two decimal amounts, outstanding and overdue, both readable and
 * writable by COM callers.
 */
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
	[ComVisible(true)]
	[Guid("312E7689-4421-4E7E-9A7E-04404718FE68")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IXeroAccountsPayable
	{
		[DispId(1)]
		decimal Outstanding { get; set; }
		
		[DispId(2)]
		decimal Overdue { get; set; }
	}
}
