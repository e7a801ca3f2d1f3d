/*
 * COM-visible status values for tracking categories. They are numbered from 1, so zero, which is
 * the enum default, has no name.
 */
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Enums
{
    [Guid("7609D7D3-0CFD-44B0-947F-BE12F2B21087")]
    [ComVisible(true)]
    public enum XeroTrackingCategoryStatusEnum
    {
		ACTIVE = 1,
		ARCHIVED = 2,
		DELETED = 3,
    }
}
