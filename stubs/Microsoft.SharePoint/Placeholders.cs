// A stand-in for SharePoint, which isn't available here: src/ only imports these namespaces, and
// one type in each lets those using lines compile.
namespace Microsoft.SharePoint.Administration
{
    public class SPFarm
    {
    }
}

namespace Microsoft.SharePoint.WebControls
{
    public class SPControl
    {
    }
}
