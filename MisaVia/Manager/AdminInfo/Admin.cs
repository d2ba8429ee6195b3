/*
 * Holds one row of the Manage_user table in public string fields and offers queries and updates
 * over admin users. Constructors fill the fields by username and password, by ID, or leave them
 * empty; the three-argument form also records the login time and IP when a match was found. Each
 * method opens a fresh DataAdapter in a using block, binds values to ? marks and keeps its SQL in
 * strSQL, while the da field only holds the latest adapter for Dispose. The two table-based
 * getAdmin lists add an Opened column derived from Del, and UpdateAdmin treats ID "0" as an
 * insert.
 */
using MisaVia.Common;
using MisaVia.DataLayer;
using System;
using System.Data;

namespace MisaVia.Manager.AdminInfo
{
    /// <summary>
    /// 管理员表
    /// </summary>
    public class Admin:IDisposable
    {
        #region 成员

        /// <summary>
        /// Scratch text that each method overwrites before running its query.
        /// </summary>
        private string strSQL ="";
        private string TableName = "Manage_user";
        /// <summary>
        /// View read only by the keyword search; every other query uses TableName directly.
        /// </summary>
        private string ViewName = "V_Admin";

        /// <summary>
        /// 数据链接器
        /// </summary>
        DataAdapter da;

        #region 用户对象信息

        /// <summary>
        /// ID
        /// </summary>
        public string ID;

        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName;

        /// <summary>
        /// 密码
        /// </summary>
        public string PassWord;


        /// <summary>
        /// 权限标识
        /// </summary>
        public string Flag;


        /// <summary>
        /// 权限标识
        /// </summary>
        public string Mod_Flag;


        /// <summary>
        /// 是否被删除
        /// </summary>
        public string Del;

        /// <summary>
        /// 上一次登录时间
        /// </summary>
        public string LastLogin;

        /// <summary>
        /// 上一次登录IP
        /// </summary>
        public string LastLoginIp;


        /// <summary>
        /// 用户的真实姓名
        /// </summary>
        public string RealName;


        /// <summary>
        /// 用户的权限
        /// </summary>
        public string Power;
        #endregion

        #endregion



        #region 方法

        /// <summary>
        /// 数字参数按数字传递，其余按原值传递
        /// </summary>
        private static object ToParam(string value)
        {
            // Integer text binds as int, so numeric columns compare as numbers. "42" and " 42 "
            // become 42, because TryParse allows surrounding white space, while "4.2", "x" and
            // null are returned unchanged.
            int number;
            if (int.TryParse(value, out number))
            {
                return number;
            }
            return value;
        }

        /// <summary>
        /// 将逗号分隔的ID列表转为参数占位符
        /// </summary>
        private static string ToParamList(string ids, out object[] values)
        {
            // Null is treated as empty, and an empty string still splits into one part, which
            // gives a single ? bound to an empty string. "3, 5,x" gives "?,?,?" with the values 3,
            // 5 and "x".
            string[] parts = (ids ?? string.Empty).Split(',');
            string[] marks = new string[parts.Length];
            values = new object[parts.Length];
            for (int i = 0; i < parts.Length; i++)
            {
                marks[i] = "?";
                values[i] = ToParam(parts[i].Trim());
            }
            // Only placeholders enter the SQL text; the ids themselves travel as parameters in the
            // same order.
            return string.Join(",", marks);
        }

        /// <summary>
        /// 将实体对象设置为空
        /// </summary>
        protected void setAdminEmpty()
        {
            // Empty strings, not null, mark "no user"; the three-argument constructor tests ID
            // with StaticFunction.IsEmpty after loading.
            ID = string.Empty;
            UserName = string.Empty;
            PassWord = string.Empty;
            Flag = string.Empty;
            Mod_Flag = string.Empty;
            Del = string.Empty;
            LastLogin = string.Empty;
            LastLoginIp = string.Empty;
            RealName = string.Empty;
            Power = string.Empty;
        }


