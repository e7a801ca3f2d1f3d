/*
 * Dual COM collection of accounts. Because it derives from IEnumerable, COM clients can iterate it
 * with For Each.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
	[ComVisible(true)]
	[Guid("C4CD742C-C9D2-4DD0-9829-822954085D19")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IXeroAccountCollection : IEnumerable
	{
		/// <summary>
		/// DispId 0 makes this get-only indexer the COM default member, so callers can write
		/// collection(i).
		/// </summary>
		[DispId(0)]
		IXeroAccount this[int index] { get; }
		
		[DispId(1)]
		int Count { get; }
		
		[DispId(2)]
		void Add([In()] IXeroAccount item);
		
		[DispId(3)]
		bool Remove([In()] IXeroAccount item);
		
		[DispId(4)]
		void RemoveAt([In()] int index);
		
		[DispId(5)]
		void Clear();
		
		[DispId(6)]
		IXeroAccount CreateXeroAccount();
	}
}
