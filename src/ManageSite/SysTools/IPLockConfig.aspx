<%@ Page ContentType="text/html; charset=utf-8" Inherits="ManageSite_SysTools_AccessRestriction" %>
<html>
<body>
<form id="form1" runat="server">
<asp:RadioButtonList ID="LockIPType" runat="server">
<asp:ListItem Value="0">不启用</asp:ListItem>
<asp:ListItem Value="1">仅启用白名单</asp:ListItem>
<asp:ListItem Value="2">仅启用黑名单</asp:ListItem>
</asp:RadioButtonList>
白名单：<textarea id="IpAscx1" runat="server"></textarea>
黑名单：<textarea id="IpAscx2" runat="server"></textarea>
<asp:Button ID="Button1" runat="server" Text="保存" OnClick="Button1_Click" />
</form>
</body>
</html>
