/*
 * Shows the text returned by StaticFunction.GetMsgInfo in the MsgInfo label on every request,
 * postbacks included, and does no other processing.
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

public class adminweb_web_config : System.Web.UI.Page
{
    protected System.Web.UI.HtmlControls.HtmlHead Head1;
    protected System.Web.UI.WebControls.Label MsgInfo;
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        MsgInfo.Text = StaticFunction.GetMsgInfo();
    }
}
