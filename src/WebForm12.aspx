<%@ Page Language="C#" Inherits="WebDemo.WebForm12" %>
<html>
<body>
<form runat="server">
<web:ChartControl id="Chart1" runat="server" Width="600" Height="400" YTitle-Text="Amount of stuff"/>
</form>
</body>
</html>
