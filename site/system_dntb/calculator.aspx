<%@ Page Language="C#" CodePage="936" AutoEventWireup="false" %>
<html><head><title>Calculator</title>
<script language="javascript" src="JS/equation.js?charset=gb2312"></script>
<style type="text/css">
table.cal
 {
background-color:#F6F3EF;
font-size: 9pt;
 }
table.cal2
 {
background-color:#ffffff;
font-size: 9pt;
border: 1px solid;
border-color: #333333;
}
.style2 {
	border: 1px solid #4F4F4F;
	font-size: 9pt;
}
.cws_button 
{
	border-bottom: #666666 thin solid; border-left: #CCCCCC thin solid; background: #DDDDDD url(button_gradient.gif) repeat-x center; border-top: #CCCCCC thin solid; border-right: #666666 thin solid;font-size:12px;cursor:hand
}
</style>
</head>

<body marginwidth ="0" marginheight ="0">
<form method ="post" name="working" >
<div id="realscreen" style="position: absolute; top: 0px; left: 0px">
<table border="0" cellpadding="2" cellspacing="0" class="cws_border">
    <tr>
      <td bgcolor ="#DDDDDD">&nbsp;&nbsp; </td>
    </tr>
    <tr>
    <td>
        把以下计算内容插入编辑器区&nbsp;<input type=button value="<%=DotNetTextBox.ResourceManager.GetString("insertcalculator") %>" onClick='insertCount(computetoedit(this.form));' LANGUAGE=javascript><input onclick="parent.popMenu2.hide();" type="button" value='<%=DotNetTextBox.ResourceManager.GetString("close") %>' />
</table>
</form>
</body>
</html>
