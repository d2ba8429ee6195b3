/*
 * Edits or adds a site section (栏目) held by ZG_CLASS. Page_Load runs a login check that also
 * covers the save and cancel postbacks. When Action is edit and an ID is given, it fills the form
 * from ZG_CLASS; otherwise it sets HFID to "0" and proposes getMaxOrder as the order.
 * btnSave_Click copies the form into a new ZG_CLASS with HFID as its ID and passes it to
 * UpdateClass.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using MisaVia.Common;
using MisaVia.Manager.ZG_ClassInfo;

public class adminweb_admin_class_edit : System.Web.UI.Page
{
    protected HiddenField HFID;
    protected Label Label1;
    protected TextBox Class_Name;
    protected TextBox Class_Img;
    protected TextBox Class_URL;
    protected CheckBox IsMenu;
    protected TextBox Class_Order;
    protected Button btnSave;
    protected Button btnCancel;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!StaticFunction.IsLogin())
        {
            Response.Write(StaticFunction.MakeJavaScript("对不起，您未登录或登录超时！", "0", "login.aspx"));
            Response.End();
            return;
        }

        if (!Page.IsPostBack)
        {
            ZG_CLASS zgclass = new ZG_CLASS();
            // The match is case-sensitive and a missing Action gives false, so anything other than
            // exactly "edit" with a non-empty ID opens the add form.
            if ("edit".Equals(Request.QueryString["Action"]) && !StaticFunction.IsEmpty(Request.QueryString["ID"]))
            {
                //修改栏目
                zgclass = new ZG_CLASS(Request.QueryString["ID"]);
                HFID.Value = zgclass.ID;
                Label1.Text = "修改栏目信息";
                Class_Name.Text = zgclass.CLASS_NAME;
                Class_Img.Text = zgclass.CLASS_IMG;
                Class_URL.Text = zgclass.CLASS_URL;
                // The menu flag is stored as the string "1" or "0", and the save writes it back
                // the same way.
                IsMenu.Checked = zgclass.ISMENU.Equals("1");
                Class_Order.Text = zgclass.CLASS_ORDER;
            }
            else
            {
                //添加栏目，排在最后
                HFID.Value = "0";
                Label1.Text = "添加栏目信息";
                Class_Order.Text = zgclass.getMaxOrder().ToString();
            }
        }
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        ZG_CLASS zgclass = new ZG_CLASS();
        zgclass.ID = HFID.Value;
        zgclass.CLASS_NAME = Class_Name.Text;
        zgclass.CLASS_IMG = Class_Img.Text;
        zgclass.CLASS_URL = Class_URL.Text;
        zgclass.ISMENU = IsMenu.Checked ? "1" : "0";
        zgclass.CLASS_ORDER = Class_Order.Text;
        zgclass.UpdateClass(zgclass);
        Response.Write(StaticFunction.MakeJavaScript("栏目保存成功！", "0", "admin_class_list.aspx"));
    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        Response.Redirect("admin_class_list.aspx");
    }
}
