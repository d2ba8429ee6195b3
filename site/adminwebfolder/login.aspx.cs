/*
 * Signs an administrator in: Admin is built from the trimmed user name, the password and the
 * client IP. An empty ID means refusal, and a found ID is stored in the session and a cookie
 * before moving to index.aspx.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using MisaVia.Common;
using MisaVia.Manager.AdminInfo;

public class adminweb_login : System.Web.UI.Page
{
    protected HtmlForm form1;
    protected TextBox txtUserName;
    protected TextBox txtPassword;
    protected Button btnLogin;
    protected Label lblMsg;

    protected void btnLogin_Click(object sender, EventArgs e)
    {
        //验证用户名和密码，记录登录时间与IP
        Admin admin = new Admin(txtUserName.Text.Trim(), txtPassword.Text, Request.UserHostAddress);
        if (StaticFunction.IsEmpty(admin.ID))
        {
            lblMsg.Text = "用户名或密码错误！";
            return;
        }
        Session["admin_ID"] = admin.ID;
        Response.Cookies["admin_ID"].Value = admin.ID;
        Response.Redirect("index.aspx");
    }
}
