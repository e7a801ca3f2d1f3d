/*
 * Dual COM collection of organisation addresses. It mirrors IXeroAddressCollection member for
 * member, but is typed to IXeroAddressForOrganisation and its own address type enum.
 */
using Zalrebex.Xero.OAuth2.Services.Enums;
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
	[ComVisible(true)]
	[Guid("55F4F0A0-B581-47A3-972E-CFB87D7A2402")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IXeroAddressForOrganisationCollection : IEnumerable
	{
		/// <summary>
		/// DispId 0 is the COM default member, so scripts can read or assign collection(i)
		/// directly.
		/// </summary>
		[DispId(0)]
		IXeroAddressForOrganisation this[int index] { get; set; }
		
		[DispId(1)]
		int Count { get; }
		
		[DispId(2)]
		void Add([In()] IXeroAddressForOrganisation address);
		
		[DispId(3)]
		bool Remove([In()] IXeroAddressForOrganisation address);
		
		[DispId(4)]
		void RemoveAt([In()] int index);
		
		[DispId(5)]
		void Clear();
		
		[DispId(6)]
		IXeroAddressForOrganisation CreateXeroAddressForOrganisation();
		
		[DispId(7)]
		IXeroAddressForOrganisation GetItemByType(XeroAddressForOrganisationAddressTypeEnum type);
	}
}
