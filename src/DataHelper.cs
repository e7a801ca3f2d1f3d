/*
 * Converts accounting records between the application's own Xero* model classes and the
 * Xero.NetStandard.OAuth2 SDK model, and also clones app objects into other app objects. Each
 * record type has a Clone method (app to app), a CopyXeroXToX method (app to SDK) and a
 * CopyXToXeroX method (SDK to app). Each of these methods returns false when either argument is
 * null and true otherwise, and fills the destination in place. The app model marks many optional
 * values with Use* or Has* flags beside non-nullable fields, where the SDK uses nullable
 * properties. Copies toward the SDK mostly send a flagged value only when its flag is set, copies
 * from the SDK set the flag from whether a value is present, and nested documents are copied by
 * calls between these methods.
 */
using System.Text.RegularExpressions;
using Zalrebex.Xero.OAuth2.Services.Model;

namespace Zalrebex.Xero.OAuth2.Services
{
    /// <summary>
    /// Holds only static members, so no state is shared between calls; every method works on the
    /// objects passed in, and IsValidEmailAddress is an extension method on string.
    /// </summary>
    public static class DataHelper
    {
        /// <summary>
        ///     Validate email address.
        /// </summary>
        /// <returns>Returns true if email address is validated.</returns>
        public static bool IsValidEmailAddress(this string emailAddress)
        {
            // isValid starts true, but the result is isValid & toCheckValid, and toCheckValid is
            // set only for non-empty input, so an empty or whitespace-only string returns false. A
            // null string throws NullReferenceException at the Trim call, because an extension
            // method is still entered when called on null.
            var isValid = true;
            var toCheckValid = false;
            var email = emailAddress.Trim();
            if (email.Length > 0)
            {
                toCheckValid = true;
                isValid = Regex.IsMatch(email,
                              @"\A([\w!#%&'""=`{}~\.\-\+\*\?\^\|\/\$])+@{1}\w+([-.]\w+)*\.\w+([-.]\w+)*\z",
                              RegexOptions.IgnoreCase) && !email.StartsWith("-") && !email.StartsWith(".") &&
                          !email.EndsWith(".") && !email.Contains("..") && !email.Contains(".@") &&
                          !email.Contains("@.");
            }

            return isValid & toCheckValid;
        }

        #region Clone Xero model classes

        /// <summary>
        /// Assigns the ID, file name, MIME type, URL, content length and online flag one to one
        /// between two app-model attachments.
        /// </summary>
        public static bool CloneXeroAttachment(XeroAttachment src, XeroAttachment dst)
        {
            if (src == null || dst == null)
                return false;

            dst.AttachmentID = src.AttachmentID;
            dst.FileName = src.FileName;
            dst.MimeType = src.MimeType;
            dst.Url = src.Url;
            dst.ContentLength = src.ContentLength;
            dst.IncludeOnline = src.IncludeOnline;
            return true;
        }

        /// <summary>
        /// The app attachment's ID, length and online flag are plain values, and they become the
        /// SDK's nullable values. So they are always sent, even when they hold Guid.Empty, 0 or
        /// false.
        /// </summary>
        public static bool CopyXeroAttachmentToAttachment(XeroAttachment src, global::Xero.NetStandard.OAuth2.Model.Accounting.Attachment dst)
        {
            if (src == null || dst == null)
                return false;

            dst.AttachmentID = src.AttachmentID;
            dst.FileName = src.FileName;
            dst.MimeType = src.MimeType;
            dst.Url = src.Url;
            dst.ContentLength = src.ContentLength;
            dst.IncludeOnline = src.IncludeOnline;
            return true;
        }

        /// <summary>
        /// Each missing SDK nullable becomes a fixed value: Guid.Empty for the ID, 0 for the length
        /// and false for IncludeOnline. After this copy the app model cannot tell a missing value
        /// from one that really held that value.
        /// </summary>
        public static bool CopyAttachmentToXeroAttachment(global::Xero.NetStandard.OAuth2.Model.Accounting.Attachment src, XeroAttachment dst)
        {
            if (src == null || dst == null)
                return false;

            dst.AttachmentID = src.AttachmentID.HasValue ? src.AttachmentID.Value : System.Guid.Empty;
            dst.FileName = src.FileName;
            dst.MimeType = src.MimeType;
            dst.Url = src.Url;
            // A length of 0 is also what an SDK null produces, so reading an attachment with no
            // length and writing it back sends an explicit 0.
            dst.ContentLength = src.ContentLength.HasValue ? src.ContentLength.Value : 0;
            dst.IncludeOnline = src.IncludeOnline.HasValue ? src.IncludeOnline.Value : false;
            return true;
        }

        /// <summary>
        /// Copies the ID, name, logo URL, type and creation date of a branding theme between app
        /// objects.
        /// </summary>
        public static bool CloneXeroBrandingTheme(XeroBrandingTheme src, XeroBrandingTheme dst)
        {
            if (src == null || dst == null)
                return false;

            dst.BrandingThemeID = src.BrandingThemeID;
            dst.Name = src.Name;
            dst.LogoUrl = src.LogoUrl;
            dst.Type = src.Type;
            dst.CreatedDateUTC = src.CreatedDateUTC;
            return true;
        }

        /// <summary>
        /// Writes the ID, name, logo URL and type into the SDK branding theme; dst.CreatedDateUTC
        /// is left as the SDK object already held it.
        /// </summary>
        public static bool CopyXeroBrandingThemeToBrandingTheme(XeroBrandingTheme src, global::Xero.NetStandard.OAuth2.Model.Accounting.BrandingTheme dst)
        {
            if (src == null || dst == null)
                return false;

            dst.BrandingThemeID = src.BrandingThemeID;
            dst.Name = src.Name;
            dst.LogoUrl = src.LogoUrl;
            dst.Type = src.Type;
            return true;
        }

        /// <summary>
        /// A missing BrandingThemeID becomes Guid.Empty. A missing CreatedDateUTC is not assigned,
        /// so dst keeps whatever date it held before the call.
        /// </summary>
        public static bool CopyBrandingThemeToXeroBrandingTheme(global::Xero.NetStandard.OAuth2.Model.Accounting.BrandingTheme src, XeroBrandingTheme dst)
        {
            if (src == null || dst == null)
                return false;

            dst.BrandingThemeID = src.BrandingThemeID.HasValue ? src.BrandingThemeID.Value : System.Guid.Empty;
            dst.Name = src.Name;
            dst.LogoUrl = src.LogoUrl;
            dst.Type = src.Type;
            if (src.CreatedDateUTC != null)
                dst.CreatedDateUTC = src.CreatedDateUTC.Value;
            return true;
        }

        /// <summary>
        /// An external link is just a type, a description and a URL, copied as they are; none of
        /// the three link methods needs a null or default conversion.
        /// </summary>
        public static bool CloneXeroExternalLink(XeroExternalLink src, XeroExternalLink dst)
        {
            if (src == null || dst == null)
                return false;

            dst.LinkType = src.LinkType;
            dst.Description = src.Description;
            dst.Url = src.Url;
            return true;
        }

        /// <summary>
        /// Used by CopyXeroOrganisationToOrganisation's pattern of fields, the same three values
        /// are written into the SDK ExternalLink.
        /// </summary>
        public static bool CopyXeroExternalLinkToExternalLink(XeroExternalLink src, global::Xero.NetStandard.OAuth2.Model.Accounting.ExternalLink dst)
        {
            if (src == null || dst == null)
                return false;

            dst.LinkType = src.LinkType;
            dst.Description = src.Description;
            dst.Url = src.Url;
            return true;
        }

        /// <summary>
        /// Reverse of CopyXeroExternalLinkToExternalLink, assigning the same three fields back into
        /// the app object.
        /// </summary>
        public static bool CopyExternalLinkToXeroExternalLink(global::Xero.NetStandard.OAuth2.Model.Accounting.ExternalLink src, XeroExternalLink dst)
        {
            if (src == null || dst == null)
                return false;

            dst.LinkType = src.LinkType;
            dst.Description = src.Description;
            dst.Url = src.Url;
            return true;
        }

        /// <summary>
        /// Copies the seven tenant fields between app objects, including Id and AuthEventId, which
        /// the SDK tenant spells in lower case.
        /// </summary>
        public static bool CloneXeroTenant(XeroTenant src, XeroTenant dst)
        {
            if (src == null || dst == null)
                return false;

            dst.Id = src.Id;
            dst.AuthEventId = src.AuthEventId;
            dst.TenantId = src.TenantId;
            dst.TenantType = src.TenantType;
            dst.TenantName = src.TenantName;
            dst.CreatedDateUtc = src.CreatedDateUtc;
            dst.UpdatedDateUtc = src.UpdatedDateUtc;
            return true;
        }

        /// <summary>
        /// Maps the SDK tenant's lower-case id and authEventId onto the app's Id and AuthEventId.
        /// The other five fields share names and are assigned directly, with no null handling.
        /// </summary>
        public static bool CopyTenantToXeroTenant(global::Xero.NetStandard.OAuth2.Models.Tenant src, XeroTenant dst)
        {
            if (src == null || dst == null)
                return false;

            dst.Id = src.id;
            dst.AuthEventId = src.authEventId;
            dst.TenantId = src.TenantId;
            dst.TenantType = src.TenantType;
            dst.TenantName = src.TenantName;
            dst.CreatedDateUtc = src.CreatedDateUtc;
            dst.UpdatedDateUtc = src.UpdatedDateUtc;
            return true;
        }

        /// <summary>
        /// Mirror of CopyTenantToXeroTenant, with parameters named source and dest, writing the
        /// same seven fields back into the SDK tenant.
        /// </summary>
        public static bool CopyXeroTenantToTenant(XeroTenant source, global::Xero.NetStandard.OAuth2.Models.Tenant dest)
        {
            if (source == null || dest == null)
                return false;

            dest.id = source.Id;
            dest.authEventId = source.AuthEventId;
            dest.TenantId = source.TenantId;
            dest.TenantType = source.TenantType;
            dest.TenantName = source.TenantName;
            dest.CreatedDateUtc = source.CreatedDateUtc;
            dest.UpdatedDateUtc = source.UpdatedDateUtc;
            return true;
        }

        /// <summary>
        /// Copies the four address lines, the attention line, city, country, region, postal code
        /// and address type.
        /// </summary>
        public static bool CloneXeroAddress(XeroAddress src, XeroAddress dst)
        {
            if (src == null || dst == null)
                return false;

            dst.AddressLine1 = src.AddressLine1;
            dst.AddressLine2 = src.AddressLine2;
            dst.AddressLine3 = src.AddressLine3;
            dst.AddressLine4 = src.AddressLine4;
            dst.AttentionTo = src.AttentionTo;
            dst.City = src.City;
            dst.Country = src.Country;
            dst.Region = src.Region;
            dst.PostalCode = src.PostalCode;
            dst.AddressType = src.AddressType;
            return true;
        }

        /// <summary>
        /// XeroAddress and the SDK Address share these ten fields, and they are assigned without
        /// conversion.
        /// </summary>
        public static bool CopyXeroAddressToAddress(XeroAddress src, global::Xero.NetStandard.OAuth2.Model.Accounting.Address dst)
        {
            if (src == null || dst == null)
                return false;

            dst.AddressLine1 = src.AddressLine1;
            dst.AddressLine2 = src.AddressLine2;
            dst.AddressLine3 = src.AddressLine3;
            dst.AddressLine4 = src.AddressLine4;
            dst.AttentionTo = src.AttentionTo;
            dst.City = src.City;
            dst.Country = src.Country;
            dst.Region = src.Region;
            dst.PostalCode = src.PostalCode;
            dst.AddressType = src.AddressType;
            return true;
        }

        /// <summary>
        /// Reverse of CopyXeroAddressToAddress, assigning the same ten fields back into the app
        /// address.
        /// </summary>
        public static bool CopyAddressToXeroAddress(global::Xero.NetStandard.OAuth2.Model.Accounting.Address src, XeroAddress dst)
        {
            if (src == null || dst == null)
                return false;

            dst.AddressLine1 = src.AddressLine1;
            dst.AddressLine2 = src.AddressLine2;
            dst.AddressLine3 = src.AddressLine3;
            dst.AddressLine4 = src.AddressLine4;
            dst.AttentionTo = src.AttentionTo;
            dst.City = src.City;
            dst.Country = src.Country;
            dst.Region = src.Region;
            dst.PostalCode = src.PostalCode;
            dst.AddressType = src.AddressType;
            return true;
        }

        /// <summary>
        /// Organisation addresses hold the same ten fields as contact addresses but are a separate
        /// type on both sides. The organisation copies call these three methods for each list
        /// entry.
        /// </summary>
        public static bool CloneXeroAddressForOrganisation(XeroAddressForOrganisation src, XeroAddressForOrganisation dst)
        {
            if (src == null || dst == null)
                return false;

            dst.AddressLine1 = src.AddressLine1;
            dst.AddressLine2 = src.AddressLine2;
            dst.AddressLine3 = src.AddressLine3;
            dst.AddressLine4 = src.AddressLine4;
            dst.AttentionTo = src.AttentionTo;
            dst.City = src.City;
            dst.Country = src.Country;
            dst.Region = src.Region;
            dst.PostalCode = src.PostalCode;
            dst.AddressType = src.AddressType;
            return true;
        }

        /// <summary>
        /// Called by CopyXeroOrganisationToOrganisation for each app address. A false return, which
        /// comes only from a null entry, makes the caller leave that address out.
        /// </summary>
        public static bool CopyXeroAddressForOrganisationToAddressForOrganisation(XeroAddressForOrganisation src, global::Xero.NetStandard.OAuth2.Model.Accounting.AddressForOrganisation dst)
        {
            if (src == null || dst == null)
                return false;

            dst.AddressLine1 = src.AddressLine1;
            dst.AddressLine2 = src.AddressLine2;
            dst.AddressLine3 = src.AddressLine3;
            dst.AddressLine4 = src.AddressLine4;
            dst.AttentionTo = src.AttentionTo;
            dst.City = src.City;
            dst.Country = src.Country;
            dst.Region = src.Region;
            dst.PostalCode = src.PostalCode;
            dst.AddressType = src.AddressType;
            return true;
        }

        /// <summary>
        /// Called by CopyOrganisationToXeroOrganisation for each SDK address, with the same rule
        /// that a null entry returns false and is left out.
        /// </summary>
        public static bool CopyAddressForOrganisationToXeroAddressForOrganisation(global::Xero.NetStandard.OAuth2.Model.Accounting.AddressForOrganisation src, XeroAddressForOrganisation dst)
        {
            if (src == null || dst == null)
                return false;

            dst.AddressLine1 = src.AddressLine1;
            dst.AddressLine2 = src.AddressLine2;
            dst.AddressLine3 = src.AddressLine3;
            dst.AddressLine4 = src.AddressLine4;
            dst.AttentionTo = src.AttentionTo;
            dst.City = src.City;
            dst.Country = src.Country;
            dst.Region = src.Region;
            dst.PostalCode = src.PostalCode;
            dst.AddressType = src.AddressType;
            return true;
        }

        /// <summary>
        /// Copies the area code, country code, number and type of a phone between app objects.
        /// </summary>
        public static bool CloneXeroPhone(XeroPhone src, XeroPhone dst)
        {
            if (src == null || dst == null)
                return false;

            dst.PhoneAreaCode = src.PhoneAreaCode;
            dst.PhoneCountryCode = src.PhoneCountryCode;
            dst.PhoneNumber = src.PhoneNumber;
            dst.PhoneType = src.PhoneType;
            return true;
        }

        /// <summary>
        /// Phone fields have the same names and assignable types on both sides, so neither
        /// direction needs defaulting.
        /// </summary>
        public static bool CopyXeroPhoneToPhone(XeroPhone src, global::Xero.NetStandard.OAuth2.Model.Accounting.Phone dst)
        {
            if (src == null || dst == null)
                return false;

            dst.PhoneAreaCode = src.PhoneAreaCode;
            dst.PhoneCountryCode = src.PhoneCountryCode;
            dst.PhoneNumber = src.PhoneNumber;
            dst.PhoneType = src.PhoneType;
            return true;
        }

        /// <summary>
        /// Reverse of CopyXeroPhoneToPhone, assigning the same four fields back into the app phone.
        /// </summary>
        public static bool CopyPhoneToXeroPhone(global::Xero.NetStandard.OAuth2.Model.Accounting.Phone src, XeroPhone dst)
        {
            if (src == null || dst == null)
                return false;

            dst.PhoneAreaCode = src.PhoneAreaCode;
            dst.PhoneCountryCode = src.PhoneCountryCode;
            dst.PhoneNumber = src.PhoneNumber;
            dst.PhoneType = src.PhoneType;
            return true;
        }

