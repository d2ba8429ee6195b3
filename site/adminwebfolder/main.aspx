<%@ Page Language="C#" AutoEventWireup="true" Inherits="adminweb_main" Debug="true" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server"><title><%=MisaVia.Common.StaticVariable.getWeb_Config("SiteTitle") %>[后台管理系统]</title></head>
<body marginheight=0 marginwidth=0 leftmargin=0>
<table width=100% height=100% border="0" cellpadding="0" cellspacing="0">
  <tr>
    <td align="center">
        <img src="App_Themes/1/images/main.jpg" /></td>
  </tr>
</table>
</body>
</html>
