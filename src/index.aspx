<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="index.aspx.cs" Inherits="index" %>
<html>
<body>
<a href="aboutMe.aspx">关于我</a> <a href="image.aspx">图片</a>
<form action="productions.aspx">搜索作品 <input name="keyword" /> <input type="submit" value="搜索" /></form>
<h3>热门网站</h3>
<asp:Repeater ID="HW" runat="server"><ItemTemplate><a href="<%# Eval("url") %>"><%# Eval("title") %></a><br /></ItemTemplate></asp:Repeater>
<h3>留言</h3>
<form runat="server">
姓名 <asp:TextBox ID="name" runat="server" /><br />
手机 <asp:TextBox ID="phone" runat="server" /><br />
留言 <asp:TextBox ID="message" runat="server" TextMode="MultiLine" /><br />
<asp:Button ID="tj" runat="server" Text="提交" OnClick="tj_Click" />
</form>
</body>
</html>
