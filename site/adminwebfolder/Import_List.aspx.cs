/*
 * Lists the rows of the SongJianYiqi table in a grid, highest ID first, optionally filtered by a
 * keyword in one column picked from a dropdown. Page_Load checks the login and binds on the first
 * request. The search, clear, delete and paging handlers each change the table or the page index
 * and then call BindGrid again, because the grid keeps no data source between postbacks. Add and
 * edit move to Inport_Add.aspx, carrying the InfoClasses value kept in the hidden field.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using MisaVia.Common;
using MisaVia.DataLayer;

/// <summary>
/// 证书列表：ASP.adminwebfolder_import_list_aspx 建立控件并声明其字段，本类按 ID 取用控件。
/// </summary>
public class adminwebfolder_Import_List : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    private const string TableName = "SongJianYiqi";

    /// <summary>
    /// Each of these looks the control up by ID on every access; a missing ID gives null, and a
    /// control of another type makes the cast throw.
    /// </summary>
    private HiddenField HiddenInfoClasses { get { return (HiddenField)FindControl("hiddenInfoClasses"); } }
    private DropDownList SearchField { get { return (DropDownList)FindControl("ddlFields"); } }
    private TextBox SearchKeyword { get { return (TextBox)FindControl("Keyword"); } }
    private GridView Grid { get { return (GridView)FindControl("InformGridView"); } }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Page_Load runs before any postback event handler, so this check also guards the search,
        // clear and delete buttons, and Response.End stops the page before they can run.
        if (!StaticFunction.IsLogin())
        {
            Response.Write(StaticFunction.MakeJavaScript("对不起，您未登录或登录超时！", "0", "login.aspx"));
            Response.End();
            return;
        }

        if (!Page.IsPostBack)
        {
            // Kept in a hidden field so the value survives postbacks and can be passed on by the
            // add and edit redirects.
            HiddenInfoClasses.Value = Request.Params["InfoClasses"];
            ((HiddenField)FindControl("Label1")).Value = "证书列表";
            ((HiddenField)FindControl("Label2")).Value = "新增证书";
            BindGrid();
        }
    }

    /// <summary>
    /// 绑定证书列表；有关键字时按所选字段模糊查询（字段只取下拉框中的列名）
    /// </summary>
    private void BindGrid()
    {
        string strSQL = "Select * From " + TableName;
        object[] values = new object[0];
        // The column name goes into the SQL only when it equals the value of a dropdown item,
        // while the keyword goes in as a parameter: searching 张 passes %张% to the like.
        ListItem field = SearchField.Items.FindByValue(SearchField.SelectedValue);
        if (!StaticFunction.IsEmpty(SearchKeyword.Text) && field != null)
        {
            strSQL += " Where [" + field.Value + "] like ?";
            values = new object[] { "%" + SearchKeyword.Text + "%" };
        }
        strSQL += " Order By ID Desc";
        using (DataAdapter da = new DataAdapter())
        {
            DataTable dt = da.ExecuteDataTable(strSQL, values);
            Grid.DataSource = dt;
            Grid.DataBind();
            dt.Dispose();
        }
    }

    private void Execute(string strSQL, object[] values)
    {
        using (DataAdapter da = new DataAdapter())
        {
            da.ExecuteNonQuery(strSQL, values);
        }
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        // Goes back to the first page, since the filtered result may have fewer pages than the one
        // being shown.
        Grid.PageIndex = 0;
        BindGrid();
    }

    //清空证书
    protected void Button2_Click(object sender, EventArgs e)
    {
        Execute("Delete * From " + TableName, new object[0]);
        Grid.PageIndex = 0;
        BindGrid();
    }

    protected void addInform_Click(object sender, EventArgs e)
    {
        Response.Redirect("Inport_Add.aspx?InfoClasses=" + HttpUtility.UrlEncode(HiddenInfoClasses.Value));
    }

    protected void InformGridView_RowDeleting(object sender, GridViewDeleteEventArgs e)
    {
        // The ID comes from the grid's data keys for the clicked row, so the grid's DataKeyNames
        // must include ID.
        Execute("Delete * From " + TableName + " Where ID=?", new object[] { Grid.DataKeys[e.RowIndex].Values["ID"] });
        BindGrid();
    }

    protected void InformGridView_RowEditing(object sender, GridViewEditEventArgs e)
    {
        Response.Redirect("Inport_Add.aspx?InfoClasses=" + HttpUtility.UrlEncode(HiddenInfoClasses.Value) + "&ID=" + Grid.DataKeys[e.NewEditIndex].Values["ID"]);
    }

    protected void InformGridView_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        Grid.PageIndex = e.NewPageIndex;
        BindGrid();
    }
}
