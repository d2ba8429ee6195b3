/*
 * Reads, adds and deletes attachment records. Reads and deletes use the WEB_AttachRec table keyed
 * by InfoID, while addFile writes to a table named from the record's SubSystemID plus
 * "_AttachRec", so only records with SubSystemID "WEB" land in the table the other methods read.
 * delAttachRec removes the stored files as well as the rows; delFile removes rows only. Each call
 * creates its own adapter in the shared da field, which Dispose releases.
 */
using System;
using System.IO;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace MisaVia.Manager.ZG_AttachRec
{
    /// <summary>
    /// 基础附件信息表
    /// </summary>    

    public class AttachRec : IDisposable
    {
        public string ID;
        public string AttachMemo;
        public string AttachName;
        public string AttachPath;
        public string InfoID;
        public string SubSystemID;

        private MisaVia.DataLayer.DataAdapter da;
        private string strSQL = "";
        private string TableName = "WEB_AttachRec";

        public AttachRec() 
        {
            // Fields start as empty strings rather than null.
            this.ID = String.Empty;            
            this.SubSystemID = String.Empty;
            this.InfoID = String.Empty;
            this.AttachName = String.Empty;
            this.AttachPath = String.Empty;
            this.AttachMemo = String.Empty;
        }

        #region "我加的"

        public void delAttachRec(string _InfoID)
        {
            using (da = new MisaVia.DataLayer.DataAdapter())
            {
                // For each attachment of the item, deletes the file at AttachPath when it exists
                // and then the row by its ID, one pair at a time and not in a transaction.
                // GetTable returns null on a query error, which makes the loop throw.
                strSQL = "Select ID,AttachPath From " + TableName + " Where InfoID =?";
                DataTable dt = Common.StaticFunction.GetTable(strSQL, new string[] { _InfoID });
                foreach (DataRow dr in dt.Rows)
                {
                    // AttachPath is used as a file-system path exactly as stored; a relative value
                    // resolves against the process's current directory.
                    if (File.Exists(dr["AttachPath"].ToString().Trim()))
                    {
                        File.Delete(dr["AttachPath"].ToString().Trim());
                    }
                    strSQL = "Delete * From " + TableName + " Where ID=" + dr["ID"].ToString();
                    da.ExecuteNonQuery(strSQL);
                }
                dt.Dispose();
                da.Dispose();
            }
        }
        public bool addFile(AttachRec ar)
        {
            bool flag = false;
            using (da = new MisaVia.DataLayer.DataAdapter())
            {
                try
                {
                    // SubSystemID must contain only letters, digits and underscores because it
                    // becomes part of the table name; for example "ZG" targets ZG_AttachRec.
                    // Otherwise nothing is written and false is returned.
                    if (System.Text.RegularExpressions.Regex.IsMatch(ar.SubSystemID ?? "", "^[A-Za-z0-9_]+$"))
                    {
                        // The five values fill the ? placeholders in column order; AttachMemo goes
                        // into the Memo column.
                        da.ExecuteNonQuery("Insert into " + ar.SubSystemID + "_AttachRec(SubSystemID,InfoID,AttachName,AttachPath,Memo)" +
                            " VALUES(?,?,?,?,?)", new string[] { ar.SubSystemID, ar.InfoID, ar.AttachName, ar.AttachPath, ar.AttachMemo });

                        flag = true;
                    }
                }
                catch (Exception ext)
                {
                    // Any database error is reported only as false.
                    flag = false;
                }
                finally
                {
                    da.Dispose();
                }
            }
            return flag;
        }
        public System.Collections.ArrayList getFile(String infoID)
        {
            // Returns one AttachRec per WEB_AttachRec row of the item, mapping the Memo column to
            // AttachMemo; no rows give an empty list. When GetTable fails it returns null, reading
            // dt.Rows then throws, and the catch turns that into a null result, so callers must
            // handle both empty and null.
            this.strSQL = "Select * from " + TableName + " Where InfoID=?";
            System.Collections.ArrayList al = new System.Collections.ArrayList();
                
            try
            {
                DataTable dt = Common.StaticFunction.GetTable(strSQL, new string[] { infoID });
                AttachRec ar;
                foreach (DataRow dr in dt.Rows)
                {
                    ar = new AttachRec();
                    ar.ID = dr["ID"].ToString();
                    ar.SubSystemID = dr["SubSystemID"].ToString();
                    ar.InfoID = dr["InfoID"].ToString();
                    ar.AttachName =dr["AttachName"].ToString() ;
                    ar.AttachPath = dr["AttachPath"].ToString();
                    ar.AttachMemo = dr["Memo"].ToString();
                    al.Add(ar);
                }
                
                return al;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public System.Data.DataTable GetAttach(string mod_id)
        {
            // Reads attachments from the V_WEB_InfoContent_Att view filtered by InfoClasses; null
            // on a query error, as with GetTable.
            strSQL = "select * from V_WEB_InfoContent_Att Where InfoClasses=? ";

            return Common.StaticFunction.GetTable(strSQL, new string[] { mod_id });

        }

        public bool delFile(String InfoID)
        {                    
            bool Success;    
            string strSQL;
            using (da = new MisaVia.DataLayer.DataAdapter())
            {
                try
                {
                    // Deletes all attachment rows of the item in one statement but leaves the
                    // files on disk, unlike delAttachRec.
                    strSQL = "delete * from " + TableName + " where infoid=?";
                    da.ExecuteNonQuery(strSQL, new string[] { InfoID });
                    Success=true;
                }
                catch (Exception ext)
                {
                    // On failure the adapter's Rollback is called before false is returned.
                    da.Rollback();
                    Success=false;
                }
                finally
                {
                    da.Dispose();
                }
            }
            return Success;
        }
        #endregion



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
