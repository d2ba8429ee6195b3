/*
 * Home page with two search boxes, each prefilled with placeholder text that is also passed to its
 * client-side focus, blur and click handlers. Each image button redirects to Search.aspx with a
 * fixed field name and its box's URL-encoded text as the keyword.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using MisaVia.Common;
using MisaVia.DataLayer;
using System.Data.SqlClient;

public partial class _Default : Page
{
    string byname = "按旺旺账号查询";
    string bybianhao = "按QQ账号查询";
    protected void Page_Load(object sender, EventArgs e)
    {        
        // Set only on the first load, so a postback does not overwrite what the user typed.
        if (!Page.IsPostBack)
        {
            // 搜索文本框效果
            this.txtByName.Text = this.byname;
            this.txtByBianHao.Text = this.bybianhao;
            this.txtByName.Attributes.Add("onfocus", "focused(this,'" + this.byname + "')");
            this.txtByName.Attributes.Add("onblur", "blured(this,'" + this.byname + "')");
            this.txtByBianHao.Attributes.Add("onfocus", "focused(this,'" + this.bybianhao + "')");
            this.txtByBianHao.Attributes.Add("onblur", "blured(this,'" + this.bybianhao + "')");
            // CheckInput receives the box's client id and its placeholder text; if it returns
            // false, the postback is cancelled.
            this.ImageButton1.Attributes.Add("onclick", "return CheckInput(" + txtByName.ClientID + ",'" + this.byname + "')");
            this.ImageButton2.Attributes.Add("onclick", "return CheckInput(" + txtByBianHao.ClientID + ",'" + this.bybianhao + "')");
        }
    }
    
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        //按名称查询
        string url = "Search.aspx?" + "Fields=证书编号&Keyword=" + Server.UrlEncode(txtByName.Text);
        Response.Redirect(url);

    }
    protected void ImageButton2_Click(object sender, ImageClickEventArgs e)
    {

        string url = "Search.aspx?" + "Fields=仪器编号&Keyword=" + Server.UrlEncode(txtByBianHao.Text);
        Response.Redirect(url);

    }
}
