<%@ Application Inherits="TordaVia.MvcApplication" %>
