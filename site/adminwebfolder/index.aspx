<%@ Page Language="C#" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Frameset//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-frameset.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head>
    <title>后台管理系统</title>
</head>
<frameset rows="50,*" frameborder="0" border="0">
    <frame name="top" src="top.aspx" scrolling="no" noresize="noresize" />
    <frameset cols="170,*">
        <frame name="menu" src="menu.aspx" scrolling="auto" noresize="noresize" />
        <frame name="main" src="main.aspx" scrolling="auto" />
    </frameset>
</frameset>
</html>