        /// <summary>
        /// Clones an app organisation into another app object, copying each Use* flag alongside its
        /// value so the clone keeps the same presence marks. The payment terms are written into
        /// dst.PaymentTerms and its Bills and Sales objects rather than replaced. Those objects,
        /// and dst's address, phone and link lists, must already exist, or a NullReferenceException
        /// follows.
        /// </summary>
        public static bool CloneXeroOrganisation(XeroOrganisation src, XeroOrganisation dst)
        {
            if (src == null || dst == null)
                return false;

            dst.OrganisationID = src.OrganisationID;
            dst.OrganisationStatus = src.OrganisationStatus;
            dst.IsDemoCompany = src.IsDemoCompany;
            dst.UsePaymentTerms = src.UsePaymentTerms;
            // The bills and sales values are copied even when UsePaymentTerms, UseBills or
            // UseSales is false, so the clone carries the stored values together with their flags.
            dst.PaymentTerms.UseBills = src.PaymentTerms.UseBills;
            dst.PaymentTerms.UseSales = src.PaymentTerms.UseSales;
            dst.PaymentTerms.Bills.UseDay = src.PaymentTerms.Bills.UseDay;
            dst.PaymentTerms.Bills.Day = src.PaymentTerms.Bills.Day;
            dst.PaymentTerms.Bills.Type = src.PaymentTerms.Bills.Type;
            dst.PaymentTerms.Sales.UseDay = src.PaymentTerms.Sales.UseDay;
            dst.PaymentTerms.Sales.Day = src.PaymentTerms.Sales.Day;
            dst.PaymentTerms.Sales.Type = src.PaymentTerms.Sales.Type;
            dst.RegistrationNumber = src.RegistrationNumber;
            dst.EmployerIdentificationNumber = src.EmployerIdentificationNumber;
            dst.TaxNumber = src.TaxNumber;
            dst.UseFinancialYearEndDay = src.UseFinancialYearEndDay;
            dst.FinancialYearEndDay = src.FinancialYearEndDay;
            dst.UseFinancialYearEndMonth = src.UseFinancialYearEndMonth;
            dst.FinancialYearEndMonth = src.FinancialYearEndMonth;
            dst.DefaultSalesTax = src.DefaultSalesTax;
            dst.DefaultPurchasesTax = src.DefaultPurchasesTax;
            dst.UsePeriodLockDate = src.UsePeriodLockDate;
            dst.PeriodLockDate = src.PeriodLockDate;
            dst.UseEndOfYearLockDate = src.UseEndOfYearLockDate;
            dst.EndOfYearLockDate = src.EndOfYearLockDate;
            // UseCreatedDateUTC travels with CreatedDateUTC, so the clone still records whether
            // the date was supplied.
            dst.UseCreatedDateUTC = src.UseCreatedDateUTC;
            dst.CreatedDateUTC = src.CreatedDateUTC;
            dst.ShortCode = src.ShortCode;
            dst.LineOfBusiness = src.LineOfBusiness;
            dst.UsePaysTax = src.UsePaysTax;
            dst.PaysTax = src.PaysTax;
            dst.LegalName = src.LegalName;
            dst.Name = src.Name;
            dst.APIKey = src.APIKey;
            dst.Version = src.Version;
            dst.OrganisationType = src.OrganisationType;
            dst.BaseCurrency = src.BaseCurrency;
            dst.CountryCode = src.CountryCode;
            dst.Timezone = src.Timezone;
            dst.OrganisationEntityType = src.OrganisationEntityType;
            dst.Class = src.Class;
            dst.Edition = src.Edition;
            dst.SalesTaxBasis = src.SalesTaxBasis;
            dst.SalesTaxPeriod = src.SalesTaxPeriod;
            // Each list is cleared before it is refilled, so dst ends with the source's items in
            // source order, and cloning twice into the same dst does not duplicate them. The loops
            // need src.Addresses, src.Phones and src.ExternalLinks to be non-null.
            dst.Addresses.Clear();
            foreach (var address in src.Addresses)
            {
                var newAddress = new XeroAddressForOrganisation();
                // CloneXeroAddressForOrganisation returns false only for a null entry, so a null
                // address in the source list is dropped rather than copied.
                if (CloneXeroAddressForOrganisation(address, newAddress))
                {
                    dst.Addresses.Add(newAddress);
                }
            }
            dst.Phones.Clear();
            foreach (var phone in src.Phones)
            {
                // Phones and links are copied with object initialisers into new objects, so the
                // clone's entries are separate from the source's; a null entry in either list
                // would throw at the property read.
                dst.Phones.Add(new XeroPhone
                {
                    PhoneCountryCode = phone.PhoneCountryCode,
                    PhoneAreaCode = phone.PhoneAreaCode,
                    PhoneNumber = phone.PhoneNumber,
                    PhoneType = phone.PhoneType
                });
            }
            dst.ExternalLinks.Clear();
            foreach (var externalLink in src.ExternalLinks)
            {
                dst.ExternalLinks.Add(new XeroExternalLink
                {
                    LinkType = externalLink.LinkType,
                    Description = externalLink.Description,
                    Url = externalLink.Url
                });
            }
            return true;
        }

        /// <summary>
        /// Builds the SDK organisation from the app model, using each Use* flag to decide whether a
        /// value is sent or replaced by a fixed fallback. The payment terms are created fresh. The
        /// address, phone and link lists are cleared in place, so dst.Addresses, dst.Phones and
        /// dst.ExternalLinks must already be non-null on the SDK object.
        /// </summary>
        public static bool CopyXeroOrganisationToOrganisation(XeroOrganisation src, global::Xero.NetStandard.OAuth2.Model.Accounting.Organisation dst)
        {
            if (src == null || dst == null)
                return false;

            dst.OrganisationID = src.OrganisationID;
            dst.OrganisationStatus = src.OrganisationStatus;
            dst.IsDemoCompany = src.IsDemoCompany;
            // When UsePaymentTerms is false, dst.PaymentTerms keeps what it held. Otherwise a new
            // PaymentTerm replaces it, and Bills and Sales are added only for the sections whose
            // flag is set.
            if (src.UsePaymentTerms)
            {
                dst.PaymentTerms = new global::Xero.NetStandard.OAuth2.Model.Accounting.PaymentTerm();
                if (src.PaymentTerms.UseBills)
                {
                    dst.PaymentTerms.Bills = new global::Xero.NetStandard.OAuth2.Model.Accounting.Bill();
                    // A section that is present but has no day flag still sends Day 0. For
                    // example, UseBills true, Bills.UseDay false and Bills.Day 14 give an SDK
                    // Bills.Day of 0 with the source Type.
                    dst.PaymentTerms.Bills.Day = src.PaymentTerms.Bills.UseDay ? src.PaymentTerms.Bills.Day : 0;
                    dst.PaymentTerms.Bills.Type = src.PaymentTerms.Bills.Type;
                }
                if (src.PaymentTerms.UseSales)
                {
                    // The sales section is also created as the SDK Bill type, the same class the
                    // bills section uses.
                    dst.PaymentTerms.Sales = new global::Xero.NetStandard.OAuth2.Model.Accounting.Bill();
                    dst.PaymentTerms.Sales.Day = src.PaymentTerms.Sales.UseDay ? src.PaymentTerms.Sales.Day : 0;
                    dst.PaymentTerms.Sales.Type = src.PaymentTerms.Sales.Type;
                }
            }
            dst.RegistrationNumber = src.RegistrationNumber;
            dst.EmployerIdentificationNumber = src.EmployerIdentificationNumber;
            dst.TaxNumber = src.TaxNumber;
            // The year-end fields fall back to fixed values instead of being left unset: an unused
            // day sends 0 and an unused month sends 1. So UseFinancialYearEndMonth false with
            // FinancialYearEndMonth 6 sends month 1.
            dst.FinancialYearEndDay = src.UseFinancialYearEndDay ? src.FinancialYearEndDay : 0;
            dst.FinancialYearEndMonth = src.UseFinancialYearEndMonth ? src.FinancialYearEndMonth : 1;
            dst.DefaultSalesTax = src.DefaultSalesTax;
            dst.DefaultPurchasesTax = src.DefaultPurchasesTax;
            // The lock dates are written only when flagged, so an unflagged date leaves whatever
            // the SDK object already held.
            if (src.UsePeriodLockDate)
            {
                dst.PeriodLockDate = src.PeriodLockDate;
            }
            if (src.UseEndOfYearLockDate)
            {
                dst.EndOfYearLockDate = src.EndOfYearLockDate;
            }
            dst.ShortCode = src.ShortCode;
            dst.LineOfBusiness = src.LineOfBusiness;
            // With UsePaysTax false the SDK receives false, whatever PaysTax stores in the app
            // model.
            dst.PaysTax = src.UsePaysTax ? src.PaysTax : false;
            dst.LegalName = src.LegalName;
            dst.Name = src.Name;
            dst.APIKey = src.APIKey;
            dst.Version = src.Version;
            dst.OrganisationType = src.OrganisationType;
            dst.BaseCurrency = src.BaseCurrency;
            dst.CountryCode = src.CountryCode;
            dst.Timezone = src.Timezone;
            dst.OrganisationEntityType = src.OrganisationEntityType;
            dst.Class = src.Class;
            dst.Edition = src.Edition;
            dst.SalesTaxBasis = src.SalesTaxBasis;
            dst.SalesTaxPeriod = src.SalesTaxPeriod;
            // Addresses go through CopyXeroAddressForOrganisationToAddressForOrganisation into new
            // SDK objects, while phones and links below are built inline with the same four and
            // three fields.
            dst.Addresses.Clear();
            foreach (var address in src.Addresses)
            {
                var newAddress = new global::Xero.NetStandard.OAuth2.Model.Accounting.AddressForOrganisation();
                if (CopyXeroAddressForOrganisationToAddressForOrganisation(address, newAddress))
                {
                    dst.Addresses.Add(newAddress);
                }
            }
            dst.Phones.Clear();
            foreach (var phone in src.Phones)
            {
                dst.Phones.Add(new global::Xero.NetStandard.OAuth2.Model.Accounting.Phone
                {
                    PhoneCountryCode = phone.PhoneCountryCode,
                    PhoneAreaCode = phone.PhoneAreaCode,
                    PhoneNumber = phone.PhoneNumber,
                    PhoneType = phone.PhoneType
                });
            }
            dst.ExternalLinks.Clear();
            foreach (var externalLink in src.ExternalLinks)
            {
                dst.ExternalLinks.Add(new global::Xero.NetStandard.OAuth2.Model.Accounting.ExternalLink
                {
                    LinkType = externalLink.LinkType,
                    Description = externalLink.Description,
                    Url = externalLink.Url
                });
            }

            return true;
        }

        /// <summary>
        /// Reads an SDK organisation into the app model, turning each nullable into a value plus a
        /// Use* flag. The address, phone and link lists are cleared and refilled, so those
        /// collections must exist on dst, and the SDK object's lists must be non-null for the
        /// loops.
        /// </summary>
        public static bool CopyOrganisationToXeroOrganisation(global::Xero.NetStandard.OAuth2.Model.Accounting.Organisation src, XeroOrganisation dst)
        {
            if (src == null || dst == null)
                return false;

            // OrganisationID and IsDemoCompany have no Use* flag, so a missing SDK value becomes
            // Guid.Empty or false and looks the same as a real one.
            dst.OrganisationID = src.OrganisationID.HasValue ? src.OrganisationID.Value : System.Guid.Empty;
            dst.OrganisationStatus = src.OrganisationStatus;
            dst.IsDemoCompany = src.IsDemoCompany.HasValue ? src.IsDemoCompany.Value : false;
            // The flag is reset before the test, so copying into a reused object does not keep a
            // UsePaymentTerms left over from an earlier copy.
            dst.UsePaymentTerms = false;
            // dst.PaymentTerms and its Bills and Sales sections are written into, not replaced, so
            // the model must already hold these objects. A missing Day becomes 0, with UseDay off.
            if (src.PaymentTerms != null)
            {
                dst.UsePaymentTerms = true;
                dst.PaymentTerms.UseBills = false;
                dst.PaymentTerms.UseSales = false;
                if (src.PaymentTerms.Bills != null)
                {
                    dst.PaymentTerms.UseBills = true;
                    dst.PaymentTerms.Bills.UseDay = src.PaymentTerms.Bills.Day.HasValue;
                    dst.PaymentTerms.Bills.Day = src.PaymentTerms.Bills.Day.HasValue ? src.PaymentTerms.Bills.Day.Value : 0;
                    dst.PaymentTerms.Bills.Type = src.PaymentTerms.Bills.Type;
                }
                if (src.PaymentTerms.Sales != null)
                {
                    dst.PaymentTerms.UseSales = true;
                    dst.PaymentTerms.Sales.UseDay = src.PaymentTerms.Sales.Day.HasValue;
                    dst.PaymentTerms.Sales.Day = src.PaymentTerms.Sales.Day.HasValue ? src.PaymentTerms.Sales.Day.Value : 0;
                    dst.PaymentTerms.Sales.Type = src.PaymentTerms.Sales.Type;
                }
            }
            dst.RegistrationNumber = src.RegistrationNumber;
            dst.EmployerIdentificationNumber = src.EmployerIdentificationNumber;
            dst.TaxNumber = src.TaxNumber;
            // Missing year-end day and month get the same values the outgoing copy uses, 0 and 1,
            // with their flags off. A present value sets the flag even when it equals that value,
            // so an SDK month of 1 gives UseFinancialYearEndMonth true.
            dst.UseFinancialYearEndDay = false;
            if (src.FinancialYearEndDay != null)
            {
                dst.UseFinancialYearEndDay = true;
                dst.FinancialYearEndDay = src.FinancialYearEndDay.Value;
            }
            else
            {
                dst.FinancialYearEndDay = 0;
            }
            dst.UseFinancialYearEndMonth = false;
            if (src.FinancialYearEndMonth != null)
            {
                dst.UseFinancialYearEndMonth = true;
                dst.FinancialYearEndMonth = src.FinancialYearEndMonth.Value;
            }
            else
            {
                dst.FinancialYearEndMonth = 1;
            }
            dst.DefaultSalesTax = src.DefaultSalesTax;
            dst.DefaultPurchasesTax = src.DefaultPurchasesTax;
            // For the lock dates and CreatedDateUTC, a missing value clears only the flag; the
            // stored date keeps what dst held before.
            dst.UsePeriodLockDate = false;
            if (src.PeriodLockDate != null)
            {
                dst.UsePeriodLockDate = true;
                dst.PeriodLockDate = src.PeriodLockDate.Value;
            }
            dst.UseEndOfYearLockDate = false;
            if (src.EndOfYearLockDate != null)
            {
                dst.UseEndOfYearLockDate = true;
                dst.EndOfYearLockDate = src.EndOfYearLockDate.Value;
            }
            dst.UseCreatedDateUTC = false;
            if (src.CreatedDateUTC != null)
            {
                dst.UseCreatedDateUTC = true;
                dst.CreatedDateUTC = src.CreatedDateUTC.Value;
            }
            dst.ShortCode = src.ShortCode;
            dst.LineOfBusiness = src.LineOfBusiness;
            // A missing PaysTax gives false with UsePaysTax off, so only the flag separates "not
            // supplied" from an explicit false.
            dst.UsePaysTax = false;
            if (src.PaysTax != null)
            {
                dst.UsePaysTax = true;
                dst.PaysTax = src.PaysTax.Value;
            }
            else
            {
                dst.PaysTax = false;
            }
            dst.LegalName = src.LegalName;
            dst.Name = src.Name;
            dst.APIKey = src.APIKey;
            dst.Version = src.Version;
            dst.OrganisationType = src.OrganisationType;
            dst.BaseCurrency = src.BaseCurrency;
            dst.CountryCode = src.CountryCode;
            dst.Timezone = src.Timezone;
            dst.OrganisationEntityType = src.OrganisationEntityType;
            dst.Class = src.Class;
            dst.Edition = src.Edition;
            dst.SalesTaxBasis = src.SalesTaxBasis;
            dst.SalesTaxPeriod = src.SalesTaxPeriod;
            // Each SDK address is read through
            // CopyAddressForOrganisationToXeroAddressForOrganisation, which returns false, and is
            // skipped, only for a null entry.
            dst.Addresses.Clear();
            foreach (var address in src.Addresses)
            {
                var newAddress = new XeroAddressForOrganisation();
                if (CopyAddressForOrganisationToXeroAddressForOrganisation(address, newAddress))
                {
                    dst.Addresses.Add(newAddress);
                }
            }
            dst.Phones.Clear();
            // The foreach over src.Phones, and the one over src.ExternalLinks below, throws if the
            // SDK object leaves that list null, because neither list is tested first.
            foreach (var telephone in src.Phones)
            {
                dst.Phones.Add(new XeroPhone
                {
                    PhoneCountryCode = telephone.PhoneCountryCode,
                    PhoneAreaCode = telephone.PhoneAreaCode,
                    PhoneNumber = telephone.PhoneNumber,
                    PhoneType = telephone.PhoneType
                });
            }
            dst.ExternalLinks.Clear();
            foreach (var externalLink in src.ExternalLinks)
            {
                dst.ExternalLinks.Add(new XeroExternalLink
                {
                    LinkType = externalLink.LinkType,
                    Description = externalLink.Description,
                    Url = externalLink.Url
                });
            }

            return true;
        }

        /// <summary>
        /// Copies a contact person's first and last name, email address and email-inclusion flag
        /// between app objects.
        /// </summary>
        public static bool CloneXeroContactPerson(XeroContactPerson src, XeroContactPerson dst)
        {
            if (src == null || dst == null)
                return false;

            dst.FirstName = src.FirstName;
            dst.LastName = src.LastName;
            dst.EmailAddress = src.EmailAddress;
            dst.IncludeInEmails = src.IncludeInEmails;
            return true;
        }

        /// <summary>
        /// IncludeInEmails is a plain boolean in the app model and is assigned straight to the SDK
        /// property, so false is sent as a real value.
        /// </summary>
        public static bool CopyXeroContactPersonToContactPerson(XeroContactPerson src, global::Xero.NetStandard.OAuth2.Model.Accounting.ContactPerson dst)
        {
            if (src == null || dst == null)
                return false;

            dst.FirstName = src.FirstName;
            dst.LastName = src.LastName;
            dst.EmailAddress = src.EmailAddress;
            dst.IncludeInEmails = src.IncludeInEmails;
            return true;
        }

