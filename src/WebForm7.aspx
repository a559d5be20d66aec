<%@ Page Language="C#" Inherits="WebChart.WebForm7" %>
<html>
<body>
<form runat="server">
<web:ChartControl id="Chart1" runat="server" Width="600" Height="400"/>
<asp:Label id="Label1" runat="server"/>
<asp:Button id="Button1" runat="server" Text="Redraw"/>
</form>
</body>
</html>
