/*
 * Holds one row of the web_config table in public fields and writes such a row back. The
 * parameterless constructor loads the row with the lowest ID, the other loads the row with the
 * given ID, and both fall back to empty strings unless exactly one row comes back. UpdateConfig
 * inserts when the passed object's ID is "0" and updates by ID otherwise. The adapter field da is
 * reused by the methods and released by Dispose.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace MisaVia.Manager.WebConfigInfo
{
    /// <summary>
    /// 系统配置信息表
    /// </summary>    

    public class WebConfig : IDisposable
    {
        public string ID;
        public string SiteTitle;
        public string SiteUrl;        
        public string CompanyAddress;
        public string PostCode;
        public string SiteTel;
        public string SiteFax;
        public string SiteEmail;
        public string SiteICP;
        public string Banner;

        private string strSQL = "";
        private MisaVia.DataLayer.DataAdapter da;
        private string TableName = "web_config";
        public WebConfig() 
        {
            this.setInfo();
        }
        public WebConfig(string ID)
        {
            this.setInfo(ID);       
        }

        //设置
        protected void setEmpty()
        {
            // Used when the query does not return exactly one row, so each field becomes an empty
            // string rather than null.
            this.ID = String.Empty;
            this.SiteTitle = String.Empty;
            this.SiteUrl = String.Empty;            
            this.CompanyAddress = String.Empty;
            this.PostCode = String.Empty;
            this.SiteTel = String.Empty;
            this.SiteFax = String.Empty;
            this.SiteEmail = String.Empty;
            this.SiteICP = String.Empty;
            this.Banner = String.Empty;
        }
        protected void setInfo(string id)
        {
            using(da = new MisaVia.DataLayer.DataAdapter())
            {
            // The id fills the ? placeholder; a query error is not caught and reaches the
            // constructor's caller.
            strSQL = "select * from " + TableName + " where id=?";

            DataTable dt = da.ExecuteDataTable(strSQL, new string[] { id });

            // Only exactly one row is accepted; zero rows or several rows both leave all fields
            // empty.
            if (dt.Rows.Count == 1)
            {
                this.ID = dt.Rows[0]["ID"].ToString().Trim();
                this.SiteTitle = dt.Rows[0]["SiteTitle"].ToString().Trim();
                this.SiteUrl = dt.Rows[0]["SiteUrl"].ToString().Trim();                
                this.CompanyAddress = dt.Rows[0]["CompanyAddress"].ToString().Trim();
                this.PostCode = dt.Rows[0]["PostCode"].ToString().Trim();
                this.SiteTel = dt.Rows[0]["SiteTel"].ToString().Trim();
                this.SiteFax = dt.Rows[0]["SiteFax"].ToString().Trim();
                this.SiteEmail = dt.Rows[0]["SiteEmail"].ToString().Trim();
                this.SiteICP = dt.Rows[0]["SiteICP"].ToString().Trim();
                this.Banner = dt.Rows[0]["Banner"].ToString().Trim();
            }
            else
            {
                this.setEmpty();
            }
            dt.Dispose();
            da.Dispose();
            }
        }
        protected void setInfo()
        {
            // top 1 with order by id selects the row with the smallest id, so the Count check
            // below sees 0 or 1 rows.
            strSQL = "select top 1 * from " + TableName + " order by id";
            // GetTable returns null on a query error, and dt.Rows then throws
            // NullReferenceException out of the constructor.
            DataTable dt = Common.StaticFunction.GetTable(strSQL);
            if (dt.Rows.Count == 1)
            {
                this.ID = dt.Rows[0]["ID"].ToString().Trim();
                this.SiteTitle = dt.Rows[0]["SiteTitle"].ToString().Trim();
                this.SiteUrl = dt.Rows[0]["SiteUrl"].ToString().Trim();                
                this.CompanyAddress = dt.Rows[0]["CompanyAddress"].ToString().Trim();
                this.PostCode = dt.Rows[0]["PostCode"].ToString().Trim();
                this.SiteTel = dt.Rows[0]["SiteTel"].ToString().Trim();
                this.SiteFax = dt.Rows[0]["SiteFax"].ToString().Trim();
                this.SiteEmail = dt.Rows[0]["SiteEmail"].ToString().Trim();
                this.SiteICP = dt.Rows[0]["SiteICP"].ToString().Trim();
                this.Banner = dt.Rows[0]["Banner"].ToString().Trim();
            }
            else
            {
                this.setEmpty();
            }
            dt.Dispose();
        }
        public void UpdateConfig(WebConfig config)
        {
            string[] values;
            // Values come from config, not from this instance. An ID of "0" inserts a new row
            // without an ID column; any other ID updates the row with that ID, which sits last in
            // values to match the final ? in the WHERE clause. A null config.ID throws here.
            if (config.ID.Equals("0"))
            {
                strSQL = "Insert Into " + this.TableName + " (SiteTitle,SiteUrl,CompanyAddress,PostCode,SiteTel,SiteFax,SiteEmail,SiteICP,Banner) values(?,?,?,?,?,?,?,?,?)";
                values = new string[] { config.SiteTitle, config.SiteUrl, config.CompanyAddress, config.PostCode, config.SiteTel, config.SiteFax, config.SiteEmail, config.SiteICP, config.Banner };
            }
            else
            {
                strSQL = "Update " + this.TableName + " Set SiteTitle=?, SiteUrl=?,CompanyAddress=?,PostCode=?,SiteTel=?,SiteFax=?,SiteEmail=?,SiteICP=?,Banner=? Where ID=?";
                values = new string[] { config.SiteTitle, config.SiteUrl, config.CompanyAddress, config.PostCode, config.SiteTel, config.SiteFax, config.SiteEmail, config.SiteICP, config.Banner, config.ID };
            }      
            using (da = new MisaVia.DataLayer.DataAdapter())
            {
                // Errors from the statement are not caught and reach the caller.
                da.ExecuteNonQuery(strSQL, values);
                da.Dispose();
            }

        }
        #region IDisposable 成员
        /// <summary>
        /// Disposes the adapter last assigned to da, if any method created one.
        /// </summary>
        public void Dispose()
        {
            if (da != null)
            {
                this.da.Dispose();
            }
        }
        #endregion
    }
}
