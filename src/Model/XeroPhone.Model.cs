/*
 * Holds one phone as area code, country code and number strings plus a PhoneType enum, with no Use
 * flags and no behaviour; XeroPhoneCollection stores it and looks it up by PhoneType.
 */
using Zalrebex.Xero.OAuth2.Services;
using Zalrebex.Xero.OAuth2.Services.Enums;
using System;
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
    [ComVisible(false)]
    [Guid("D861990F-51A5-4890-A354-4388EC48BD9F")]
    [ClassInterface(ClassInterfaceType.None)]
    public class XeroPhone : IXeroPhone
    {
        #region COM Constants

        public const string IXeroPhone_IID = "C530F455-2E1E-4A39-93AA-9F2D52F0635E";
        public const string XeroPhone_CLSID = "D861990F-51A5-4890-A354-4388EC48BD9F";
        #endregion COM Constants
        #region Properties

        public string PhoneAreaCode { get; set; }
        public string PhoneCountryCode { get; set; }
        public string PhoneNumber { get; set; }
        public XeroPhoneTypeEnum PhoneType { get; set; }
        #endregion
    }
}