        /// <summary>
        /// IncludeInEmails is nullable on the SDK side and becomes false when missing; the three
        /// strings are copied as they are.
        /// </summary>
        public static bool CopyContactPersonToXeroContactPerson(global::Xero.NetStandard.OAuth2.Model.Accounting.ContactPerson src, XeroContactPerson dst)
        {
            if (src == null || dst == null)
                return false;

            dst.FirstName = src.FirstName;
            dst.LastName = src.LastName;
            dst.EmailAddress = src.EmailAddress;
            dst.IncludeInEmails = src.IncludeInEmails.HasValue ? src.IncludeInEmails.Value : false;
            return true;
        }

        /// <summary>
        /// Clones a contact with its groups, persons, tracking categories and validation errors
        /// into an existing XeroContact. The optional sections (batch payments, balances, payment
        /// terms, branding theme) are written into dst's existing objects. When the source flag for
        /// a section is set, both the source and destination objects for it must be non-null. Group
        /// members are cloned recursively, so the contact graph must not lead back to a contact
        /// already being cloned.
        /// </summary>
        public static bool CloneXeroContact(XeroContact src, XeroContact dst)
        {
            if (src == null || dst == null)
                return false;

            dst.ContactID = src.ContactID;
            dst.AccountNumber = src.AccountNumber;
            dst.Name = src.Name;
            dst.FirstName = src.FirstName;
            dst.LastName = src.LastName;
            dst.SkypeUserName = src.SkypeUserName;
            dst.EmailAddress = src.EmailAddress;
            dst.ContactNumber = src.ContactNumber;
            dst.Website = src.Website;
            dst.DefaultCurrency = src.DefaultCurrency;
            dst.AccountsPayableTaxType = src.AccountsPayableTaxType;
            dst.AccountsReceivableTaxType = src.AccountsReceivableTaxType;
            dst.BankAccountDetails = src.BankAccountDetails;
            dst.XeroNetworkKey = src.XeroNetworkKey;
            dst.TaxNumber = src.TaxNumber;
            dst.ContactStatus = src.ContactStatus;
            dst.HasAttachments = src.HasAttachments;
            dst.IsCustomer = src.IsCustomer;
            dst.IsSupplier = src.IsSupplier;
            dst.UseDiscount = src.UseDiscount;
            dst.Discount = src.Discount;
            dst.SalesDefaultAccountCode = src.SalesDefaultAccountCode;
            dst.PurchasesDefaultAccountCode = src.PurchasesDefaultAccountCode;
            // UseBatchPayments is copied directly here, while the later sections first reset their
            // flag to false and then set it. Both ways leave dst with the source's flag value.
            dst.UseBatchPayments = src.UseBatchPayments;
            // The presence of source sections is tested here by the source's own Use* flags.
            if (src.UseBatchPayments)
            {
                dst.UseBatchPayments = true;
                dst.BatchPayments.BankAccountName = src.BatchPayments.BankAccountName;
                dst.BatchPayments.BankAccountNumber = src.BatchPayments.BankAccountNumber;
                dst.BatchPayments.Reference = src.BatchPayments.Reference;
                dst.BatchPayments.Code = src.BatchPayments.Code;
                dst.BatchPayments.Details = src.BatchPayments.Details;
            }
            // Balances are four amounts written into dst.Balances.AccountsPayable and
            // AccountsReceivable, which must already exist on dst and on the source whenever
            // UseBalances is set.
            dst.UseBalances = false;
            if (src.UseBalances)
            {
                dst.UseBalances = true;
                dst.Balances.AccountsPayable.Outstanding = src.Balances.AccountsPayable.Outstanding;
                dst.Balances.AccountsPayable.Overdue = src.Balances.AccountsPayable.Overdue;
                dst.Balances.AccountsReceivable.Outstanding = src.Balances.AccountsReceivable.Outstanding;
                dst.Balances.AccountsReceivable.Overdue = src.Balances.AccountsReceivable.Overdue;
            }
            dst.UsePaymentTerms = false;
            if (src.UsePaymentTerms)
            {
                dst.UsePaymentTerms = true;
                // Each payment-terms section resets its own flag before testing the source, so dst
                // ends with UseBills and UseSales equal to the source's.
                dst.PaymentTerms.UseBills = false;
                if (src.PaymentTerms.UseBills)
                {
                    dst.PaymentTerms.UseBills = true;
                    dst.PaymentTerms.Bills.Day = src.PaymentTerms.Bills.Day;
                    dst.PaymentTerms.Bills.Type = src.PaymentTerms.Bills.Type;
                }
                dst.PaymentTerms.UseSales = false;
                if (src.PaymentTerms.UseSales)
                {
                    dst.PaymentTerms.UseSales = true;
                    dst.PaymentTerms.Sales.Day = src.PaymentTerms.Sales.Day;
                    dst.PaymentTerms.Sales.Type = src.PaymentTerms.Sales.Type;
                }
            }
            dst.UseBrandingTheme = false;
            if (src.UseBrandingTheme)
            {
                dst.UseBrandingTheme = true;
                // The ID, creation date, name and sort order of the branding theme are carried
                // into the existing dst.BrandingTheme.
                dst.BrandingTheme.BrandingThemeID = src.BrandingTheme.BrandingThemeID;
                dst.BrandingTheme.CreatedDateUTC = src.BrandingTheme.CreatedDateUTC;
                dst.BrandingTheme.Name = src.BrandingTheme.Name;
                dst.BrandingTheme.SortOrder = src.BrandingTheme.SortOrder;
            }
            // Addresses and phones are rebuilt as new objects with the same fields, so later edits
            // to the clone's entries do not touch the source's entries.
            dst.Addresses.Clear();
            foreach (var address in src.Addresses)
            {
                dst.Addresses.Add(new XeroAddress
                {
                    AddressType = address.AddressType,
                    AttentionTo = address.AttentionTo,
                    AddressLine1 = address.AddressLine1,
                    AddressLine2 = address.AddressLine2,
                    AddressLine3 = address.AddressLine3,
                    AddressLine4 = address.AddressLine4,
                    City = address.City,
                    Region = address.Region,
                    Country = address.Country,
                    PostalCode = address.PostalCode
                });
            }
            dst.Phones.Clear();
            foreach (var telephone in src.Phones)
            {
                dst.Phones.Add(new XeroPhone
                {
                    PhoneAreaCode = telephone.PhoneAreaCode,
                    PhoneCountryCode = telephone.PhoneCountryCode,
                    PhoneNumber = telephone.PhoneNumber,
                    PhoneType = telephone.PhoneType
                });
            }
            dst.ContactGroups.Clear();
            // Groups are rebuilt rather than shared: each new XeroContactGroup gets the ID, name
            // and status. Its Contacts list is filled by cloning each member with
            // CloneXeroContact, and null members are skipped. This relies on a new group having a
            // non-null Contacts list.
            foreach (var contactGroup in src.ContactGroups)
            {
                var newGroup = new XeroContactGroup();
                newGroup.ContactGroupID = contactGroup.ContactGroupID;
                newGroup.Name = contactGroup.Name;
                newGroup.Status = contactGroup.Status;
                foreach (var contact in contactGroup.Contacts)
                {
                    var newContact = new XeroContact();
                    if (CloneXeroContact(contact, newContact))
                    {
                        newGroup.Contacts.Add(newContact);
                    }
                }
                dst.ContactGroups.Add(newGroup);
            }
            dst.ContactPersons.Clear();
            foreach (var contactPerson in src.ContactPersons)
            {
                dst.ContactPersons.Add(new XeroContactPerson
                {
                    EmailAddress = contactPerson.EmailAddress,
                    FirstName = contactPerson.FirstName,
                    LastName = contactPerson.LastName,
                    IncludeInEmails = contactPerson.IncludeInEmails
                });
            }
            // The tracking-category lists are null-checked on the source, unlike addresses,
            // phones, groups and persons. A null source list leaves dst's list empty after the
            // Clear, and both lists hold XeroSalesTrackingCategory items.
            dst.PurchaseTrackingCategories.Clear();
            if (src.PurchaseTrackingCategories != null)
            {
                foreach (var trackingCategory in src.PurchaseTrackingCategories)
                {
                    dst.PurchaseTrackingCategories.Add(new XeroSalesTrackingCategory
                    {
                        TrackingCategoryName = trackingCategory.TrackingCategoryName,
                        TrackingOptionName = trackingCategory.TrackingOptionName
                    });
                }
            }
            dst.SalesTrackingCategories.Clear();
            if (src.SalesTrackingCategories != null)
            {
                foreach (var trackingCategory in src.SalesTrackingCategories)
                {
                    dst.SalesTrackingCategories.Add(new XeroSalesTrackingCategory
                    {
                        TrackingCategoryName = trackingCategory.TrackingCategoryName,
                        TrackingOptionName = trackingCategory.TrackingOptionName
                    });
                }
            }
            // Each error is carried as a new XeroValidationError holding only its message;
            // src.ValidationErrors must be non-null for this loop.
            dst.HasValidationErrors = src.HasValidationErrors;
            dst.ValidationErrors.Clear();
            foreach (var validationError in src.ValidationErrors)
            {
                dst.ValidationErrors.Add(new XeroValidationError
                {
                    Message = validationError.Message
                });
            }
            return true;
        }

        /// <summary>
        /// Builds an SDK contact from the app model. Each optional section is sent as a new SDK
        /// object only when its Use* flag is set, and each list is replaced by a new List, so items
        /// dst held before are dropped. The app-side Addresses, Phones, ContactGroups and
        /// ContactPersons must be non-null; the two tracking-category lists are tested first.
        /// </summary>
        public static bool CopyXeroContactToContact(XeroContact src, global::Xero.NetStandard.OAuth2.Model.Accounting.Contact dst)
        {
            if (src == null || dst == null)
                return false;

            dst.ContactID = src.ContactID;
            dst.AccountNumber = src.AccountNumber;
            dst.Name = src.Name;
            dst.FirstName = src.FirstName;
            dst.LastName = src.LastName;
            dst.SkypeUserName = src.SkypeUserName;
            dst.EmailAddress = src.EmailAddress;
            dst.ContactNumber = src.ContactNumber;
            dst.DefaultCurrency = src.DefaultCurrency;
            dst.AccountsPayableTaxType = src.AccountsPayableTaxType;
            dst.AccountsReceivableTaxType = src.AccountsReceivableTaxType;
            dst.BankAccountDetails = src.BankAccountDetails;
            dst.XeroNetworkKey = src.XeroNetworkKey;
            dst.TaxNumber = src.TaxNumber;
            dst.ContactStatus = src.ContactStatus;
            dst.HasAttachments = src.HasAttachments;
            dst.IsCustomer = src.IsCustomer;
            dst.IsSupplier = src.IsSupplier;
            dst.SalesDefaultAccountCode = src.SalesDefaultAccountCode;
            dst.PurchasesDefaultAccountCode = src.PurchasesDefaultAccountCode;
            // With UseBatchPayments false, dst.BatchPayments is not touched, so an SDK object that
            // already held batch details keeps them.
            if (src.UseBatchPayments)
            {
                dst.BatchPayments = new global::Xero.NetStandard.OAuth2.Model.Accounting.BatchPaymentDetails();
                dst.BatchPayments.BankAccountName = src.BatchPayments.BankAccountName;
                dst.BatchPayments.BankAccountNumber = src.BatchPayments.BankAccountNumber;
                dst.BatchPayments.Reference = src.BatchPayments.Reference;
                dst.BatchPayments.Code = src.BatchPayments.Code;
                dst.BatchPayments.Details = src.BatchPayments.Details;
            }
            if (src.UseBalances)
            {
                // A new Balances object is created. Each side's amounts are written only inside
                // the branch that finds that side null on the new object and creates it.
                dst.Balances = new global::Xero.NetStandard.OAuth2.Model.Accounting.Balances();
                if (dst.Balances.AccountsPayable == null)
                {
                    dst.Balances.AccountsPayable = new global::Xero.NetStandard.OAuth2.Model.Accounting.AccountsPayable();
                    dst.Balances.AccountsPayable.Outstanding = src.Balances.AccountsPayable.Outstanding;
                    dst.Balances.AccountsPayable.Overdue = src.Balances.AccountsPayable.Overdue;
                }
                if (dst.Balances.AccountsReceivable == null)
                {
                    dst.Balances.AccountsReceivable = new global::Xero.NetStandard.OAuth2.Model.Accounting.AccountsReceivable();
                    dst.Balances.AccountsReceivable.Outstanding = src.Balances.AccountsReceivable.Outstanding;
                    dst.Balances.AccountsReceivable.Overdue = src.Balances.AccountsReceivable.Overdue;
                }
            }
            if (src.UsePaymentTerms)
            {
                dst.PaymentTerms = new global::Xero.NetStandard.OAuth2.Model.Accounting.PaymentTerm();
                // The app-side Day goes straight into the new SDK section, so a section whose
                // UseDay is false still sends its stored Day.
                if (src.PaymentTerms.UseBills)
                {
                    dst.PaymentTerms.Bills = new global::Xero.NetStandard.OAuth2.Model.Accounting.Bill();
                    dst.PaymentTerms.Bills.Day = src.PaymentTerms.Bills.Day;
                    dst.PaymentTerms.Bills.Type = src.PaymentTerms.Bills.Type;
                }
                if (src.PaymentTerms.UseSales)
                {
                    dst.PaymentTerms.Sales = new global::Xero.NetStandard.OAuth2.Model.Accounting.Bill();
                    dst.PaymentTerms.Sales.Day = src.PaymentTerms.Sales.Day;
                    dst.PaymentTerms.Sales.Type = src.PaymentTerms.Sales.Type;
                }
            }
            if (src.UseBrandingTheme)
            {
                // The new SDK BrandingTheme is filled with the ID, name and sort order from the
                // app theme.
                dst.BrandingTheme = new global::Xero.NetStandard.OAuth2.Model.Accounting.BrandingTheme();
                dst.BrandingTheme.BrandingThemeID = src.BrandingTheme.BrandingThemeID;
                dst.BrandingTheme.Name = src.BrandingTheme.Name;
                dst.BrandingTheme.SortOrder = src.BrandingTheme.SortOrder;
            }
            // Assigning a new list, rather than clearing the existing one, means dst.Addresses may
            // be null on entry; the same holds for the other lists below.
            dst.Addresses = new System.Collections.Generic.List<global::Xero.NetStandard.OAuth2.Model.Accounting.Address>();
            foreach (var address in src.Addresses)
            {
                dst.Addresses.Add(new global::Xero.NetStandard.OAuth2.Model.Accounting.Address
                {
                    AddressType = address.AddressType,
                    AttentionTo = address.AttentionTo,
                    AddressLine1 = address.AddressLine1,
                    AddressLine2 = address.AddressLine2,
                    AddressLine3 = address.AddressLine3,
                    AddressLine4 = address.AddressLine4,
                    City = address.City,
                    Region = address.Region,
                    Country = address.Country,
                    PostalCode = address.PostalCode
                });
            }
            dst.Phones = new System.Collections.Generic.List<global::Xero.NetStandard.OAuth2.Model.Accounting.Phone>();
            foreach (var telephone in src.Phones)
            {
                dst.Phones.Add(new global::Xero.NetStandard.OAuth2.Model.Accounting.Phone
                {
                    PhoneAreaCode = telephone.PhoneAreaCode,
                    PhoneCountryCode = telephone.PhoneCountryCode,
                    PhoneNumber = telephone.PhoneNumber,
                    PhoneType = telephone.PhoneType
                });
            }
            dst.ContactGroups = new System.Collections.Generic.List<global::Xero.NetStandard.OAuth2.Model.Accounting.ContactGroup>();
            // Group members are converted by recursive calls to CopyXeroContactToContact, each of
            // which rebuilds that member's own sections and lists. The Add needs a new SDK
            // ContactGroup to start with a non-null Contacts list.
            foreach (var contactGroup in src.ContactGroups)
            {
                var newGroup = new global::Xero.NetStandard.OAuth2.Model.Accounting.ContactGroup();
                newGroup.ContactGroupID = contactGroup.ContactGroupID;
                newGroup.Name = contactGroup.Name;
                newGroup.Status = contactGroup.Status;
                foreach (var contact in contactGroup.Contacts)
                {
                    var newContact = new global::Xero.NetStandard.OAuth2.Model.Accounting.Contact();
                    if (CopyXeroContactToContact(contact, newContact))
                    {
                        newGroup.Contacts.Add(newContact);
                    }
                }
                dst.ContactGroups.Add(newGroup);
            }
            dst.ContactPersons = new System.Collections.Generic.List<global::Xero.NetStandard.OAuth2.Model.Accounting.ContactPerson>();
            foreach (var contactPerson in src.ContactPersons)
            {
                dst.ContactPersons.Add(new global::Xero.NetStandard.OAuth2.Model.Accounting.ContactPerson
                {
                    EmailAddress = contactPerson.EmailAddress,
                    FirstName = contactPerson.FirstName,
                    LastName = contactPerson.LastName,
                    IncludeInEmails = contactPerson.IncludeInEmails
                });
            }
            // The app's PurchaseTrackingCategories maps to the SDK's PurchasesTrackingCategories,
            // and both sides use the sales tracking-category type for purchase categories too. A
            // null source list leaves an empty list on dst.
            dst.PurchasesTrackingCategories = new System.Collections.Generic.List<global::Xero.NetStandard.OAuth2.Model.Accounting.SalesTrackingCategory>();
            if (src.PurchaseTrackingCategories != null)
            {
                foreach (var trackingCategory in src.PurchaseTrackingCategories)
                {
                    dst.PurchasesTrackingCategories.Add(new global::Xero.NetStandard.OAuth2.Model.Accounting.SalesTrackingCategory
                    {
                        TrackingCategoryName = trackingCategory.TrackingCategoryName,
                        TrackingOptionName = trackingCategory.TrackingOptionName
                    });
                }
            }
            dst.SalesTrackingCategories = new System.Collections.Generic.List<global::Xero.NetStandard.OAuth2.Model.Accounting.SalesTrackingCategory>();
            if (src.SalesTrackingCategories != null)
            {
                foreach (var trackingCategory in src.SalesTrackingCategories)
                {
                    dst.SalesTrackingCategories.Add(new global::Xero.NetStandard.OAuth2.Model.Accounting.SalesTrackingCategory
                    {
                        TrackingCategoryName = trackingCategory.TrackingCategoryName,
                        TrackingOptionName = trackingCategory.TrackingOptionName
                    });
                }
            }
            return true;
        }

