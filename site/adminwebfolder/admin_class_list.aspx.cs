/*
 * Lists class records in a paged GridView, filtered by the title text box and the search
 * drop-down, and lets the admin delete or add entries. Page_Load turns away anyone not logged in,
 * then binds once on first load. Deleting, paging and searching each rebind through bindGridView,
 * which fetches again from ZG_CLASS with the current filter.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using MisaVia.Manager.ZG_ClassInfo;
using MisaVia.Common;

public class adminweb_admin_class_list : System.Web.UI.Page
{
    protected TextBox txtitle;
    protected DropDownList search;
    protected ImageButton imbBtnFind;
    protected Button btnAdd;
    protected GridView GridView1;
    protected HtmlForm form1;

    protected void bindGridView()
    {
        // Builds the data again on every call: it adds a bool bIsMenu column derived from IsMenu
        // and trims Class_Img before binding.
        ZG_CLASS ZG_Class = new ZG_CLASS();
        DataTable dt = ZG_Class.getClass(txtitle.Text, search.SelectedValue);
        dt.Columns.Add("bIsMenu", typeof(bool));
        foreach (DataRow row in dt.Rows)
        {
            // Object.Equals matches only a string "1", so a numeric 1 in IsMenu would give false.
            if (row["IsMenu"].Equals("1"))
            {
                row["bIsMenu"] = true;
            }
            else
            {
                row["bIsMenu"] = false;
            }
            row["Class_Img"] = row["Class_Img"].ToString().Trim();
        }
        GridView1.DataSource = dt;
        GridView1.DataBind();
        dt.Dispose();
    }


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
            GridView1.PageSize = StaticVariable.PageSize;
            GridView1.PageIndex = 0;
            bindGridView();
        }
    }
    protected void GridView1_RowDeleting(object sender, GridViewDeleteEventArgs e)
    {
        string ID = GridView1.DataKeys[e.RowIndex].Values["ID"].ToString();
        ZG_CLASS ZG_Class = new ZG_CLASS();
        ZG_Class.delClass(ID);
        // Rebinds so that the deleted row drops out of the current page.
        bindGridView();
    }
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        bindGridView();
    }
    protected void btnAdd_Click(object sender, EventArgs e)
    {
        Response.Redirect("admin_class_edit.aspx?Action=add");
    }
    protected void imbBtnFind_Click(object sender, ImageClickEventArgs e)
    {
        // Goes back to the first page, since the new filter may give fewer pages than the current
        // index.
        GridView1.PageIndex = 0;
        bindGridView();
    }
}
