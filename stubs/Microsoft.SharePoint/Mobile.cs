// A stand-in for SharePoint's Microsoft.SharePoint.Mobile.Controls, which isn't available here.
namespace Microsoft.SharePoint.Mobile.Controls
{
    public class Label : System.Web.UI.WebControls.Label
    {
    }

    public class TextBox : System.Web.UI.WebControls.TextBox
    {
    }
}
