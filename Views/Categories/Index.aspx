<%@ Page Inherits="System.Web.Mvc.ViewPage<Nova.Commons.Web.ViewModelList<Northwind.Data.Category>>" %>
<html><body>
<h1>Categories</h1>
<ul>
<% foreach (var category in Model.List) { %>
	<li><%= category.Id %> <%: category.CategoryName %></li>
<% } %>
</ul>
</body></html>
