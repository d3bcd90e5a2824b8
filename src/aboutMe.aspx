<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="aboutMe.aspx.cs" Inherits="aboutMe" %>
<html>
<body>
<a href="index.aspx">首页</a>
<h3>简历</h3>
<asp:Repeater ID="re1" runat="server"><ItemTemplate><p><%# Eval("title") %>: <%# Eval("content") %></p></ItemTemplate></asp:Repeater>
<h3>经历</h3>
<asp:Repeater ID="re2" runat="server"><ItemTemplate><p><%# Eval("title") %>: <%# Eval("content") %></p></ItemTemplate></asp:Repeater>
<h3>荣誉</h3>
<asp:Repeater ID="honor" runat="server"><ItemTemplate><p><%# Eval("title") %></p></ItemTemplate></asp:Repeater>
<h3>所获荣誉</h3>
<asp:Repeater ID="honor2" runat="server"><ItemTemplate><p><%# Eval("title") %></p></ItemTemplate></asp:Repeater>
</body>
</html>
