<%@ Page Language="C#" Inherits="WebChartCSharp.MapDemo.WebForm1" %>
<html>
<body>
<form runat="server">
<web:ChartControl id="Chart1" runat="server" Width="600" Height="400"/>
<asp:Literal id="Map1" runat="server"/>
</form>
</body>
</html>
