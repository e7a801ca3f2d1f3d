/*
 * Defines a COM-visible list of invoices that can be counted, indexed by int, added to, removed
 * from and cleared, with CreateXeroInvoice supplying new items.
 */
using System.Collections;
using System.Runtime.InteropServices;
using Zalrebex.Xero.OAuth2.Services.Enums;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
    [ComVisible(true)]
    [Guid("162C25EA-456A-44CE-88F3-F07F4B46B26F")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IXeroInvoiceCollection : IEnumerable
    {
        /// <summary>
        /// The default indexer is get-only: invoices(i) reads an invoice but cannot assign one.
        /// </summary>
        [DispId(0)]
        IXeroInvoice this[int index] { get; }

        [DispId(1)]
        int Count { get; }

        [DispId(2)]
        void Add([In] IXeroInvoice item);

        [DispId(3)]
        bool Remove([In] IXeroInvoice item);

        [DispId(4)]
        void RemoveAt([In] int index);

        [DispId(5)]
        void Clear();

        [DispId(6)]
        IXeroInvoice CreateXeroInvoice();
    }
}
