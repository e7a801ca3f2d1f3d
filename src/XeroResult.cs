using System.Runtime.InteropServices;

namespace Zalrebex.Xero.OAuth2.Services
{
	/// <summary>
	/// The status that every service call hands back to its caller.
	/// </summary>
	[ComVisible(true)]
	[Guid(XeroResult_CLSID)]
	[ClassInterface(ClassInterfaceType.None)]
	public class XeroResult : IXeroResult
	{
		/// <summary>
		/// The IXeroResult Interface ID
		/// </summary>
		public const string IXeroResult_IID = "79F3CC73-8B99-4F35-B497-4C63B5264988";
		/// <summary>
		/// The CXeroResult Class ID
		/// </summary>
		public const string XeroResult_CLSID = "07AAC8A8-2590-4151-938B-B844876E4421";

		public int HttpCode { get; set; }

		public string Message { get; set; }

		public string Type { get; set; }

		public int ErrorNumber { get; set; }

		public string ValidationErrorMessage { get; set; }
	}
}
