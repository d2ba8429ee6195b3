/*
 * Guards the admin main page. A visitor who fails StaticFunction.IsLogin gets a script built with
 * login.aspx as its target, and the response is ended. Otherwise the markup renders unchanged.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using MisaVia.Common;
using MisaVia.Manager;
using MisaVia.Manager.AdminInfo;


public class adminweb_main : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!StaticFunction.IsLogin())
        {
            Response.Write(StaticFunction.MakeJavaScript("对不起，您未登录或登录超时！", "0", "login.aspx"));
            Response.End();
        }
    }
}
