<%@ Page Inherits="System.Web.Mvc.ViewPage<Nova.Commons.Web.ViewModelItem<Northwind.Data.Category>>" %>
<html><body>
<h1>Category <%= Model.Item.Id %></h1>
<p><%: Model.Item.CategoryName %></p>
</body></html>
