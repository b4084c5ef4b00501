<%@ Page Inherits="System.Web.Mvc.ViewPage<Nova.Commons.Web.ViewModelItem<Northwind.Data.Customer>>" %>
<html><body>
<h1>Customer <%: Model.Item.Id %></h1>
<p><%: Model.Item.CompanyName %></p>
</body></html>
