<%@ Application Inherits="TestProject.MvcApplication" Language="C#" %>
