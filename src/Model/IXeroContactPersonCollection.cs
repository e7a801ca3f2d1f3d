/*
 * Defines a COM-visible, editable list of contact persons indexed by int position, with
 * CreateXeroContactPerson supplying new person objects.
 */
using System.Collections;
using System.Runtime.InteropServices;
using Zalrebex.Xero.OAuth2.Services.Enums;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
    [Guid("9F724B82-6000-4E91-B376-896D595D7E51")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IXeroContactPersonCollection : IEnumerable
    {
        /// <summary>
        /// Unlike the contact collection's indexer, this default indexer takes an int position and
        /// has a setter, so a client can replace a person in place.
        /// </summary>
        [DispId(0)]
        IXeroContactPerson this[int index] { get; set; }

        [DispId(1)]
        int Count { get; }

        [DispId(2)]
        void Add([In] IXeroContactPerson address);

        [DispId(3)]
        bool Remove([In] IXeroContactPerson address);

        [DispId(4)]
        void RemoveAt([In] int index);

        [DispId(5)]
        void Clear();

        [DispId(6)]
        IXeroContactPerson CreateXeroContactPerson();
    }
}
