<%@ Page Language="C#" Inherits="WebChartDemo.WebForm1" %>
<html>
<body>
<form runat="server">
<ul>
<li><a href="WebForm2.aspx">Smooth line with currency labels</a></li>
<li><a href="WebForm3.aspx">Area chart</a></li>
<li><a href="WebChartTest/WebForm6.aspx">Hatched columns with labels and a data grid</a></li>
<li><a href="WebForm7.aspx">Smooth lines from a DataTable</a></li>
<li><a href="WebForm12.aspx">Smooth line with a vertical Y title</a></li>
<li><a href="WebForm13.aspx">Line chart with markers and titles</a></li>
<li><a href="WebForm17.aspx">Scatter charts on dates</a></li>
<li><a href="WebForm18.aspx">Stacked columns with markers</a></li>
<li><a href="WebForm20.aspx">Positive and negative lines</a></li>
<li><a href="MapDemo/WebForm1.aspx">Column chart with an image map</a></li>
</ul>
</form>
</body>
</html>
