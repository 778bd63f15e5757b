<%@ Application Inherits="GridLoadedWithAjaxInTabStrip.MvcApplication" Language="C#" %>