        /// <summary>
        /// Reads an SDK contact into the app model, using Guid.Empty, false or 0 for missing IDs,
        /// flags and amounts. Optional sections are written into dst's existing objects with their
        /// Use* flags reset first. So dst must already hold BatchPayments, Balances with both
        /// sides, PaymentTerms with Bills and Sales, and BrandingTheme. The SDK's Addresses,
        /// Phones, ContactGroups and ContactPersons must be non-null for their loops.
        /// </summary>
        public static bool CopyContactToXeroContact(global::Xero.NetStandard.OAuth2.Model.Accounting.Contact src, XeroContact dst)
        {
            if (src == null || dst == null)
                return false;

            dst.ContactID = src.ContactID.HasValue ? src.ContactID.Value : System.Guid.Empty;
            dst.AccountNumber = src.AccountNumber;
            dst.Name = src.Name;
            dst.FirstName = src.FirstName;
            dst.LastName = src.LastName;
            dst.SkypeUserName = src.SkypeUserName;
            dst.EmailAddress = src.EmailAddress;
            dst.ContactNumber = src.ContactNumber;
            dst.Website = src.Website;
            dst.DefaultCurrency = src.DefaultCurrency;
            dst.AccountsPayableTaxType = src.AccountsPayableTaxType;
            dst.AccountsReceivableTaxType = src.AccountsReceivableTaxType;
            dst.BankAccountDetails = src.BankAccountDetails;
            dst.XeroNetworkKey = src.XeroNetworkKey;
            dst.TaxNumber = src.TaxNumber;
            dst.ContactStatus = src.ContactStatus;
            dst.HasAttachments = src.HasAttachments.HasValue ? src.HasAttachments.Value : false;
            dst.IsCustomer = src.IsCustomer.HasValue ? src.IsCustomer.Value : false;
            dst.IsSupplier = src.IsSupplier.HasValue ? src.IsSupplier.Value : false;
            // UseDiscount records whether the SDK supplied a discount. A missing discount gives
            // UseDiscount false and Discount 0, so 0 with the flag on means an explicit zero
            // discount.
            dst.UseDiscount = src.Discount.HasValue;
            dst.Discount = src.Discount.HasValue ? src.Discount.Value : 0;
            dst.SalesDefaultAccountCode = src.SalesDefaultAccountCode;
            dst.PurchasesDefaultAccountCode = src.PurchasesDefaultAccountCode;
            dst.UseBatchPayments = false;
            if (src.BatchPayments != null)
            {
                dst.UseBatchPayments = true;
                dst.BatchPayments.BankAccountName = src.BatchPayments.BankAccountName;
                dst.BatchPayments.BankAccountNumber = src.BatchPayments.BankAccountNumber;
                dst.BatchPayments.Reference = src.BatchPayments.Reference;
                dst.BatchPayments.Code = src.BatchPayments.Code;
                dst.BatchPayments.Details = src.BatchPayments.Details;
            }
            dst.UseBalances = false;
            // When Balances is present, its AccountsPayable and AccountsReceivable are read
            // without a test, so they must be present too. Each missing amount becomes 0; for
            // example, a payable Outstanding of null and an Overdue of 120.50 give 0 and 120.50.
            if (src.Balances != null)
            {
                dst.UseBalances = true;
                dst.Balances.AccountsPayable.Outstanding = (src.Balances.AccountsPayable.Outstanding != null ? src.Balances.AccountsPayable.Outstanding.Value : 0);
                dst.Balances.AccountsPayable.Overdue = (src.Balances.AccountsPayable.Overdue != null ? src.Balances.AccountsPayable.Overdue.Value : 0);
                dst.Balances.AccountsReceivable.Outstanding = (src.Balances.AccountsReceivable.Outstanding != null ? src.Balances.AccountsReceivable.Outstanding.Value : 0);
                dst.Balances.AccountsReceivable.Overdue = (src.Balances.AccountsReceivable.Overdue != null ? src.Balances.AccountsReceivable.Overdue.Value : 0);
            }
            dst.UsePaymentTerms = false;
            if (src.PaymentTerms != null)
            {
                dst.UsePaymentTerms = true;
                dst.PaymentTerms.UseBills = false;
                // A bills or sales section that exists without a Day gives Day 0; dst's UseDay for
                // that section is left as it was.
                if (src.PaymentTerms.Bills != null)
                {
                    dst.PaymentTerms.UseBills = true;
                    dst.PaymentTerms.Bills.Day = (src.PaymentTerms.Bills.Day != null ? src.PaymentTerms.Bills.Day.Value : 0);
                    dst.PaymentTerms.Bills.Type = src.PaymentTerms.Bills.Type;
                }
                dst.PaymentTerms.UseSales = false;
                if (src.PaymentTerms.Sales != null)
                {
                    dst.PaymentTerms.UseSales = true;
                    dst.PaymentTerms.Sales.Day = (src.PaymentTerms.Sales.Day != null ? src.PaymentTerms.Sales.Day.Value : 0);
                    dst.PaymentTerms.Sales.Type = src.PaymentTerms.Sales.Type;
                }
            }
            dst.UseBrandingTheme = false;
            if (src.BrandingTheme != null)
            {
                dst.UseBrandingTheme = true;
                dst.BrandingTheme.BrandingThemeID = (src.BrandingTheme.BrandingThemeID != null ? src.BrandingTheme.BrandingThemeID.Value : System.Guid.Empty);
                // CreatedDateUTC is assigned only when present, so a missing date leaves what
                // dst.BrandingTheme held; a missing sort order becomes 0 and a missing ID becomes
                // Guid.Empty.
                if (src.BrandingTheme.CreatedDateUTC != null)
                    dst.BrandingTheme.CreatedDateUTC = src.BrandingTheme.CreatedDateUTC.Value;
                dst.BrandingTheme.Name = src.BrandingTheme.Name;
                dst.BrandingTheme.SortOrder = (src.BrandingTheme.SortOrder != null ? src.BrandingTheme.SortOrder.Value : 0);
            }
            dst.Addresses.Clear();
            foreach (var address in src.Addresses)
            {
                dst.Addresses.Add(new XeroAddress
                {
                    AddressType = address.AddressType,
                    AttentionTo = address.AttentionTo,
                    AddressLine1 = address.AddressLine1,
                    AddressLine2 = address.AddressLine2,
                    AddressLine3 = address.AddressLine3,
                    AddressLine4 = address.AddressLine4,
                    City = address.City,
                    Region = address.Region,
                    Country = address.Country,
                    PostalCode = address.PostalCode
                });
            }
            dst.Phones.Clear();
            foreach (var telephone in src.Phones)
            {
                dst.Phones.Add(new XeroPhone
                {
                    PhoneAreaCode = telephone.PhoneAreaCode,
                    PhoneCountryCode = telephone.PhoneCountryCode,
                    PhoneNumber = telephone.PhoneNumber,
                    PhoneType = telephone.PhoneType
                });
            }
            dst.ContactGroups.Clear();
            foreach (var contactGroup in src.ContactGroups)
            {
                var newGroup = new XeroContactGroup();
                // A missing group ID becomes Guid.Empty. Members are read by recursive calls to
                // CopyContactToXeroContact, so each member must itself have non-null address,
                // phone, group and person lists.
                newGroup.ContactGroupID = contactGroup.ContactGroupID == null ? System.Guid.Empty : contactGroup.ContactGroupID.Value;
                newGroup.Name = contactGroup.Name;
                newGroup.Status = contactGroup.Status;
                foreach (var contact in contactGroup.Contacts)
                {
                    var newContact = new XeroContact();
                    if (CopyContactToXeroContact(contact, newContact))
                    {
                        newGroup.Contacts.Add(newContact);
                    }
                }
                dst.ContactGroups.Add(newGroup);
            }
            dst.ContactPersons.Clear();
            // Contact persons are built inline, and a missing IncludeInEmails reads as false, the
            // same rule CopyContactPersonToXeroContactPerson applies.
            foreach (var contactPerson in src.ContactPersons)
            {
                dst.ContactPersons.Add(new XeroContactPerson
                {
                    EmailAddress = contactPerson.EmailAddress,
                    FirstName = contactPerson.FirstName,
                    LastName = contactPerson.LastName,
                    IncludeInEmails = contactPerson.IncludeInEmails.HasValue ? contactPerson.IncludeInEmails.Value : false
                });
            }
            dst.PurchaseTrackingCategories.Clear();
            // The SDK's PurchasesTrackingCategories fills the app's PurchaseTrackingCategories; a
            // null SDK list leaves the cleared app list empty.
            if (src.PurchasesTrackingCategories != null)
            {
                foreach (var trackingCategory in src.PurchasesTrackingCategories)
                {
                    dst.PurchaseTrackingCategories.Add(new XeroSalesTrackingCategory
                    {
                        TrackingCategoryName = trackingCategory.TrackingCategoryName,
                        TrackingOptionName = trackingCategory.TrackingOptionName
                    });
                }
            }
            dst.SalesTrackingCategories.Clear();
            if (src.SalesTrackingCategories != null)
            {
                foreach (var trackingCategory in src.SalesTrackingCategories)
                {
                    dst.SalesTrackingCategories.Add(new XeroSalesTrackingCategory
                    {
                        TrackingCategoryName = trackingCategory.TrackingCategoryName,
                        TrackingOptionName = trackingCategory.TrackingOptionName
                    });
                }
            }
            // A missing HasValidationErrors reads as false, and a null SDK error list leaves dst's
            // list empty after the Clear.
            dst.HasValidationErrors = src.HasValidationErrors.HasValue ? src.HasValidationErrors.Value : false;
            dst.ValidationErrors.Clear();
            if (src.ValidationErrors != null)
            {
                foreach (var validationError in src.ValidationErrors)
                {
                    dst.ValidationErrors.Add(new XeroValidationError
                    {
                        Message = validationError.Message
                    });
                }
            }
            return true;
        }

        /// <summary>
        /// A sales tracking category is a category name and an option name, copied as they are in
        /// all three directions.
        /// </summary>
        public static bool CloneXeroSalesTrackingCategory(XeroSalesTrackingCategory src, XeroSalesTrackingCategory dst)
        {
            if (src == null || dst == null)
                return false;

            dst.TrackingCategoryName = src.TrackingCategoryName;
            dst.TrackingOptionName = src.TrackingOptionName;
            return true;
        }

        /// <summary>
        /// Writes the two names into the SDK SalesTrackingCategory with no conversion.
        /// </summary>
        public static bool CopyXeroSalesTrackingCategoryToSalesTrackingCategory(XeroSalesTrackingCategory src, global::Xero.NetStandard.OAuth2.Model.Accounting.SalesTrackingCategory dst)
        {
            if (src == null || dst == null)
                return false;

            dst.TrackingCategoryName = src.TrackingCategoryName;
            dst.TrackingOptionName = src.TrackingOptionName;
            return true;
        }

        /// <summary>
        /// Reverse of CopyXeroSalesTrackingCategoryToSalesTrackingCategory, writing the two names
        /// back into the app object.
        /// </summary>
        public static bool CopySalesTrackingCategoryToXeroSalesTrackingCategory(global::Xero.NetStandard.OAuth2.Model.Accounting.SalesTrackingCategory src, XeroSalesTrackingCategory dst)
        {
            if (src == null || dst == null)
                return false;

            dst.TrackingCategoryName = src.TrackingCategoryName;
            dst.TrackingOptionName = src.TrackingOptionName;
            return true;
        }

        /// <summary>
        /// Clones an invoice into an existing XeroInvoice, copying each value with its Use* flag.
        /// The contact becomes a new XeroContact with only ContactID and Name set from the source.
        /// The credit-note, line-item, overpayment and prepayment lists are rebuilt through their
        /// own Clone methods. A child list that is null on the source is skipped entirely, so dst
        /// keeps the items it already had there.
        /// </summary>
        public static bool CloneXeroInvoice(XeroInvoice src, XeroInvoice dst)
        {
            if (src == null || dst == null)
                return false;

            dst.InvoiceID = src.InvoiceID;
            dst.UseAmountCredited = src.UseAmountCredited;
            dst.AmountCredited = src.AmountCredited;
            dst.UseAmountDue = src.UseAmountDue;
            dst.AmountDue = src.AmountDue;
            dst.UseAmountPaid = src.UseAmountPaid;
            dst.AmountPaid = src.AmountPaid;
            dst.UseBrandingThemeID = src.UseBrandingThemeID;
            dst.BrandingThemeID = src.BrandingThemeID;
            // With src.Contact null, dst.Contact is not cleared and keeps any earlier contact.
            if (src.Contact != null)
            {
                dst.Contact = new XeroContact
                {
                    ContactID = src.Contact.ContactID,
                    Name = src.Contact.Name
                };
            }
            if (src.CreditNotes != null)
            {
                // The Clear sits inside the null test, so dst's list is replaced only when the
                // source has one. Each credit note is deep-cloned, which in turn clones its
                // allocations and payments and can lead back into CloneXeroInvoice.
                dst.CreditNotes.Clear();
                foreach (var creditNote in src.CreditNotes)
                {
                    var newCreditNote = new XeroCreditNote();
                    if (CloneXeroCreditNote(creditNote, newCreditNote))
                        dst.CreditNotes.Add(newCreditNote);
                }
            }
            dst.CurrencyCode = src.CurrencyCode;
            dst.UseCurrencyRate = src.UseCurrencyRate;
            dst.CurrencyRate = src.CurrencyRate;
            dst.UseDate = src.UseDate;
            dst.Date = src.Date;
            dst.UseDueDate = src.UseDueDate;
            dst.DueDate = src.DueDate;
            dst.UseExpectedPaymentDate = src.UseExpectedPaymentDate;
            dst.ExpectedPaymentDate = src.ExpectedPaymentDate;
            dst.UseFullyPaidOnDate = src.UseFullyPaidOnDate;
            dst.FullyPaidOnDate = src.FullyPaidOnDate;
            dst.UseHasAttachments = src.UseHasAttachments;
            dst.HasAttachments = src.HasAttachments;
            if (src.LineItems != null)
            {
                dst.LineItems.Clear();
                foreach (var lineItem in src.LineItems)
                {
                    var newLineItem = new XeroLineItem();
                    // CloneXeroLineItem returns false only for a null entry, so null line items
                    // are dropped; the overpayment and prepayment loops below follow the same
                    // rule.
                    if (CloneXeroLineItem(lineItem, newLineItem))
                        dst.LineItems.Add(newLineItem);
                }
            }
            dst.LineAmountTypes = src.LineAmountTypes;
            if (src.Overpayments != null)
            {
                dst.Overpayments.Clear();
                foreach (var overpayment in src.Overpayments)
                {
                    var newOverpayment = new XeroOverpayment();
                    if (CloneXeroOverpayment(overpayment, newOverpayment))
                        dst.Overpayments.Add(newOverpayment);
                }
            }
            if (src.Prepayments != null)
            {
                dst.Prepayments.Clear();
                foreach (var prepayment in src.Prepayments)
                {
                    var newPrepayment = new XeroPrepayment();
                    if (CloneXeroPrepayment(prepayment, newPrepayment))
                        dst.Prepayments.Add(newPrepayment);
                }
            }
            dst.UsePlannedPaymentDate = src.UsePlannedPaymentDate;
            dst.PlannedPaymentDate = src.PlannedPaymentDate;
            dst.Reference = src.Reference;
            dst.UseSentToContact = src.UseSentToContact;
            dst.SentToContact = src.SentToContact;
            dst.Status = src.Status;
            dst.UseSubTotal = src.UseSubTotal;
            dst.SubTotal = src.SubTotal;
            dst.UseTotal = src.UseTotal;
            dst.Total = src.Total;
            dst.UseTotalTax = src.UseTotalTax;
            dst.TotalTax = src.TotalTax;
            dst.Type = src.Type;
            dst.Url = src.Url;
            dst.UseInvoiceNumber = src.UseInvoiceNumber;
            dst.InvoiceNumber = src.InvoiceNumber;
            return true;
        }

