/*
 * Copies an exception into a result object: an ApiException's ErrorCode becomes HttpCode, any
 * other exception gets 501, and both keep the exception's Message.
 */
using Xero.NetStandard.OAuth2.Client;

namespace Zalrebex.Xero.OAuth2.Services.Exceptions
{
    public static class ExceptionHelper
    {
        public static void ConstructException(System.Exception e, XeroResult r)
        {
            if(e is ApiException)
            {
                r.HttpCode = ((ApiException)e).ErrorCode;
                r.Message = e.Message;
                return;
            }
            r.HttpCode = 501;
            r.Message = e.Message;
        }
    }
}
