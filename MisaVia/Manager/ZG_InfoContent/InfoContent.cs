/*
 * Represents one record of the WEB_InfoContent table and provides the reads, ordering helpers and
 * writes for those records. Constructors load a record by ID, by InfoID, or by InfoID and parent
 * into the public string fields. After a load, GetPrev and GetNext use the loaded InfoClasses and
 * InfoOrder to find neighbouring records with CheckFlag 1. List methods filter by section,
 * CheckFlag, ReadedFlag or parent and sort by InfoOrder, then by highest id. Row counts reach a
 * Top clause only as integers, either through getTopNum or as int parameters. updateInfoContent
 * inserts when ID is "0" and otherwise updates, and delInfoContent removes the record's
 * attachments through AttachRec before the row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using MisaVia.Common;
using MisaVia.DataLayer;
using MisaVia.Manager.ZG_AttachRec;

namespace MisaVia.Manager.ZG_InfoContent
{
	/// <summary>
	/// 文章发布类
	/// </summary>
	/// 
	public class InfoContent : IDisposable
	{
		#region Private variable and property

		/// <summary>
		/// Every column is kept as text. ID "0" marks a record to insert in updateInfoContent, and
		/// InfoOrder drives both list order and the GetPrev/GetNext neighbour search.
		/// </summary>
		public string ID;
        public string SubSystemID;
        public string InfoID;
        public string InfoTitle;
        public string FInfoTitle;
        public string LeaderID;
        public string ArticleContent;
        public string InfoClasses;
        public string AnswerType;
        public string AnsweredFlag;
        public string AnswerLookerID;
        public string LockFlag;
        public string ReadedFlag;
        public string LockAnswerFlag;
        public string CheckFlag;
        public string PublicUserID;
        public string PublicDate;
        public string InfoOrder;
        public string IsImportance;
        public string KSID;
        public string IsLeader;
        public string InfoWH;
        #endregion
        /// <summary>
        /// Adapter of the latest call that uses the field; GetNext uses its own local adapter and
        /// leaves this field untouched.
        /// </summary>
        private MisaVia.DataLayer.DataAdapter da;

        /// <summary>
        /// Blank defaults for a new record. IsImportance, KSID and IsLeader start at "0" rather
        /// than empty, so an insert writes "0" for them unless the caller sets them.
        /// </summary>
        private void setInfoContent()
        {
            this.ID = string.Empty;
            this.SubSystemID = string.Empty;
            this.InfoID = string.Empty;
            this.InfoTitle = string.Empty;
            this.FInfoTitle = string.Empty;
            this.LeaderID = string.Empty;
            this.ArticleContent = string.Empty;
            this.InfoClasses = string.Empty;
            this.AnswerType = string.Empty;
            this.AnsweredFlag = string.Empty;
            this.AnswerLookerID = string.Empty;
            this.LockFlag = string.Empty;
            this.ReadedFlag = string.Empty;
            this.LockAnswerFlag = string.Empty;
            this.CheckFlag = string.Empty;
            this.PublicUserID = string.Empty;
            this.PublicDate = string.Empty;
            this.InfoOrder = string.Empty;
            this.IsImportance = "0";
            this.KSID = "0";
            this.IsLeader ="0";
            this.InfoWH=string.Empty;
        }

        /// <summary>
        /// Fills the fields from the first row only when dt has rows. With no row nothing is
        /// assigned, and since the lookup constructors do not blank the fields first, the fields
        /// stay null.
        /// </summary>
        private void setInfoContent(DataTable dt)
        {
            if (dt.Rows.Count > 0)
            {
                this.ID = dt.Rows[0]["ID"].ToString().Trim();
                this.SubSystemID = dt.Rows[0]["SubSystemID"].ToString().Trim();
                this.InfoID = dt.Rows[0]["InfoID"].ToString().Trim();
                this.InfoTitle = dt.Rows[0]["InfoTitle"].ToString().Trim();
                this.FInfoTitle = dt.Rows[0]["FInfoTitle"].ToString().Trim();
                this.LeaderID = dt.Rows[0]["LeaderID"].ToString().Trim();
                this.ArticleContent = dt.Rows[0]["ArticleContent"].ToString().Trim();
                this.InfoClasses = dt.Rows[0]["InfoClasses"].ToString().Trim();
                this.AnswerType = dt.Rows[0]["AnswerType"].ToString().Trim();
                this.AnsweredFlag = dt.Rows[0]["AnsweredFlag"].ToString().Trim();
                this.AnswerLookerID = dt.Rows[0]["AnswerLookerID"].ToString().Trim();
                this.LockFlag = dt.Rows[0]["LockFlag"].ToString().Trim();
                this.ReadedFlag = dt.Rows[0]["ReadedFlag"].ToString().Trim();
                this.LockAnswerFlag = dt.Rows[0]["LockAnswerFlag"].ToString().Trim();
                this.CheckFlag = dt.Rows[0]["CheckFlag"].ToString().Trim();
                this.PublicUserID = dt.Rows[0]["PublicUserID"].ToString().Trim();
                this.PublicDate = dt.Rows[0]["PublicDate"].ToString().Trim();
                this.InfoOrder = dt.Rows[0]["InfoOrder"].ToString().Trim();
                this.IsImportance=dt.Rows[0]["IsImportance"].ToString().Trim();
                this.KSID = dt.Rows[0]["KSID"].ToString().Trim();
                this.IsLeader=dt.Rows[0]["IsLeader"].ToString().Trim();
                this.InfoWH=dt.Rows[0]["InfoWH"].ToString().Trim();
            }
        }

        /// <summary>
        /// 获得所有的信息内容
        /// </summary>
        /// <param name="_SQL">SQL语句</param>
        /// <returns>DataTable此表非行式表</returns>
        /// 

        private DataTable getInfoContent(String _SQL)
        {
           return StaticFunction.GetTable(_SQL);
        }

        /// <summary>
        /// 将条数转换为整数文本
        /// </summary>
        /// <param name="topNum">条数</param>
        /// <returns></returns>
        private string getTopNum(string topNum)
        {
            // TryParse leaves top at 0 on failure, so "abc", "" or null all become "0" and produce
            // Top 0, while "15" stays "15". Only integer text reaches the SQL.
            int top;
            int.TryParse(topNum, out top);
            return top.ToString();
        }

        /// <summary>
        /// 将逗号分隔的ID拆分为参数，并生成对应的占位符
        /// </summary>
        /// <param name="_IDs">逗号分隔的ID</param>
        /// <param name="marks">占位符</param>
        /// <returns></returns>
        private string[] getIDParams(string _IDs, out string marks)
        {
            // Example: "3, 7" gives ["3","7"] and marks "?,?". Entries are trimmed, and an empty
            // input still yields one empty entry.
            string[] ids = _IDs.Split(',');
            for (int i = 0; i < ids.Length; i++)
                ids[i] = ids[i].Trim();
            marks = string.Join(",", Array.ConvertAll(ids, s => "?"));
            return ids;
        }

        /// <summary>
        /// 新闻程序使用的设置问新以后的处理方法
        /// </summary>
        /// <param name="dtInfo">通过SQL，并过滤遍数的新闻信息</param>
        /// <param name="topNewNum">取前几个为新闻</param>
        /// <param name="len">长度</param>
        /// <returns></returns>
        public DataTable setTopNew(DataTable dtInfo,int topNewNum,int len)
        {
            // The table first goes through StaticFunction.FormatDt with len, and then the first
            // topNewNum rows get StaticVariable.NewImg appended to InfoTitle. If the table has
            // fewer rows than topNewNum, no row is marked at all.
            dtInfo = StaticFunction.FormatDt(dtInfo, len);
            if (topNewNum <= dtInfo.Rows.Count)
            {
                for (int trav = 0; trav < topNewNum; trav++)
                {
                    string info = dtInfo.Rows[trav]["InfoTitle"].ToString();
                    // When the title is longer than len and extLen sits at position len, the title
                    // is cut so that extLen ends earlier. With len 10 and a three-character
                    // extLen, the first 8 characters are kept and extLen is appended, giving 11
                    // characters before NewImg.
                    if (info.Length > len && info.Substring(len, StaticVariable.extLen.Length).Equals(StaticVariable.extLen))
                    {
                        info = info.Substring(0, len - (StaticVariable.extLen.Length - 1)) + StaticVariable.extLen;
                    }
                    dtInfo.Rows[trav]["InfoTitle"] = info + StaticVariable.NewImg;
                }
            }
            return dtInfo;
        }

        /// <summary>
        /// Joined with "_InfoContent" in updateInfoContent, which yields the same table name as
        /// TableName.
        /// </summary>
        private string AppZJM = "WEB";

		#region Variable

        private String strSQL = "";
        /// <summary>
        /// Writes, max-order queries, GetChild and the InfoID-plus-parent constructor use the
        /// table. The other reads go through the view, and the Class_ID filters rely on it.
        /// </summary>
        private String TableName = "WEB_InfoContent";
        private String ViewName = "V_WEB_InfoContent";        
		#endregion Variable

		#region Structure method
		/// <summary>
		/// ID starts empty, which updateInfoContent treats as an update, so callers set ID to "0"
		/// before saving a new record.
		/// </summary>
		public InfoContent()
		{
			setInfoContent();
		}

        /// <summary>
        /// 根据id获得该条信息的详细内容
        /// </summary>
        /// <param name="_ID"></param>
        public InfoContent(int _ID)
		{
            // _ID is an int, so it is concatenated directly; the row comes from the view, not the
            // table.
            this.strSQL = "Select * From " + ViewName + " Where ID=" + _ID.ToString();
            setInfoContent(StaticFunction.GetTable(this.strSQL));            
		}

        /// <summary>
        /// 根据信息编号获得该条信息的详细内容
        /// </summary>
        /// <param name="_InfoID"></param>
        public InfoContent(string _InfoID)
        {
            // Same view lookup as by ID, but matched on InfoID through a placeholder.
            this.strSQL = "Select * From " + ViewName + " Where InfoID=?";
            setInfoContent(StaticFunction.GetTable(this.strSQL, new string[] { _InfoID }));

        }

        /// <summary>
        /// 根据信息查询上一条信息的ID
        /// </summary>
        /// <returns></returns>
         public object GetPrev()
        {
            object prec = null;
            // Returns the infoid of the reviewed row in the same section whose nonzero InfoOrder is
            // the largest below this one's, or null if there is none. InfoClasses and InfoOrder must
            // already be loaded.
            this.strSQL = "Select top 1 infoid From " + ViewName + " Where InfoClasses=? and InfoOrder<? and InfoOrder <> 0 and CheckFlag=1 Order By InfoOrder Desc";
            using (da = new MisaVia.DataLayer.DataAdapter())
            {
                prec=da.ExecuteScalar(this.strSQL, new string[] { InfoClasses, InfoOrder });
                da.Dispose();
            }
            return prec;
        }

         /// <summary>
         /// 根据信息查询下一条信息的ID
         /// </summary>
         /// <returns></returns>
        public object GetNext()
         {
             object next = null;
             // Mirror of GetPrev: the smallest nonzero InfoOrder above the current one in the same
             // InfoClasses with CheckFlag=1. It needs InfoClasses and InfoOrder already loaded.
             this.strSQL = "Select top 1 infoid From " + ViewName + " Where InfoClasses=? and InfoOrder>? and InfoOrder <> 0 and CheckFlag=1 Order By InfoOrder ";
             using (MisaVia.DataLayer.DataAdapter adapter = new MisaVia.DataLayer.DataAdapter())
             {
                 next=adapter.ExecuteScalar(this.strSQL, new string[] { InfoClasses, InfoOrder });
                 adapter.Dispose();

             }
             return next;

         }

        /// <summary>
        /// 根据信息编号和上级编号获得该条信息的详细内容
        /// </summary>
        /// <param name="_InfoID">信息编号</param>
        /// <param name="_ParentID">上级编号</param>
        public InfoContent(string _InfoID,string _ParentID)
        {
            DataTable dt;
            string[] pars;
            // An empty _ParentID drops the leaderid condition, so the record is matched on InfoID
            // alone; this lookup reads the table, not the view.
            if(StaticFunction.IsEmpty(_ParentID))
            {
                this.strSQL = "Select * From " + TableName + " Where InfoID=?";
                pars = new string[] { _InfoID };
            }
            else
            {
                this.strSQL = "Select * From " + TableName + " Where InfoID=? and leaderid=?";
                pars = new string[] { _InfoID, _ParentID };
            }
            dt=StaticFunction.GetTable(strSQL, pars);
            setInfoContent(dt);
            dt.Dispose();
        }

        /// <summary>
        /// 根据信息栏目和审核状态获得信息
        /// </summary>
        /// <param name="infoClasses">信息栏目</param>
        /// <param name="checkflag">审核状态</param>
        /// <returns></returns>
        public DataTable GetMainList(string infoClasses, string checkflag)
        {
            // Sorted by InfoOrder ascending, then highest id first among records with equal order.
            strSQL = "Select * From "+ViewName+" w Where w.InfoClasses=? And w.CheckFlag=? Order by w.InfoOrder, w.id desc";
            return StaticFunction.GetTable(strSQL, new string[] {infoClasses, checkflag});
        }

        /// <summary>
        /// 根据信息栏目、审核状态、信息条数获得信息
        /// </summary>
        /// <param name="infoClasses">信息栏目</param>
        /// <param name="checkflag">审核状态</param>
        /// <param name="topNum">信息条数</param>
        /// <returns></returns>
        public DataTable GetMainList(string infoClasses, string checkflag, string topNum)
        {
            // topNum passes through getTopNum, so non-numeric text gives Top 0 and an empty table.
            strSQL = "Select Top " + getTopNum(topNum) + " * From " + ViewName + " w Where w.InfoClasses=? And w.CheckFlag=? Order by w.InfoOrder, w.id desc";
            return StaticFunction.GetTable(strSQL, new string[] {infoClasses, checkflag});
        }

        /// <summary>
        /// 根据信息栏目、审核状态、信息条数获得信息
        /// </summary>
        /// <param name="Class_ID">信息栏目ID</param>
        /// <param name="checkflag">审核状态</param>
        /// <param name="topNum">信息条数</param>
        /// <param name="topNewNum">前几条设置为新闻</param>
        /// <param name="len">判断长度</param>
        /// <returns></returns>
        public DataTable GetMainList(int Class_ID, string checkflag, string topNum, int topNewNum,int len)
        {
            // Same query as the overload without marking, but the result goes through setTopNew,
            // so the first topNewNum titles are formatted to len and flagged as new.
            strSQL = "Select Top " + getTopNum(topNum) + " * From " + ViewName + " w Where w.Class_ID=? And w.CheckFlag=? Order by w.InfoOrder, w.id desc";
            return setTopNew(StaticFunction.GetTable(strSQL, new string[] {Class_ID.ToString(), checkflag}),topNewNum,len);
        }


        /// <summary>
        /// 根据信息栏目、审核状态、信息条数获得信息
        /// </summary>
        /// <param name="Class_ID">信息栏目ID</param>
        /// <param name="checkflag">审核状态</param>
        /// <param name="topNum">信息条数</param>
        /// <returns></returns>
        public DataTable GetMainList(int Class_ID, string checkflag, string topNum)
        {
            strSQL = "Select Top " + getTopNum(topNum) + " * From " + ViewName + " w Where w.Class_ID=? And w.CheckFlag=? Order by w.InfoOrder, w.id desc";
            return StaticFunction.GetTable(strSQL, new string[] { Class_ID.ToString(), checkflag });
        }
        
        /// <summary>
        /// 根据信息栏目、信息条数、权限获得信息
        /// </summary>
        /// <param name="_classID">信息栏目ID</param>
        /// <param name="_TopNum">信息条数</param>
        /// <param name="_Power">权限值</param>
        /// <returns></returns>
        public DataTable GetMainList(int _classID, int _TopNum, int _Power)
		{
            // A _TopNum of 0 or less drops the Top clause. _classID and _Power are ints and are
            // concatenated. Only rows with CheckFlag '1' and a ReadedFlag of at least _Power are
            // returned.
            if (_TopNum > 0)
                this.strSQL = "Select Top " + _TopNum.ToString() + " * From " + ViewName + " w Where w.Class_ID=" + _classID + " and CheckFlag='1'";
            else
                    this.strSQL = "Select * From " + ViewName + " w Where w.Class_ID=" + _classID + " and CheckFlag='1'";
            this.strSQL += " and w.ReadedFlag >= " + _Power;
            this.strSQL += " Order by w.InfoOrder, w.id desc";
            return StaticFunction.GetTable(this.strSQL);
		}

        /// <summary>
        /// 根据信息栏目、信息条数、权限获得信息
        /// </summary>
        /// <param name="_infoClasses">信息栏目ID</param>
        /// <param name="_TopNum">信息条数</param>
        /// <param name="_Power">权限值</param>
        /// <returns></returns>
        public DataTable GetMainList(string _infoClasses, int _TopNum, int _Power)
        {
            string marks;
            // _infoClasses may list several sections, e.g. "3,7" gives in (?,?) bound to "3" and
            // "7".
            string[] ids = getIDParams(_infoClasses, out marks);
            if (_TopNum > 0)
                this.strSQL = "Select Top " + _TopNum.ToString() + " * From " + ViewName + " w Where w.InfoClasses in (" + marks + ") " + " and CheckFlag='1'";
            else
                this.strSQL = "Select * From " + ViewName + " w Where w.InfoClasses in (" + marks + ") " + " and CheckFlag='1'";
            this.strSQL += " and w.ReadedFlag >= " + _Power;
            this.strSQL += " Order by w.InfoOrder, w.id desc";
           return StaticFunction.GetTable(this.strSQL, ids);
        }

        #endregion Structure method

		#region Search tool InfoContentmatio method

        /// <summary>
        /// 根据id删除信息
        /// </summary>
        /// <param name="_ID"></param>
        public void delInfoContent(int _ID)
        {
            // The record is loaded first to get its InfoID, which AttachRec.delAttachRec uses to
            // remove attachments. This must happen before the row is deleted, because after the
            // delete that InfoID can no longer be read.
            InfoContent info = new InfoContent(_ID);
            AttachRec attach = new AttachRec();
            attach.delAttachRec(info.InfoID);

            this.strSQL = "Delete * From " + TableName + " Where ID=" + _ID;
            using (da = new MisaVia.DataLayer.DataAdapter())
            {
                da.ExecuteNonQuery(this.strSQL);
                da.Dispose();
            }
        }

        /// <summary>
        /// 更新信息内容,包含新增和修改
        /// </summary>
        /// <param name="info">信息内容对象</param>
        public void updateInfoContent(InfoContent info)
        {
            // ID "0" inserts every field except ID and LeaderID. Otherwise the update rewrites
            // most fields but leaves InfoID, LeaderID, AnsweredFlag, AnswerLookerID,
            // LockAnswerFlag and PublicUserID as stored. Parameters bind by position, with ID last
            // for the Where clause.
            using (this.da = new MisaVia.DataLayer.DataAdapter())
            {
                if (info.ID.Equals("0"))
                    this.da.ExecuteNonQuery("Insert into " + this.AppZJM + "_InfoContent "
                                  + "(SubSystemID,InfoID,InfoTitle,FInfoTitle,ArticleContent,InfoClasses,AnswerType,AnsweredFlag,AnswerLookerID,LockFlag,ReadedFlag,LockAnswerFlag,CheckFlag,PublicDate,PublicUserID,InfoOrder,IsImportance,KSID,IsLeader,InfoWH) "
                                  + "values(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", new string[] {
                                            info.SubSystemID,
                                            info.InfoID,
                                            info.InfoTitle,
                                            info.FInfoTitle,
                                            info.ArticleContent,
                                            info.InfoClasses,
                                            info.AnswerType,
                                            info.AnsweredFlag,
                                            info.AnswerLookerID,
                                            info.LockFlag,
                                            info.ReadedFlag,info.LockAnswerFlag,info.CheckFlag,info.PublicDate,info.PublicUserID, info.InfoOrder,info.IsImportance,info.KSID,info.IsLeader,info.InfoWH
                                        });
                else
                    this.da.ExecuteNonQuery("Update " + this.AppZJM + "_InfoContent "
                                    + "set SubSystemID=?,InfoTitle=?,FInfoTitle=?,ArticleContent=?,InfoClasses=?,AnswerType=?,LockFlag=?,ReadedFlag=?,CheckFlag=?,PublicDate=?,InfoOrder=?,IsImportance=?,KSID=?,IsLeader=?,InfoWH=? "
                                    + "where id=?", new string[] {
                                            info.SubSystemID,
                                            info.InfoTitle,
                                            info.FInfoTitle,
                                            info.ArticleContent,
                                            info.InfoClasses,
                                            info.AnswerType,
                                            info.LockFlag,
                                            info.ReadedFlag,
                                            info.CheckFlag,
                                            info.PublicDate,
                                            info.InfoOrder,info.IsImportance,info.KSID,info.IsLeader,info.InfoWH,
                                            info.ID
                                        });

                this.da.Dispose();
            }
        }

        /// <summary>
        /// 从所有的信息中得到order最大值加1
        /// </summary>
        /// <returns>Int类型数值，若无记录返回0</returns>
        public int getMaxOrder()
        {
            // Next order across all records: a max of 12 gives 13. When StaticFunction.IsEmpty
            // reports the scalar empty, as in an empty table, the result is 0.
            this.strSQL = "select max(InfoOrder) as maxorder from " + this.TableName;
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

        /// <summary>
        /// 从指定栏目的信息中得到order最大值加1
        /// </summary>
        /// <returns>Int类型数值，若无记录返回0</returns>
        /// 
        public int getMaxOrder(string Class_ID)
        {
            // Same rule limited to one section; the argument is matched against InfoClasses.
            this.strSQL = "select max(InfoOrder) as maxorder from " + this.TableName + " Where InfoClasses=?";
            object obj;
            using (da = new MisaVia.DataLayer.DataAdapter())
            {
                obj = da.ExecuteScalar(strSQL, new string[] { Class_ID });
                if (StaticFunction.IsEmpty(obj))
                    obj = 0;
                else
                    obj = Convert.ToInt32(obj) + 1;
                da.Dispose();
            }
            return Convert.ToInt32(obj);

        }

        /// <summary>
        /// 取出不是子信息的内容
        /// </summary>
        /// <param name="topNum">条数，为空则所有</param>
        /// <returns></returns>
        public DataTable GetLeader(string topNum)
        {
            // Only the empty string returns all rows; other text goes through getTopNum.
            // IsLeader='1' keeps only top-level records.
            if (topNum.Equals(""))
                this.strSQL = "Select * From " + ViewName + " w Where w.IsLeader='1' and w.CheckFlag='1' Order by w.InfoOrder, w.id desc";
            else
                this.strSQL = "Select Top " + getTopNum(topNum) + " * From " + ViewName + " w Where w.IsLeader='1' and w.CheckFlag='1' Order by w.InfoOrder, w.id desc";

            return StaticFunction.GetTable(this.strSQL);
        }

        /// <summary>
        /// 根据信息编号得到产品的子信息（如产品的型号或相应资料）
        /// </summary>
        /// <param name="_ID">信息编号</param>
        /// <returns></returns>
        public DataTable GetChild(string _ID)
        {
            // Children are rows whose leaderid equals _ID, read from the table and limited to
            // CheckFlag '1'.
            this.strSQL = "Select * From " + TableName + " where leaderid=? and CheckFlag='1' Order by InfoOrder,id desc";
            return StaticFunction.GetTable(strSQL, new string[] { _ID });
        }

        /// <summary>
        /// 获取排序号大于0的信息
        /// </summary>
        /// <param name="infoClasses"></param>
        /// <param name="checkflag"></param>
        /// <param name="topNum"></param>
        /// <returns></returns>
        public DataTable GetMainListNotZeor(string infoClasses, string checkflag, string topNum)
        {
            // InfoOrder>0 excludes order-0 rows, which GetMainListIsZeor returns and which GetPrev
            // and GetNext also skip. An empty topNum means no Top clause.
            if (StaticFunction.IsEmpty(topNum))
                this.strSQL = "Select * From " + ViewName + " w Where w.InfoOrder>0 And w.InfoClasses=? And w.CheckFlag=? Order by w.InfoOrder, w.id desc";
            else
                this.strSQL = "Select Top " + getTopNum(topNum) + " * From " + ViewName + " w Where w.InfoOrder>0 And w.InfoClasses=? And w.CheckFlag=? Order by w.InfoOrder, w.id desc";
            return StaticFunction.GetTable(strSQL, new string[] { infoClasses, checkflag });
        }

        /// <summary>
        /// 获取排序号等于0的信息
        /// </summary>
        /// <param name="infoClasses"></param>
        /// <param name="checkflag"></param>
        /// <param name="topNum"></param>
        /// <returns></returns>
        public DataTable GetMainListIsZeor(string infoClasses, string checkflag, string topNum)
        {
            // The Top clause is always present, so an empty topNum becomes Top 0 and returns no
            // rows. Since InfoOrder is 0 throughout, only id descending affects the order.
            this.strSQL = "Select Top " + getTopNum(topNum) + " * From " + ViewName + " w Where w.InfoOrder=0 And w.InfoClasses=? And w.CheckFlag=? Order by w.InfoOrder, w.id desc";
            return StaticFunction.GetTable(strSQL, new string[] { infoClasses, checkflag });
        }

        #endregion Search CLASSInfomatio method


        #region IDisposable 成员

        /// <summary>
        /// Disposes the adapter left by the last method that set da; GetNext's local adapter and
        /// the GetTable-based reads are not touched.
        /// </summary>
        public void Dispose()
        {
            if (da != null) da.Dispose();
        }

        #endregion
    }
}