        /// <summary>
        /// 设置实体对象
        /// </summary>
        /// <param name="userid">用户名</param>
        /// <param name="psw">密码</param>
        protected void setAdminInfo(string userid, string psw)
        {
            // Username and password must both match, and rows whose trimmed Del equals '1' are
            // excluded; RTrim(LTrim()) lets a padded Del value still compare.
            strSQL = "select * from " + TableName + " where Username=? and PassWord=? and RTrim(LTrim(Del))<>'1'";
            DataTable dt;
            using (this.da = new DataAdapter())
            {
                // Null arguments become empty strings, so both ? marks receive a value.
                dt = da.ExecuteDataTable(strSQL, new object[] { userid ?? string.Empty, psw ?? string.Empty });
            }
            // Exactly one row fills the fields. Zero rows, or several rows with the same username
            // and password, leave the object empty, so either case reads as a failed login.
            if (dt.Rows.Count == 1)
            {
                // Every value is trimmed, which drops any padding stored with fixed-width text.
                ID = dt.Rows[0]["ID"].ToString().Trim();
                UserName = dt.Rows[0]["UserName"].ToString().Trim();
                PassWord = dt.Rows[0]["PassWord"].ToString().Trim();
                Flag = dt.Rows[0]["Flag"].ToString().Trim();
                Mod_Flag = dt.Rows[0]["Mod_Flag"].ToString().Trim();
                Del = dt.Rows[0]["Del"].ToString().Trim();
                LastLogin = dt.Rows[0]["LastLogin"].ToString().Trim();
                LastLoginIp = dt.Rows[0]["LastLoginIp"].ToString().Trim();
                RealName = dt.Rows[0]["RealName"].ToString().Trim();
                Power = dt.Rows[0]["Power"].ToString().Trim();
            }
            else
            {
                setAdminEmpty();
            }
            dt.Dispose();
        }


        /// <summary>
        /// 设置到数据库中的LastLogin IP
        /// </summary>
        /// <param name="LastLoginIp">登录IP</param>
        protected void setLastLoginIP(string LastLoginIp)
        {
            using (this.da = new DataAdapter())
            {
                // LastLogin comes from the database's Now() through SqlNowString, not from the web
                // server clock. The row is matched by the UserName field loaded earlier, so this
                // must run after setAdminInfo.
                da.ExecuteNonQuery("update " + TableName + " set LastLogin=" + StaticVariable.SqlNowString + ",LastLoginIP=? where username=?", new object[] { LastLoginIp ?? string.Empty, UserName ?? string.Empty });
                da.Dispose();
            }
        }

        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public Admin()
        {
            setAdminEmpty();
        }


        /// <summary>
        /// 构造函数2
        /// </summary>
        /// <param name="userid">用户名</param>
        /// <param name="psw">密码</param>
        public Admin(string userid, string psw)
        {
            // An empty ID after construction means the credentials did not match a row that is not
            // marked deleted.
            setAdminInfo(userid, psw);
        }

        /// <summary>
        /// 构造函数3
        /// </summary>
        /// <param name="userid">用户名</param>
        /// <param name="psw">密码</param>
        /// <param name="loginIP">登录IP</param>
        public Admin(string userid, string psw, string loginIP)
        {
            setAdminInfo(userid, psw);
            // Only a successful match updates the last login time and IP.
            if (!StaticFunction.IsEmpty(this.ID))
            {
                setLastLoginIP(loginIP);
            }
        }

        public Admin(string _ID)
        {
            // This lookup has no Del filter, so an admin marked deleted is still loaded; ToParam
            // binds a numeric ID as int.
            strSQL = "select * from " + TableName + " where ID=?";
            DataTable dt;
            using (this.da = new DataAdapter())
            {
                dt = da.ExecuteDataTable(strSQL, new object[] { ToParam(_ID) });
            }
            if (dt.Rows.Count == 1)
            {
                ID = dt.Rows[0]["ID"].ToString().Trim();
                UserName = dt.Rows[0]["UserName"].ToString().Trim();
                PassWord = dt.Rows[0]["PassWord"].ToString().Trim();
                Flag = dt.Rows[0]["Flag"].ToString().Trim();
                Mod_Flag = dt.Rows[0]["Mod_Flag"].ToString().Trim();
                Del = dt.Rows[0]["Del"].ToString().Trim();
                LastLogin = dt.Rows[0]["LastLogin"].ToString().Trim();
                LastLoginIp = dt.Rows[0]["LastLoginIp"].ToString().Trim();
                RealName = dt.Rows[0]["RealName"].ToString().Trim();
                Power = dt.Rows[0]["Power"].ToString().Trim();
            }
            else
            {
                setAdminEmpty();
            }
            dt.Dispose();
        }

