<%@ Page Language="C#" AutoEventWireup="true" Inherits="adminweb_admin_manage_edit" Debug="true" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>管理员管理</title>
    <link href="style.css" rel="stylesheet" type="text/css" />
    <script type="text/javascript">
    //用户名和密码不能为空
    function recheck() {
        if (document.getElementById("UserName").value == "") { alert("请输入登录名称！"); return false; }
        if (document.getElementById("Password").value == "") { alert("请输入登录密码！"); return false; }
        return true;
    }
    //栏目勾选时，其下模块一同勾选或取消
    function selectFlag(flag, mods, count) {
        var items = mods.getElementsByTagName("input");
        for (var i = 0; i < count && i < items.length; i++) items[i].checked = flag.checked;
    }
    //勾选了模块时，所属栏目也要勾选
    function setFlag(flag, mods, count) {
        var items = mods.getElementsByTagName("input");
        for (var i = 0; i < count && i < items.length; i++) if (items[i].checked) { flag.checked = true; return; }
    }
    </script>
</head>
<body marginheight=0 marginwidth=0 leftmargin=0>
    <form id="form1" runat="server">
        <asp:HiddenField ID="HFID" runat="server" />
        <table border="0" cellpadding="0" cellspacing="2" width="90%" style="border-color:#3399FF;border-collapse:collapse;" align="center">
            <tr>
            <TD colspan="2" bgcolor="#e8f4ff" height=30 width="460"><b>
                <asp:Label ID="Label1" runat="server" Text="Label"></asp:Label></b></TD>
            </tr> 
            <tr>
                <td width="103" align="right">
                    登录名称：</td>
                <td>
                    <asp:TextBox ID="UserName" runat="server" Width="300px"></asp:TextBox>
                    </td>
            </tr>
            <tr>
                <td width="103" align="right">
                    登录密码：</td>
                <td>
                    <asp:TextBox ID="Password" runat="server" Width="300px"></asp:TextBox>
                    </td>
            </tr>
            <tr>
                <td width="103" align="right">
                    真实姓名：</td>
                <td>
                    <asp:TextBox ID="RealName" runat="server" Width="300px"></asp:TextBox>
                    </td>
            </tr>
            <!--<tr>
                <td width="103" align="right">
                    阅读权限：</td>
                <td>
                    <asp:DropDownList ID="Power" runat="server" BackColor="White" Width="300px">
                    </asp:DropDownList>
                    </td>
            </tr>-->
            <tr>
                <td width="103" align="right">
                    是否有效：</td>
                <td>
                    <asp:CheckBox ID="Del" runat="server" Text="是否有效" Checked="true" /></td>
            </tr>
            <tr>
                <td width="103" align="right">
                    最后登录时间：</td>
                <td>
                    <asp:TextBox ID="LastLogin" runat="server" Width="300px" ForeColor="Gray" ReadOnly="True"></asp:TextBox></td>
            </tr>
            <tr>
                <td width="103" align="right">
                    最后登录IP：</td>
                <td>
                    <asp:TextBox ID="LastLoginIp" runat="server" Width="300px" ForeColor="Gray" ReadOnly="True"></asp:TextBox></td>
            </tr>
            <tr>
                <td style="background-color: #d7ebff" colspan="2">
                    <asp:GridView
                        ID="GridView1" runat="server" AutoGenerateColumns="False" BorderColor="#D7EBFF"
                        BorderWidth="1px" CellPadding="0" OnRowDataBound="GridView1_RowDataBound" ShowHeader="False" Width="100%" DataKeyNames="ID">
                        <Columns>
                            <asp:TemplateField>
                                <ItemTemplate>
                                    <table border="0" cellpadding="0" cellspacing="0" width="100%">
                                        <tr>
                                            <td style="background-color: #d7ebff"><asp:CheckBox ID="Flag" runat="server" Text='<%# Eval("Class_Name") %>' />
                                                <asp:CheckBoxList ID="Mod_Flag" runat="server" BorderWidth="0px" CellPadding="8"
                                                    CellSpacing="0" RepeatColumns="6" RepeatDirection="Horizontal">
                                                </asp:CheckBoxList>
                                            </td>
                                        </tr>
                                    </table>
                                </ItemTemplate>
                            </asp:TemplateField>
                        </Columns>
                    </asp:GridView>
                </td>
            </tr>
            <tr>
                <td align="center" colspan="2">
                    <asp:Button ID="btnSave" CssClass="button" runat="server" Text=" 保存 " OnClick="btnSave_Click" />&nbsp;
                    <asp:Button ID="btnCancel" CssClass="button" runat="server" Text=" 取消 " OnClick="btnCancel_Click" /></td>
            </tr>
        </table>

    </form>
</body>
</html>
