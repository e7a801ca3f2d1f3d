/*
 * Dual COM interface for bill payment terms: a UseDay flag, an int Day and a
 * XeroPaymentTermTypeEnum term type. This interface puts no range limit on Day.
 */
using Zalrebex.Xero.OAuth2.Services.Enums;
using System;
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
	[ComVisible(true)]
	[Guid("78E2B1D4-8D19-41AA-82A0-AA53569ECE66")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IXeroBill
	{
		[DispId(1)]
		bool UseDay { get; set; }
		
		[DispId(2)]
		int Day { get; set; }
		
		[DispId(3)]
		XeroPaymentTermTypeEnum Type { get; set; }
	}
}
