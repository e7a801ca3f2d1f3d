/*
 * Exposes contact groups to COM as a read-only list. Clients can index and count it, but it
 * declares no member to add, remove or replace a group.
 */
using System.Collections;
using System.Runtime.InteropServices;
using Zalrebex.Xero.OAuth2.Services.Enums;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
    [ComVisible(true)]
    [Guid("D09EAC84-4040-453D-8173-9C70C1093F17")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IXeroContactGroupCollection : IEnumerable
    {
        [DispId(0)]
        IXeroContactGroup this[object index] { get; }

        [DispId(1)]
        int Count { get; }
    }
}
