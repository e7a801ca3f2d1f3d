/*
 * Describes one tracking entry for a line item. The category and option IDs each have a Use flag
 * declared before them, while the Name and Option strings carry none.
 */
using System;
using System.Runtime.InteropServices;
using Zalrebex.Xero.OAuth2.Services.Enums;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
    [ComVisible(true)]
    [Guid("881236E0-C621-499F-AE86-2CC4FC2515E1")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IXeroLineItemTracking
    {
        [DispId(1)]
        bool UseTrackingCategoryID { get; set; }

        [DispId(2)]
        Guid TrackingCategoryID { get; set; }

        [DispId(3)]
        bool UseTrackingOptionID { get; set; }

        [DispId(4)]
        Guid TrackingOptionID { get; set; }

        [DispId(5)]
        string Name { get; set; }

        [DispId(6)]
        string Option { get; set; }
    }
}
