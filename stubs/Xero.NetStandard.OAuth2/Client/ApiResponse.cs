// Stand-in for the Xero SDK's API response and API error (Xero.NetStandard.OAuth2.Client).
using System;
using System.Net;

namespace Xero.NetStandard.OAuth2.Client
{
    public class ApiResponse<T>
    {
        public ApiResponse(HttpStatusCode statusCode, T data)
        {
            StatusCode = statusCode;
            Data = data;
        }

        public HttpStatusCode StatusCode { get; }
        public T Data { get; }
    }

    /// <summary>
    /// A failed API call; ErrorCode is the HTTP status that the server answered with.
    /// </summary>
    public class ApiException : Exception
    {
        public ApiException(int errorCode, string message) : base(message)
        {
            ErrorCode = errorCode;
        }

        public int ErrorCode { get; }
    }
}
