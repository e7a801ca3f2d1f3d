/*
 * Dual COM collection of branding themes that supports For Each and has a read-write default
 * indexer at DispId 0. Unlike the address collections, it has no lookup by type.
 */
using Zalrebex.Xero.OAuth2.Services.Enums;
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
	[ComVisible(true)]
	[Guid("18506919-998E-478E-AD87-13CA84D22664")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IXeroBrandingThemeCollection : IEnumerable
	{
		[DispId(0)]
		IXeroBrandingTheme this[int index] { get; set; }
		
		[DispId(1)]
		int Count { get; }
		
		[DispId(2)]
		void Add([In()] IXeroBrandingTheme theme);
		
		[DispId(3)]
		bool Remove([In()] IXeroBrandingTheme theme);
		
		[DispId(4)]
		void RemoveAt([In()] int index);
		
		[DispId(5)]
		void Clear();
		
		[DispId(6)]
		IXeroBrandingTheme CreateXeroBrandingTheme();
	}
}
