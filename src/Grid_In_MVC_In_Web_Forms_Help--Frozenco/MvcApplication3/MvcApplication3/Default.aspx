<%@ Page Inherits="MvcApplication3._Default" %>
