/*
 * Dual COM collection of attachments that supports For Each. It has a read-write default indexer
 * at DispId 0 and a factory method that returns new attachment objects.
 */
using System.Collections;
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
	[ComVisible(true)]
	[Guid("D8FC1E76-7B00-428E-8F80-E672623EFD9C")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IXeroAttachmentCollection : IEnumerable
	{
		[DispId(0)]
		IXeroAttachment this[int index] { get; set; }
		
		[DispId(1)]
		int Count { get; }
		
		[DispId(2)]
		void Add([In()] IXeroAttachment attachment);
		
		[DispId(3)]
		bool Remove([In()] IXeroAttachment attachment);
		
		[DispId(4)]
		void RemoveAt([In()] int index);
		
		[DispId(5)]
		void Clear();
		
		[DispId(6)]
		IXeroAttachment CreateXeroAttachment();
	}
}
