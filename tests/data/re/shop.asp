<html>
<body>
<!-- #include file="footer.asp" -->
<%
Function total(price, count)
total = price * count
End Function
%>
</body>
</html>
