<%@ Page Language="C#" AutoEventWireup="true" CodeFile="Import.aspx.cs" Inherits="adminwebfolder_Import" Debug="true" %>
<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml" >
<head id="Head1" runat="server">
    <title>批量导入</title>
    <link href="style.css" rel="stylesheet" type="text/css" />
</head>
<body>
<form id="form1" runat="server"><asp:Label ID="MsgInfo" runat="server" Text=""></asp:Label></form>
</body>
</html>
