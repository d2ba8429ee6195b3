<%@ Page Language="C#" AutoEventWireup="true" Inherits="adminweb_database" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head id="Head1" runat="server">
    <title>数据库管理</title>
    <link href="style.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
    <asp:HiddenField ID="hiddenInfoClasses" runat="server" />
    <asp:HiddenField ID="Label1" runat="server" />
    <asp:HiddenField ID="Label2" runat="server" />
    <asp:HiddenField ID="Label3" runat="server" />
    <asp:HiddenField ID="Action" runat="server" />
    <table border="0" cellpadding="0" cellspacing="0">
      <tr>
        <td id="backup" runat="server" align="center" height="25"><a href="database.aspx?Action=Backup&amp;InfoClasses=<%=HttpUtility.UrlEncode(hiddenInfoClasses.Value) %>"><%=Label2.Value %></a></td>
        <td id="restore" runat="server" align="center"><a href="database.aspx?Action=Restore&amp;InfoClasses=<%=HttpUtility.UrlEncode(hiddenInfoClasses.Value) %>"><%=Label1.Value %></a></td>
        <td id="compact" runat="server" align="center"><a href="database.aspx?Action=Compact&amp;InfoClasses=<%=HttpUtility.UrlEncode(hiddenInfoClasses.Value) %>"><%=Label3.Value %></a></td>
      </tr>
    </table>
    <asp:Panel ID="Panel1" runat="server">
      <table border="0" cellpadding="3" cellspacing="1" width="90%">
        <tr><td align="right" width="150">备份文件夹：</td><td><asp:TextBox ID="bkfolder" runat="server" Text="/DataBackup" Width="300px"></asp:TextBox>（相对网站根目录，不存在则自动创建）</td></tr>
        <tr><td align="right">备份文件名：</td><td><asp:TextBox ID="bkDBname" runat="server" Width="300px"></asp:TextBox>（扩展名为 .asa）</td></tr>
        <tr><td></td><td><asp:Button ID="Button1" runat="server" Text="备份数据库" CssClass="button" OnClick="Button1_Click" /></td></tr>
      </table>
    </asp:Panel>
    <asp:Panel ID="Panel2" runat="server">
      <table border="0" cellpadding="3" cellspacing="1" width="90%">
        <tr><td align="right" width="150">备份数据库路径：</td><td><asp:TextBox ID="backpath" runat="server" Width="300px"></asp:TextBox>（相对网站根目录）</td></tr>
        <tr><td></td><td><asp:Button ID="Button2" runat="server" Text="恢复数据库" CssClass="button" OnClick="Button2_Click" /></td></tr>
      </table>
    </asp:Panel>
    <asp:Panel ID="Panel3" runat="server">
      <table border="0" cellpadding="3" cellspacing="1" width="90%">
        <tr><td>压缩数据库可以减小数据库文件的大小。</td></tr>
        <tr><td><asp:Button ID="Button3" runat="server" Text="压缩数据库" CssClass="button" OnClick="Button3_Click" /></td></tr>
      </table>
    </asp:Panel>
    </form>
</body>
</html>
