<%@ Application Inherits="TellaLin.AppServer.WinApi.MvcApplication" Language="C#" %>
