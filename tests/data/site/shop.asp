<html>
<body>
<!-- #Include file="sub/footer.asp" -->
<%
Set cart = Server.CreateObject("Shop.Cart")
Function total(ByVal price, count)
total = price * count
End Function
Response.Redirect "index.html"
%>
</body>
</html>
