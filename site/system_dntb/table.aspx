<%@ Page Language="C#" %>
<script runat="server">
void Page_Load(object sender, EventArgs e) 
{
    if(Request.Cookies["languages"] != null)
    {
        DotNetTextBox.ResourceManager.SiteLanguageKey = Request.Cookies["languages"].Value;
    }
    else
    {
        String s = System.Web.HttpContext.Current.Request.ServerVariables["HTTP_ACCEPT_LANGUAGE"];
        if (s != null)
        {
            DotNetTextBox.ResourceManager.SiteLanguageKey = s.ToLower().Split(',')[0];
        }
    }

}
</script>

<html><head>
<meta http-equiv="Content-Type" content="text/html; charset=utf-8">
<script type="text/javascript" src="JS/dialog.js"></script>
<style type="text/css">
.style1 {
	border: 1px solid #4F4F4F;
	width: 200px;
	font-size: 9pt;
}
</style></head>
<body marginwidth="0" marginheight="0"  style="color: #000000; font-size: 12px;  font-family: Tahoma, Verdana, Arial">

&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;<span id=s_color></span>
<table border=0 cellpadding=0 cellspacing=0>
<tr>
<td><%=DotNetTextBox.ResourceManager.GetString("colorcode")%>:</td>
<td><input type=text id=d_colorcode size=7 value=""></td>
<td width=5></td>
<td><%=DotNetTextBox.ResourceManager.GetString("nowcolor")%>:</td>
<td><span id=s_nowcolor>&nbsp;&nbsp;&nbsp;&nbsp;</span></td>
<td width=5></td>
<td><%=DotNetTextBox.ResourceManager.GetString("customcolor")%></td>
</tr>
</table>
<script language=javascript>
parent.Selcolor.hideMenu();

consep=false;
sAction="INSERT";
sRow ='3';
sCol ='2';

sAlign='';
sBorder='0';
sBgColor='';
sCellPadding='1';
sCellSpacing='1';
sBorderColor='';
sWidth='100';

if(window.dialogArguments!=undefined)
{
    tables=window.dialogArguments.GetTable();
    if(tables!=null)
    {
        sAction = "MOD";
        sTitle ='<%=DotNetTextBox.ResourceManager.GetString("moftable")%>';
        sRow = tables[0];
        sCol = tables[1];
        sAlign=tables[2];
        sBorder=tables[3];
        sBgColor=tables[4];
        sCellPadding=tables[5];
        sCellSpacing=tables[6];
        sBorderColor=tables[7];
        sWidth =tables[8];
    }
    else
    {
        sAction = "INSERT";
        sTitle ='<%=DotNetTextBox.ResourceManager.GetString("inserttable")%>';
    }
}
else
{
tables=window.opener.GetTable();
    if(tables[0]!=null)
    {        
    sAction = "MOD";
    sTitle ='<%=DotNetTextBox.ResourceManager.GetString("moftable")%>';
    sRow = tables[0];
    sCol = tables[1];
    sAlign=tables[2];
    sBorder=tables[3];
    sBgColor=tables[4];
    sCellPadding=tables[5];
    sCellSpacing=tables[6];
    sBorderColor=tables[7];
    sWidth =tables[8];
    }
    else
    {
    sAction = "INSERT";
    sTitle = '<%=DotNetTextBox.ResourceManager.GetString("inserttable")%>';
    }
}
</script>
<script language="JScript">
function Ok()
{
sBorderColor = $("d_bordercolor").value;
if (!IsColor(sBorderColor)&is_ie){
alert('<%=DotNetTextBox.ResourceManager.GetString("errorbordercolorcode")%>');
return;
}

sBgColor = $("d_bgcolor").value;
if (!IsColor(sBgColor)&is_ie){
alert('<%=DotNetTextBox.ResourceManager.GetString("errorbgcolorcode")%>');
return;
}

if (!MoreThanOne($("d_row"),'<%=DotNetTextBox.ResourceManager.GetString("errorrow")%>')) return;

if (!MoreThanOne($("d_col"),'<%=DotNetTextBox.ResourceManager.GetString("errorcol")%>')) return;

if (!MoreThanOne($("d_widthvalue"),'<%=DotNetTextBox.ResourceManager.GetString("errorwidth")%>')) return;

if(is_ie)
{
window.returnValue=eval("Array(parseInt($('d_row').value) , parseInt($('d_col').value) , $('d_align').value , $('d_border').value , $('d_bgcolor').value , $('d_cellpadding').value , $('d_cellspacing').value , $('d_bordercolor').value , parseInt($('d_widthvalue').value)+$('d_widthunit').value)");
}
else
{
window.opener.returnValue =  Array(parseInt($("d_row").value) , parseInt($("d_col").value) , $("d_align").value , $("d_border").value , $("d_bgcolor").value , $("d_cellpadding").value , $("d_cellspacing").value , $("d_bordercolor").value , parseInt($("d_widthvalue").value)+$("d_widthunit").value);
}

window.close();
}
var consep;
document.title = sTitle;

</script>

