<%@ Page Language="C#" AutoEventWireup="true" Inherits="adminweb_admin_manage_list" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>管理员管理</title>
    <link href="style.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
<table border="0" cellpadding="3" cellspacing="1" width="90%" align="center">
<tr>
<td height="30"><font color="#ff0000">点击用户名称进行相应的操作</font></td>
<td>搜索关键字：<asp:TextBox ID="txtitle" runat="server" Width="120px"></asp:TextBox>
&nbsp;&nbsp;&nbsp;
<asp:DropDownList ID="search" runat="server">
    <asp:ListItem Value="0">--所有记录--</asp:ListItem>
    <asp:ListItem Value="1">按用户名称查询</asp:ListItem>
    <asp:ListItem Value="2">按最后登录时间查询</asp:ListItem>
    <asp:ListItem Value="3">按最后登录IP查询</asp:ListItem>
</asp:DropDownList>&nbsp;
<asp:ImageButton ID="imbBtnFind" runat="server" ImageUrl="../images/search1.gif" OnClick="imbBtnFind_Click" />
&nbsp;&nbsp;&nbsp;
<asp:Button ID="btnAdd" runat="server" Text=" 添加 " CssClass="button" OnClick="btnAdd_Click" /></td>
</tr>
    <tr>
        <td colspan="2">
            <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="False" DataKeyNames="ID" AllowPaging="True"
                CellPadding="2" BorderColor="#D7EBFF" BorderWidth="1px" Width="100%"
                OnPageIndexChanging="GridView1_PageIndexChanging" OnRowDeleting="GridView1_RowDeleting">
                <HeaderStyle ForeColor="#FF6600" Font-Bold="True" />
                <Columns>
                    <asp:BoundField DataField="ID" HeaderText="ID号" />
                    <asp:HyperLinkField DataNavigateUrlFields="ID" DataNavigateUrlFormatString="admin_manage_edit.aspx?ID={0}" DataTextField="UserName" HeaderText="用户名称" />
                    <asp:BoundField DataField="RealName" HeaderText="真实姓名" />
                    <asp:BoundField DataField="LastLogin" HeaderText="最后登录时间" />
                    <asp:BoundField DataField="LastLoginIp" HeaderText="最后登录IP" />
                    <asp:HyperLinkField DataNavigateUrlFields="ID" DataNavigateUrlFormatString="admin_manage_edit.aspx?ID={0}" Text="修改" HeaderText="修改" />
                    <asp:TemplateField HeaderText="删除">
                        <ItemTemplate>
                            <asp:LinkButton ID="LinkButton1" runat="server" CommandName="Delete" OnClientClick="return confirm('确定要删除此管理员吗？');">删除</asp:LinkButton>
                        </ItemTemplate>
                    </asp:TemplateField>
                </Columns>
            </asp:GridView>
        </td>
    </tr>
</table>
    </form>
</body>
</html>
