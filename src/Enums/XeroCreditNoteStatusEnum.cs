/*
 * Credit note statuses for COM callers, numbered from 1 so that a default of 0 names none; the
 * numbers match XeroInvoiceStatusEnum.
 */
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Enums
{
    /// <summary>
    /// Credit note statuses.
    /// </summary>
    [ComVisibleAttribute(true)]
    [GuidAttribute("794EB3C2-8754-4EC9-843C-C59135C3B562")]
    public enum XeroCreditNoteStatusEnum
    {
        DRAFT = 1,
        SUBMITTED = 2,
        DELETED = 3,
        AUTHORISED = 4,
        PAID = 5,
        VOIDED = 6,
    }
}
