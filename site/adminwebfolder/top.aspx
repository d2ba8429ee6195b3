<%@ Page Language="C#" AutoEventWireup="true" Inherits="adminweb_top" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>后台管理系统</title>
</head>
<body bgcolor="#3399FF">
    <form id="form1" runat="server">
        <table width="100%" height="40" border="0" cellpadding="0" cellspacing="0">
            <tr>
                <td style="color:#fff;font-size:18px;font-weight:bold;padding-left:10px"><%=MisaVia.Common.StaticVariable.SiteTitle %>[后台管理系统]</td>
                <td align="right" style="padding-right:10px">
                    <a href="main.aspx" target="main" style="color:#fff">后台首页</a>&nbsp;|&nbsp;<a href="ExitSystem.aspx" style="color:#fff">退出系统</a>
                </td>
            </tr>
        </table>
    </form>
</body>
</html>
