<%@ Page Language="C#" %>
<%@ Register TagPrefix="SharePoint" Namespace="Microsoft.SharePoint.WebPartPages" Assembly="Microsoft.SharePoint" %>
<%@ Register TagPrefix="BelmeRen" Namespace="BelmeRen.Weldetix_UserPanel" Assembly="WebParts" %>
<html dir="rtl">
<body>
    <SharePoint:WebPartZone ID="Zone1" runat="server">
        <BelmeRen:Weldetix_UserPanel ID="UserPanel" runat="server" _ListName="5b3c7a1e-2f4d-4c8a-9e61-0d2b8f4a7c93" _DispUrl="/Lists/Tashilat/DispForm.aspx?ID=" />
    </SharePoint:WebPartZone>
</body>
</html>
