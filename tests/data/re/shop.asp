<html>
<body>
<!-- #include file="inc/footer.asp" -->
<%
Function total(price, count)
total = price * count
End Function
%>
</body>
</html>
