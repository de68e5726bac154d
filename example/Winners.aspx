<%@ Page Language="C#" %>
<%@ Register TagPrefix="SharePoint" Namespace="Microsoft.SharePoint.WebPartPages" Assembly="Microsoft.SharePoint" %>
<%@ Register TagPrefix="BelmeRen" Namespace="BelmeRen.Gn_WinnerDetails" Assembly="WebParts" %>
<html dir="rtl">
<body>
    <SharePoint:WebPartZone ID="Zone1" runat="server">
        <BelmeRen:Gn_WinnerDetails ID="Winners" runat="server" _TList="5b3c7a1e-2f4d-4c8a-9e61-0d2b8f4a7c93" />
    </SharePoint:WebPartZone>
</body>
</html>
