/*
 * Dual COM interface describing an attachment: its Guid, file name, URL, MIME type, content length
 * as a 32-bit int, and an IncludeOnline flag. Every member is settable.
 */
using System;
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
	[ComVisible(true)]
	[Guid("7A2BF526-8808-474E-B252-D448A43DE1D8")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IXeroAttachment
	{
		[DispId(1)]
		Guid AttachmentID { get; set; }
		
		[DispId(2)]
		string FileName { get; set; }
		
		[DispId(3)]
		string Url { get; set; }
		
		[DispId(4)]
		string MimeType { get; set; }
		
		[DispId(5)]
		int ContentLength { get; set; }
		
		[DispId(6)]
		bool IncludeOnline { get; set; }
	}
}
