<%@ Page Inherits="NorthwindApplication._Default" %>
