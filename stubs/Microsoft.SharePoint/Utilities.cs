// A stand-in for SharePoint's Microsoft.SharePoint.Utilities, which isn't available here.
using System.Web;

namespace Microsoft.SharePoint.Utilities
{
    public static class SPEncode
    {
        public static string HtmlEncode(string value) => HttpUtility.HtmlEncode(value);
    }
}
