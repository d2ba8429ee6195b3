/*
 * Lists administrator accounts in a paged GridView, filtered by a text box and a drop-down, once
 * Page_Load has passed the login check. Every change to what is shown (first load, search, paging,
 * delete) sets the page index as needed and then calls bindGridView. That method re-queries using
 * the current filter controls, which are the only state carried between requests.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using MisaVia.Common;
using MisaVia.Manager;
using MisaVia.Manager.AdminInfo;


public class adminweb_admin_manage_list : System.Web.UI.Page
{
    protected System.Web.UI.WebControls.TextBox txtitle;
    protected System.Web.UI.WebControls.DropDownList search;
    protected System.Web.UI.WebControls.ImageButton imbBtnFind;
    protected System.Web.UI.WebControls.Button btnAdd;
    protected System.Web.UI.WebControls.GridView GridView1;
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    /// <summary>
    /// Re-queries on every call instead of caching, so paging and deletion always show rows
    /// matching the filter values now in the controls. The table is disposed once DataBind has
    /// copied its rows into the grid.
    /// </summary>
    protected void bindGridView()
    {
        Admin admin = new Admin();
        DataTable oTable = admin.getAdmin(txtitle.Text, search.SelectedValue);
        GridView1.DataSource = oTable;
        GridView1.DataBind();
        oTable.Dispose();
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!StaticFunction.IsLogin())
        {
            Response.Write(StaticFunction.MakeJavaScript("对不起，您未登录或登录超时！", "0", "login.aspx"));
            Response.End();
        }
        else
        {
            if (!Page.IsPostBack)
            {
                // The page size is three times the shared setting; for example, a setting of 10
                // gives 30 rows per page.
                GridView1.PageSize = StaticVariable.PageSize * 3;
                GridView1.PageIndex = 0;

                this.bindGridView();
            }
        }
    }

    protected void imbBtnFind_Click(object sender, ImageClickEventArgs e)
    {
        // Returns to the first page so that a narrower result set is not asked for a page past its
        // end.
        GridView1.PageIndex = 0;
        this.bindGridView();
    }


    protected void btnAdd_Click(object sender, EventArgs e)
    {
        Response.Redirect("admin_manage_edit.aspx?Action=add");
    }

    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        this.bindGridView();
    }

    protected void GridView1_RowDeleting(object sender, GridViewDeleteEventArgs e)
    {
        String id = GridView1.DataKeys[e.RowIndex].Values["ID"].ToString();
        // The logged-in account, known by the admin_ID cookie, cannot delete itself. Without that
        // cookie the check is skipped.
        if (Request.Cookies["admin_ID"] != null && id.Equals(Request.Cookies["admin_ID"].Value))
        {
            Response.Write(StaticFunction.MakeJavaScript("不能删除自己！", "2", ""));
            return;
        }

        Admin admin = new Admin();
        admin.delAdmin(id);
        this.bindGridView();
    }
}
