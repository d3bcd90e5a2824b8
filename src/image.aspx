<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="image.aspx.cs" Inherits="image" %>
<html>
<body>
<a href="index.aspx">首页</a>
<h3>图片</h3>
</body>
</html>
