<%@ Page Language="C#" Inherits="WebDemo.WebForm13" %>
<html>
<body>
<form runat="server">
<web:ChartControl id="chart1" runat="server" Width="600" Height="400" XTitle-Text="Month" YTitle-Text="Sales"/>
</form>
</body>
</html>
