/*
 * Dual COM interface with the same ten members and DispIds as IXeroAddress. The only difference is
 * that AddressType uses XeroAddressForOrganisationAddressTypeEnum. The two interfaces are separate
 * types, so one cannot be passed where the other is expected.
 */
using Zalrebex.Xero.OAuth2.Services.Enums;
using System;
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
	[ComVisible(true)]
	[Guid("84686EF8-5B7B-48DC-9E4D-6588746F1500")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IXeroAddressForOrganisation
	{
		[DispId(1)]
		string AddressLine1 { get; set; }
		
		[DispId(2)]
		string AddressLine2 { get; set; }
		
		[DispId(3)]
		string AddressLine3 { get; set; }
		
		[DispId(4)]
		string AddressLine4 { get; set; }
		
		[DispId(5)]
		XeroAddressForOrganisationAddressTypeEnum AddressType { get; set; }
		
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
