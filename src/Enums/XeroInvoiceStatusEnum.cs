/*
 * Invoice statuses for COM callers, numbered from 1 as XeroCreditNoteStatusEnum is, so the same
 * number means the same status in both.
 */
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Enums
{
    /// <summary>
    /// Invoice statuses.
    /// </summary>
    [ComVisibleAttribute(true)]
    [GuidAttribute("9E3ED99A-D925-45EF-AC38-A3041BB7AC15")]
    public enum XeroInvoiceStatusEnum
    {
        DRAFT = 1,
        SUBMITTED = 2,
        DELETED = 3,
        AUTHORISED = 4,
        PAID = 5,
        VOIDED = 6,
    }
}
