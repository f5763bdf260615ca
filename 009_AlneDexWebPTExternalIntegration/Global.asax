<%@ Application Inherits="AlneDex.Web.PTExternalIntegration.MvcApplication" Language="C#" %>