        /// <summary>
        /// Writes an app invoice into an SDK Invoice, sending each flagged value only when its Use*
        /// flag is set and leaving the SDK property as it was otherwise. Line items are the one
        /// child list sent, and they replace dst's list with a new List when the source has them.
        /// </summary>
        public static bool CopyXeroInvoiceToInvoice(XeroInvoice src, global::Xero.NetStandard.OAuth2.Model.Accounting.Invoice dst)
        {
            if (src == null || dst == null)
                return false;

            // InvoiceID has no Use* flag and is written on every call, whatever Guid the app
            // invoice holds.
            dst.InvoiceID = src.InvoiceID;
            if (src.UseBrandingThemeID)
            {
                dst.BrandingThemeID = src.BrandingThemeID;
            }
            if (src.Contact != null)
            {
                // The SDK contact is a new object filled with only ContactID and Name; with
                // src.Contact null, dst.Contact is left as it was.
                dst.Contact = new global::Xero.NetStandard.OAuth2.Model.Accounting.Contact
                {
                    ContactID = src.Contact.ContactID,
                    Name = src.Contact.Name
                };
            }
            dst.CurrencyCode = src.CurrencyCode;
            if (src.UseCurrencyRate)
            {
                dst.CurrencyRate = src.CurrencyRate;
            }
            if (src.UseDate)
            {
                dst.Date = src.Date;
            }
            if (src.UseDueDate)
            {
                dst.DueDate = src.DueDate;
            }
            if (src.UseExpectedPaymentDate)
            {
                dst.ExpectedPaymentDate = src.ExpectedPaymentDate;
            }
            if (src.LineItems != null)
            {
                dst.LineItems = new System.Collections.Generic.List<global::Xero.NetStandard.OAuth2.Model.Accounting.LineItem>();
                foreach (var lineItem in src.LineItems)
                {
                    var newLineItem = new global::Xero.NetStandard.OAuth2.Model.Accounting.LineItem();
                    if (CopyXeroLineItemToLineItem(lineItem, newLineItem))
                        dst.LineItems.Add(newLineItem);
                }
            }
            dst.LineAmountTypes = src.LineAmountTypes;
            if (src.UsePlannedPaymentDate)
            {
                dst.PlannedPaymentDate = src.PlannedPaymentDate;
            }
            dst.Reference = src.Reference;
            if (src.UseSentToContact)
            {
                dst.SentToContact = src.SentToContact;
            }
            dst.Status = src.Status;
            dst.Type = src.Type;
            dst.Url = src.Url;
            // InvoiceNumber is written as it stands, whatever UseInvoiceNumber holds.
            dst.InvoiceNumber = src.InvoiceNumber;
            return true;
        }

        /// <summary>
        /// Reads an SDK invoice into the app model. Each nullable with a matching Use* flag sets
        /// that flag from presence and assigns the value only when present, so a missing value
        /// leaves dst's field unchanged with its flag false. A missing InvoiceID leaves
        /// dst.InvoiceID unchanged. Child lists are cleared and refilled only when the SDK list is
        /// non-null.
        /// </summary>
        public static bool CopyInvoiceToXeroInvoice(global::Xero.NetStandard.OAuth2.Model.Accounting.Invoice src, XeroInvoice dst)
        {
            if (src == null || dst == null)
                return false;

            if (src.InvoiceID != null)
            {
                dst.InvoiceID = src.InvoiceID.Value;
            }
            // Setting the flag before the value means a missing value clears the flag even on a
            // reused destination, while the stored amount stays as it was.
            dst.UseAmountCredited = src.AmountCredited != null;
            if (src.AmountCredited != null)
            {
                dst.AmountCredited = src.AmountCredited.Value;
            }
            dst.UseAmountDue = src.AmountDue != null;
            if (src.AmountDue != null)
            {
                dst.AmountDue = src.AmountDue.Value;
            }
            dst.UseAmountPaid = src.AmountPaid != null;
            if (src.AmountPaid != null)
            {
                dst.AmountPaid = src.AmountPaid.Value;
            }
            dst.UseBrandingThemeID = src.BrandingThemeID != null;
            if (src.BrandingThemeID != null)
            {
                dst.BrandingThemeID = src.BrandingThemeID.Value;
            }
            if (src.Contact != null)
            {
                // The app contact is a fresh XeroContact holding the SDK contact's ID, when
                // present, and its name.
                dst.Contact = new XeroContact();
                if (src.Contact.ContactID != null)
                {
                    dst.Contact.ContactID = src.Contact.ContactID.Value;
                }
                dst.Contact.Name = src.Contact.Name;
            }
            if (src.CreditNotes != null)
            {
                dst.CreditNotes.Clear();
                foreach (var creditNote in src.CreditNotes)
                {
                    var newCreditNote = new XeroCreditNote();
                    // CopyCreditNoteToXeroCreditNote returns false only for a null entry, so null
                    // credit notes from the SDK are skipped; the line-item, overpayment and
                    // prepayment loops behave the same way.
                    if (CopyCreditNoteToXeroCreditNote(creditNote, newCreditNote))
                        dst.CreditNotes.Add(newCreditNote);
                }
            }
            dst.CurrencyCode = src.CurrencyCode;
            dst.UseCurrencyRate = src.CurrencyRate != null;
            if (src.CurrencyRate != null)
            {
                dst.CurrencyRate = src.CurrencyRate.Value;
            }
            dst.UseDate = src.Date != null;
            if (src.Date != null)
            {
                dst.Date = src.Date.Value;
            }
            dst.UseDueDate = src.DueDate != null;
            if (src.DueDate != null)
            {
                dst.DueDate = src.DueDate.Value;
            }
            dst.UseExpectedPaymentDate = src.ExpectedPaymentDate != null;
            if (src.ExpectedPaymentDate != null)
            {
                dst.ExpectedPaymentDate = src.ExpectedPaymentDate.Value;
            }
            dst.UseFullyPaidOnDate = src.FullyPaidOnDate != null;
            if (src.FullyPaidOnDate != null)
            {
                dst.FullyPaidOnDate = src.FullyPaidOnDate.Value;
            }
            dst.UseHasAttachments = src.HasAttachments != null;
            // HasAttachments gets both a flag and a value, with a missing value read as false.
            dst.HasAttachments = src.HasAttachments != null ? src.HasAttachments.Value : false;
            if (src.LineItems != null)
            {
                dst.LineItems.Clear();
                foreach (var lineItem in src.LineItems)
                {
                    var newLineItem = new XeroLineItem();
                    if (CopyLineItemToXeroLineItem(lineItem, newLineItem))
                        dst.LineItems.Add(newLineItem);
                }
            }
            dst.LineAmountTypes = src.LineAmountTypes;
            if (src.Overpayments != null)
            {
                dst.Overpayments.Clear();
                foreach (var overpayment in src.Overpayments)
                {
                    var newOverpayment = new XeroOverpayment();
                    if (CopyOverpaymentToXeroOverpayment(overpayment, newOverpayment))
                        dst.Overpayments.Add(newOverpayment);
                }
            }
            if (src.Prepayments != null)
            {
                dst.Prepayments.Clear();
                foreach (var prepayment in src.Prepayments)
                {
                    var newPrepayment = new XeroPrepayment();
                    if (CopyPrepaymentToXeroPrepayment(prepayment, newPrepayment))
                        dst.Prepayments.Add(newPrepayment);
                }
            }
            dst.UsePlannedPaymentDate = src.PlannedPaymentDate != null;
            if (src.PlannedPaymentDate != null)
            {
                dst.PlannedPaymentDate = src.PlannedPaymentDate.Value;
            }
            dst.Reference = src.Reference;
            dst.UseSentToContact = src.SentToContact != null;
            if (src.SentToContact != null)
            {
                dst.SentToContact = src.SentToContact.Value;
            }
            dst.Status = src.Status;
            dst.UseSubTotal = src.SubTotal != null;
            if (src.SubTotal != null)
            {
                dst.SubTotal = src.SubTotal.Value;
            }
            dst.UseTotal = src.Total != null;
            if (src.Total != null)
            {
                dst.Total = src.Total.Value;
            }
            dst.UseTotalTax = src.TotalTax != null;
            if (src.TotalTax != null)
            {
                dst.TotalTax = src.TotalTax.Value;
            }
            dst.Type = src.Type;
            dst.Url = src.Url;
            // UseInvoiceNumber is true only for a number with some non-whitespace text: null, ""
            // and "   " all give false. The raw string is still copied, so "   " is stored with
            // its flag off.
            dst.UseInvoiceNumber = !string.IsNullOrWhiteSpace(src.InvoiceNumber);
            dst.InvoiceNumber = src.InvoiceNumber;
            return true;
        }

        /// <summary>
        /// Clones a credit note, keeping every Use* flag with its value. The allocation, payment,
        /// line-item, warning and error lists are replaced only when the source list is non-null.
        /// Allocations and payments are deep-cloned and may in turn clone invoices, credit notes,
        /// prepayments and overpayments. The contact becomes a new XeroContact holding only the
        /// name.
        /// </summary>
        public static bool CloneXeroCreditNote(XeroCreditNote src, XeroCreditNote dst)
        {
            if (src == null || dst == null)
                return false;

            dst.UseCISRate = src.UseCISRate;
            dst.CISRate = src.CISRate;
            dst.UseFullyPaidOnDate = src.UseFullyPaidOnDate;
            dst.FullyPaidOnDate = src.FullyPaidOnDate;
            dst.UseCreditNoteID = src.UseCreditNoteID;
            dst.CreditNoteID = src.CreditNoteID;
            dst.CreditNoteNumber = src.CreditNoteNumber;
            dst.Reference = src.Reference;
            // SentToContact has no Use* flag on the credit note and is copied as a plain value.
            dst.SentToContact = src.SentToContact;
            dst.UseCurrencyRate = src.UseCurrencyRate;
            dst.CurrencyRate = src.CurrencyRate;
            dst.UseRemainingCredit = src.UseRemainingCredit;
            dst.RemainingCredit = src.RemainingCredit;
            if (src.Allocations != null)
            {
                dst.Allocations.Clear();
                foreach (var allocation in src.Allocations)
                {
                    var newAllocation = new XeroAllocation();
                    if (CloneXeroAllocation(allocation, newAllocation))
                        dst.Allocations.Add(newAllocation);
                }
            }
            dst.UseAppliedAmount = src.UseAppliedAmount;
            dst.AppliedAmount = src.AppliedAmount;
            if (src.Payments != null)
            {
                dst.Payments.Clear();
                foreach (var payment in src.Payments)
                {
                    var newPayment = new XeroPayment();
                    if (CloneXeroPayment(payment, newPayment))
                        dst.Payments.Add(newPayment);
                }
            }
            dst.UseBrandingThemeID = src.UseBrandingThemeID;
            dst.BrandingThemeID = src.BrandingThemeID;
            dst.StatusAttributeString = src.StatusAttributeString;
            dst.HasAttachments = src.HasAttachments;
            dst.UpdatedDateUTC = src.UpdatedDateUTC;
            dst.UseCISDeduction = src.UseCISDeduction;
            dst.CISDeduction = src.CISDeduction;
            dst.UseTotal = src.UseTotal;
            dst.Total = src.Total;
            dst.Type = src.Type;
            dst.Status = src.Status;
            dst.CurrencyCode = src.CurrencyCode;
            dst.LineAmountTypes = src.LineAmountTypes;
            if (src.Contact != null)
            {
                dst.Contact = new XeroContact();
                dst.Contact.Name = src.Contact.Name;
            }
            dst.UseDueDate = src.UseDueDate;
            dst.DueDate = src.DueDate;
            dst.UseSubTotal = src.UseSubTotal;
            dst.SubTotal = src.SubTotal;
            dst.UseTotalTax = src.UseTotalTax;
            dst.TotalTax = src.TotalTax;
            if (src.LineItems != null)
            {
                dst.LineItems.Clear();
                foreach (var lineItem in src.LineItems)
                {
                    var newLineItem = new XeroLineItem();
                    if (CloneXeroLineItem(lineItem, newLineItem))
                        dst.LineItems.Add(newLineItem);
                }
            }
            if (src.Warnings != null)
            {
                dst.Warnings.Clear();
                foreach (var warning in src.Warnings)
                {
                    // Warnings and validation errors are carried as new XeroValidationError
                    // objects holding only the message.
                    var newWarning = new XeroValidationError
                    {
                        Message = warning.Message
                    };
                    dst.Warnings.Add(newWarning);
                }
            }
            dst.HasErrors = src.HasErrors;
            if (src.ValidationErrors != null)
            {
                dst.ValidationErrors.Clear();
                foreach (var validationError in src.ValidationErrors)
                {
                    var newValidationError = new XeroValidationError
                    {
                        Message = validationError.Message
                    };
                    dst.ValidationErrors.Add(newValidationError);
                }
            }
            return true;
        }

        /// <summary>
        /// Writes an app credit note into an SDK CreditNote, sending flagged values only when their
        /// Use* flag is set. Allocations, payments and line items each replace dst's list with a
        /// new List built through the matching SDK-bound copy when the source list exists. The
        /// contact becomes a new SDK Contact holding only the name.
        /// </summary>
        public static bool CopyXeroCreditNoteToCreditNote(XeroCreditNote src, global::Xero.NetStandard.OAuth2.Model.Accounting.CreditNote dst)
        {
            if (src == null || dst == null)
                return false;

            if (src.UseFullyPaidOnDate)
            {
                dst.FullyPaidOnDate = src.FullyPaidOnDate;
            }
            if (src.UseCreditNoteID)
            {
                dst.CreditNoteID = src.CreditNoteID;
            }
            // CreditNoteNumber, Reference and the other unflagged fields are written on every
            // call, so a null string in the app model is sent as null.
            dst.CreditNoteNumber = src.CreditNoteNumber;
            dst.Reference = src.Reference;
            if (src.UseCurrencyRate)
            {
                dst.CurrencyRate = src.CurrencyRate;
            }
            if (src.UseRemainingCredit)
            {
                dst.RemainingCredit = src.RemainingCredit;
            }
            if (src.Allocations != null)
            {
                dst.Allocations = new System.Collections.Generic.List<global::Xero.NetStandard.OAuth2.Model.Accounting.Allocation>();
                foreach (var allocation in src.Allocations)
                {
                    var newAllocation = new global::Xero.NetStandard.OAuth2.Model.Accounting.Allocation();
                    if (CopyXeroAllocationToAllocation(allocation, newAllocation))
                        dst.Allocations.Add(newAllocation);
                }
            }
            if (src.UseAppliedAmount)
            {
                dst.AppliedAmount = src.AppliedAmount;
            }
            if (src.Payments != null)
            {
                dst.Payments = new System.Collections.Generic.List<global::Xero.NetStandard.OAuth2.Model.Accounting.Payment>();
                foreach (var payment in src.Payments)
                {
                    var newPayment = new global::Xero.NetStandard.OAuth2.Model.Accounting.Payment();
                    if (CopyXeroPaymentToPayment(payment, newPayment))
                        dst.Payments.Add(newPayment);
                }
            }
            if (src.UseBrandingThemeID)
            {
                dst.BrandingThemeID = src.BrandingThemeID;
            }
            dst.StatusAttributeString = src.StatusAttributeString;
            // HasAttachments is a plain boolean in the app model and is sent as a value even when
            // false.
            dst.HasAttachments = src.HasAttachments;
            if (src.UseTotal)
            {
                dst.Total = src.Total;
            }
            dst.Type = src.Type;
            dst.Status = src.Status;
            dst.CurrencyCode = src.CurrencyCode;
            dst.LineAmountTypes = src.LineAmountTypes;
            if (src.Contact != null)
            {
                dst.Contact = new global::Xero.NetStandard.OAuth2.Model.Accounting.Contact();
                dst.Contact.Name = src.Contact.Name;
            }
            if (src.UseDueDate)
            {
                dst.DueDate = src.DueDate;
            }
            if (src.UseSubTotal)
            {
                dst.SubTotal = src.SubTotal;
            }
            if (src.UseTotalTax)
            {
                dst.TotalTax = src.TotalTax;
            }
            if (src.LineItems != null)
            {
                dst.LineItems = new System.Collections.Generic.List<global::Xero.NetStandard.OAuth2.Model.Accounting.LineItem>();
                foreach (var lineItem in src.LineItems)
                {
                    var newLineItem = new global::Xero.NetStandard.OAuth2.Model.Accounting.LineItem();
                    if (CopyXeroLineItemToLineItem(lineItem, newLineItem))
                        dst.LineItems.Add(newLineItem);
                }
            }
            dst.HasErrors = src.HasErrors;
            return true;
        }

