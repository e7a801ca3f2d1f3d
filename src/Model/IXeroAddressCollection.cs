/*
 * Dual COM collection of addresses. It supports For Each, has a read-write default indexer at
 * DispId 0, and can look up an item by address type.
 */
using Zalrebex.Xero.OAuth2.Services.Enums;
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
	[ComVisible(true)]
	[Guid("A2AF0DFC-80C0-4A07-BB9F-39D5B501283E")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IXeroAddressCollection : IEnumerable
	{
		[DispId(0)]
		IXeroAddress this[int index] { get; set; }
		
		[DispId(1)]
		int Count { get; }
		
		[DispId(2)]
		void Add([In()] IXeroAddress address);
		
		[DispId(3)]
		bool Remove([In()] IXeroAddress address);
		
		[DispId(4)]
		void RemoveAt([In()] int index);
		
		[DispId(5)]
		void Clear();
		
		[DispId(6)]
		IXeroAddress CreateXeroAddress();
		
		/// <summary>
		/// Takes the same XeroAddressTypeEnum as IXeroAddress.AddressType. The interface does not
		/// say what is returned when no item, or more than one item, has that type.
		/// </summary>
		[DispId(7)]
		IXeroAddress GetItemByType(XeroAddressTypeEnum type);
	}
}
