<%@ Page Language="C#" UICulture="auto" Culture="auto" %>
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
protected void Calendar1_SelectionChanged(object sender, EventArgs e)
{
    ClientScript.RegisterStartupScript(typeof(Page), "Key", "insertDate('" + Calendar1.SelectedDate.ToString("yyyy-MM-dd") + "');", true);
}
</script>

<html><head>

<meta http-equiv="Content-Type" content="text/html; charset=utf-8">
<script type="text/javascript" src="JS/dialog.js"></script>
<style type="text/css">
.style1 {
	border: 1px solid #4F4F4F;
	font-size: 9pt;
        background-color: #ffffff;
}
</style>
</head>
<body marginwidth="0" marginheight="0" style="overflow-x:hidden">

<form runat="server">
    <asp:Calendar runat="server" ID="Calendar1" BackColor="#F9F8F7" OnSelectionChanged="Calendar1_SelectionChanged" BorderColor="White" BorderWidth="1px" Font-Names="Verdana" Font-Size="9pt" ForeColor="Black" Height="200px" Width="220px" NextPrevFormat="FullMonth" ShowGridLines="True" BorderStyle="Dashed">
    <SelectedDayStyle BackColor="#333399" ForeColor="White" />
    <TodayDayStyle BackColor="#cccccc" />
    <OtherMonthDayStyle ForeColor="#999999" />
    <NextPrevStyle Font-Size="8pt" ForeColor="#333333" VerticalAlign="Bottom" Font-Bold="True" />
    <DayHeaderStyle Font-Bold="True" Font-Size="8pt"  />
    <TitleStyle BackColor="White" BorderColor="Black" BorderStyle="Dotted" BorderWidth="1px" Font-Bold="True" Font-Size="12pt" ForeColor="#333399" />
    </asp:Calendar><input onclick="parent.popMenu2.hide();" type="button" value='<%=DotNetTextBox.ResourceManager.GetString("close") %>' /></form>
</body></html>
