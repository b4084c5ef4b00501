<%@ Page Inherits="System.Web.Mvc.ViewPage" %>
<html><body>
<h1>New category</h1>
<form method="post">
	<%= Html.ValidationSummary() %>
	<input name="categoryName" />
	<input type="submit" value="Create" />
</form>
</body></html>
