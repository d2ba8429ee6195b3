/*
 * Lists module records for one class ID and lets an admin search, page through and delete them.
 * Page_Load rejects users who are not logged in, and on first load stores Class_ID from the query
 * string (or "0" when it is empty) in a hidden field. Every later search, page change and delete
 * rebuilds the grid through bindGridView using that stored ID.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;


/// <summary>
/// Implements IRequiresSessionState so that session state is available to the login check.
/// </summary>
public class adminweb_admin_mod_list : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
    
    protected System.Web.UI.WebControls.HiddenField HFClass_ID;
    
    protected System.Web.UI.WebControls.TextBox txtitle;
    
    protected System.Web.UI.WebControls.DropDownList search;
    
    protected System.Web.UI.WebControls.ImageButton imbBtnFind;
    
    protected System.Web.UI.WebControls.Button btnAdd;
    
    protected System.Web.UI.WebControls.GridView GridView1;
    
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    
    /// <summary>
    /// 根据条件绑定指定数据
    /// </summary>
    protected void bindGridView() {
        MisaVia.Manager.ZG_ModInfo.ZG_Mod mod = new MisaVia.Manager.ZG_ModInfo.ZG_Mod();
        System.Data.DataTable dt = mod.getMod(this.HFClass_ID.Value, this.txtitle.Text, this.search.SelectedValue);
        // Trims Mod_IMG in every row before binding, so the grid never shows its leading or
        // trailing whitespace.
        foreach (System.Data.DataRow dr in dt.Rows) {
            dr["Mod_IMG"] = dr["Mod_IMG"].ToString().Trim();
        }
        this.GridView1.DataSource = dt;
        this.GridView1.DataBind();
        dt.Dispose();
    }
    
    protected void Page_Load(object sender, System.EventArgs e) {
        if (!MisaVia.Common.StaticFunction.IsLogin()) {
            Response.Write(MisaVia.Common.StaticFunction.MakeJavaScript("对不起，您未登录或登录超时！", "0", "login.aspx"));
            // Stops after writing the script, so nothing is bound for a user who is not logged in.
            return;
        }
        if (!this.Page.IsPostBack) {
            // The hidden field keeps the class ID across postbacks, where the query string may no
            // longer be read.
            if (MisaVia.Common.StaticFunction.IsEmpty(Request.QueryString["Class_ID"])) {
                this.HFClass_ID.Value = "0";
            }
            else {
                this.HFClass_ID.Value = Request.QueryString["Class_ID"];
            }
            this.GridView1.PageSize = MisaVia.Common.StaticVariable.PageSize;
            this.GridView1.PageIndex = 0;
            bindGridView();
        }
    }
    
    protected void imbBtnFind_Click(object sender, System.Web.UI.ImageClickEventArgs e) {
        // Goes back to the first page so that a narrower result set is not shown at an
        // out-of-range page index.
        this.GridView1.PageIndex = 0;
        bindGridView();
    }
    
    protected void btnAdd_Click(object sender, System.EventArgs e) {
        Response.Redirect("admin_mod_edit.aspx?Action=add&Class_ID=" + this.HFClass_ID.Value);
    }
    
    protected void GridView1_PageIndexChanging(object sender, System.Web.UI.WebControls.GridViewPageEventArgs e) {
        this.GridView1.PageIndex = e.NewPageIndex;
        bindGridView();
    }
    
    protected void GridView1_RowDeleting(object sender, System.Web.UI.WebControls.GridViewDeleteEventArgs e) {
        // Reads the ID data key of the clicked row, deletes that record and rebinds so the row
        // disappears from the grid.
        string _Mod_ID = this.GridView1.DataKeys[e.RowIndex].Values["ID"].ToString();
        MisaVia.Manager.ZG_ModInfo.ZG_Mod mod = new MisaVia.Manager.ZG_ModInfo.ZG_Mod();
        mod.DelMod(_Mod_ID);
        bindGridView();
    }
    
    protected System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected System.Web.HttpApplication ApplicationInstance {
        get {
            return this.Context.ApplicationInstance;
        }
    }
}
