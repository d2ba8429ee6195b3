/*
 * Holds one row of the ZG_CLASS table in public string fields and runs the queries that list,
 * search, insert, update and delete those rows. The constructors either blank the fields or fill
 * them from the row with a given ID. UpdateClass reads another instance's fields and inserts when
 * its ID is "0", otherwise it updates. Statements are built into the shared strSQL field with '?'
 * placeholders for caller text. Values go as a string array either to StaticFunction.GetTable or
 * to a DataAdapter created in a using block and kept in the da field. Comma-separated ID lists go
 * through getIDParams, so each ID gets its own placeholder.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using MisaVia.Common;
using MisaVia.DataLayer;

namespace MisaVia.Manager.ZG_ClassInfo
{
	/// <summary>
	/// 栏目的类
	/// </summary>
	/// 
	public class ZG_CLASS : IDisposable 
	{
		#region Private variable and property

		/// <summary>
		/// Public fields mirror the table's columns as text; loading trims every one except ID. An
		/// ID of "0" tells UpdateClass to insert rather than update.
		/// </summary>
		public string ID;
		public string CLASS_NAME;
		public string CLASS_IMG;
		public string CLASS_URL;
		public string ISMENU;
		public string CLASS_ORDER;

        /// <summary>
        /// Holds the adapter of the most recent call that opens one; each such call replaces it
        /// inside a using block, and Dispose disposes it again if it is set.
        /// </summary>
        private MisaVia.DataLayer.DataAdapter da;
		#endregion
        /// <summary>
        /// Resets every column field to an empty string; used by the parameterless constructor and
        /// when a lookup by ID finds no row.
        /// </summary>
        private void setZG_CLASSEmpty()
        {
            this.ID = string.Empty;
            this.CLASS_NAME = string.Empty;
            this.CLASS_IMG = string.Empty;
            this.CLASS_URL = string.Empty;
            this.ISMENU = string.Empty;
            this.CLASS_ORDER = string.Empty;
        }

        /// <summary>
        /// Copies only the first row of dt into the fields; Rows[0] is read unconditionally, so
        /// callers check that dt has at least one row first.
        /// </summary>
        private void setZG_CLASSInfo(DataTable dt)
        {
            this.ID = dt.Rows[0]["ID"].ToString();
            this.CLASS_NAME = dt.Rows[0]["CLASS_NAME"].ToString().Trim();
            this.CLASS_IMG = dt.Rows[0]["CLASS_IMG"].ToString().Trim();
            this.CLASS_URL = dt.Rows[0]["CLASS_URL"].ToString().Trim();
            this.ISMENU = dt.Rows[0]["ISMENU"].ToString().Trim();
            this.CLASS_ORDER = dt.Rows[0]["CLASS_ORDER"].ToString().Trim();
        }

        /// <summary>
        /// 将逗号分隔的ID拆分为参数，并生成对应的占位符
        /// </summary>
        /// <param name="_IDs">逗号分隔的ID</param>
        /// <param name="marks">占位符</param>
        /// <returns></returns>
        private string[] getIDParams(string _IDs, out string marks)
        {
            // Example: " 3, 5,9" gives ["3","5","9"] and marks "?,?,?". An empty string gives one
            // empty ID and a single "?". Entries are trimmed, but empty ones are kept.
            string[] ids = _IDs.Split(',');
            for (int i = 0; i < ids.Length; i++)
                ids[i] = ids[i].Trim();
            marks = string.Join(",", Array.ConvertAll(ids, s => "?"));
            return ids;
        }

        /// <summary>
        /// 得到CLASS_ORDER中最大值加1，无记录时为0
        /// </summary>
        /// <returns></returns>
        /// 
        public int getMaxOrder()
        {
            // A max of 7 yields 8. When StaticFunction.IsEmpty reports the scalar empty, as with
            // an empty table, the result is 0 rather than 1.
            this.strSQL = "select max(class_order) as maxorder from " + this.TableName;
            object obj;
            using (da = new MisaVia.DataLayer.DataAdapter())
            {
                obj = da.ExecuteScalar(strSQL);
                if (StaticFunction.IsEmpty(obj))
                    obj = 0;
                else
                    obj = Convert.ToInt32(obj) + 1;
                da.Dispose();
            }
            return Convert.ToInt32(obj);
        }

		#region Variable
		private String TableName = "ZG_CLASS";
		/// <summary>
		/// strSQL is overwritten by every query method, so it only holds the last statement built.
		/// </summary>
		private String strSQL = "";
		#endregion Variable

		#region Structure method
		/// <summary>
		/// ID starts as an empty string, which UpdateClass treats as an update; callers set ID to
		/// "0" before saving a new class.
		/// </summary>
		public ZG_CLASS()
		{
			setZG_CLASSEmpty();
		}
		/// <summary>
		/// Looks the row up by ID through a placeholder. When nothing matches, the fields are
		/// blanked rather than left null, so callers can test ID for an empty string.
		/// </summary>
		public ZG_CLASS(String _ID)
		{

			this.strSQL = "select * from " + TableName + " where id=?";
            DataTable dt = StaticFunction.GetTable(this.strSQL, new string[] { _ID });
            if (dt.Rows.Count > 0)
            {
                setZG_CLASSInfo(dt);
            }
            else
            {
                setZG_CLASSEmpty();
            }
            dt.Dispose();

		}
		#endregion Structure method
		#region Search tool CLASSInfomatio method
        
        /// <summary>
        /// 获得所有的栏目列表
        /// </summary>
        /// <param name="strsql">SQL语句</param>
        /// <returns></returns>
        /// 

        private DataTable getAllClass(String strsql)
        {
            // Runs a statement with no parameters, so it is only given statements built from fixed
            // text.
            return StaticFunction.GetTable(strsql);
        }

        /// <summary>
        /// 获得栏目
        /// </summary>
        /// <returns></returns>
        /// 
        public DataTable getClass()
        {
            // Ordering by class_order and then ID breaks ties, so classes with the same sort value
            // come back in a fixed order.
            this.strSQL = "select * from " + TableName + " order by class_order,ID";
            return getAllClass(this.strSQL);
        }
        /// <summary>
        /// 获得特定id的栏目
        /// </summary>
        /// <param name="_ID"></param>
        /// <returns></returns>
        public DataTable getClass(string _ID)
        {
            // _ID may be a comma-separated list; each entry is bound to its own placeholder in the
            // IN clause, e.g. "2,4" becomes in(?,?).
            string marks;
            string[] ids = getIDParams(_ID, out marks);
            this.strSQL = "select * from " + TableName + " where id in(" + marks + ") order by class_order,ID";

            return StaticFunction.GetTable(this.strSQL, ids);
        }
        /// <summary>
        /// 获得带查询值的栏目
        /// </summary>
        /// <param name="_Keyword">关键字</param>
        /// <param name="_Type">查询类型</param>
        /// <returns></returns>
        /// 
        public DataTable getClass(string _Keyword, string _Type)
        {
            DataTable dt=null;
            // An empty keyword or an empty type falls back to the full ordered list.
            if (StaticFunction.IsEmpty(_Keyword))
            {
                dt=getClass();
            }
            else
            {
                if (StaticFunction.IsEmpty(_Type))
                {
                    dt=getClass();
                }
                else
                {
                    string[] pars = null;
                    // '1=1' lets each case append its filter with ' and ' without checking whether
                    // a Where condition already exists.
                    this.strSQL = "select * from " + this.TableName + " Where 1=1";
                    // _Type picks the column: "1" name, "2" image, "3" URL. The keyword is wrapped
                    // in % for a substring match. Any other value leaves pars null.
                    switch (_Type)
                    {
                        case "1":
                            this.strSQL += " and Class_Name like ?";
                            pars = new string[] { "%" + _Keyword + "%" };
                            break;
                        case "2":
                            this.strSQL += " and Class_Img like ?";
                            pars = new string[] { "%" + _Keyword + "%" };
                            break;
                        case "3":
                            this.strSQL += " and Class_Url like ?";
                            pars = new string[] { "%" + _Keyword + "%" };
                            break;
                    }
                    this.strSQL += " Order By Class_Order,ID";
                    // With no matching type the statement has no placeholder, so it runs without
                    // parameters and returns every row.
                    if (pars == null)
                        dt=getAllClass(this.strSQL);
                    else
                        dt=StaticFunction.GetTable(this.strSQL, pars);
                }
            }
            return dt;
        }

        /// <summary>
        /// 取得栏目第一级模块中排在最上面的模块
        /// </summary>
        /// <param name="_id">栏目ID</param>
        /// <returns></returns>
        /// 
        public string GetTopOneMod(string _id)
        {
            string first = "";
            // Picks the module with the lowest mod_order for the class; if the scalar is null,
            // Convert.ToString yields an empty string.
            this.strSQL = "select top 1 id from zg_mod where class_id=? order by mod_order";
            using (da = new MisaVia.DataLayer.DataAdapter())
            {
                first = Convert.ToString(da.ExecuteScalar(this.strSQL, new string[] { _id }));
                da.Dispose();
            }

            return first;
        }

        /// <summary>
        ///  根据菜单标志和TOP若干栏目的数量
        /// </summary>
        /// <param name="_IsMenu">菜单标志</param>
        /// <param name="_TopNum">前几行 0表示所有 </param>
        /// <returns></returns>
        public DataTable getClass(string _IsMenu, int _TopNum)
        {
            // _TopNum is an int, so only digits reach the Top clause. A value of 0 or less returns
            // every row with the given ISMENU value.
            if (_TopNum > 0)
                this.strSQL = "select Top " + _TopNum.ToString() + " * from " + TableName + " where ISMENU=? order by class_order,ID";
            else
                this.strSQL = "select * from " + TableName + " where ISMENU=? order by class_order,ID";
            return StaticFunction.GetTable(this.strSQL, new string[] { _IsMenu });
        }

        /// <summary>
        /// 取得所有在网站中显示出来的栏目
        /// </summary>
        /// <returns></returns>
        public DataTable getAllInweb()
        {
            // ISINWEB is filtered here but is not loaded into any field of this class.
            this.strSQL = "select * from " + this.TableName + " where ISINWEB='1' order by class_order,ID";
            return getAllClass(this.strSQL);
        }


		#endregion Search CLASSInfomatio method

		#region Set CLASSInfomatio method

        /// <summary>
        /// 删除栏目
        /// </summary>
        /// <param name="_ID"></param>
        public void delClass(String _ID)
        {
            // Rows in ZG_MOD whose Class_ID is in the list are deleted first, then the classes
            // themselves. Both statements run on the same adapter and bind the same parameter
            // array.
            string marks;
            string[] ids = getIDParams(_ID, out marks);
            using (da = new MisaVia.DataLayer.DataAdapter())
            {
                this.strSQL = "delete from ZG_MOD Where Class_ID in(" + marks + ")";
                da.ExecuteNonQuery(this.strSQL, ids);
                this.strSQL = "delete from " + TableName + " Where ID in(" + marks + ")";
                da.ExecuteNonQuery(this.strSQL, ids);
                da.Dispose();
            }
        }

        /// <summary>
        /// 更新栏目提供修改和新增功能
        /// </summary>
        /// <param name="zgclass">栏目对象</param>
        public void UpdateClass(ZG_CLASS zgclass)
        {
            string[] pars;
            // "0" means a new row: the insert leaves ID to the database, and the update binds ID
            // last to match its Where placeholder. Parameters bind by position, so array order
            // must follow the column order in each statement.
            if (zgclass.ID.Equals("0"))
            {
                this.strSQL = "Insert Into " + TableName + " (Class_Name,Class_IMG,Class_URL,IsMenu,Class_Order) "
                            + "values(?,?,?,?,?)";
                pars = new string[] {
                            zgclass.CLASS_NAME,
                            zgclass.CLASS_IMG,
                            zgclass.CLASS_URL,
                            zgclass.ISMENU,
                            zgclass.CLASS_ORDER };
            }
            else
            {
                this.strSQL = "Update " + TableName + " set "
                            + "Class_Name=?,"
                            + "Class_Img=?,"
                            + "Class_URL=?,"
                            + "IsMenu=?,"
                            + "Class_Order=?" 
                            + "  Where ID=?";
                pars = new string[] {
                            zgclass.CLASS_NAME,
                            zgclass.CLASS_IMG,
                            zgclass.CLASS_URL,
                            zgclass.ISMENU,
                            zgclass.CLASS_ORDER,
                            zgclass.ID };
            }

            using (da = new MisaVia.DataLayer.DataAdapter())
            {
                da.ExecuteNonQuery(this.strSQL, pars);
                da.Dispose();
            }
        }

		#endregion Set CLASSInfomatio method


        #region IDisposable 成员

        /// <summary>
        /// Disposes only the adapter left in da by the last call; methods that read through
        /// StaticFunction.GetTable never set it.
        /// </summary>
        public void Dispose()
        {
            
            if (da != null) da.Dispose();
        }

        #endregion
    }
}
