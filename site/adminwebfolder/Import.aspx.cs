/*
 * Sets the MsgInfo control's text from StaticFunction.GetMsgInfo each time this page loads.
 */
using System;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using MisaVia.Common;

public partial class adminwebfolder_Import : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // No IsPostBack check, so postbacks also reset the text.
        MsgInfo.Text = StaticFunction.GetMsgInfo();
    }
}
