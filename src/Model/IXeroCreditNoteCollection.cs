/*
 * Defines a COM-visible list of credit notes that can be counted, added to, removed from and
 * cleared, with CreateXeroCreditNote supplying new items.
 */
using System.Collections;
using System.Runtime.InteropServices;
using Zalrebex.Xero.OAuth2.Services.Enums;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
    [ComVisible(true)]
    [Guid("E5D9DA68-E969-448F-9A28-FBCBDB0D40E9")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IXeroCreditNoteCollection : IEnumerable
    {
        /// <summary>
        /// The default indexer is get-only, so an item cannot be replaced through the index. Use
        /// Remove or RemoveAt together with Add instead.
        /// </summary>
        [DispId(0)]
        IXeroCreditNote this[int index] { get; }

        [DispId(1)]
        int Count { get; }

        [DispId(2)]
        void Add([In] IXeroCreditNote item);

        [DispId(3)]
        bool Remove([In] IXeroCreditNote item);

        [DispId(4)]
        void RemoveAt([In] int index);

        [DispId(5)]
        void Clear();

        [DispId(6)]
        IXeroCreditNote CreateXeroCreditNote();
    }
}
