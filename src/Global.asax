<%@ Application Inherits="BuildStatus.Web.Global" %>
