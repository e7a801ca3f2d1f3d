/*
 * Data holder for a branding theme: identifier, name, logo URL, sort order, theme type and
 * creation timestamp. XeroContact embeds one, and XeroBrandingThemeCollection stores many.
 */
using Zalrebex.Xero.OAuth2.Services.Enums;
using System;
using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Model
{
    [ComVisible(false)]
    [Guid("62A7FC2F-518C-46E3-A01A-CAC4CC675F13")]
    [ClassInterface(ClassInterfaceType.None)]
    public class XeroBrandingTheme : IXeroBrandingTheme
    {
        public const string IXeroBrandingTheme_IID = "EBEF0D9C-6AAB-4086-9811-7E9A4E67618A";
        public const string XeroBrandingTheme_CLSID = "62A7FC2F-518C-46E3-A01A-CAC4CC675F13";


        public Guid BrandingThemeID { get; set; }

        public string Name { get; set; }

        public string LogoUrl { get; set; }

        public int SortOrder { get; set; }

        public XeroBrandingThemeTypeEnum Type { get; set; }

        public DateTime CreatedDateUTC { get; set; }
    }
}
