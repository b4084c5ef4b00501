<%@ Application Inherits="NorthwindApplication.NorthApplication" %>
