/*
 * COM-visible status values for tracking options. They are numbered from 1, so zero, which is the
 * enum default, has no name.
 */
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Enums
{
    [Guid("59CFA9C2-6726-4C25-8129-10F2D7F959DB")]
    [ComVisible(true)]
    public enum XeroTrackingOptionStatusEnum
    {
		ACTIVE = 1,
		ARCHIVED = 2,
		DELETED = 3,
    }
}
