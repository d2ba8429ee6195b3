<%@ Page Language="C#" EnableTheming="true" Debug="true" CodeFile="Search.aspx.cs" Inherits="Search" %>
<%@ Register Src="Footer.ascx" TagName="Footer" TagPrefix="uc1" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml" >
<head id="Head1" runat="server">
    <link href="css/mainCSS.css" rel="stylesheet" type="text/css" />
    <title><%=MisaVia.Common.StaticVariable.SiteTitle %>--网站首页</title>
    <meta name="Robots" content="all" />
    <meta name="Keywords" content='<%=MisaVia.Common.StaticVariable.FindKeyord.ToString().Replace(" ", "|") %>' />
    <meta name="Description" content='<%=MisaVia.Common.StaticVariable.FindKeyord %>' />
</head>
<body>
<form id="form1" runat="server">
    <asp:HiddenField ID="HF_Fields" runat="server" />
    <asp:HiddenField ID="HF_Keyword" runat="server" />
    <table width="100%">
    <tr>
    <td>
        <asp:DataList ID="GridView1" runat="server" Width="100%">
            <ItemTemplate>
            <table class="listtable">
            <tr>
            <td class="lefttd">旺旺账号</td>
            <td><%# HttpUtility.HtmlEncode(Convert.ToString(Eval("证书编号")))%></td>
            </tr>
            <tr>
            <td height="35">店铺地址</td>
            <td><a href='<%# HttpUtility.HtmlAttributeEncode(Convert.ToString(Eval("单位名称")))%>' target="_blank"><%# HttpUtility.HtmlEncode(Convert.ToString(Eval("单位名称")))%></a></td>
            </tr>
            <tr>
            <td height="35">店铺信誉</td>
            <td><%# HttpUtility.HtmlEncode(Convert.ToString(Eval("姓名")))%></td>
            </tr>
            <tr>
            <td height="35">代理级别</td>
            <td><%# HttpUtility.HtmlEncode(Convert.ToString(Eval("性别")))%></td>
            </tr>
            <tr>
            <td height="35">QQ账号</td>
            <td><a href='http://shop.paipai.com/<%# HttpUtility.HtmlAttributeEncode(HttpUtility.UrlPathEncode(Convert.ToString(Eval("仪器编号"))))%>' target="_blank"><%# HttpUtility.HtmlEncode(Convert.ToString(Eval("仪器编号")))%></a></td>
            </tr>
            <tr>
            <td height="35">代理产品</td>
            <td><%# HttpUtility.HtmlEncode(Convert.ToString(Eval("发证机构")))%></td>
            </tr>
            <tr>
            <td height="35">加入日期</td>
            <td><%# Convert.ToDateTime(Eval("日期")).ToShortDateString()%></td>
            </tr>
            <tr>
            <td height="35">查询结果</td>
            <td><%# HttpUtility.HtmlEncode(Convert.ToString(Eval("鉴定结果")))%></td>
            </tr>
            </table>
            </ItemTemplate>
        </asp:DataList></td></tr>
    <tr>
    <td align="center" class="wrap">
    <asp:Label ID="labShowPage" runat="server" Text=""></asp:Label>
    </td>
    </tr>
    <tr>
    <td><uc1:Footer ID="Footer1" runat="server" /></td>
</tr>
</table>
</form>
</body>
</html>
