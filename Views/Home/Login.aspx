<%@ Page Inherits="System.Web.Mvc.ViewPage" %>
<html><body>
<h1>Log in</h1>
</body></html>
