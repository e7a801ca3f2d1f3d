/*
 * Defines a COM-visible, editable list of external links. Its int default indexer can also replace
 * entries in place.
 */
using System.Collections;
using System.Runtime.InteropServices;
using Zalrebex.Xero.OAuth2.Services.Enums;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
    [Guid("680EC122-4180-4B0B-BD11-1CD69998CC87")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IXeroExternalLinkCollection : IEnumerable
    {
        [DispId(0)]
        IXeroExternalLink this[int index] { get; set; }

        [DispId(1)]
        int Count { get; }

        /// <summary>
        /// The [In] attribute marshals the link from the caller to the callee only, so nothing is
        /// written back through this parameter to a COM caller.
        /// </summary>
        [DispId(2)]
        void Add([In] IXeroExternalLink link);

        [DispId(3)]
        bool Remove([In] IXeroExternalLink link);

        [DispId(4)]
        void RemoveAt([In] int index);

        [DispId(5)]
        void Clear();

        [DispId(6)]
        IXeroExternalLink CreateXeroExternalLink();
    }
}
