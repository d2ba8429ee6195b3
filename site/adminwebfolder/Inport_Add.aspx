<%@ Page Language="C#" AutoEventWireup="true" Inherits="adminwebfolder_Inport_Add" ValidateRequest="false" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml" >
<head id="Head1" runat="server">
    <title>资格证书</title>
    <link href="Detail.css" rel="stylesheet" type="text/css" />
</head>
<body>
<form id="form1" runat="server"><asp:Label ID="MsgInfo" runat="server" Text=""></asp:Label></form>
</body>
</html>