<form name="form1" onSubmit="Ok();">
<table cellSpacing="0" cellPadding="0" width=300 align="center" border="0">
	<tr><td height=5></td></tr>
	<tr>
	<td>
	 <fieldset>
        <legend><span style="color: dimgray">
        <%=DotNetTextBox.ResourceManager.GetString("tablesize")%>
        </span></legend>
    <table border=0  cellpadding=0 cellspacing=0>
      <tr><td colspan=9 height=5></td></tr>
      <tr>
        <td width=7></td>
        <td><%=DotNetTextBox.ResourceManager.GetString("tablerow")%>:</td>
        <td width=5></td>
      <td><input type=text id=d_row size=10 value="" ONKEYPRESS="event.returnValue=IsDigit();" maxlength=3></td>
      <td width=40></td>
      <td><%=DotNetTextBox.ResourceManager.GetString("tablecol")%>:</td>
      <td width=5></td>
      <td><input type=text id=d_col size=10 value="" ONKEYPRESS="event.returnValue=IsDigit();" maxlength=3></td>
      <td width=7></td>
      </tr>
      <tr><td colspan=9 height=5></td></tr>
      </table>
      </fieldset>
      </td>
      </tr>
      <tr><td height=5></td></tr>
      <tr>
      <td>
      <fieldset>
        <legend><span style="color: dimgray">
        <%=DotNetTextBox.ResourceManager.GetString("tabledesign")%>
        </span></legend>
        <table border=0  cellpadding=0 cellspacing=0>
      <tr><td colspan=9 height=5></td></tr>
      <tr>
        <td width=7></td>
        <td><%=DotNetTextBox.ResourceManager.GetString("tablealign")%>:</td>
        <td width=5></td>
      <td>
      <select id="d_align" style="width:72px">
        <option value=""><%=DotNetTextBox.ResourceManager.GetString("default")%></option>
        <option value="left"><%=DotNetTextBox.ResourceManager.GetString("left")%></option>
        <option value="center"><%=DotNetTextBox.ResourceManager.GetString("center")%></option>
        <option value="right"><%=DotNetTextBox.ResourceManager.GetString("right")%></option>
      </select>
      </td>
      <td width=40></td>
        <td><%=DotNetTextBox.ResourceManager.GetString("bordersize")%>:</td>
      <td width=5></td>
        <td><input type=text id=d_border size=10 value="" ONKEYPRESS="event.returnValue=IsDigit();"></td>
      <td width=7></td>
      </tr>
      <tr><td colspan=9 height=5></td></tr>
      <tr>
        <td width=7></td>
        <td><%=DotNetTextBox.ResourceManager.GetString("tablecellspacing")%>:</td>
        <td width=5></td>
        <td><input type=text id=d_cellspacing size=10 value="" ONKEYPRESS="event.returnValue=IsDigit();" maxlength=3></td>
      <td width=40></td>
        <td><%=DotNetTextBox.ResourceManager.GetString("tablecellpadding")%>:</td>
      <td width=5></td>
        <td><input type=text id=d_cellpadding size=10 value="" ONKEYPRESS="event.returnValue=IsDigit();" maxlength=3></td>
      <td width=7></td>
      </tr>
      <tr>
      <td width=7></td>
        <td><%=DotNetTextBox.ResourceManager.GetString("tablewidth")%>:</td>
      <td width=5></td>
        <td><%=DotNetTextBox.ResourceManager.GetString("tablewidthvalue")%></td>
        <td align="right" width="60%" >
          <input id="d_widthvalue" type="text" value=""  size="5" ONKEYPRESS="event.returnValue=IsDigit();" maxlength="4">
          <select id="d_widthunit">
          <option value='px'><%=DotNetTextBox.ResourceManager.GetString("tablepx")%></option><option value='%'><%=DotNetTextBox.ResourceManager.GetString("tablepercent")%></option>
          </select>
        </td>
      <td width=7></td>
      </tr>
      <tr><td colspan=9 height=5></td></tr>
      </table>
    </fieldset>
	</td>
	</tr>
	<tr><td height=5></td></tr>
	<tr>
	<td>
	<fieldset>
        <legend><span style="color: dimgray">
        <%=DotNetTextBox.ResourceManager.GetString("tablecolor")%>
        </span></legend>
        <table border=0  cellpadding=0 cellspacing=0>
      <tr><td colspan=9 height=5></td></tr>
      <tr>
        <td width=7></td>
      <td><%=DotNetTextBox.ResourceManager.GetString("tablebordercolor")%>:</td>
      <td width=5></td>
      <td><input type=text id=d_bordercolor onblur='s_bordercolor.style.backgroundColor=this.value' size=7 value=""></td>
      <td style="width: 23px">
          &nbsp;<img border=0 src="img/selcolor.gif" width=18 style="cursor:pointer" title=<%=DotNetTextBox.ResourceManager.GetString("tableselectbordercolor")%> id=s_bordercolor onclick="colordialog('bordercolor')"></td>
      <td width=40></td>
      <td><%=DotNetTextBox.ResourceManager.GetString("tablebgcolor")%>::</td>
      <td width=5></td>
      <td><input type=text id=d_bgcolor onblur='s_bgcolor.style.backgroundColor=this.value' size=7 value=""></td>
      <td>
          &nbsp;<img border=0 src="img/selcolor.gif" width=18 style="cursor:pointer" title=<%=DotNetTextBox.ResourceManager.GetString("tableselectbgcolor")%> id=s_bgcolor onclick="colordialog('bgcolor')"></td>
      </tr>
      <tr><td colspan=9 height=5></td></tr>
      </table>
    </fieldset>
	</td>
	</tr>
	<tr><td height=5></td></tr>
	<tr>
	  <td align=middle>
	  <BUTTON type="submit" id=cmdok onclick="return Ok();" style="width: 76px"><%=DotNetTextBox.ResourceManager.GetString("ok")%></BUTTON>&nbsp;&nbsp;<BUTTON onclick=window.close(); style="width: 76px"><%=DotNetTextBox.ResourceManager.GetString("close2")%></BUTTON></td></tr>
</table>
</body>
<script language=javascript>
if(is_ie)
{
document.body.bgColor="ButtonFace";
}
else
{
document.body.bgColor="#E0E0E0";
}
</script>

</html>
