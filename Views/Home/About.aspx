<%@ Page Inherits="System.Web.Mvc.ViewPage" %>
<html><body>
<h1>About Northwind</h1>
</body></html>
