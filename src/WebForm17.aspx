<%@ Page Language="C#" Inherits="WebDemo.WebForm17" %>
<html>
<body>
<form runat="server">
<web:ChartControl id="Chart1" runat="server" Width="600" Height="400"/>
</form>
</body>
</html>
