<%@ Page Inherits="System.Web.Mvc.ViewPage<Nova.Commons.Web.ViewModelList<Northwind.Data.Customer>>" %>
<html><body>
<h1>Customers</h1>
<ul>
<% foreach (var customer in Model.List) { %>
	<li><%: customer.Id %> <%: customer.CompanyName %> <%: customer.Country %></li>
<% } %>
</ul>
</body></html>
