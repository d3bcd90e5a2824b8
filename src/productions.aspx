<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="productions.aspx.cs" Inherits="productions" %>
<%@ Register Assembly="AspNetPager" Namespace="Wuqi.Webdiyer" TagPrefix="webdiyer" %>
<html>
<body>
<a href="index.aspx">首页</a>
<form runat="server">
<asp:Repeater ID="sWT" runat="server"><ItemTemplate><h4><%# Eval("title") %></h4><p><%# Eval("content") %></p></ItemTemplate></asp:Repeater>
<webdiyer:AspNetPager ID="AspNetPager1" runat="server" OnPageChanged="AspNetPager1_PageChanged" />
</form>
</body>
</html>
