/*
 * Defines a COM-visible, editable list of line items with a get-only int default indexer. It is
 * the type of the LineItems member on IXeroInvoice and IXeroCreditNote.
 */
using System.Collections;
using System.Runtime.InteropServices;
using Zalrebex.Xero.OAuth2.Services.Enums;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
    [ComVisible(true)]
    [Guid("85B3A788-F3C8-4798-B9A1-FB927E432942")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IXeroLineItemCollection : IEnumerable
    {
        [DispId(0)]
        IXeroLineItem this[int index] { get; }

        [DispId(1)]
        int Count { get; }

        [DispId(2)]
        void Add([In] IXeroLineItem item);

        [DispId(3)]
        bool Remove([In] IXeroLineItem item);

        [DispId(4)]
        void RemoveAt([In] int index);

        [DispId(5)]
        void Clear();

        /// <summary>
        /// CreateXeroLineItem gives a COM client a line item object from the collection it is
        /// filling.
        /// </summary>
        [DispId(6)]
        IXeroLineItem CreateXeroLineItem();
    }
}
