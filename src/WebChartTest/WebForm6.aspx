<%@ Page Language="C#" Inherits="ChartTest.WebForm6" %>
<html>
<body>
<form runat="server">
<web:ChartControl id="Chart1" runat="server" Width="600" Height="400"/>
<asp:DataGrid id="DataGrid1" runat="server"/>
</form>
</body>
</html>
