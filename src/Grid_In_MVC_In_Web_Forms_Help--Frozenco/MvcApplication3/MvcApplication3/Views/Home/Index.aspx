<%@ Page Inherits="System.Web.Mvc.ViewPage" %>
<%@ Import Namespace="MvcApplication1.Models" %>
<% var grid = Model as Telerik.Web.Mvc.GridModel<CustomerModel>;
   var columns = typeof(CustomerModel).GetProperties(); %>
<!DOCTYPE html>
<html>
<head><title>Customers</title></head>
<body>
<table id="grid">
<tr><% foreach (var column in columns) { %><th><%: column.Name %></th><% } %></tr>
<% if (grid != null) foreach (var customer in grid.Data) { %>
<tr><% foreach (var column in columns) { %><td><%: column.GetValue(customer, null) %></td><% } %></tr>
<% } %>
</table>
<p>Total: <span id="total"><%: grid != null ? grid.Total.ToString() : "" %></span></p>
<% if (grid == null) { %>
<script>
var request = new XMLHttpRequest();
request.open("GET", "<%= Url.Action("GetCustomers") %>");
request.setRequestHeader("X-Requested-With", "XMLHttpRequest");
request.onload = function () {
    var model = JSON.parse(request.responseText);
    model.Data.forEach(function (customer) {
        var row = document.getElementById("grid").insertRow();
        for (var name in customer) row.insertCell().textContent = customer[name];
    });
    document.getElementById("total").textContent = model.Total;
};
request.send();
</script>
<% } %>
</body>
</html>
