<%@ Page Inherits="System.Web.Mvc.ViewPage" %>
<html><body>
<h1>Error</h1>
<p>The request could not be completed.</p>
</body></html>
