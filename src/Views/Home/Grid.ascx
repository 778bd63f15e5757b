<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl<GridLoadedWithAjaxInTabStrip.Models.Customer>" %>
<div id="gridError"></div>
<table>
    <thead><tr><th>ID</th><th>Name</th><th>Title</th><th></th></tr></thead>
    <tbody id="gridRows"></tbody>
</table>
<%= Html.EditorFor(m => m.Name) %>
<%= Html.EditorFor(m => m.Title) %>
<button type="button" onclick="gridCall('_Insert')">Insert</button>
<script>
    // Posts the editors' Name and Title to a grid action and redraws the table from the list it returns.
    function gridCall(action) {
        var form = new URLSearchParams();
        form.append('Name', document.getElementById('Name').value);
        form.append('Title', document.getElementById('Title').value);
        fetch('<%= Url.Content("~/Home/") %>' + action, { method: 'POST', body: form })
            .then(function (r) { return r.ok ? r.json() : r.text().then(function (t) { throw new Error(t); }); })
            .then(function (model) {
                var rows = document.getElementById('gridRows');
                document.getElementById('gridError').textContent = '';
                rows.innerHTML = '';
                model.Data.forEach(function (c) {
                    var row = rows.insertRow();
                    [c.ID, c.Name, c.Title].forEach(function (v) { row.insertCell().textContent = v; });
                    row.insertCell().innerHTML =
                        '<button type="button" onclick="gridCall(\'_Update/' + c.ID + '\')">Update</button> ' +
                        '<button type="button" onclick="gridCall(\'_Delete/' + c.ID + '\')">Delete</button>';
                });
            })
            .catch(function (e) { document.getElementById('gridError').textContent = e.message; });
    }
    gridCall('_Select');
</script>
