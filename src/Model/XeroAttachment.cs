/*
 * Data holder for one attached file: identifier, file name, URL, MIME type, content length and an
 * IncludeOnline flag, all plain auto-properties with no checks.
 */
using System;
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
    [ComVisible(false)]
    [Guid("FA482CDF-8815-4DE0-B7A7-71AA33E66C65")]
    [ClassInterface(ClassInterfaceType.None)]
    public class XeroAttachment : IXeroAttachment
    {
        public const string IXeroAttachment_IID = "7A2BF526-8808-474E-B252-D448A43DE1D8";
        public const string XeroAttachment_CLSID = "FA482CDF-8815-4DE0-B7A7-71AA33E66C65";


        public Guid AttachmentID { get; set; }

        public string FileName { get; set; }

        public string Url { get; set; }

        public string MimeType { get; set; }

        public int ContentLength { get; set; }

        public bool IncludeOnline { get; set; }
    }

}