        /// <summary>
        /// Reads an SDK credit note into the app model, setting each Use* flag from whether the
        /// nullable holds a value. Missing SentToContact, HasAttachments and HasErrors read as
        /// false, and a missing UpdatedDateUTC leaves dst's date unchanged. The child lists are
        /// cleared and rebuilt only when the SDK list is non-null.
        /// </summary>
        public static bool CopyCreditNoteToXeroCreditNote(global::Xero.NetStandard.OAuth2.Model.Accounting.CreditNote src, XeroCreditNote dst)
        {
            if (src == null || dst == null)
                return false;

            dst.UseCISRate = src.CISRate != null;
            if (src.CISRate != null)
            {
                dst.CISRate = src.CISRate.Value;
            }
            dst.UseFullyPaidOnDate = src.FullyPaidOnDate != null;
            if (src.FullyPaidOnDate != null)
            {
                dst.FullyPaidOnDate = src.FullyPaidOnDate.Value;
            }
            dst.UseCreditNoteID = src.CreditNoteID != null;
            if (src.CreditNoteID != null)
            {
                dst.CreditNoteID = src.CreditNoteID.Value;
            }
            dst.CreditNoteNumber = src.CreditNoteNumber;
            dst.Reference = src.Reference;
            dst.SentToContact = src.SentToContact != null ? src.SentToContact.Value : false;
            dst.UseCurrencyRate = src.CurrencyRate != null;
            if (src.CurrencyRate != null)
            {
                dst.CurrencyRate = src.CurrencyRate.Value;
            }
            dst.UseRemainingCredit = src.RemainingCredit != null;
            if (src.RemainingCredit != null)
            {
                dst.RemainingCredit = src.RemainingCredit.Value;
            }
            if (src.Allocations != null)
            {
                dst.Allocations.Clear();
                foreach (var allocation in src.Allocations)
                {
                    var newAllocation = new XeroAllocation();
                    if (CopyAllocationToXeroAllocation(allocation, newAllocation))
                        dst.Allocations.Add(newAllocation);
                }
            }
            dst.UseAppliedAmount = src.AppliedAmount != null && src.AppliedAmount != null;
            if (src.AppliedAmount != null)
            {
                dst.AppliedAmount = src.AppliedAmount.Value;
            }
            if (src.Payments != null)
            {
                dst.Payments.Clear();
                foreach (var payment in src.Payments)
                {
                    var newPayment = new XeroPayment();
                    if (CopyPaymentToXeroPayment(payment, newPayment))
                        dst.Payments.Add(newPayment);
                }
            }
            dst.UseBrandingThemeID = src.BrandingThemeID != null;
            if (src.BrandingThemeID != null)
            {
                dst.BrandingThemeID = src.BrandingThemeID.Value;
            }
            dst.StatusAttributeString = src.StatusAttributeString;
            dst.HasAttachments = src.HasAttachments != null ? src.HasAttachments.Value : false;
            if (src.UpdatedDateUTC != null)
            {
                dst.UpdatedDateUTC = src.UpdatedDateUTC.Value;
            }
            dst.UseCISDeduction = src.CISDeduction != null;
            if (src.CISDeduction != null)
            {
                dst.CISDeduction = src.CISDeduction.Value;
            }
            dst.UseTotal = src.Total != null;
            if (src.Total != null)
            {
                dst.Total = src.Total.Value;
            }
            dst.Type = src.Type;
            dst.Status = src.Status;
            dst.CurrencyCode = src.CurrencyCode;
            dst.LineAmountTypes = src.LineAmountTypes;
            if (src.Contact != null)
            {
                dst.Contact = new XeroContact();
                dst.Contact.Name = src.Contact.Name;
            }
            dst.UseDueDate = src.DueDate != null;
            if (src.DueDate != null)
            {
                dst.DueDate = src.DueDate.Value;
            }
            dst.UseSubTotal = src.SubTotal != null;
            if (src.SubTotal != null)
            {
                dst.SubTotal = src.SubTotal.Value;
            }
            dst.UseTotalTax = src.TotalTax != null;
            if (src.TotalTax != null)
            {
                dst.TotalTax = src.TotalTax.Value;
            }
            if (src.LineItems != null)
            {
                dst.LineItems.Clear();
                foreach (var lineItem in src.LineItems)
                {
                    var newLineItem = new XeroLineItem();
                    if (CopyLineItemToXeroLineItem(lineItem, newLineItem))
                        dst.LineItems.Add(newLineItem);
                }
            }
            // Each SDK warning, and each validation error below, is reduced to a new
            // XeroValidationError carrying its message.
            if (src.Warnings != null)
            {
                dst.Warnings.Clear();
                foreach (var errVal in src.Warnings)
                {
                    var warning = new XeroValidationError
                    {
                        Message = errVal.Message
                    };
                    dst.Warnings.Add(warning);
                }
            }
            dst.HasErrors = src.HasErrors != null ? src.HasErrors.Value : false;
            if (src.ValidationErrors != null)
            {
                dst.ValidationErrors.Clear();
                foreach (var errVal in src.ValidationErrors)
                {
                    var errval = new XeroValidationError
                    {
                        Message = errVal.Message
                    };
                    dst.ValidationErrors.Add(errval);
                }
            }
            return true;
        }

        /// <summary>
        /// Clones a payment, its flags and its linked documents. The account, overpayment,
        /// prepayment, credit note and invoice are each cloned into a new object only when the
        /// source has one, so a missing link leaves dst's existing link in place. The nested calls'
        /// results are not checked. Credit notes and overpayments can hold payments again, so the
        /// source graph must not loop back on itself.
        /// </summary>
        public static bool CloneXeroPayment(XeroPayment src, XeroPayment dst)
        {
            if (src == null || dst == null)
                return false;

            dst.UsePaymentID = src.UsePaymentID;
            dst.PaymentID = src.PaymentID;
            dst.UseDate = src.UseDate;
            dst.Date = src.Date;
            // HasAccount, IsReconciled, the text fields and UpdatedDateUTC have no Use* flag and
            // are copied as plain values.
            dst.HasAccount = src.HasAccount;
            dst.Details = src.Details;
            dst.Particulars = src.Particulars;
            dst.BankAccountNumber = src.BankAccountNumber;
            dst.UseBatchPaymentID = src.UseBatchPaymentID;
            dst.BatchPaymentID = src.BatchPaymentID;
            dst.UpdatedDateUTC = src.UpdatedDateUTC;
            dst.IsReconciled = src.IsReconciled;
            dst.Reference = src.Reference;
            dst.UseAmount = src.UseAmount;
            dst.Amount = src.Amount;
            dst.UseCurrencyRate = src.UseCurrencyRate;
            dst.CurrencyRate = src.CurrencyRate;
            dst.Code = src.Code;
            dst.CreditNoteNumber = src.CreditNoteNumber;
            dst.InvoiceNumber = src.InvoiceNumber;
            dst.PaymentType = src.PaymentType;
            dst.Status = src.Status;
            dst.StatusAttributeString = src.StatusAttributeString;
            if (src.Account != null)
            {
                dst.Account = new XeroAccount();
                CloneXeroAccount(src.Account, dst.Account);
            }
            if (src.Overpayment != null)
            {
                dst.Overpayment = new XeroOverpayment();
                CloneXeroOverpayment(src.Overpayment, dst.Overpayment);
            }
            if (src.Prepayment != null)
            {
                dst.Prepayment = new XeroPrepayment();
                CloneXeroPrepayment(src.Prepayment, dst.Prepayment);
            }
            if (src.CreditNote != null)
            {
                dst.CreditNote = new XeroCreditNote();
                CloneXeroCreditNote(src.CreditNote, dst.CreditNote);
            }
            if (src.Invoice != null)
            {
                dst.Invoice = new XeroInvoice();
                CloneXeroInvoice(src.Invoice, dst.Invoice);
            }
            dst.HasValidationErrors = src.HasValidationErrors;
            // Validation errors are rebuilt message by message, and only when the source list is
            // non-null; otherwise dst keeps its earlier list.
            if (src.ValidationErrors != null)
            {
                dst.ValidationErrors.Clear();
                foreach (var errVal in src.ValidationErrors)
                {
                    var newValidationError = new XeroValidationError
                    {
                        Message = errVal.Message
                    };
                    dst.ValidationErrors.Add(newValidationError);
                }
            }
            return true;
        }

        /// <summary>
        /// Writes an app payment into an SDK Payment, sending the IDs, date, amount and rate only
        /// when their Use* flag is set. Each linked account, overpayment, prepayment, credit note
        /// or invoice is sent as a new SDK object filled by the matching copy. HasValidationErrors
        /// goes across as a flag.
        /// </summary>
        public static bool CopyXeroPaymentToPayment(XeroPayment src, global::Xero.NetStandard.OAuth2.Model.Accounting.Payment dst)
        {
            if (src == null || dst == null)
                return false;

            if (src.UsePaymentID)
            {
                dst.PaymentID = src.PaymentID;
            }
            if (src.UseDate)
            {
                dst.Date = src.Date;
            }
            // HasAccount and IsReconciled are plain booleans in the app model and are sent even
            // when false.
            dst.HasAccount = src.HasAccount;
            dst.Details = src.Details;
            dst.Particulars = src.Particulars;
            dst.BankAccountNumber = src.BankAccountNumber;
            if (src.UseBatchPaymentID)
            {
                dst.BatchPaymentID = src.BatchPaymentID;
            }
            dst.IsReconciled = src.IsReconciled;
            dst.Reference = src.Reference;
            if (src.UseAmount)
            {
                dst.Amount = src.Amount;
            }
            if (src.UseCurrencyRate)
            {
                dst.CurrencyRate = src.CurrencyRate;
            }
            dst.Code = src.Code;
            dst.CreditNoteNumber = src.CreditNoteNumber;
            dst.InvoiceNumber = src.InvoiceNumber;
            dst.PaymentType = src.PaymentType;
            dst.Status = src.Status;
            dst.StatusAttributeString = src.StatusAttributeString;
            if (src.Account != null)
            {
                dst.Account = new global::Xero.NetStandard.OAuth2.Model.Accounting.Account();
                CopyXeroAccountToAccount(src.Account, dst.Account);
            }
            if (src.Overpayment != null)
            {
                dst.Overpayment = new global::Xero.NetStandard.OAuth2.Model.Accounting.Overpayment();
                CopyXeroOverpaymentToOverpayment(src.Overpayment, dst.Overpayment);
            }
            if (src.Prepayment != null)
            {
                dst.Prepayment = new global::Xero.NetStandard.OAuth2.Model.Accounting.Prepayment();
                CopyXeroPrepaymentToPrepayment(src.Prepayment, dst.Prepayment);
            }
            if (src.CreditNote != null)
            {
                dst.CreditNote = new global::Xero.NetStandard.OAuth2.Model.Accounting.CreditNote();
                CopyXeroCreditNoteToCreditNote(src.CreditNote, dst.CreditNote);
            }
            if (src.Invoice != null)
            {
                dst.Invoice = new global::Xero.NetStandard.OAuth2.Model.Accounting.Invoice();
                CopyXeroInvoiceToInvoice(src.Invoice, dst.Invoice);
            }
            dst.HasValidationErrors = src.HasValidationErrors;
            return true;
        }

        /// <summary>
        /// Reads an SDK payment into the app model, setting each Use* flag from presence. A new app
        /// object is linked for each account, overpayment, prepayment, credit note or invoice that
        /// is present. Missing flagged values leave dst's fields as they were, while the plain
        /// booleans read as false.
        /// </summary>
        public static bool CopyPaymentToXeroPayment(global::Xero.NetStandard.OAuth2.Model.Accounting.Payment src, XeroPayment dst)
        {
            if (src == null || dst == null)
                return false;

            dst.UsePaymentID = src.PaymentID != null;
            if (src.PaymentID != null)
            {
                dst.PaymentID = src.PaymentID.Value;
            }
            dst.UseDate = src.Date != null;
            if (src.Date != null)
            {
                dst.Date = src.Date.Value;
            }
            // A missing HasAccount becomes false.
            dst.HasAccount = src.HasAccount.HasValue ? src.HasAccount.Value : false;
            dst.Details = src.Details;
            dst.Particulars = src.Particulars;
            dst.BankAccountNumber = src.BankAccountNumber;
            dst.UseBatchPaymentID = src.BatchPaymentID != null;
            if (src.BatchPaymentID != null)
            {
                dst.BatchPaymentID = src.BatchPaymentID.Value;
            }
            // UpdatedDateUTC has no flag, so a missing date leaves dst.UpdatedDateUTC unchanged.
            if (src.UpdatedDateUTC != null)
            {
                dst.UpdatedDateUTC = src.UpdatedDateUTC.Value;
            }
            dst.IsReconciled = src.IsReconciled != null ? src.IsReconciled.Value : false;
            dst.Reference = src.Reference;
            dst.UseAmount = src.Amount != null;
            if (src.Amount != null)
            {
                dst.Amount = src.Amount.Value;
            }
            dst.UseCurrencyRate = src.CurrencyRate != null;
            if (src.CurrencyRate != null)
            {
                dst.CurrencyRate = src.CurrencyRate.Value;
            }
            dst.Code = src.Code;
            dst.CreditNoteNumber = src.CreditNoteNumber;
            dst.InvoiceNumber = src.InvoiceNumber;
            dst.PaymentType = src.PaymentType;
            dst.Status = src.Status;
            dst.StatusAttributeString = src.StatusAttributeString;
            // Each linked object is converted by its own SDK-to-app method, and credit notes and
            // overpayments can reach payments again through their own lists.
            if (src.Account != null)
            {
                dst.Account = new XeroAccount();
                CopyAccountToXeroAccount(src.Account, dst.Account);
            }
            if (src.Overpayment != null)
            {
                dst.Overpayment = new XeroOverpayment();
                CopyOverpaymentToXeroOverpayment(src.Overpayment, dst.Overpayment);
            }
            if (src.Prepayment != null)
            {
                dst.Prepayment = new XeroPrepayment();
                CopyPrepaymentToXeroPrepayment(src.Prepayment, dst.Prepayment);
            }
            if (src.CreditNote != null)
            {
                dst.CreditNote = new XeroCreditNote();
                CopyCreditNoteToXeroCreditNote(src.CreditNote, dst.CreditNote);
            }
            if (src.Invoice != null)
            {
                dst.Invoice = new XeroInvoice();
                CopyInvoiceToXeroInvoice(src.Invoice, dst.Invoice);
            }
            // A missing HasValidationErrors becomes false.
            dst.HasValidationErrors = src.HasValidationErrors.HasValue ? src.HasValidationErrors.Value : false;
            if (src.ValidationErrors != null)
            {
                dst.ValidationErrors.Clear();
                foreach (var validationError in src.ValidationErrors)
                {
                    var newValidationError = new XeroValidationError
                    {
                        Message = validationError.Message
                    };
                    dst.ValidationErrors.Add(newValidationError);
                }
            }
            return true;
        }

        /// <summary>
        /// Clones a prepayment with its Use* flags, a name-only contact, and its attachment,
        /// allocation and line-item lists. Each list is rebuilt only when the source list is
        /// non-null. Attachments are copied inline with all six fields, and allocations and line
        /// items go through their Clone methods.
        /// </summary>
        public static bool CloneXeroPrepayment(XeroPrepayment src, XeroPrepayment dst)
        {
            if (src == null || dst == null)
                return false;

            dst.PrepaymentID = src.PrepaymentID;
            dst.Status = src.Status;
            dst.UseRemainingCredit = src.UseRemainingCredit;
            dst.RemainingCredit = src.RemainingCredit;
            dst.LineAmountTypes = src.LineAmountTypes;
            dst.UseAppliedAmount = src.UseAppliedAmount;
            dst.AppliedAmount = src.AppliedAmount;
            dst.UseCurrencyRate = src.UseCurrencyRate;
            dst.CurrencyRate = src.CurrencyRate;
            // UpdatedDateUTC has no Use* flag and is copied as a plain value.
            dst.UpdatedDateUTC = src.UpdatedDateUTC;
            dst.UseDate = src.UseDate;
            dst.Date = src.Date;
            dst.Reference = src.Reference;
            dst.UseSubTotal = src.UseSubTotal;
            dst.SubTotal = src.SubTotal;
            dst.UseTotalTax = src.UseTotalTax;
            dst.TotalTax = src.TotalTax;
            dst.UseTotal = src.UseTotal;
            dst.Total = src.Total;
            dst.Type = src.Type;
            if (src.Contact != null)
            {
                dst.Contact = new XeroContact();
                dst.Contact.Name = src.Contact.Name;
            }
            dst.UseHasAttachments = src.UseHasAttachments;
            dst.HasAttachments = src.HasAttachments;
            if (src.Attachments != null)
            {
                dst.Attachments.Clear();
                foreach (var attachment in src.Attachments)
                {
                    // Unlike the allocation and line-item loops, this loop reads each attachment's
                    // fields directly, so a null entry in the source list throws here.
                    var newAttachment = new XeroAttachment
                    {
                        AttachmentID = attachment.AttachmentID,
                        FileName = attachment.FileName,
                        Url = attachment.Url,
                        MimeType = attachment.MimeType,
                        ContentLength = attachment.ContentLength,
                        IncludeOnline = attachment.IncludeOnline
                    };
                    dst.Attachments.Add(newAttachment);
                }
            }
            if (src.Allocations != null)
            {
                dst.Allocations.Clear();
                foreach (var allocation in src.Allocations)
                {
                    var newAllocation = new XeroAllocation();
                    if (CloneXeroAllocation(allocation, newAllocation))
                        dst.Allocations.Add(newAllocation);
                }
            }
            if (src.LineItems != null)
            {
                dst.LineItems.Clear();
                foreach (var lineItem in src.LineItems)
                {
                    var newLineItem = new XeroLineItem();
                    if (CloneXeroLineItem(lineItem, newLineItem))
                        dst.LineItems.Add(newLineItem);
                }
            }
            return true;
        }

