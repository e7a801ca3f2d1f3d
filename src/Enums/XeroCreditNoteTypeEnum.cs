/*
 * Credit note types for COM callers: payable credit is 1, receivable credit is 2, and 0 names
 * neither.
 */
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Enums
{
    /// <summary>
    /// Credit note types.
    /// </summary>
    [ComVisibleAttribute(true)]
    [GuidAttribute("9D3B947E-CE79-489D-83BE-6F55D7C06187")]
    public enum XeroCreditNoteTypeEnum
    {
        ACCPAYCREDIT = 1,
        ACCRECCREDIT = 2,
    }
}
