<%@ Page Inherits="System.Web.Mvc.ViewPage" %>
<html><body>
<h1>Northwind</h1>
</body></html>