        /// <summary>
        /// Writes an app prepayment into an SDK Prepayment. Flagged amounts and the date go only
        /// when their flag is set, while PrepaymentID, Status, LineAmountTypes and Type are written
        /// on every call. Attachments, allocations and line items each replace dst's list when the
        /// source list is present.
        /// </summary>
        public static bool CopyXeroPrepaymentToPrepayment(XeroPrepayment src, global::Xero.NetStandard.OAuth2.Model.Accounting.Prepayment dst)
        {
            if (src == null || dst == null)
                return false;

            dst.PrepaymentID = src.PrepaymentID;
            dst.Status = src.Status;
            if (src.UseRemainingCredit)
            {
                dst.RemainingCredit = src.RemainingCredit;
            }
            dst.LineAmountTypes = src.LineAmountTypes;
            if (src.UseAppliedAmount)
            {
                dst.AppliedAmount = src.AppliedAmount;
            }
            if (src.UseCurrencyRate)
            {
                dst.CurrencyRate = src.CurrencyRate;
            }
            if (src.UseDate)
            {
                dst.Date = src.Date;
            }
            if (src.UseSubTotal)
            {
                dst.SubTotal = src.SubTotal;
            }
            if (src.UseTotalTax)
            {
                dst.TotalTax = src.TotalTax;
            }
            if (src.UseTotal)
            {
                dst.Total = src.Total;
            }
            dst.Type = src.Type;
            if (src.Contact != null)
            {
                dst.Contact = new global::Xero.NetStandard.OAuth2.Model.Accounting.Contact();
                dst.Contact.Name = src.Contact.Name;
            }
            if (src.Attachments != null)
            {
                dst.Attachments = new System.Collections.Generic.List<global::Xero.NetStandard.OAuth2.Model.Accounting.Attachment>();
                foreach (var attachment in src.Attachments)
                {
                    // The app attachment's ID, length and online flag become the SDK's nullable
                    // values, so they are sent even when they hold Guid.Empty, 0 or false.
                    var newAttachment = new global::Xero.NetStandard.OAuth2.Model.Accounting.Attachment
                    {
                        AttachmentID = attachment.AttachmentID,
                        FileName = attachment.FileName,
                        Url = attachment.Url,
                        MimeType = attachment.MimeType,
                        ContentLength = attachment.ContentLength,
                        IncludeOnline = attachment.IncludeOnline
                    };
                    dst.Attachments.Add(newAttachment);
                }
            }
            if (src.Allocations != null)
            {
                dst.Allocations = new System.Collections.Generic.List<global::Xero.NetStandard.OAuth2.Model.Accounting.Allocation>();
                foreach (var allocation in src.Allocations)
                {
                    var newAllocation = new global::Xero.NetStandard.OAuth2.Model.Accounting.Allocation();
                    if (CopyXeroAllocationToAllocation(allocation, newAllocation))
                        dst.Allocations.Add(newAllocation);
                }
            }
            if (src.LineItems != null)
            {
                dst.LineItems = new System.Collections.Generic.List<global::Xero.NetStandard.OAuth2.Model.Accounting.LineItem>();
                foreach (var lineItem in src.LineItems)
                {
                    var newLineItem = new global::Xero.NetStandard.OAuth2.Model.Accounting.LineItem();
                    if (CopyXeroLineItemToLineItem(lineItem, newLineItem))
                        dst.LineItems.Add(newLineItem);
                }
            }
            return true;
        }

        /// <summary>
        /// Reads an SDK prepayment into the app model. A missing PrepaymentID leaves dst's ID
        /// unchanged, and each flagged amount or date sets its Use* flag from presence. Attachment,
        /// allocation and line-item lists are cleared and rebuilt only when the SDK list is
        /// non-null.
        /// </summary>
        public static bool CopyPrepaymentToXeroPrepayment(global::Xero.NetStandard.OAuth2.Model.Accounting.Prepayment src, XeroPrepayment dst)
        {
            if (src == null || dst == null)
                return false;

            if (src.PrepaymentID != null)
            {
                dst.PrepaymentID = src.PrepaymentID.Value;
            }
            dst.Status = src.Status;
            dst.UseRemainingCredit = src.RemainingCredit != null;
            if (src.RemainingCredit != null)
            {
                dst.RemainingCredit = src.RemainingCredit.Value;
            }
            dst.LineAmountTypes = src.LineAmountTypes;
            dst.UseAppliedAmount = src.AppliedAmount != null;
            if (src.AppliedAmount != null)
            {
                dst.AppliedAmount = src.AppliedAmount.Value;
            }
            dst.UseCurrencyRate = src.CurrencyRate != null;
            if (src.CurrencyRate != null)
            {
                dst.CurrencyRate = src.CurrencyRate.Value;
            }
            dst.UseDate = src.Date != null;
            if (src.Date != null)
            {
                dst.Date = src.Date.Value;
            }
            dst.UseSubTotal = src.SubTotal != null;
            if (src.SubTotal != null)
            {
                dst.SubTotal = src.SubTotal.Value;
            }
            dst.UseTotalTax = src.TotalTax != null;
            if (src.TotalTax != null)
            {
                dst.TotalTax = src.TotalTax.Value;
            }
            dst.UseTotal = src.Total != null;
            if (src.Total != null)
            {
                dst.Total = src.Total.Value;
            }
            dst.Type = src.Type;
            if (src.Contact != null)
            {
                dst.Contact = new XeroContact();
                dst.Contact.Name = src.Contact.Name;
            }
            if (src.Attachments != null)
            {
                dst.Attachments.Clear();
                foreach (var attachment in src.Attachments)
                {
                    // Attachment fields missing on the SDK side are not assigned, so the new
                    // XeroAttachment keeps its initial values for them. This loop does not call
                    // CopyAttachmentToXeroAttachment, which assigns Guid.Empty, 0 and false
                    // instead.
                    var newAttachment = new XeroAttachment();
                    if (attachment.AttachmentID != null)
                    {
                        newAttachment.AttachmentID = attachment.AttachmentID.Value;
                    }
                    newAttachment.FileName = attachment.FileName;
                    newAttachment.Url = attachment.Url;
                    newAttachment.MimeType = attachment.MimeType;
                    if (attachment.ContentLength != null)
                    {
                        newAttachment.ContentLength = attachment.ContentLength.Value;
                    }
                    if (attachment.IncludeOnline != null)
                    {
                        newAttachment.IncludeOnline = attachment.IncludeOnline.Value;
                    }
                    dst.Attachments.Add(newAttachment);
                }
            }
            if (src.Allocations != null)
            {
                dst.Allocations.Clear();
                foreach (var allocation in src.Allocations)
                {
                    var newAllocation = new XeroAllocation();
                    if (CopyAllocationToXeroAllocation(allocation, newAllocation))
                        dst.Allocations.Add(newAllocation);
                }
            }
            if (src.LineItems != null)
            {
                dst.LineItems.Clear();
                foreach (var lineItem in src.LineItems)
                {
                    var newLineItem = new XeroLineItem();
                    if (CopyLineItemToXeroLineItem(lineItem, newLineItem))
                        dst.LineItems.Add(newLineItem);
                }
            }
            return true;
        }

        /// <summary>
        /// Clones a line item value by value, keeping each Use* flag beside its amount, and
        /// rebuilds the tracking list only when the source has one.
        /// </summary>
        public static bool CloneXeroLineItem(XeroLineItem src, XeroLineItem dst)
        {
            if (src == null || dst == null)
                return false;

            dst.UseLineItemID = src.UseLineItemID;
            dst.LineItemID = src.LineItemID;
            dst.UseUnitAmount = src.UseUnitAmount;
            dst.UnitAmount = src.UnitAmount;
            dst.UseDiscountRate = src.UseDiscountRate;
            dst.DiscountRate = src.DiscountRate;
            dst.UseDiscountAmount = src.UseDiscountAmount;
            dst.DiscountAmount = src.DiscountAmount;
            dst.UseLineAmount = src.UseLineAmount;
            dst.LineAmount = src.LineAmount;
            dst.UseTaxAmount = src.UseTaxAmount;
            dst.TaxAmount = src.TaxAmount;
            dst.UseQuantity = src.UseQuantity;
            dst.Quantity = src.Quantity;
            dst.TaxType = src.TaxType;
            dst.AccountCode = src.AccountCode;
            dst.ItemCode = src.ItemCode;
            dst.Description = src.Description;
            dst.UseRepeatingInvoiceID = src.UseRepeatingInvoiceID;
            dst.RepeatingInvoiceID = src.RepeatingInvoiceID;
            if (src.Tracking != null)
            {
                dst.Tracking.Clear();
                foreach (var xeroTracking in src.Tracking)
                {
                    // The tracking entries are copied with their UseTrackingCategoryID and
                    // UseTrackingOptionID flags.
                    var newXeroTracking = new XeroLineItemTracking
                    {
                        UseTrackingCategoryID = xeroTracking.UseTrackingCategoryID,
                        UseTrackingOptionID = xeroTracking.UseTrackingOptionID,
                        TrackingCategoryID = xeroTracking.TrackingCategoryID,
                        TrackingOptionID = xeroTracking.TrackingOptionID,
                        Name = xeroTracking.Name,
                        Option = xeroTracking.Option
                    };
                    dst.Tracking.Add(newXeroTracking);
                }
            }
            return true;
        }

        /// <summary>
        /// Writes a line item into an SDK LineItem: each amount, the ID and the repeating-invoice
        /// ID go only when flagged, while tax type, account code, item code and description are
        /// written on every call. For example, UseQuantity true with Quantity 3 and UseUnitAmount
        /// false sends Quantity 3 and leaves UnitAmount as the SDK object had it.
        /// </summary>
        public static bool CopyXeroLineItemToLineItem(XeroLineItem src, global::Xero.NetStandard.OAuth2.Model.Accounting.LineItem dst)
        {
            if (src == null || dst == null)
                return false;

            if (src.UseLineItemID)
            {
                dst.LineItemID = src.LineItemID;
            }
            if (src.UseUnitAmount)
            {
                dst.UnitAmount = src.UnitAmount;
            }
            if (src.UseDiscountRate)
            {
                dst.DiscountRate = src.DiscountRate;
            }
            if (src.UseDiscountAmount)
            {
                dst.DiscountAmount = src.DiscountAmount;
            }
            if (src.UseLineAmount)
            {
                dst.LineAmount = src.LineAmount;
            }
            if (src.UseTaxAmount)
            {
                dst.TaxAmount = src.TaxAmount;
            }
            if (src.UseQuantity)
            {
                dst.Quantity = src.Quantity;
            }
            dst.TaxType = src.TaxType;
            dst.AccountCode = src.AccountCode;
            dst.ItemCode = src.ItemCode;
            dst.Description = src.Description;
            if (src.UseRepeatingInvoiceID)
            {
                dst.RepeatingInvoiceID = src.RepeatingInvoiceID;
            }
            // The tracking list is replaced when present on the source. Each entry sends its
            // category and option IDs only when flagged, and its Name and Option on every call.
            if (src.Tracking != null)
            {
                dst.Tracking = new System.Collections.Generic.List<global::Xero.NetStandard.OAuth2.Model.Accounting.LineItemTracking>();
                foreach (var xeroTracking in src.Tracking)
                {
                    var newXeroTracking = new global::Xero.NetStandard.OAuth2.Model.Accounting.LineItemTracking();
                    if (xeroTracking.UseTrackingCategoryID)
                    {
                        newXeroTracking.TrackingCategoryID = xeroTracking.TrackingCategoryID;
                    }
                    if (xeroTracking.UseTrackingOptionID)
                    {
                        newXeroTracking.TrackingOptionID = xeroTracking.TrackingOptionID;
                    }
                    newXeroTracking.Name = xeroTracking.Name;
                    newXeroTracking.Option = xeroTracking.Option;
                    dst.Tracking.Add(newXeroTracking);
                }
            }
            return true;
        }

        /// <summary>
        /// Reads an SDK line item, setting each Use* flag from whether the nullable is present and
        /// leaving the value unchanged when it is not. For example, Quantity 2 and DiscountRate
        /// null give UseQuantity true with Quantity 2, and UseDiscountRate false with the old
        /// DiscountRate kept.
        /// </summary>
        public static bool CopyLineItemToXeroLineItem(global::Xero.NetStandard.OAuth2.Model.Accounting.LineItem src, XeroLineItem dst)
        {
            if (src == null || dst == null)
                return false;

            dst.UseLineItemID = src.LineItemID != null;
            if (src.LineItemID != null)
            {
                dst.LineItemID = src.LineItemID.Value;
            }
            dst.UseUnitAmount = src.UnitAmount != null;
            if (src.UnitAmount != null)
            {
                dst.UnitAmount = src.UnitAmount.Value;
            }
            dst.UseDiscountRate = src.DiscountRate != null;
            if (src.DiscountRate != null)
            {
                dst.DiscountRate = src.DiscountRate.Value;
            }
            dst.UseDiscountAmount = src.DiscountAmount != null;
            if (src.DiscountAmount != null)
            {
                dst.DiscountAmount = src.DiscountAmount.Value;
            }
            dst.UseLineAmount = src.LineAmount != null;
            if (src.LineAmount != null)
            {
                dst.LineAmount = src.LineAmount.Value;
            }
            dst.UseTaxAmount = src.TaxAmount != null;
            if (src.TaxAmount != null)
            {
                dst.TaxAmount = src.TaxAmount.Value;
            }
            dst.UseQuantity = src.Quantity != null;
            if (src.Quantity != null)
            {
                dst.Quantity = src.Quantity.Value;
            }
            dst.TaxType = src.TaxType;
            dst.AccountCode = src.AccountCode;
            dst.ItemCode = src.ItemCode;
            dst.Description = src.Description;
            dst.UseRepeatingInvoiceID = src.RepeatingInvoiceID != null;
            if (src.RepeatingInvoiceID != null)
            {
                dst.RepeatingInvoiceID = src.RepeatingInvoiceID.Value;
            }
            if (src.Tracking != null)
            {
                // Tracking entries become new XeroLineItemTracking objects whose Use flags mark
                // which IDs the SDK supplied; dst's list is cleared only when the SDK has a list.
                dst.Tracking.Clear();
                foreach (var libTracking in src.Tracking)
                {
                    var newXeroTracking = new XeroLineItemTracking();
                    newXeroTracking.UseTrackingCategoryID = libTracking.TrackingCategoryID != null;
                    if (libTracking.TrackingCategoryID != null)
                    {
                        newXeroTracking.TrackingCategoryID = libTracking.TrackingCategoryID.Value;
                    }
                    newXeroTracking.UseTrackingOptionID = libTracking.TrackingOptionID != null;
                    if (libTracking.TrackingOptionID != null)
                    {
                        newXeroTracking.TrackingOptionID = libTracking.TrackingOptionID.Value;
                    }
                    newXeroTracking.Name = libTracking.Name;
                    newXeroTracking.Option = libTracking.Option;
                    dst.Tracking.Add(newXeroTracking);
                }
            }
            return true;
        }

        /// <summary>
        /// Clones an overpayment with its Use* flags and a name-only contact. Its allocation,
        /// line-item, payment and attachment lists are each rebuilt through their Clone methods
        /// only when the source list is non-null. Payments and allocations can reach invoices and
        /// credit notes, so the copy recurses as deep as the source graph goes.
        /// </summary>
        public static bool CloneXeroOverpayment(XeroOverpayment src, XeroOverpayment dst)
        {
            if (src == null || dst == null)
                return false;

            dst.OverpaymentID = src.OverpaymentID;
            dst.LineAmountTypes = src.LineAmountTypes;
            dst.Type = src.Type;
            dst.CurrencyCode = src.CurrencyCode;
            dst.Status = src.Status;
            dst.UseDate = src.UseDate;
            dst.Date = src.Date;
            dst.UseAppliedAmount = src.UseAppliedAmount;
            dst.AppliedAmount = src.AppliedAmount;
            dst.UseSubTotal = src.UseSubTotal;
            dst.SubTotal = src.SubTotal;
            dst.UseTotal = src.UseTotal;
            dst.Total = src.Total;
            dst.UseTotalTax = src.UseTotalTax;
            dst.TotalTax = src.TotalTax;
            // UpdatedDateUTC has no Use* flag and is copied as a plain value.
            dst.UpdatedDateUTC = src.UpdatedDateUTC;
            dst.UseRemainingCredit = src.UseRemainingCredit;
            dst.RemainingCredit = src.RemainingCredit;
            dst.UseCurrencyRate = src.UseCurrencyRate;
            dst.CurrencyRate = src.CurrencyRate;
            if (src.Contact != null)
            {
                dst.Contact = new XeroContact();
                dst.Contact.Name = src.Contact.Name;
            }
            if (src.Allocations != null)
            {
                dst.Allocations.Clear();
                foreach (var allocation in src.Allocations)
                {
                    var newAllocation = new XeroAllocation();
                    if (CloneXeroAllocation(allocation, newAllocation))
                        dst.Allocations.Add(newAllocation);
                }
            }
            if (src.LineItems != null)
            {
                dst.LineItems.Clear();
                foreach (var lineItem in src.LineItems)
                {
                    var newLineItem = new XeroLineItem();
                    if (CloneXeroLineItem(lineItem, newLineItem))
                        dst.LineItems.Add(newLineItem);
                }
            }
            if (src.Payments != null)
            {
                dst.Payments.Clear();
                foreach (var payment in src.Payments)
                {
                    var newPayment = new XeroPayment();
                    if (CloneXeroPayment(payment, newPayment))
                        dst.Payments.Add(newPayment);
                }
            }
            dst.UseHasAttachments = src.UseHasAttachments;
            dst.HasAttachments = src.HasAttachments;
            if (src.Attachments != null)
            {
                dst.Attachments.Clear();
                foreach (var attachment in src.Attachments)
                {
                    var newAttachment = new XeroAttachment();
                    // CloneXeroAttachment returns false only for a null entry, so null attachments
                    // are left out of the clone.
                    if (CloneXeroAttachment(attachment, newAttachment))
                        dst.Attachments.Add(newAttachment);
                }
            }
            return true;
        }

