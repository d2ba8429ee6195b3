/*
 * Adds or edits one row of SongJianYiqi through thirteen text boxes. The ID from the query string
 * is kept in HFID, with "0" meaning a new row. Page_Load fills the boxes from an existing row, and
 * bSave_Click writes them back with an INSERT or an UPDATE. Both rely on Boxes listing the boxes
 * in the same order as the column names in Columns, because values are matched to columns by
 * position.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using MisaVia.Common;
using MisaVia.DataLayer;

/// <summary>
/// 准考证录入：控件 ID 取字段名拼音首字母，保存到 SongJianYiqi；带 ID 时修改该记录，否则新增。
/// </summary>
public class adminwebfolder_Inport_zkz_Add : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected HtmlHead Head1;
    protected HiddenField hiddenInfoClasses;
    protected HiddenField HFID;
    protected Label Label1, Label2, Label3, Label4, Label5, Label6, Label7, Label8, Label9, Label10, Label11, Label12, Label13, Label14;
    protected TextBox txtZsbh, txtDwmc, txtXM, txtSFZH, txtXB, txtRQ, txtSWKCH, txtSWKSSJ, txtSWKSPC, txtYqbh, txtFZJG, txtLXDH, txtJDJG;
    protected RequiredFieldValidator RequiredFieldValidator1, RequiredFieldValidator2, RequiredFieldValidator3, RequiredFieldValidator4,
        RequiredFieldValidator6, RequiredFieldValidator7, RequiredFieldValidator8, RequiredFieldValidator9, RequiredFieldValidator10,
        RequiredFieldValidator11, RequiredFieldValidator12;
    protected Button bSave;
    protected Button bReturn;
    protected HtmlForm form1;

    private const string Columns = "证书编号,单位名称,姓名,身份证号,性别,日期,实务考场号,实务考试时间,实务考试批次,仪器编号,发证机构,联系电话,鉴定结果";

    private TextBox[] Boxes
    {
        get { return new TextBox[] { txtZsbh, txtDwmc, txtXM, txtSFZH, txtXB, txtRQ, txtSWKCH, txtSWKSSJ, txtSWKSPC, txtYqbh, txtFZJG, txtLXDH, txtJDJG }; }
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
            hiddenInfoClasses.Value = Request.Params["InfoClasses"];
            // A missing or non-numeric ID, such as ID=abc, becomes "0", so the page opens for
            // adding.
            HFID.Value = StaticFunction.IsNumeric(Request.QueryString["ID"]) ? Request.QueryString["ID"] : "0";
            Label8.Text = HFID.Value.Equals("0") ? "添加准考证信息" : "修改准考证信息";
            if (!HFID.Value.Equals("0"))
            {
                DataTable dt = StaticFunction.GetTable("Select " + Columns + " From SongJianYiqi Where ID=?", new object[] { int.Parse(HFID.Value) });
                // Only an exact single match fills the boxes; otherwise they stay empty while HFID
                // still holds the ID, so a save then updates that ID.
                if (dt != null && dt.Rows.Count == 1)
                {
                    TextBox[] boxes = Boxes;
                    for (int i = 0; i < boxes.Length; i++)
                    {
                        // Date values are shown as year-month-day hours:minutes so the text can be
                        // parsed again on save; other values use ToString, which turns a database
                        // null into an empty box.
                        boxes[i].Text = dt.Rows[0][i] is DateTime ? ((DateTime)dt.Rows[0][i]).ToString("yyyy-MM-dd HH:mm") : dt.Rows[0][i].ToString();
                    }
                }
            }
        }
    }

    protected void bSave_Click(object sender, EventArgs e)
    {
        if (!Page.IsValid)
        {
            return;
        }
        // This runs before the values are built, so only text that ChkDate accepts reaches
        // DateTime.Parse below.
        if (!StaticFunction.ChkDate(txtRQ.Text))
        {
            Response.Write(StaticFunction.MakeJavaScript("理论考试时间不是有效的日期！", "2", ""));
            return;
        }

        TextBox[] boxes = Boxes;
        // An edit gets one extra slot for the ID in the Where clause: 13 values for an insert, 14
        // for an update.
        object[] values = new object[boxes.Length + (HFID.Value.Equals("0") ? 0 : 1)];
        for (int i = 0; i < boxes.Length; i++)
        {
            values[i] = boxes[i] == txtRQ ? (object)DateTime.Parse(txtRQ.Text) : boxes[i].Text.Trim();
        }
        string strSQL;
        if (HFID.Value.Equals("0"))
        {
            strSQL = "Insert Into SongJianYiqi (" + Columns + ") values(?,?,?,?,?,?,?,?,?,?,?,?,?)";
        }
        else
        {
            // Replacing each comma gives 证书编号=?,单位名称=?,…,鉴定结果=? Where ID=?, which is thirteen
            // column marks plus the ID mark, matching the values in order.
            strSQL = "Update SongJianYiqi Set " + Columns.Replace(",", "=?,") + "=? Where ID=?";
            values[boxes.Length] = int.Parse(HFID.Value);
        }
        using (DataAdapter da = new DataAdapter())
        {
            da.ExecuteNonQuery(strSQL, values);
        }
        Response.Write(StaticFunction.MakeJavaScript("准考证信息保存成功！", "0", "Import_List.aspx?InfoClasses=" + HttpUtility.UrlEncode(hiddenInfoClasses.Value)));
    }

    protected void bReturn_Click(object sender, EventArgs e)
    {
        Response.Redirect("Import_List.aspx?InfoClasses=" + HttpUtility.UrlEncode(hiddenInfoClasses.Value));
    }
}
