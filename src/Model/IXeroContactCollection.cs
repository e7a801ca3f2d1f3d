/*
 * Defines a COM-visible list of contacts that clients can index, count, add to and remove from,
 * and that supplies new contact objects through CreateXeroContact.
 */
using System.Collections;
using System.Runtime.InteropServices;
using Zalrebex.Xero.OAuth2.Services.Enums;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
    [Guid("72B0B423-6C00-415A-A97D-E160A9B84214")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IXeroContactCollection : IEnumerable
    {
        /// <summary>
        /// DispId 0 makes this the default member, so a client can write contacts(i). The object
        /// parameter arrives as a VARIANT, and the implementing class decides which key types it
        /// accepts.
        /// </summary>
        [DispId(0)]
        IXeroContact this[object index] { get; set; }

        [DispId(1)]
        int Count { get; }

        [DispId(2)]
        void Add([In] IXeroContact contact);

        [DispId(3)]
        bool Remove([In] IXeroContact contact);

        [DispId(4)]
        void RemoveAt([In] int index);

        [DispId(5)]
        void Clear();

        [DispId(6)]
        IXeroContact CreateXeroContact();
    }
}
