<html>
<body>
<%
Set cart = Server.CreateObject("Shop.Cart")
Function total(ByVal price, count)
total = price * count
End Function
%>
</body>
</html>
