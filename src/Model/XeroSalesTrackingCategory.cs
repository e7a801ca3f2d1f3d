/*
 * Pairs a tracking category name with one of its option names; both are plain strings with no
 * checks, and a null is kept as given.
 */
using System;
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
    [ComVisible(false)]
    [Guid(XeroSalesTrackingCategory.XeroSalesTrackingCategory_CLSID)]
    [ClassInterface(ClassInterfaceType.None)]
    public class XeroSalesTrackingCategory : IXeroSalesTrackingCategory
    {
        public const string IXeroSalesTrackingCategory_IID = "C4E16D7E-D649-4146-8595-C9C163776951";
        public const string XeroSalesTrackingCategory_CLSID = "0468928D-9986-4AB1-9F49-867868C5C936";

        public XeroSalesTrackingCategory()
        {
        }

        public string TrackingCategoryName { get; set; }

        public string TrackingOptionName { get; set; }
    }
}
