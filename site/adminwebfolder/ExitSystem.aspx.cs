/*
 * Logs an admin out: it expires the admin_ID cookie, removes admin_ID from the session, then sends
 * the browser to login.aspx.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public class adminweb_ExitSystem : System.Web.UI.Page
{
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cookies["admin_ID"].Expires = System.DateTime.Now.AddDays(-1);
        Response.Cookies["admin_ID"].Value = null;
        Session.Remove("admin_ID");
        // Uses parent.location so that the enclosing frame navigates, not only this page.
        Response.Write("<script language='javascript' type='text/javascript'>parent.location.href='login.aspx';</script>");
    }
}
