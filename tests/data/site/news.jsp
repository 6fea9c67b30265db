<%@ page language="java" %>
<%@ include file="sub/header.jsp" %>
<jsp:useBean id="news" class="site.News" scope="page" />
<%! public String title(String id) { return id; } %>
<jsp:include page="sub/page.htm" />
<jsp:forward page="shop.asp" />
<html>
<body>
</body>
</html>
