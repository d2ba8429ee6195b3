/*
 * Edits or adds a module (模块) held by ZG_Mod, each belonging to one class picked from a dropdown.
 * On the first request Page_Load binds the dropdown to all classes. It then either loads the
 * module named by ID, or prepares a new one with HFID set to "0" and getMaxOrder for the requested
 * Class_ID. btnSave_Click copies the form into a new ZG_Mod for UpdateMod, and both buttons return
 * to the module list of the class selected in the dropdown.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using MisaVia.Common;
using MisaVia.Manager.ZG_ClassInfo;
using MisaVia.Manager.ZG_ModInfo;

public class adminweb_admin_mod_edit : System.Web.UI.Page
{
    protected HiddenField HFID;
    protected Label Label1;
    protected DropDownList Class_ID;
    protected TextBox Mod_Name;
    protected TextBox Mod_Img;
    protected TextBox Mod_URL;
    protected TextBox Mod_Admin_URL;
    protected TextBox Mod_Order;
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
            //绑定所属大类
            DataTable dt = new ZG_CLASS().getClass();
            Class_ID.DataTextField = "Class_Name";
            Class_ID.DataValueField = "ID";
            Class_ID.DataSource = dt;
            Class_ID.DataBind();
            dt.Dispose();

            ZG_Mod mod = new ZG_Mod();
            // Class_ID from the query string picks the class for a new module; on edit, the
            // module's own class replaces it.
            string classID = Request.QueryString["Class_ID"];
            if ("edit".Equals(Request.QueryString["Action"]) && !StaticFunction.IsEmpty(Request.QueryString["ID"]))
            {
                //修改模块
                mod = new ZG_Mod(Request.QueryString["ID"]);
                HFID.Value = mod.ID;
                Label1.Text = "修改模块信息";
                classID = mod.CLASS_ID;
                Mod_Name.Text = mod.MOD_NAME;
                Mod_Img.Text = mod.MOD_IMG;
                Mod_URL.Text = mod.MOD_URL;
                Mod_Admin_URL.Text = mod.MOD_ADMIN_URL;
                Mod_Order.Text = mod.MOD_ORDER;
            }
            else
            {
                //添加模块，排在所属大类的最后
                HFID.Value = "0";
                Label1.Text = "添加模块信息";
                Mod_Order.Text = mod.getMaxOrder(classID).ToString();
            }
            // SelectedValue is set only when the ID is among the bound items, because the dropdown
            // throws for a value it does not contain; otherwise the first class stays selected.
            if (Class_ID.Items.FindByValue(classID ?? "") != null)
            {
                Class_ID.SelectedValue = classID;
            }
        }
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        ZG_Mod mod = new ZG_Mod();
        mod.ID = HFID.Value;
        mod.CLASS_ID = Class_ID.SelectedValue;
        mod.MOD_NAME = Mod_Name.Text;
        mod.MOD_IMG = Mod_Img.Text;
        mod.MOD_URL = Mod_URL.Text;
        mod.MOD_ADMIN_URL = Mod_Admin_URL.Text;
        mod.MOD_ORDER = Mod_Order.Text;
        mod.UpdateMod(mod);
        // The list reopened is for the class chosen in the dropdown, which may differ from the
        // class the module had when it was loaded.
        Response.Write(StaticFunction.MakeJavaScript("模块保存成功！", "0", "admin_mod_list.aspx?Class_ID=" + mod.CLASS_ID));
    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        Response.Redirect("admin_mod_list.aspx?Class_ID=" + Class_ID.SelectedValue);
    }
}
