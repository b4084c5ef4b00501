<%@ Page Inherits="System.Web.Mvc.ViewPage" %>
<html><body>
<h1>Administration</h1>
</body></html>
