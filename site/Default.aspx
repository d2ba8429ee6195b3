<%@ Page Language="C#" CodeFile="Default.aspx.cs" Inherits="_Default" EnableTheming="true" %>
<%@ Register Src="Footer.ascx" TagName="Footer" TagPrefix="uc1" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <link href="css/mainCSS.css" rel="stylesheet" type="text/css" />
    <title><%=MisaVia.Common.StaticVariable.SiteTitle %>--网站首页</title>
    <meta name="Robots" content="all" />
    <meta name="Keywords" content='<%=MisaVia.Common.StaticVariable.FindKeyord.ToString().Replace(" ", "|") %>' />
    <meta name="Description" content='<%=MisaVia.Common.StaticVariable.FindKeyord %>' />    
    <style type="text/css">
<!--
.style1 {font-family: Arial}
.STYLE2 {color: #FF0000}
-->
    </style>
    <script type="text/javascript">
    // 搜索文本框：获得焦点时清除提示文字，失去焦点且为空时恢复
    function focused(box, tip) { if (box.value == tip) box.value = ""; }
    function blured(box, tip) { if (box.value == "") box.value = tip; }
    // 空的或仍是提示文字的查询框不提交
    function CheckInput(box, tip) {
        if (box.value == "" || box.value == tip) { alert("请输入查询的账号！"); box.focus(); return false; }
        return true;
    }
    </script>
</head>
<body>
<form id="form1" runat="server">
    <table width="100%" style="text-align: center;padding-top:10px">
      <tr>
        <td height="60">按旺旺账号: 
          <asp:TextBox ID="txtByName" runat="server" CssClass="textbox" Width="177px"></asp:TextBox>&nbsp;&nbsp;&nbsp;&nbsp;<asp:ImageButton ID="ImageButton1" runat="server" ImageUrl="~/images/index_10.jpg" OnClick="ImageButton1_Click" /></td>
      </tr>
      <tr>
        <td height="60">按 QQ 账号查询：
          <asp:TextBox ID="txtByBianHao" runat="server" CssClass="textbox" Width="177px" Text=""></asp:TextBox>&nbsp;&nbsp;&nbsp;&nbsp;<asp:ImageButton ID="ImageButton2" runat="server" ImageUrl="~/images/index_10.jpg" OnClick="ImageButton2_Click" /></td>
      </tr>
    <tr>
    <td><uc1:Footer ID="Footer1" runat="server" /></td>
</tr>
</table>
</form>
</body>
</html>
