/*
 * COM-visible account classes numbered 1 to 5; clients see these numbers, so they must stay fixed.
 */
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Enums
{
    [ComVisibleAttribute(true)]
    [GuidAttribute("DD7F1554-22A6-4C65-9D7E-5000CC0A8728")]

    public enum XeroAccountClassEnum
    {
        ASSET = 1,
        EQUITY = 2,
        EXPENSE = 3,
        LIABILITY = 4,
        REVENUE = 5,
    }
}
