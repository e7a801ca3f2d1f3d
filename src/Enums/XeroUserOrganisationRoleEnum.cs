/*
 * COM-visible organisation role values, declared in alphabetical order. Each has an explicit
 * number from 1 to 7, so reordering the members never changes their numeric values.
 */
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Enums
{
    [Guid("E5D6D839-6749-4906-93B0-DD856A74E171")]
    [ComVisible(true)]
    public enum XeroUserOrganisationRoleEnum
    {
		CASHBOOKCLIENT = 6,
		FINANCIALADVISER = 4,
		INVOICEONLY = 2,
		MANAGEDCLIENT = 5,
		READONLY = 1,
		STANDARD = 3,
		UNKNOWN = 7,
    }
}
