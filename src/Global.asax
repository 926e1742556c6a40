<%@ Application Inherits="WebAppAgenda.MvcApplication" %>
