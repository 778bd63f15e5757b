<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl<string>" %>
<%= Html.DropDownList("", new SelectList((System.Collections.IEnumerable)ViewData["Titles"], "Name", "Name", Model)) %>
