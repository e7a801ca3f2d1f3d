/*
 * COM-facing holder for the text of one validation error; Message is a plain auto-property with no
 * checks, so null or empty text is kept as given.
 */
using System;
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
    [ComVisible(false)]
    [Guid(XeroValidationError.XeroValidationError_CLSID)]
    [ClassInterface(ClassInterfaceType.None)]
    public class XeroValidationError : IXeroValidationError
    {
        public const string IXeroValidationError_IID = "8A7899BE-3A5D-480A-9751-23B63CCEE1C1";
        public const string XeroValidationError_CLSID = "F87AD799-AB4C-4584-A7B4-1A5DD4026E34";

        public XeroValidationError()
        {
        }

        public string Message { get; set; }
    }
}
