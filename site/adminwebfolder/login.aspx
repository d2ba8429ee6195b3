<%@ Page Language="C#" AutoEventWireup="true" Inherits="adminweb_login" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>后台管理系统登录</title>
</head>
<body>
    <form id="form1" runat="server">
        <table border="0" cellpadding="4" cellspacing="0" width="320" align="center" style="margin-top:120px">
            <tr><td colspan="2" align="center" bgcolor="#e8f4ff" height="30"><b>后台管理系统登录</b></td></tr>
            <tr>
                <td align="right">用户名：</td>
                <td><asp:TextBox ID="txtUserName" runat="server" Width="180px"></asp:TextBox></td>
            </tr>
            <tr>
                <td align="right">密&nbsp;&nbsp;码：</td>
                <td><asp:TextBox ID="txtPassword" runat="server" TextMode="Password" Width="180px"></asp:TextBox></td>
            </tr>
            <tr>
                <td></td>
                <td><asp:Button ID="btnLogin" runat="server" Text="登 录" OnClick="btnLogin_Click" /></td>
            </tr>
            <tr><td colspan="2" align="center"><asp:Label ID="lblMsg" runat="server" ForeColor="Red"></asp:Label></td></tr>
        </table>
    </form>
</body>
</html>
