<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage<Telerik.Web.Mvc.GridModel>" %>
<%@ Import Namespace="GridLoadedWithAjaxInTabStrip.Models" %>
<!DOCTYPE html>
<html>
<head>
    <title>Customers</title>
</head>
<body>
    <table>
        <tr><th>ID</th><th>Name</th><th>Title</th></tr>
        <% foreach (Customer customer in Model.Data) { %>
        <tr><td><%= customer.ID %></td><td><%: customer.Name %></td><td><%: customer.Title %></td></tr>
        <% } %>
    </table>
</body>
</html>
