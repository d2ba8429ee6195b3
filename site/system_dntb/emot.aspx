<%@ Page Language="C#" AutoEventWireup="true" Inherits="DotNetTextBox.Wrapper.system_emot" %>
<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head>
<meta http-equiv="Content-Type" content="text/html; charset=utf-8" />
<title><%=DotNetTextBox.ResourceManager.GetString("insertemot") %></title>
<script type="text/javascript" src="JS/dialog.js"></script>
<style type="text/css">
body { margin: 0; font-size: 12px; font-family: Tahoma, Verdana, Arial; background-color: #f6f3ef; }
table.emot td { border: 1px solid #ccc; background-color: #fff; padding: 2px; }
</style>
</head>
<body>
<table border="0" cellpadding="2" cellspacing="0" width="100%">
  <tr><td style="font-weight:bold;height:22px"><%=DotNetTextBox.ResourceManager.GetString("insertemot") %></td></tr>
  <tr><td>
    <table class="emot" cellpadding="0" cellspacing="2"><tr>
    <% for (int i = 1; i <= 8; i++) { %>
      <td><img src="emot/<%=i %>.gif" width="20" height="20" style="cursor:pointer" onclick="insertEmot(this.src);parent.popMenu2.hide();" /></td>
    <% } %>
    </tr></table>
  </td></tr>
  <tr><td>
    <input id="emoturl" value="<%=DotNetTextBox.ResourceManager.GetString("emotpath") %>" onclick="this.value=''" style="width: 160px" type="text" />&nbsp;
    <input type="button" value="<%=DotNetTextBox.ResourceManager.GetString("insert") %>" onclick="insertEmot(emoturl.value);parent.popMenu2.hide();" />&nbsp;
    <input type="button" value="<%=DotNetTextBox.ResourceManager.GetString("close") %>" onclick="parent.popMenu2.hide();" />
  </td></tr>
</table>
</body>
</html>
