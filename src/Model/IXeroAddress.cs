/*
 * Dual COM interface for an address. It holds four free-text lines, attention, city, region,
 * postal code and country strings, and an address type.
 */
using Zalrebex.Xero.OAuth2.Services.Enums;
using System;
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
	[ComVisible(true)]
	[Guid("B132AA42-7601-49B1-A27D-9FD55AE9BF71")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IXeroAddress
	{
		[DispId(1)]
		string AddressLine1 { get; set; }
		
		[DispId(2)]
		string AddressLine2 { get; set; }
		
		[DispId(3)]
		string AddressLine3 { get; set; }
		
		[DispId(4)]
		string AddressLine4 { get; set; }
		
		/// <summary>
		/// Uses the same enum type as the parameter of GetItemByType on IXeroAddressCollection.
		/// </summary>
		[DispId(5)]
		XeroAddressTypeEnum AddressType { get; set; }
		
		[DispId(6)]
		string AttentionTo { get; set; }
		
		[DispId(7)]
		string City { get; set; }
		
		[DispId(8)]
		string Country { get; set; }
		
		[DispId(9)]
		string PostalCode { get; set; }

        [DispId(10)]
        string Region { get; set; }
    }
}
