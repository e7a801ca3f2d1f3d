/*
 * Dual COM collection of allocations that supports For Each. Its default indexer is get-only, so
 * the contents change only through Add, Remove, RemoveAt and Clear.
 */
using System.Collections;
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
	[ComVisible(true)]
	[Guid("5B13D81D-47B6-4147-A141-960BA6703224")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IXeroAllocationCollection : IEnumerable
	{
		[DispId(0)]
		IXeroAllocation this[int index] { get; }
		
		[DispId(1)]
		int Count { get; }
		
		[DispId(2)]
		void Add([In()] IXeroAllocation item);
		
		[DispId(3)]
		bool Remove([In()] IXeroAllocation item);
		
		[DispId(4)]
		void RemoveAt([In()] int index);
		
		[DispId(5)]
		void Clear();
		
		[DispId(6)]
		IXeroAllocation CreateXeroAllocation();
	}
}
