/*
 * Holds one tracking entry of a line item: a category and an option, each given as a Guid with its
 * own Use flag, plus the free-text Name and Option strings. It has no behaviour.
 * XeroLineItemTrackingCollection stores instances of it by reference, so changes made after an Add
 * show in the collection.
 */
using Zalrebex.Xero.OAuth2.Services;
using System;
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
    /// <summary>
    /// Class Access for Xero.NetStandard
    /// </summary>
    [ComVisible(false)]
    [Guid("02697A4A-A976-4FDA-B5E3-FAE02F6C3AED")]
    [ClassInterface(ClassInterfaceType.None)]
    public class XeroLineItemTracking : IXeroLineItemTracking
    {
        #region COM Constants

        public const string IXeroLineItemTracking_IID = "881236E0-C621-499F-AE86-2CC4FC2515E1";
        public const string XeroLineItemTracking_CLSID = "02697A4A-A976-4FDA-B5E3-FAE02F6C3AED";

        #endregion COM Constants
        #region Properties

        public bool UseTrackingCategoryID { get; set; }
        public Guid TrackingCategoryID { get; set; }
        public bool UseTrackingOptionID { get; set; }
        public Guid TrackingOptionID { get; set; }
        public string Name { get; set; }
        public string Option { get; set; }
        #endregion
    }
}
