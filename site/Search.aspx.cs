/*
 * Reads a field name and a keyword from the request, keeps them in hidden fields, and binds the
 * matching rows of SongJianYiqi to the grid, ordered by 证书编号. Only two field names are accepted.
 * The WHERE clause is built from the hidden fields rather than the request, so rebinding on a
 * paging postback repeats the original search.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using MisaVia.Common;
using MisaVia.DataLayer;
using System.Data.SqlClient;

public partial class Search : Page
{
    private int PageIndex = 0;
    protected void Page_Load(object sender, EventArgs e)
    {    
        if (!Page.IsPostBack)
        {            
            // If either parameter is missing or empty, or the field is not one of the two accepted
            // names, an alert script is written and the page returns before any query runs.
            if (StaticFunction.IsEmpty(Request.Params["Fields"]) || StaticFunction.IsEmpty(Request.Params["Keyword"]) || !IsSearchField(Request.Params["Fields"]))
            {
                Response.Write(StaticFunction.MakeJavaScript("参数错误！", "2", ""));
                return;
            }
            HF_Fields.Value = Request.Params["Fields"];
            HF_Keyword.Value = Request.Params["Keyword"];

            BindGridView();
        }
    }
    
    private static bool IsSearchField(string field)
    {
        return field == "证书编号" || field == "仪器编号";
    }

    private string MakeStrWhere()
    {
        string strWhere = " Where 1=1 ";
        // Hidden field values come back from the client on postback, so the field name is checked
        // again here; 1=0 then matches no rows.
        if (!IsSearchField(HF_Fields.Value))
        {
            strWhere += " and 1=0 ";
            return strWhere;
        }
           
        // Brackets in the name and quotes in the keyword are doubled, so a keyword of ab'c becomes
        // 'ab''c'.
        strWhere += " and [" + HF_Fields.Value.Replace("]", "]]") + "] = '" + HF_Keyword.Value.Replace("'", "''") + "' ";          
      
        return strWhere;
    }
    private void BindGridView()
    {
        string strWhere = MakeStrWhere();
        
        using (DataAdapter query = new DataAdapter())
        {
            
            string cmdText = "Select * From SongJianYiqi" + strWhere +
                             " Order By 证书编号";
            DataTable dt = query.ExecuteDataTable(cmdText);
            // When no row matches, an alert script is written and Response.End stops the page, so
            // the grid is never bound.
            if (dt.Rows.Count <= 0)
            {
                Response.Write(StaticFunction.MakeJavaScript("经查询，此卖家不是诚一正版代理，无售后保障。(如购买请及时退款，维护自己消费者权益)购买诚一正版，我给你理由:\\t\\n※ ① 比真假，我们拥有视频源文本和视频地址。随意改动下，盗版软件就不能用了。\\t\\n※ ② 比更新，我们每月1号、15号准时更新，增加视频。盗版软件永远跟不上。\\t\\n※ ③ 比服务，企业QQ 3个客服早10到晚24点。盗版软件没这精力。\\t\\n※ ④ 比长久，盗版亡，我们仍在，我们亡，全部亡。都买正版，我们会不朽。  \\t\\n※ 请支持诚一正版，价格100元，少花30元买盗版，得不到最新课程，没有售后，没有保障，何必呢？", "2", ""));
                Response.End();
            }
            GridView1.DataSource = dt;
            GridView1.DataBind();
            dt.Dispose();
        }

    }
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        BindGridView();
    }
}
