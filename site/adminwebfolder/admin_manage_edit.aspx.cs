/*
 * Adds or edits an administrator account. On first load, the query-string ID goes into a hidden
 * field, with "0" meaning a new account. The page then fills the power list and the account
 * fields, and binds a grid of categories. As each grid row binds, it ticks the category and its
 * modules found in the admin's comma-separated Flag and Mod_Flag lists. On save, the ticked
 * category IDs and module IDs are joined into comma lists and passed to UpdateAdmin. Page_Load
 * must set admin and pad its lists before the grid binds, because GridView1_RowDataBound reads
 * them.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using MisaVia.Common;
using MisaVia.Manager.AdminInfo;
using MisaVia.Manager.ZG_Power;
using MisaVia.Manager.ZG_ModInfo;
using MisaVia.Manager.ZG_ClassInfo;

public class adminweb_admin_manage_edit : System.Web.UI.Page
{
    /// <summary>
    /// Set by Page_Load and btnSave_Click. GridView1_RowDataBound reads its Flag and Mod_Flag, so
    /// rows must only be bound after Page_Load has filled it.
    /// </summary>
    protected Admin admin;
    /// <summary>
    /// Carries the admin ID across postbacks. "0" marks a new account, and only then does
    /// btnSave_Click check for a duplicate user name.
    /// </summary>
    protected HiddenField HFID;
    protected Label Label1;
    protected TextBox UserName;
    protected TextBox Password;
    protected TextBox RealName;
    protected DropDownList Power;
    protected CheckBox Del;
    protected TextBox LastLogin;
    protected TextBox LastLoginIp;
    protected GridView GridView1;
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
            btnSave.Attributes.Add("onclick", "javascript:return recheck();");
            // A missing or empty ID opens the page in add mode.
            if (StaticFunction.IsEmpty(Request.QueryString["ID"]))
            {
                HFID.Value = "0";
                Label1.Text = "添加管理员信息";
            }
            else
            {
                HFID.Value = Request.QueryString["ID"];
                Label1.Text = "修改管理员信息";
                // The user name can't be changed while editing an existing account.
                UserName.Enabled = false;
                UserName.ForeColor = System.Drawing.Color.Gray;
            }

            Power power = new Power();
            //绑定权限
            DataTable dt = power.GetPower();
            Power.DataTextField = "PowerName";
            Power.DataValueField = "ID";
            Power.DataSource = dt;
            Power.DataBind();
            // This is only a default; the admin's own Power value replaces it below.
            Power.SelectedIndex = 0;
            dt.Dispose();

            admin = new Admin(HFID.Value);
            admin.ID =HFID.Value;
            // Commas are added at both ends so row binding can search for ",ID," and match whole
            // IDs. For example, "3,12" becomes ",3,12,", which contains ",12," but not ",2,".
            admin.Flag ="," +admin.Flag +",";
            admin.Mod_Flag = ","+ admin.Mod_Flag+",";
            UserName.Text = admin.UserName;
            Password.Text = admin.PassWord;
            // The checkbox is the inverse of Del: Del "1" leaves it unchecked, and saving writes
            // "0" when it is checked and "1" when it is not.
            if (admin.Del.Equals("1"))
            {
                Del.Checked = false;
            }
            else
            {
                Del.Checked = true;
            }
            LastLogin.Text = admin.LastLogin;
            LastLoginIp.Text = admin.LastLoginIp;
            RealName.Text = admin.RealName;
            Power.SelectedValue = admin.Power;
            //绑定类型
            ZG_CLASS ZG_Class = new ZG_CLASS();
            dt = ZG_Class.getClass();

            GridView1.DataSource = dt;
            GridView1.DataBind();
            dt.Dispose();
           
            
        }
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        admin = new Admin(HFID.Value);
        if (HFID.Value.Equals("0") && admin.checkUserName(UserName.Text))
        {
            // The typed name is escaped by ScriptText before it goes into the script message.
            Response.Write(StaticFunction.MakeJavaScript("用户名称“" + ScriptText(UserName.Text) + "”已经存在，请换一个名称！", "2", ""));
            return; 
        }

        string ClassFlag="";
        string ClassList="";
        // Each row adds its category ID to ClassFlag when its Flag box is ticked. Every ticked
        // module in any row goes to ClassList, whether or not its category is ticked. Ticking rows
        // 4 and 7 gives "4,7".
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            string ID = GridView1.DataKeys[i].Values["ID"].ToString();            
            CheckBox flag =(CheckBox)GridView1.Rows[i].FindControl("Flag");           
            if (flag.Checked)
            {
                if (StaticFunction.IsEmpty(ClassFlag))
                {
                    ClassFlag = ID;
                }
                else
                {
                    ClassFlag = ClassFlag + "," + ID;
                }
            }

            CheckBoxList Mod_Flag = (CheckBoxList)GridView1.Rows[i].FindControl("Mod_Flag");
            for (int j = 0; j < Mod_Flag.Items.Count; j++)
            {
                if (Mod_Flag.Items[j].Selected)
                {
                    if (StaticFunction.IsEmpty(ClassList))
                    {
                        ClassList = Mod_Flag.Items[j].Value;
                    }
                    else
                    {
                        ClassList = ClassList + "," + Mod_Flag.Items[j].Value;
                    }
                }
            }       
        }
        admin.ID =HFID.Value;
        admin.UserName = UserName.Text;
        admin.PassWord =Password.Text;
        if (Del.Checked)
        {
            admin.Del = "0";
        }
        else
        {
            admin.Del = "1";
        }

        // An empty selection is stored as "0", not as an empty string.
        if (StaticFunction.IsEmpty(ClassFlag))
        {
            ClassFlag = "0";
        }
        if (StaticFunction.IsEmpty(ClassList))
        {
            ClassList = "0";
        }
        admin.Flag = ClassFlag;
        admin.Mod_Flag = ClassList;
        admin.RealName  = RealName.Text;
        admin.Power =Power.SelectedValue;
        admin.UpdateAdmin(admin);
        Response.Write(StaticFunction.MakeJavaScript("管理员资料保存成功！", "0", "admin_manage_list.aspx"));
    }

    private static string ScriptText(string value)
    {
        StringBuilder sb = new StringBuilder();
        foreach (char c in value ?? "")
        {
            if (char.IsLetterOrDigit(c) || c == ' ')
                sb.Append(c);
            else
                sb.AppendFormat("\\u{0:x4}", (int)c);
        }
        return sb.ToString();
    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        Response.Redirect("admin_manage_list.aspx");
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Header and footer rows have RowIndex -1, so they are skipped.
        if (e.Row.RowIndex >= 0)
        {
            string ID =GridView1.DataKeys[e.Row.RowIndex].Values["ID"].ToString();
            CheckBox flag = (CheckBox)e.Row.FindControl("Flag");                       
            if (admin.Flag.IndexOf("," + ID + ",") >= 0)
            {
                flag.Checked = true;
            }

            ZG_Mod mod = new ZG_Mod();
            // Each category row runs its own query for its modules.
            DataTable dt = mod.getMod(ID, "", "");
            CheckBoxList Mod_Flag = (CheckBoxList)e.Row.FindControl("Mod_Flag");
            
            Mod_Flag.DataTextField = "Mod_Name";
            Mod_Flag.DataValueField = "ID";
            Mod_Flag.DataSource = dt;
            Mod_Flag.DataBind();
            // Clicking the category box calls selectFlag with both client IDs and the module
            // count. Clicking a module calls setFlag with the same arguments.
            flag.Attributes.Add("onclick","javascript:selectFlag("+flag.ClientID+","+Mod_Flag.ClientID+","+dt.Rows.Count+");");
            dt.Dispose();
            for (int i = 0; i < Mod_Flag.Items.Count; i++)
            {
                // Uses the same comma-padded whole-ID match as the category check above.
                if (admin.Mod_Flag.IndexOf("," + Mod_Flag.Items[i].Value + ",") >= 0)
                {
                    Mod_Flag.Items[i].Selected = true;
                }
                Mod_Flag.Items[i].Attributes.Add("onclick", "javascript:setFlag(" + flag.ClientID + "," + Mod_Flag.ClientID + "," + dt.Rows.Count + ");");
            }

        }
    }

}
