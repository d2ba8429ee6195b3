<%@ Page Language="C#" AutoEventWireup="true" Inherits="adminweb_admin_mod_edit" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>模块管理</title>
    <link href="style.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
        <asp:HiddenField ID="HFID" runat="server" />
        <table border="0" cellpadding="0" cellspacing="2" width="90%" align="center">
            <tr><td colspan="2" bgcolor="#e8f4ff" height="30"><b><asp:Label ID="Label1" runat="server"></asp:Label></b></td></tr>
            <tr><td width="103" align="right">所属大类：</td><td><asp:DropDownList ID="Class_ID" runat="server" Width="300px"></asp:DropDownList></td></tr>
            <tr><td align="right">模块名称：</td><td><asp:TextBox ID="Mod_Name" runat="server" Width="300px"></asp:TextBox></td></tr>
            <tr><td align="right">前台图片：</td><td><asp:TextBox ID="Mod_Img" runat="server" Width="300px"></asp:TextBox></td></tr>
            <tr><td align="right">前台链接地址：</td><td><asp:TextBox ID="Mod_URL" runat="server" Width="300px"></asp:TextBox></td></tr>
            <tr><td align="right">后台链接地址：</td><td><asp:TextBox ID="Mod_Admin_URL" runat="server" Width="300px"></asp:TextBox></td></tr>
            <tr><td align="right">位置：</td><td><asp:TextBox ID="Mod_Order" runat="server" Width="300px"></asp:TextBox></td></tr>
            <tr>
                <td align="center" colspan="2">
                    <asp:Button ID="btnSave" CssClass="button" runat="server" Text=" 保存 " OnClick="btnSave_Click" />&nbsp;
                    <asp:Button ID="btnCancel" CssClass="button" runat="server" Text=" 取消 " OnClick="btnCancel_Click" /></td>
            </tr>
        </table>
    </form>
</body>
</html>
