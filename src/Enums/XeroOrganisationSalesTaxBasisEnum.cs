/*
 * Sales tax bases for COM callers, numbered 1 to 8; ACCRUAL and ACCRUALS are separate members with
 * their own numbers.
 */
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Enums
{
    /// <summary>
    /// Sales tax bases.
    /// </summary>
    [ComVisibleAttribute(true)]
    [GuidAttribute("55C18CD0-5919-4009-970D-15CC1DE5DCF6")]
    public enum XeroOrganisationSalesTaxBasisEnum
    {
        PAYMENTS = 1,
        INVOICE = 2,
        NONE = 3,
        CASH = 4,
        ACCRUAL = 5,
        FLATRATECASH = 6,
        FLATRATEACCRUAL = 7,
        ACCRUALS = 8,
    }
}
