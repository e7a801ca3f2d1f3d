/*
 * COM-visible bank transaction types. The numbers do not follow declaration order: both transfer
 * types, 7 and 8, come after the spend types.
 */
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Enums
{
    [ComVisibleAttribute(true)]
    [GuidAttribute("67C32A60-4AA9-40C3-AFFD-3B23F305BCBF")]
    public enum XeroBankTransactionTypeEnum
    {
        RECEIVE = 1,
        RECEIVEOVERPAYMENT = 2,
        RECEIVEPREPAYMENT = 3,
        RECEIVETRANSFER = 7,
        SPEND = 4,
        SPENDOVERPAYMENT = 5,
        SPENDPREPAYMENT = 6,
        SPENDTRANSFER = 8,
    }
}
