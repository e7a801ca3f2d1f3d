/*
 * Dual COM interface for a branding theme. It holds a Guid ID, name, logo URL, integer sort order,
 * theme type and UTC creation time, and every member is settable.
 */
using Zalrebex.Xero.OAuth2.Services.Enums;
using System;
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
	[ComVisible(true)]
	[Guid("EBEF0D9C-6AAB-4086-9811-7E9A4E67618A")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IXeroBrandingTheme
	{
		[DispId(1)]
		Guid BrandingThemeID { get; set; }
		
		[DispId(2)]
		string Name { get; set; }
		
		[DispId(3)]
		string LogoUrl { get; set; }
		
		[DispId(4)]
		int SortOrder { get; set; }
		
		[DispId(5)]
		XeroBrandingThemeTypeEnum Type { get; set; }
		
		[DispId(6)]
		DateTime CreatedDateUTC { get; set; }
	}
}
