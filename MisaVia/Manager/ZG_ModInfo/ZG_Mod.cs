/*
 * Loads, lists, orders, saves and deletes rows of the ZG_MOD table, each row a module with a class
 * id, name, image, URL, admin URL and sort order. An instance also serves as a record: the
 * string-id constructor fills the public fields from one row, and UpdateMod reads those fields
 * from another instance to build an insert or update. Each method writes its SQL text into the
 * shared strSQL field, passing string values through SqlText or SqlNumbers. It then runs the SQL
 * through StaticFunction.GetTable or through a DataAdapter opened for that call and left in da.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using MisaVia.DataLayer;
using MisaVia.Common; 
/// <summary>
/// ZG_Mod 的摘要描述
/// </summary>
namespace MisaVia.Manager.ZG_ModInfo
{
    public class ZG_Mod : IDisposable
    {
        #region 欄位定義
        /// <summary>
        /// All values are kept as strings; an ID of "0" tells UpdateMod to insert instead of
        /// update.
        /// </summary>
        public string ID;
        public string CLASS_ID;
        public string MOD_NAME;
        public string MOD_IMG;
        public string MOD_URL;
        public string MOD_ADMIN_URL;
        public string MOD_ORDER;
        /// <summary>
        /// Each database method replaces this with a new adapter inside a using block, so it only
        /// ever refers to the most recent one.
        /// </summary>
        private DataAdapter da;
        #endregion
        #region "SUB SetZG_ModEmpty(),設定ZG_Mod為空值--------------------"
        /// <summary>
        /// Uses empty strings rather than null. The parameterless constructor calls this, as does
        /// the id constructor when no row matches.
        /// </summary>
        private void setZG_ModEmpty()
        {
            ID = string.Empty;
            CLASS_ID = string.Empty;
            MOD_NAME = string.Empty;
            MOD_IMG = string.Empty;
            MOD_URL = string.Empty;
            MOD_ADMIN_URL = string.Empty;
            MOD_ORDER = string.Empty;
        }
        #endregion

        #region "SUB setZG_ModInfo(dt);設定ZG_Mod為DataTable值--------------------"
        /// <summary>
        /// Reads only the first row, so the caller must check that the table has at least one row
        /// or Rows[0] throws. ID is copied untrimmed while the other columns are trimmed.
        /// </summary>
        private void setZG_ModInfo(DataTable dt)
        {
            ID = dt.Rows[0]["ID"].ToString();
            CLASS_ID = dt.Rows[0]["CLASS_ID"].ToString().Trim();
            MOD_NAME = dt.Rows[0]["MOD_NAME"].ToString().Trim();
            MOD_IMG = dt.Rows[0]["MOD_IMG"].ToString().Trim();
            MOD_URL = dt.Rows[0]["MOD_URL"].ToString().Trim();
            MOD_ADMIN_URL = dt.Rows[0]["MOD_ADMIN_URL"].ToString().Trim();
            MOD_ORDER = dt.Rows[0]["MOD_ORDER"].ToString().Trim();
        }
        #endregion

        #region 資料表與及資料連結
        private string TableName = "ZG_MOD";
        private string strSQL = "";

        #endregion

        #region SQL 值處理
        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal, e.g. O'Neil
        /// becomes O''Neil. A null value stays null.
        /// </summary>
        private static string SqlText(string value)
        {
            if (value == null) return null;
            return value.Replace("'", "''");
        }
        /// <summary>
        /// Keeps only digits, commas and spaces, so "3, 7x" becomes "3, 7". This lets comma lists
        /// pass into in(...) clauses. Input with no digits yields an empty string.
        /// </summary>
        private static string SqlNumbers(string value)
        {
            if (value == null) return null;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (char ch in value)
            {
                if ((ch >= '0' && ch <= '9') || ch == ',' || ch == ' ') sb.Append(ch);
            }
            return sb.ToString();
        }
        #endregion

        #region "SUB ZG_Mod(),初始ZG_Mod物件--------------------"
        public ZG_Mod()
        {
            setZG_ModEmpty();
        }
        /// <summary>
        /// Looks up one row by id and copies it into the fields. With no match the fields are empty
        /// strings, and the table is disposed either way.
        /// </summary>
        public ZG_Mod(string _ID)
        {
            strSQL = "select * from " + TableName + " where id=" + SqlNumbers(_ID);
            DataTable dt=StaticFunction.GetTable(strSQL);
            if(dt.Rows.Count>0){
                setZG_ModInfo(dt);
            }else{
                setZG_ModEmpty();
            }
            dt.Dispose();
        }
        #endregion

        #region 取得資料表---------------------
        private DataTable getAllMod(string strsql)
        {
            return StaticFunction.GetTable(strsql);
        }
        #endregion

        #region 取得最大排序
        /// <summary>
        /// Returns one more than the highest MOD_ORDER, so a new module sorts after the last: a
        /// maximum of 4 gives 5. When StaticFunction.IsEmpty reports the scalar as empty, 0 is
        /// returned.
        /// </summary>
        public int getMaxOrder()
        {
            object obj;
            strSQL = "select max(MOD_ORDER) as maxorder from " + TableName;
            using (da = new DataAdapter())
            {
                obj = da.ExecuteScalar(strSQL);
                if (StaticFunction.IsEmpty(obj)) obj = 0;
                else obj = Convert.ToInt32(obj) + 1;
                da.Dispose();
            }
            return Convert.ToInt32(obj);
        }
        /// <summary>
        /// Same as the overload above, but the maximum is taken only over modules of the given
        /// class.
        /// </summary>
        public int getMaxOrder(string _Class_ID)
        {
            object obj;
            strSQL = "select max(MOD_ORDER) as maxorder from " + TableName + " Where Class_ID=" + SqlNumbers(_Class_ID);
            using (da = new DataAdapter())
            {
                obj = da.ExecuteScalar(strSQL);
                if (StaticFunction.IsEmpty(obj)) obj = 0;
                else obj = Convert.ToInt32(obj) + 1;
                da.Dispose();
            }
            return Convert.ToInt32(obj);
        }
        #endregion

        #region 取得模組資料表
        /// <summary>
        /// The RIGHT OUTER JOIN keeps modules whose CLASS_ID has no ZG_CLASS row; for those,
        /// CLASS_NAME is null.
        /// </summary>
        public DataTable getMod() 
        {
            strSQL = "SELECT " + TableName + ".*, ZG_CLASS.CLASS_NAME FROM ZG_CLASS RIGHT OUTER JOIN " 
                     + TableName + " ON ZG_CLASS.ID = ZG_MOD.CLASS_ID order by Class_ID,MOD_ORDER";
            return getAllMod(strSQL);
        }
        /// <summary>
        /// _ID may be a comma-separated list such as the one getMod_ID returns; rows must also
        /// belong to _ClassID.
        /// </summary>
        public DataTable getMod(string _ID, string _ClassID)
        {
            strSQL = "SELECT " + TableName + ".*, ZG_CLASS.CLASS_NAME FROM ZG_CLASS RIGHT OUTER JOIN "
                     + TableName + " ON ZG_CLASS.ID = ZG_MOD.CLASS_ID Where "
                     + TableName + ".ID in(" + SqlNumbers(_ID) + ") And " + TableName + ".Class_ID=" + SqlNumbers(_ClassID)
                     + " order by " + TableName + ".Class_ID," + TableName + ".MOD_ORDER";
            return getAllMod(strSQL);
        }
        public DataTable getMod(string _Class_ID, string _Keyword, string _Type)
        {
            // Starting from "Where 1=1" lets each optional condition below be appended with a
            // leading And.
            strSQL = "SELECT " + TableName + ".*, ZG_CLASS.CLASS_NAME FROM ZG_CLASS RIGHT OUTER JOIN " + TableName + " ON ZG_CLASS.ID = ZG_MOD.CLASS_ID Where 1=1 ";
            DataTable Dt = null;
            // A class id of "0" or an empty one means no class filter; otherwise it may be a comma
            // list.
            if (!_Class_ID.Equals("0") && !StaticFunction.IsEmpty(_Class_ID))
            {
                strSQL = strSQL + " And " + TableName + ".Class_ID in(" + SqlNumbers(_Class_ID) + ") ";
            }

            if (!StaticFunction.IsEmpty(_Keyword))
            {
                // _Type selects which column the keyword is matched against as a substring. "0" or
                // any other value adds no keyword filter.
                switch (_Type)
                {
                    case "0": break;
                    case "1": strSQL = strSQL + " and " + TableName + ".Mod_Name like '%" + SqlText(_Keyword) + "%'"; break;
                    case "2": strSQL = strSQL + " and " + TableName + ".Mod_Img like '%" + SqlText(_Keyword) + "%'"; break;
                    case "3": strSQL = strSQL + " and " + TableName + ".Mod_Url like '%" + SqlText(_Keyword) + "%'"; break;
                    case "4": strSQL = strSQL + " and " + TableName + ".Mod_Admin_Url like '%" + SqlText(_Keyword) + "%'"; break;
                }
            }
            // id as the last key fixes the order of modules that share the same class and
            // Mod_Order.
            strSQL = strSQL + " Order By " + TableName + ".Class_ID, " + TableName + ".Mod_Order," + TableName + ".id";
            if (!StaticFunction.IsEmpty(strSQL)) Dt = StaticFunction.GetTable(strSQL);
            return Dt;
        }
        /// <summary>
        /// Joins the class's module ids into one comma list, e.g. rows 3, 5 and 9 give "3,5,9". A
        /// class with no modules gives an empty string.
        /// </summary>
        public string getMod_ID(int Class_ID)
        {
            string id = "";
            DataTable dt;
            strSQL = "Select ID from " + TableName+" Where Class_ID=" + Class_ID;
            dt = getAllMod(strSQL);
            foreach (DataRow dr in dt.Rows)
            {
                if (StaticFunction.IsEmpty(id)) id = dr["ID"].ToString();
                else id = id + "," + dr["ID"].ToString();
            }
            dt.Dispose();
            return id;
        }
        #endregion

        #region 刪除模組
        /// <summary>
        /// _ID may be a comma list, in which case every listed module is deleted in one statement.
        /// </summary>
        public void DelMod(string _ID)
        {
            using (da = new DataAdapter())
            {
                strSQL = "delete from ZG_MOD Where ID in(" + SqlNumbers(_ID) + ")";
                da.ExecuteNonQuery(strSQL);
                da.Dispose();
            }
        }
        #endregion

        #region 更新模組資料
        /// <summary>
        /// Works on the values of zgmod, not this instance. Mod_Order is taken as given, so a
        /// caller adding a module can take it from getMaxOrder first.
        /// </summary>
        public void UpdateMod(ZG_Mod zgmod)
        {
            if (zgmod.ID.Equals("0"))
            {
                strSQL = "Insert Into " + TableName+ " (Class_ID,Mod_Name,Mod_IMG,Mod_URL,Mod_Admin_URL,Mod_Order) values(" + SqlNumbers(zgmod.CLASS_ID) +
                         ",'" + SqlText(zgmod.MOD_NAME) + "','" + SqlText(zgmod.MOD_IMG) + "','" + SqlText(zgmod.MOD_URL) + "','" + SqlText(zgmod.MOD_ADMIN_URL) + "'," + SqlNumbers(zgmod.MOD_ORDER) + ")";
            }
            else
            {
                strSQL = "Update "+ TableName+ " set Class_ID=" + SqlNumbers(zgmod.CLASS_ID) + ", Mod_Name='" + SqlText(zgmod.MOD_NAME) + "',Mod_Img='" + SqlText(zgmod.MOD_IMG) + "',Mod_URL='" + SqlText(zgmod.MOD_URL) + "',Mod_Admin_URL='" + SqlText(zgmod.MOD_ADMIN_URL) + "',Mod_Order=" + SqlNumbers(zgmod.MOD_ORDER) + "  Where ID=" + SqlNumbers(zgmod.ID);
            }

            using (da = new DataAdapter())
            {
                da.ExecuteNonQuery(strSQL);
                da.Dispose();
            }
        }
        #endregion

        #region 取得預設模組
        /// <summary>
        /// Top 1 with Order by Mod_Order picks the module that sorts first in the class.
        /// </summary>
        public string getFirstModID(string ClassID)
        {
            string DefID = "";
            strSQL = "select Top 1 ID from " + TableName + " Where Class_ID=" + SqlNumbers(ClassID) + " Order by Mod_Order";
            using (da = new DataAdapter())
            {
                // With no module in the class, ExecuteScalar has no row to return and the ID is empty.
                DefID = Convert.ToString(da.ExecuteScalar(strSQL));
                da.Dispose();
            }
            return DefID;
        }
        #endregion
        #region IDisposable 成員

        /// <summary>
        /// Releases only the adapter last stored in da; each method's using block has already
        /// disposed its own.
        /// </summary>
        public void Dispose()
        {
            if (da != null) da.Dispose();
        }

        #endregion
    }
}