        #endregion







        /// <summary>
        /// 根据 Del 生成一个 Opened 列
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        private DataTable setDel(DataTable dt)
        {
            // Opened is the inverse of Del == "1": a Del of "1" or " 1 " gives false, and anything
            // else, including empty or NULL, gives true. The passed table is changed in place and
            // then returned.
            dt.Columns.Add("Opened", typeof(bool));
            foreach (DataRow dr in dt.Rows)
            {
                if (dr["Del"].ToString().Trim().Equals("1"))
                {
                    dr["Opened"] = false;
                }
                else
                {
                    dr["Opened"] = true;
                }
            }
            return dt;
        }


        /// <summary>
        /// 获取用户信息
        /// </summary>
        /// <returns>静态表</returns>
        public DataTable getAdmin()
        {
            strSQL = "Select * From " + TableName + " Order By ID Desc";

            DataTable dt=StaticFunction.GetTable(strSQL);

            // The full list gets the Opened column, which the keyword search does not add.
            return setDel(dt);
           
        }


        /// <summary>
        /// 根据ID获取管理员
        /// </summary>
        /// <param name="_ID">id</param>
        /// <returns>静态表</returns>
        public DataTable getAdmin(string _ID)
        {
            object[] values;
            // _ID may hold several comma-separated ids; ToParamList emits one ? per id, so "4,7"
            // becomes in(?,?).
            strSQL = "Select * From " + TableName + " Where ID in(" + ToParamList(_ID, out values) + ") Order By ID Desc";

            DataTable dt;
            using (this.da = new DataAdapter())
            {
                dt = da.ExecuteDataTable(strSQL, values);
            }

            return setDel(dt);
        }


        /// <summary>
        /// 查询获取管理员
        /// </summary>
        /// <param name="_Keyword">关键字</param>
        /// <param name="_Type">查询类型</param>
        /// <returns>管理员列表</returns>
        public DataTable getAdmin(string _Keyword, string _Type)
        {
            DataTable dt = null;
            object[] values = new object[0];
            if (StaticFunction.IsEmpty(_Keyword))
            {
                strSQL = "Select * From " + ViewName + " Order By ID Desc";
            }
            else
            {
                if (StaticFunction.IsEmpty(_Type))
                {
                    strSQL = "Select * From " + ViewName + " Order By ID Desc";
                }
                else
                {
                    // where 1=1 lets each case append its condition with a leading and.
                    strSQL = "select * From " + ViewName + " where 1=1 ";

                    // Type "0" or an unrecognised type adds no condition and no values, so the
                    // search lists the whole view, just as an empty keyword or type does.
                    switch (_Type)
                    {
                        case "0":
                            break;
                        #region  查询条件

                        case "1":
                            strSQL += " and UserName like ?";
                            // The keyword is wrapped in % on both sides and passed as a parameter,
                            // so it matches anywhere in the column; a % or _ in the keyword still
                            // acts as a wildcard.
                            values = new object[] { "%" + _Keyword + "%" };
                            break;
                        case "2":
                            // LastLogin is converted to text before the like match, so part of a
                            // date string, as the conversion prints it, finds the rows that
                            // contain it.
                            strSQL += " and Convert(char(20),LastLogin) like ?";
                            values = new object[] { "%" + _Keyword + "%" };
                            break;
                        case "3":
                            strSQL += " and LastLoginIp like ?";
                            values = new object[] { "%" + _Keyword + "%" };
                            break;
                        #endregion
                    }
                    strSQL += " Order By ID Desc";
                }
            }
            using (this.da = new DataAdapter())
            {
                dt = da.ExecuteDataTable(strSQL, values);
            }
            // The view rows are returned without the Opened column.
            return dt;
        }
        