        /// <summary>
        /// Writes an overpayment into an SDK Overpayment. Flagged values are sent only when set,
        /// while the ID, line amount types, type, currency and status are written on every call.
        /// Each child list present on the source replaces dst's list with a new List filled by the
        /// matching SDK-bound copy.
        /// </summary>
        public static bool CopyXeroOverpaymentToOverpayment(XeroOverpayment src, global::Xero.NetStandard.OAuth2.Model.Accounting.Overpayment dst)
        {
            if (src == null || dst == null)
                return false;

            dst.OverpaymentID = src.OverpaymentID;
            dst.LineAmountTypes = src.LineAmountTypes;
            dst.Type = src.Type;
            dst.CurrencyCode = src.CurrencyCode;
            dst.Status = src.Status;
            if (src.UseDate)
            {
                dst.Date = src.Date;
            }
            if (src.UseAppliedAmount)
            {
                dst.AppliedAmount = src.AppliedAmount;
            }
            if (src.UseSubTotal)
            {
                dst.SubTotal = src.SubTotal;
            }
            if (src.UseTotal)
            {
                dst.Total = src.Total;
            }
            if (src.UseTotalTax)
            {
                dst.TotalTax = src.TotalTax;
            }
            if (src.UseRemainingCredit)
            {
                dst.RemainingCredit = src.RemainingCredit;
            }
            if (src.UseCurrencyRate)
            {
                dst.CurrencyRate = src.CurrencyRate;
            }
            if (src.Contact != null)
            {
                dst.Contact = new global::Xero.NetStandard.OAuth2.Model.Accounting.Contact();
                dst.Contact.Name = src.Contact.Name;
            }
            if (src.Allocations != null)
            {
                dst.Allocations = new System.Collections.Generic.List<global::Xero.NetStandard.OAuth2.Model.Accounting.Allocation>();
                foreach (var allocation in src.Allocations)
                {
                    var newAllocation = new global::Xero.NetStandard.OAuth2.Model.Accounting.Allocation();
                    if (CopyXeroAllocationToAllocation(allocation, newAllocation))
                        dst.Allocations.Add(newAllocation);
                }
            }
            if (src.LineItems != null)
            {
                dst.LineItems = new System.Collections.Generic.List<global::Xero.NetStandard.OAuth2.Model.Accounting.LineItem>();
                foreach (var lineItem in src.LineItems)
                {
                    var newLineItem = new global::Xero.NetStandard.OAuth2.Model.Accounting.LineItem();
                    if (CopyXeroLineItemToLineItem(lineItem, newLineItem))
                        dst.LineItems.Add(newLineItem);
                }
            }
            if (src.Payments != null)
            {
                dst.Payments = new System.Collections.Generic.List<global::Xero.NetStandard.OAuth2.Model.Accounting.Payment>();
                foreach (var payment in src.Payments)
                {
                    var newPayment = new global::Xero.NetStandard.OAuth2.Model.Accounting.Payment();
                    if (CopyXeroPaymentToPayment(payment, newPayment))
                        dst.Payments.Add(newPayment);
                }
            }
            // Attachments go through CopyXeroAttachmentToAttachment, which sends Guid.Empty, 0 or
            // false as real values when the app fields hold them.
            if (src.Attachments != null)
            {
                dst.Attachments = new System.Collections.Generic.List<global::Xero.NetStandard.OAuth2.Model.Accounting.Attachment>();
                foreach (var attachment in src.Attachments)
                {
                    var newAttachment = new global::Xero.NetStandard.OAuth2.Model.Accounting.Attachment();
                    if (CopyXeroAttachmentToAttachment(attachment, newAttachment))
                        dst.Attachments.Add(newAttachment);
                }
            }
            return true;
        }

        /// <summary>
        /// Reads an SDK overpayment into the app model. A missing OverpaymentID becomes Guid.Empty,
        /// and each flagged value sets its Use* flag from presence. Child lists are cleared and
        /// rebuilt only when the SDK list is non-null, and attachments are read through
        /// CopyAttachmentToXeroAttachment.
        /// </summary>
        public static bool CopyOverpaymentToXeroOverpayment(global::Xero.NetStandard.OAuth2.Model.Accounting.Overpayment src, XeroOverpayment dst)
        {
            if (src == null || dst == null)
                return false;

            dst.OverpaymentID = src.OverpaymentID != null ? src.OverpaymentID.Value : System.Guid.Empty;
            dst.LineAmountTypes = src.LineAmountTypes;
            dst.Type = src.Type;
            dst.CurrencyCode = src.CurrencyCode;
            dst.Status = src.Status;
            dst.UseDate = src.Date != null;
            if (src.Date != null)
            {
                dst.Date = src.Date.Value;
            }
            dst.UseAppliedAmount = src.AppliedAmount != null;
            if (src.AppliedAmount != null)
            {
                dst.AppliedAmount = src.AppliedAmount.Value;
            }
            dst.UseSubTotal = src.SubTotal != null;
            if (src.SubTotal != null)
            {
                dst.SubTotal = src.SubTotal.Value;
            }
            dst.UseTotal = src.Total != null;
            if (src.Total != null)
            {
                dst.Total = src.Total.Value;
            }
            dst.UseTotalTax = src.TotalTax != null;
            if (src.TotalTax != null)
            {
                dst.TotalTax = src.TotalTax.Value;
            }
            dst.UseRemainingCredit = src.RemainingCredit != null;
            if (src.RemainingCredit != null)
            {
                dst.RemainingCredit = src.RemainingCredit.Value;
            }
            dst.UseCurrencyRate = src.CurrencyRate != null;
            if (src.CurrencyRate != null)
            {
                dst.CurrencyRate = src.CurrencyRate.Value;
            }
            if (src.Contact != null)
            {
                dst.Contact = new XeroContact();
                dst.Contact.Name = src.Contact.Name;
            }
            if (src.Allocations != null)
            {
                dst.Allocations.Clear();
                foreach (var allocation in src.Allocations)
                {
                    var newAllocation = new XeroAllocation();
                    if (CopyAllocationToXeroAllocation(allocation, newAllocation))
                        dst.Allocations.Add(newAllocation);
                }
            }
            if (src.LineItems != null)
            {
                dst.LineItems.Clear();
                foreach (var lineItem in src.LineItems)
                {
                    var newLineItem = new XeroLineItem();
                    if (CopyLineItemToXeroLineItem(lineItem, newLineItem))
                        dst.LineItems.Add(newLineItem);
                }
            }
            if (src.Payments != null)
            {
                dst.Payments.Clear();
                foreach (var payment in src.Payments)
                {
                    var newPayment = new XeroPayment();
                    if (CopyPaymentToXeroPayment(payment, newPayment))
                        dst.Payments.Add(newPayment);
                }
            }
            if (src.Attachments != null)
            {
                dst.Attachments.Clear();
                foreach (var attachment in src.Attachments)
                {
                    var newAttachment = new XeroAttachment();
                    if (CopyAttachmentToXeroAttachment(attachment, newAttachment))
                        dst.Attachments.Add(newAttachment);
                }
            }
            return true;
        }

        /// <summary>
        /// Clones an allocation, in which HasDate and HasAmount play the part the Use* flags play
        /// elsewhere. The linked invoice, credit note, prepayment and overpayment are each cloned
        /// into a new object when present, and the error list is rebuilt message by message.
        /// </summary>
        public static bool CloneXeroAllocation(XeroAllocation src, XeroAllocation dst)
        {
            if (src == null || dst == null)
                return false;

            dst.HasDate = src.HasDate;
            dst.Date = src.Date;
            dst.HasAmount = src.HasAmount;
            dst.Amount = src.Amount;
            dst.StatusAttributeString = src.StatusAttributeString;
            if (src.Invoice != null)
            {
                // The linked invoice is cloned in full, including its credit notes, line items,
                // overpayments and prepayments, whose own allocations can link to further
                // documents.
                dst.Invoice = new XeroInvoice();
                CloneXeroInvoice(src.Invoice, dst.Invoice);
            }
            if (src.CreditNote != null)
            {
                dst.CreditNote = new XeroCreditNote();
                CloneXeroCreditNote(src.CreditNote, dst.CreditNote);
            }
            if (src.Prepayment != null)
            {
                dst.Prepayment = new XeroPrepayment();
                CloneXeroPrepayment(src.Prepayment, dst.Prepayment);
            }
            if (src.Overpayment != null)
            {
                dst.Overpayment = new XeroOverpayment();
                CloneXeroOverpayment(src.Overpayment, dst.Overpayment);
            }
            if (src.ValidationErrors != null)
            {
                dst.ValidationErrors.Clear();
                foreach (var errVal in src.ValidationErrors)
                {
                    var newValidationError = new XeroValidationError
                    {
                        Message = errVal.Message
                    };
                    dst.ValidationErrors.Add(newValidationError);
                }
            }
            return true;
        }

        /// <summary>
        /// Writes an allocation into an SDK Allocation, sending Date and Amount only when HasDate
        /// and HasAmount are set. For example, HasAmount true, Amount 50 and HasDate false send
        /// Amount 50 and leave Date as dst held it. Linked documents become new SDK objects filled
        /// by their SDK-bound copies.
        /// </summary>
        public static bool CopyXeroAllocationToAllocation(XeroAllocation src, global::Xero.NetStandard.OAuth2.Model.Accounting.Allocation dst)
        {
            if (src == null || dst == null)
                return false;

            if (src.HasDate)
            {
                dst.Date = src.Date;
            }
            if (src.HasAmount)
            {
                dst.Amount = src.Amount;
            }
            dst.StatusAttributeString = src.StatusAttributeString;
            if (src.Invoice != null)
            {
                dst.Invoice = new global::Xero.NetStandard.OAuth2.Model.Accounting.Invoice();
                CopyXeroInvoiceToInvoice(src.Invoice, dst.Invoice);
            }
            if (src.CreditNote != null)
            {
                dst.CreditNote = new global::Xero.NetStandard.OAuth2.Model.Accounting.CreditNote();
                CopyXeroCreditNoteToCreditNote(src.CreditNote, dst.CreditNote);
            }
            if (src.Prepayment != null)
            {
                dst.Prepayment = new global::Xero.NetStandard.OAuth2.Model.Accounting.Prepayment();
                CopyXeroPrepaymentToPrepayment(src.Prepayment, dst.Prepayment);
            }
            if (src.Overpayment != null)
            {
                dst.Overpayment = new global::Xero.NetStandard.OAuth2.Model.Accounting.Overpayment();
                CopyXeroOverpaymentToOverpayment(src.Overpayment, dst.Overpayment);
            }
            return true;
        }

        /// <summary>
        /// Reads an SDK allocation. HasDate and HasAmount are set from presence first and then
        /// tested, so each value assignment runs exactly when the SDK value exists. Linked
        /// documents become new app objects filled by the SDK-to-app copies.
        /// </summary>
        public static bool CopyAllocationToXeroAllocation(global::Xero.NetStandard.OAuth2.Model.Accounting.Allocation src, XeroAllocation dst)
        {
            if (src == null || dst == null)
                return false;

            dst.HasDate = src.Date != null;
            if (dst.HasDate)
            {
                dst.Date = src.Date.Value;
            }
            dst.HasAmount = src.Amount != null;
            if (dst.HasAmount)
            {
                dst.Amount = src.Amount.Value;
            }
            dst.StatusAttributeString = src.StatusAttributeString;
            if (src.Invoice != null)
            {
                dst.Invoice = new XeroInvoice();
                CopyInvoiceToXeroInvoice(src.Invoice, dst.Invoice);
            }
            if (src.CreditNote != null)
            {
                dst.CreditNote = new XeroCreditNote();
                CopyCreditNoteToXeroCreditNote(src.CreditNote, dst.CreditNote);
            }
            if (src.Prepayment != null)
            {
                dst.Prepayment = new XeroPrepayment();
                CopyPrepaymentToXeroPrepayment(src.Prepayment, dst.Prepayment);
            }
            if (src.Overpayment != null)
            {
                dst.Overpayment = new XeroOverpayment();
                CopyOverpaymentToXeroOverpayment(src.Overpayment, dst.Overpayment);
            }
            if (src.ValidationErrors != null)
            {
                dst.ValidationErrors.Clear();
                foreach (var errVal in src.ValidationErrors)
                {
                    var errval = new XeroValidationError
                    {
                        Message = errVal.Message
                    };
                    dst.ValidationErrors.Add(errval);
                }
            }
            return true;
        }


        /// <summary>
        /// Clones an account with its UseAccountID flag and its validation errors; the other
        /// fields, UpdatedDateUTC included, are copied as plain values.
        /// </summary>
        public static bool CloneXeroAccount(XeroAccount src, XeroAccount dst)
        {
            if (src == null || dst == null)
                return false;

            dst.UseAccountID = src.UseAccountID;
            dst.AccountID = src.AccountID;
            dst.HasAttachments = src.HasAttachments;
            dst.ReportingCodeName = src.ReportingCodeName;
            dst.ReportingCode = src.ReportingCode;
            dst.ShowInExpenseClaims = src.ShowInExpenseClaims;
            dst.EnablePaymentsToAccount = src.EnablePaymentsToAccount;
            dst.TaxType = src.TaxType;
            dst.Description = src.Description;
            dst.BankAccountNumber = src.BankAccountNumber;
            dst.Name = src.Name;
            dst.Code = src.Code;
            dst.SystemAccount = src.SystemAccount;
            dst.Class = src.Class;
            dst.CurrencyCode = src.CurrencyCode;
            dst.BankAccountType = src.BankAccountType;
            dst.Type = src.Type;
            dst.UpdatedDateUTC = src.UpdatedDateUTC;
            dst.AddToWatchlist = src.AddToWatchlist;
            if (src.ValidationErrors != null)
            {
                dst.ValidationErrors.Clear();
                foreach (var errVal in src.ValidationErrors)
                {
                    var newValidationError = new XeroValidationError
                    {
                        Message = errVal.Message
                    };
                    dst.ValidationErrors.Add(newValidationError);
                }
            }
            return true;
        }

        /// <summary>
        /// Writes an account into an SDK Account, sending AccountID only when UseAccountID is set.
        /// The boolean settings are sent as values even when false.
        /// </summary>
        public static bool CopyXeroAccountToAccount(XeroAccount src, global::Xero.NetStandard.OAuth2.Model.Accounting.Account dst)
        {
            if (src == null || dst == null)
                return false;

            if (src.UseAccountID)
            {
                dst.AccountID = src.AccountID;
            }
            dst.ReportingCode = src.ReportingCode;
            dst.ShowInExpenseClaims = src.ShowInExpenseClaims;
            dst.EnablePaymentsToAccount = src.EnablePaymentsToAccount;
            dst.TaxType = src.TaxType;
            dst.Description = src.Description;
            dst.BankAccountNumber = src.BankAccountNumber;
            dst.Name = src.Name;
            dst.Code = src.Code;
            dst.SystemAccount = src.SystemAccount;
            dst.Class = src.Class;
            dst.CurrencyCode = src.CurrencyCode;
            dst.BankAccountType = src.BankAccountType;
            dst.Type = src.Type;
            dst.AddToWatchlist = src.AddToWatchlist;
            return true;
        }

        /// <summary>
        /// Reads an SDK account into the app model. AccountID sets UseAccountID from presence, and
        /// each missing boolean (HasAttachments, ShowInExpenseClaims, EnablePaymentsToAccount,
        /// AddToWatchlist) reads as false. A missing UpdatedDateUTC leaves dst's date unchanged,
        /// and the error list is rebuilt only when the SDK list is non-null.
        /// </summary>
        public static bool CopyAccountToXeroAccount(global::Xero.NetStandard.OAuth2.Model.Accounting.Account src, XeroAccount dst)
        {
            if (src == null || dst == null)
                return false;

            dst.UseAccountID = src.AccountID != null;
            if (src.AccountID != null)
            {
                dst.AccountID = src.AccountID.Value;
            }
            dst.HasAttachments = src.HasAttachments != null ? src.HasAttachments.Value : false;
            dst.ReportingCodeName = src.ReportingCodeName;
            dst.ReportingCode = src.ReportingCode;
            dst.ShowInExpenseClaims = src.ShowInExpenseClaims != null ? src.ShowInExpenseClaims.Value : false;
            dst.EnablePaymentsToAccount = src.EnablePaymentsToAccount != null ? src.EnablePaymentsToAccount.Value : false;
            dst.TaxType = src.TaxType;
            dst.Description = src.Description;
            dst.BankAccountNumber = src.BankAccountNumber;
            dst.Name = src.Name;
            dst.Code = src.Code;
            dst.SystemAccount = src.SystemAccount;
            dst.Class = src.Class;
            dst.CurrencyCode = src.CurrencyCode;
            dst.BankAccountType = src.BankAccountType;
            dst.Type = src.Type;
            if (src.UpdatedDateUTC != null)
            {
                dst.UpdatedDateUTC = src.UpdatedDateUTC.Value;
            }
            dst.AddToWatchlist = src.AddToWatchlist != null ? src.AddToWatchlist.Value : false;
            if (src.ValidationErrors != null)
            {
                dst.ValidationErrors.Clear();
                foreach (var errVal in src.ValidationErrors)
                {
                    var newValidationError = new XeroValidationError
                    {
                        Message = errVal.Message
                    };
                    dst.ValidationErrors.Add(newValidationError);
                }
            }
            return true;
        }

        #endregion
    }
}
