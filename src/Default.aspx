<%@ Page Language="C#" %>
<%@ Register TagPrefix="uc" TagName="Navigator" Src="Navigator.ascx" %>
<html>
<body>
    <form id="form1" runat="server">
        <uc:Navigator ID="Navigator1" runat="server" />
    </form>
</body>
</html>
