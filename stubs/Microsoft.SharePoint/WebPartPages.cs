// A stand-in for SharePoint's Microsoft.SharePoint.WebPartPages, which isn't available here.
using System.Web.UI;

namespace Microsoft.SharePoint.WebPartPages
{
    // Holds the web parts written inside it on a page and renders each part's child controls, as
    // SharePoint's zone renders a part's contents; the part's own outer tag is not written.
    public class WebPartZone : Control
    {
        protected override void Render(HtmlTextWriter writer)
        {
            foreach (Control part in Controls)
                foreach (Control child in part.Controls)
                    child.RenderControl(writer);
        }
    }
}
