<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage" %>
<!DOCTYPE html>
<html>
<head>
    <title>Grid loaded with Ajax in a tab strip</title>
    <style>
        .selected { font-weight: bold; }
        table, th, td { border: 1px solid #999; border-collapse: collapse; padding: 2px 6px; }
    </style>
</head>
<body>
    <div id="tabStrip">
        <button type="button" class="selected" onclick="selectTab(this)">Home</button>
        <button type="button" onclick="selectTab(this)" data-url="<%= Url.Action("Grid") %>">Grid</button>
    </div>
    <div class="tab">Select the Grid tab to load the customers.</div>
    <div class="tab" hidden></div>
    <script>
        // Shows the tab's panel and loads its partial by Ajax; scripts set through innerHTML don't run, so each is
        // replaced by a new one.
        function selectTab(tab) {
            var tabs = Array.from(document.querySelectorAll('#tabStrip button'));
            var panels = document.querySelectorAll('.tab');
            var panel = panels[tabs.indexOf(tab)];
            tabs.forEach(function (t) { t.className = t === tab ? 'selected' : ''; });
            panels.forEach(function (p) { p.hidden = p !== panel; });
            if (tab.dataset.url) {
                fetch(tab.dataset.url).then(function (r) { return r.text(); }).then(function (html) {
                    panel.innerHTML = html;
                    panel.querySelectorAll('script').forEach(function (old) {
                        var script = document.createElement('script');
                        script.text = old.text;
                        old.replaceWith(script);
                    });
                });
            }
        }
    </script>
</body>
</html>