        /// <summary>
        /// 删除用户信息
        /// </summary>
        /// <param name="_ID">ID</param>
        public void delAdmin(string _ID)
        {
            object[] values;
            // Ids are handled as in getAdmin(string), so "2,9" deletes both rows in one statement.
            strSQL = "delete from "+TableName+" where id in(" + ToParamList(_ID, out values) + ")";

            using (this.da=new DataAdapter())
            {
                da.ExecuteNonQuery(strSQL, values);
                da.Dispose();
            }
        }


        /// <summary>
        /// 更新用户信息
        /// </summary>
        /// <param name="admin"></param>
        public void UpdateAdmin(Admin admin)
        {
            object[] values;
            // admin.ID must not be null. ID "0" inserts a new row without Del, LastLogin or
            // LastLoginIp, leaving those to column defaults; any other ID updates that row but
            // never changes UserName.
            if (admin.ID.Equals("0"))
            {
                strSQL = "Insert Into "+TableName+" (UserName,[Password],Flag,Mod_Flag,RealName,Power) values(?,?,?,?,?,?)";
                values = new object[] { admin.UserName ?? string.Empty, admin.PassWord ?? string.Empty, admin.Flag ?? string.Empty, admin.Mod_Flag ?? string.Empty, admin.RealName ?? string.Empty, ToParam(admin.Power) };
            }
            else
            {
                strSQL = "Update "+TableName+" Set [Password]=?, Del=?,Flag=?,Mod_Flag=?,RealName=?,Power=? Where ID=?";
                // Del, Power and ID go through ToParam, so numeric text binds as int; the other
                // fields bind as strings, with null replaced by an empty string.
                values = new object[] { admin.PassWord ?? string.Empty, ToParam(admin.Del), admin.Flag ?? string.Empty, admin.Mod_Flag ?? string.Empty, admin.RealName ?? string.Empty, ToParam(admin.Power), ToParam(admin.ID) };
            }

            using (this.da= new DataAdapter())
            {
                da.ExecuteNonQuery(strSQL, values);
                da.Dispose();
            }
        }


        /// <summary>
        /// 更新销售人员信息
        /// </summary>
        /// <param name="admin"></param>
        public bool UpdateUser(Admin admin)
        {
            // Changes only the password and real name of the row with admin.ID, and reports
            // failure by returning false instead of throwing.
            bool success = false;

            strSQL = "Update " + TableName + " Set Password=?,RealName=? Where ID=?";

            using (this.da = new DataAdapter())
            {
                try
                {
                    da.ExecuteNonQuery(strSQL, new object[] { admin.PassWord ?? string.Empty, admin.RealName ?? string.Empty, ToParam(admin.ID) });
                    success = true;
                }
                catch (Exception)
                {
                    // The adapter was created without a transaction, so Rollback finds none and
                    // does nothing; the false result is the only sign of the failure.
                    da.Rollback();
                    success = false;
                }
                finally
                {
                    da.Dispose();
                }
            }
            return success;
        }


        /// <summary>
        /// 查询 当前UserName是否已经存在,存在返回true,不存在返回false
        /// </summary>
        /// <param name="_UserName">用户名</param>
        /// <returns></returns>
        public bool checkUserName(string _UserName)
        {
            bool back = false;

            // Del is not checked, so a name held by a user marked deleted still counts as taken.
            strSQL = "select ID from " + TableName + " Where UserName=?";

            using (this.da = new DataAdapter())
            {
                back = (da.ExecuteDataTable(strSQL, new object[] { _UserName ?? string.Empty }).Rows.Count > 0);
                da.Dispose();
            }
            return back;
        }



        #region IDisposable 成员

        public void Dispose()
        {
            // Only the last adapter stored in da is disposed. Each method's using block has
            // already disposed it, and a repeat Dispose skips Close on a connection that is
            // already closed.
            if (da != null)
            {
                da.Dispose();
            }
        }

        #endregion

    }
}
