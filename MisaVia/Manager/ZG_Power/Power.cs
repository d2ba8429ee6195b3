/*
 * Loads one HT_Power row by id into public fields and lists all rows ordered by PowerOrder. The id
 * constructor runs one parameterized query through a short-lived DataAdapter and passes the result
 * to SetInfo. SetInfo fills the fields only when exactly one row came back and clears them
 * otherwise.
 */
using MisaVia.DataLayer;
using System.Data;
using MisaVia.Common;
using System;

namespace MisaVia.Manager.ZG_Power
{
    public class Power:IDisposable
    {
        private string strSQL ="";
        private string tablename = "HT_Power";
        private DataAdapter da;//数据链接器
        public string ID;
        public string PowerName;
        public string PowerOrder;


        /// <summary>
        /// 将实体对象设置为空
        /// </summary>
        private void SetEmpty()
        {
            ID = string.Empty;
            PowerName = string.Empty;
            PowerOrder = string.Empty;
        }

        private void SetInfo(DataTable dt)
        {
                // Zero rows and several rows both leave empty strings, and the table is disposed
                // either way.
                if (dt.Rows.Count != 1)
                {
                    SetEmpty();
                }
                else
                {
                    ID = dt.Rows[0]["ID"].ToString().Trim();
                    PowerName = dt.Rows[0]["PowerName"].ToString().Trim();
                    PowerOrder = dt.Rows[0]["PowerOrder"].ToString().Trim();
                }
                dt.Dispose();
        }


        public Power()
        {
            SetEmpty();
        }

        public Power(string _ID)
        {
            int id;
            strSQL = "select * from " + tablename + " where id=?";
            using (this.da = new DataAdapter())
            {
                // A numeric id binds as int and anything else as the raw string, the same rule as
                // Admin.ToParam.
                SetInfo(da.ExecuteDataTable(strSQL, new object[] { int.TryParse(_ID, out id) ? (object)id : _ID }));
            }
        }





        /// <summary>
        /// 获取权限列表
        /// </summary>
        /// <returns>按 PowerOrder 排序的权限列表</returns>
        public DataTable GetPower()
        {
            strSQL = "Select * From " + tablename + " Order By PowerOrder";

            return StaticFunction.GetTable(strSQL);
        }




        #region IDisposable 成员

        public void Dispose()
        {
            if (da != null)
            {
                da.Dispose();
            }
        }

        #endregion
    }
}
