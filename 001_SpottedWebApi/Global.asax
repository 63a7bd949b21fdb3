<%@ Application Inherits="Spotted.WebApi.WebApiApplication" %>
