<%@ Page Language="C#" AutoEventWireup="true" Inherits="adminweb_admin_class_list" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>栏目管理</title>
    <link href="style.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
<table border="0" cellpadding="3" cellspacing="1" width="90%" align="center">
<tr>
<td height="30"><font color="#ff0000">点击栏目名称进行相应的操作</font></td>
<td>搜索关键字：<asp:TextBox ID="txtitle" runat="server" Width="120px"></asp:TextBox>
&nbsp;&nbsp;&nbsp;
<asp:DropDownList ID="search" runat="server">
    <asp:ListItem Value="0">--所有记录--</asp:ListItem>
    <asp:ListItem Value="1">按名称查询</asp:ListItem>
    <asp:ListItem Value="2">按图片查询</asp:ListItem>
    <asp:ListItem Value="3">按链接地址查询</asp:ListItem>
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
                    <asp:HyperLinkField DataNavigateUrlFields="ID" DataNavigateUrlFormatString="admin_class_edit.aspx?Action=edit&amp;ID={0}" DataTextField="Class_Name" HeaderText="栏目名称" />
                    <asp:ImageField DataImageUrlField="Class_Img" HeaderText="图片" />
                    <asp:BoundField DataField="Class_URL" HeaderText="链接地址" />
                    <asp:CheckBoxField DataField="bIsMenu" HeaderText="是否菜单" />
                    <asp:BoundField DataField="Class_Order" HeaderText="位置" />
                    <asp:HyperLinkField DataNavigateUrlFields="ID" DataNavigateUrlFormatString="admin_class_edit.aspx?Action=edit&amp;ID={0}" Text="修改" HeaderText="修改" />
                    <asp:TemplateField HeaderText="删除">
                        <ItemTemplate>
                            <asp:LinkButton ID="LinkButton1" runat="server" CommandName="Delete" OnClientClick="return confirm('确定要删除此栏目及其模块吗？');">删除</asp:LinkButton>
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
