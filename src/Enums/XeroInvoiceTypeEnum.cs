using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services.Enums
{
    /// <summary>
    /// Invoice types; ACCREC is a sales invoice, ACCPAY a bill.
    /// </summary>
    [ComVisibleAttribute(true)]
    [GuidAttribute("CD547152-5FC9-4B94-8855-97F77EA64BBD")]
    public enum XeroInvoiceTypeEnum
    {
        ACCPAY = 1,
        ACCPAYCREDIT = 2,
        APOVERPAYMENT = 3,
        APPREPAYMENT = 4,
        ACCREC = 5,
        ACCRECCREDIT = 6,
        AROVERPAYMENT = 7,
        ARPREPAYMENT = 8,
    }
}
