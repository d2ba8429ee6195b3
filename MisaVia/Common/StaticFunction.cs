/*
 * Shared static helpers for the web pages: reshaping DataTables of articles (shortened titles,
 * date-only PublicDate, a new-item marker), input checks for digits, dates and emptiness, script
 * and HTML snippets for responses, and small data access wrappers. Reads go through GetTable,
 * which opens a DataLayer adapter per call and returns null instead of throwing, so callers must
 * test for null. Several members use HttpContext.Current and AppSettings keys, so they need a
 * running web request. The class keeps no state of its own; settings come from StaticVariable and
 * the configuration file.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace MisaVia.Common
{
    /// <summary>
    /// 静态通用类，作用保存一些常用变量，构造函数，方法提高后台使用效率
    /// </summary>
    public static class StaticFunction
    {
        #region  "应用读取DataTable"

        /// <summary>
        /// Cuts each row's PublicDate text to its first 10 characters, changing the table in place
        /// and returning the same instance; a null table comes back as null and an empty table
        /// unchanged.
        /// </summary>
        public static DataTable FormatDt(DataTable dt1)
        {
            if (dt1 != null)
            {
                foreach (DataRow dr in dt1.Rows)
                {

                    // The column must exist and its text must have at least 10 characters, or the
                    // indexer or Substring throws; a DateTime value is first turned into text with
                    // the current culture, so the 10 characters kept depend on that format.
                    dr["PublicDate"] = dr["PublicDate"].ToString().Substring(0, 10);
                }
            }

            return dt1;
        }

        /// <summary>
        /// Same date trimming as the one-argument overload, plus shortening InfoTitle to len
        /// characters followed by StaticVariable.extLen when it is longer.
        /// </summary>
        public static DataTable FormatDt(DataTable dt1, int len)
        {
            if (dt1 != null)
            {
                foreach (DataRow dr in dt1.Rows)
                {
                    if (dr["InfoTitle"].ToString().Length > len)
                    {
                        // Example: len 5 and title "abcdefgh" give "abcde" plus extLen; a title of
                        // exactly 5 characters stays as it is, since the test is strictly greater.
                        dr["InfoTitle"] = dr["InfoTitle"].ToString().Substring(0, len) + StaticVariable.extLen;
                    }
                    dr["PublicDate"] = dr["PublicDate"].ToString().Substring(0, 10);
                }

            }

            return dt1;
        }

        /// <summary>
        /// Shortens titles like the two-argument overload; when showNew is true it also adds a
        /// string column newimg holding an image tag for rows published within
        /// StaticVariable.shownewimg days and a non-breaking space for the rest. PublicDate is not
        /// trimmed here.
        /// </summary>
        public static DataTable FormatDt(DataTable dt1, int len, bool showNew)
        {
            if (dt1 != null)
            {
                if (showNew)
                {
                    // Adding this column a second time to the same table throws, so call with
                    // showNew true only once per table.
                    dt1.Columns.Add(new DataColumn("newimg", typeof(string)));
                }

                foreach (DataRow dr in dt1.Rows)
                {
                    if (dr["InfoTitle"].ToString().Length > len)
                    {
                        dr["InfoTitle"] = dr["InfoTitle"].ToString().Substring(0, len) + StaticVariable.extLen;

                    }
                    if (showNew)
                    {
                        // PublicDate must parse with DateTime.Parse or this throws. DateDiff with
                        // "d" gives whole days elapsed; a future date gives a negative count and
                        // so also gets the image.
                        if (DateDiff(DateTime.Parse(dr["PublicDate"].ToString().Trim()), DateTime.Now, "d") <= StaticVariable.shownewimg)
                        {
                            dr["newimg"] = "<img src='images/news.gif' border='0'/>";
                        }
                        else
                        {
                            dr["newimg"] = "&nbsp;";
                        }
                    }

                }

            }

            return dt1;
        }
        /// <summary>
        /// The third DataColumn argument is an expression, so infoclass is evaluated per row rather
        /// than stored as text: a quoted literal such as 'news' puts the same value in each row,
        /// while bare text is read as an expression, for example a column reference.
        /// </summary>
        public static DataTable FormatDt(DataTable dt1, string infoclass)
        {
            if (dt1 != null)
            {
                // An expression column is computed and cannot be assigned; a second call on the
                // same table throws because the name infoclass already exists.
                dt1.Columns.Add(new DataColumn("infoclass", typeof(string), infoclass));
            }

            return dt1;
        }

        #endregion
        #region "判断是否为数字"
        /// <summary>
        /// True only for a non-empty string made entirely of ASCII digits 0-9; signs, decimal
        /// points, spaces and full-width digits all give false, and there is no length limit, so a
        /// digit string too long for int is still accepted.
        /// </summary>
        public static bool IsNumeric(string str)
        {
            if (str == null || str.Length == 0)    //验证这个参数是否为空  
                return false;                           //是，就返回False  
            // ASCIIEncoding turns every non-ASCII character into byte 63 ('?'), which lies outside
            // 48-57, so such characters are rejected.
            System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();//new ASCIIEncoding 的实例  
            byte[] bytestr = ascii.GetBytes(str);         //把string类型的参数保存到数组里  

            foreach (byte c in bytestr)                   //遍历这个数组里的内容  
            {
                if (c < 48 || c > 57)                          //判断是否为数字  
                {
                    return false;                              //不是，就返回False  
                }
            }
            return true;
        }
        #endregion
        #region "字符长度"

        /// <summary>
        /// 字符长度（字符个数）
        /// </summary>
        /// <param name="oString">内容</param>
        /// <returns>长度</returns>
        public static int StringLength(string oString)
        {
            // Counts bytes in Encoding.Default, the system ANSI code page, not characters: under a
            // double-byte code page a Chinese character counts 2 while a Latin letter counts 1. A
            // null argument makes GetBytes throw.
            byte[] byte_len = System.Text.Encoding.Default.GetBytes(oString);
            return byte_len.Length;
        }

        #endregion 
        #region "判断是否为空"
        /// <summary>
        /// 判断是否为空
        /// </summary>
        /// <param name="_str">待判断的对象</param>
        /// <returns>true 或 false</returns>
        public static bool IsEmpty(object _str)
        {
            // DBNull.Value also counts as empty because its ToString is the empty string;
            // whitespace-only text does not.
            if (_str == null || _str.ToString().Equals("") || _str.ToString().Length == 0)
                return true;
            else
                return false;
        }

        #endregion

        #region "日期验证"

        /// <summary>
        /// 验证日期字串
        /// </summary>
        /// <param name="str">日期字博</param>
        /// <returns></returns>
        public static bool ChkDate(string str)
        {
            // Parsing uses the current culture; null and malformed text both end in the catch, so
            // this method does not throw.
            try
            {
                DateTime.Parse(str);
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion 
        #region MakeJavaScript
        //操作成功后产生提示
        public static string MakeJavaScript(string _Msg, string _Type, string _GotoUrl)
        {
            // Builds a script block that first alerts _Msg and then, by _Type, navigates: "0" goes
            // to _GotoUrl, "1" loads the referrer, "2" goes back one history entry, "3" closes the
            // window, and any other value only alerts.
            string JavaScript = "<script language='javascript' type='text/javascript'>alert('" + _Msg + "');";
            switch (_Type)
            {
                case "0":
                    // Only login.aspx, compared case-insensitively, uses parent.location, so
                    // inside a frame the whole parent window moves to the login page instead of
                    // the frame alone; a null _GotoUrl throws here.
                    if (_GotoUrl.ToLower().Equals("login.aspx"))
                    {
                        JavaScript += "parent.location.href='" + _GotoUrl + "';";
                    }
                    else
                    {
                        JavaScript += "location.href='" + _GotoUrl + "';";
                    }
                    break;

                case "1":
                    JavaScript += "location.href=document.referrer;";//返回到上一个页面
                    break;
                case "2":
                    JavaScript += "history.go(-1)";
                    break;
                case "3":
                    JavaScript += "window.close();";
                    break;
            }
            JavaScript += "</script>";
            return JavaScript;
        } 
        #endregion
        #region "计算日期差"

        /// <summary> 
        /// 计算两个日期之间的差。 
        /// </summary> 
        /// <param name="Date1">开始日期</param> 
        /// <param name="Date2">结束日期</param> 
        /// <param name="Interval">间隔类型</param> 
        /// <returns>相隔数</returns> 
        /// <remarks> 
        ///**************Interval参数表*************** 
        ///y    年 
        ///M    月 
        ///d    日 
        ///h    时 
        ///m    分 
        ///s    秒 
        ///***************参数表结束****************** 
        ///</remarks> 
        public static int DateDiff(DateTime Date1, DateTime Date2, string Interval)
        {
            const double DAYPERYEAR = 365;
            const double DAYPERMONTH = 30;
            TimeSpan TimeSpan = Date2.Subtract(Date1);

            switch (Interval)
            {
                //计算年
                case "y":
                    // Convert.ToInt32 rounds to nearest with ties to even, so years are rounded,
                    // not floored: 547 days / 365 = 1.4986 gives 1, while 548 days gives 2.
                    return Convert.ToInt32(TimeSpan.Days / DAYPERYEAR);
                //计算月
                case "M":
                    // Months are taken as 30 days with the same rounding: 45 days gives 1.5, which
                    // rounds to 2, and 75 days gives 2.5, which also rounds to 2.
                    return Convert.ToInt32(TimeSpan.Days / DAYPERMONTH);
                //计算日
                case "d":
                    // Days is the whole-day part and is truncated: 1 day 23 hours gives 1.
                    // Interval is case-sensitive, so "M" means months while "m" means minutes.
                    return TimeSpan.Days;
                //计算时
                case "h":
                    return Convert.ToInt32(TimeSpan.TotalHours);
                //计算分
                case "m":
                    return Convert.ToInt32(TimeSpan.TotalMinutes);
                //计算秒
                case "s":
                    // TotalSeconds beyond int range, roughly 68 years, makes Convert.ToInt32 throw
                    // OverflowException.
                    return Convert.ToInt32(TimeSpan.TotalSeconds);
            }
            // Any unrecognised interval, including null, gives 0 rather than an error.
            return 0;
        }

        #endregion
        //常用功能函数开始

        #region "自定义DataTable函数"

        /// <summary>
        /// 获取SQL 语句的DataTable  Web,windows 通用
        /// </summary>
        /// <param name="sql">sql语句</param>
        /// <returns></returns>
        public static DataTable GetTable(String sql)
        {
            // Opens a new DataLayer adapter, runs the query and returns its DataTable; any
            // exception is swallowed and yields null, so callers must check for null before
            // reading Rows.
            DataTable dt = null;
            using (MisaVia.DataLayer.DataAdapter da = new MisaVia.DataLayer.DataAdapter())
            {
                try
                {
                    dt = da.ExecuteDataTable(sql);
                }
                catch (Exception ex)
                {
                    dt = null;
                }
                finally
                {
                    da.Dispose();
                }
            }
            return dt;
        }


        /// <summary>
        /// 获取SQL 语句的DataTable  Web,windows 通用
        /// </summary>
        /// <param name="sql">sql语句</param>
        /// <returns></returns>
        public static DataTable GetTable(String sql, Object[] pra)
        {
            // Same null-on-error behaviour as the one-argument version, with pra passed through to
            // ExecuteDataTable.
            DataTable dt = null;
            using (MisaVia.DataLayer.DataAdapter da = new MisaVia.DataLayer.DataAdapter())
            {
                try
                {
                    dt = da.ExecuteDataTable(sql, pra);
                }
                catch (Exception ex)
                {
                    dt = null;
                }
                finally
                {
                    da.Dispose();
                }
            }
            return dt;
        }

        /// <summary>
        /// 获取SQL 语句的DataTable  Web,windows 通用
        /// </summary>
        /// <param name="sql">sql语句</param>
        /// <returns></returns>
        public static DataTable GetTable(String sql, String[] pra)
        {
            // String-array overload used by the entity classes with ?-placeholder SQL; a failure
            // likewise returns null.
            DataTable dt = null;
            using (MisaVia.DataLayer.DataAdapter da = new MisaVia.DataLayer.DataAdapter())
            {
                try
                {
                    dt = da.ExecuteDataTable(sql, pra);

                }
                catch (Exception ex)
                {
                    dt = null;
                }
                finally
                {
                    da.Dispose();
                }
            }
            return dt;
        }

        #endregion 

        #region 从html源码中得到第 1 张图片地址

        /// <summary>
        /// Builds a linked thumbnail for an article row: takes the first image path from
        /// ArticleContent and, when that file exists under StaticVariable.WebRoot, fits the given
        /// box to the image's aspect ratio; otherwise it uses /image/0.jpg or the given size. The
        /// row needs ArticleContent, InfoTitle and InfoID columns.
        /// </summary>
        public static string GetImgURL(DataRow dr, int _width, int _height)
        {
            String scr = "";
            String strtype = "";
            int width = _width;
            int height = _height;
            String strSource = dr["ArticleContent"].ToString();
            // Both markers are searched from the start of the content independently, so the path
            // is whatever text lies between the first src=" and the first " width= anywhere in the
            // HTML.
            int firstpos = strSource.IndexOf("src=\"");
            int lastpos = strSource.IndexOf("\" width=");
            //没有图片则用默认显示图片
            if (lastpos < 0 || firstpos < 0 || lastpos < firstpos)
            {
                scr = "/image/0.jpg";
            }
            else if (!System.IO.File.Exists(StaticVariable.WebRoot + strSource.Substring(firstpos + 5, lastpos - firstpos - 5)))
            {
                //图片不在本站或已不存在时不读其尺寸，按给定宽高显示
                scr = strSource.Substring(firstpos + 5, lastpos - firstpos - 5);
            }
            else
            {
                // Example: for <img src="/up/a.jpg" width=... the start skips the 5 characters of
                // src=" and the length stops before the closing quote, giving /up/a.jpg.
                scr = strSource.Substring(firstpos + 5, lastpos - firstpos - 5);

                System.Drawing.Image image = System.Drawing.Image.FromFile(StaticVariable.WebRoot + scr);
                double d = (double)image.Width / image.Height;
                // Images wider than the StaticVariable.DefaultsSale ratio keep the given width and
                // get a scaled height; the rest keep the given height and get a scaled width.
                if (d > StaticVariable.DefaultsSale)
                {
                    strtype = "W";
                }
                else
                {
                    strtype = "H";
                }

                switch (strtype)
                {
                    case "HW":
                        break;
                    case "W":
                        // Integer arithmetic: a 400 by 200 image in a box 120 wide gets height 200
                        // * 120 / 400 = 60.
                        height = image.Height * width / image.Width;
                        break;
                    case "H":
                        // A 300 by 600 image with height 90 gets width 300 * 90 / 600 = 45;
                        // multiplying before dividing keeps the result from truncating to 0.
                        width = image.Width * height / image.Height;
                        break;
                }
                image.Dispose();

            }


            string strtemp = "";

            // The default picture is written without width, height or the orange border style.
            if (scr.Equals("/image/0.jpg"))
            {
                strtemp = "<a title='" + dr["InfoTitle"].ToString() + "' href='article1.aspx?infoid=" + dr["InfoID"].ToString() + "' target='_blank'><img src='" + scr + "' border='0' /></a>";
            }
            else
            {
                strtemp = "<a title='" + dr["InfoTitle"].ToString() + "' href='article1.aspx?infoid=" + dr["InfoID"].ToString() + "' target='_blank'><img style='BORDER-RIGHT: orange 1px solid; BORDER-TOP: orange 1px solid; FLOAT: left; MARGIN: 0px 10px 10px 0px; BORDER-LEFT: orange 1px solid; BORDER-BOTTOM: orange 1px solid' src='" + scr + "' border='0' width='" + width + "' height='" + height + "' /></a>";
            }

            

            return strtemp;


        }

        #endregion 

        #region  "正则表达式匹配 是否为数字"

        /** * 是否为数字 * @param strNumber 字符串 * @return */
        public static bool IsNumber(string strNumber)
        {    
            // Accepts optionally signed integers and decimals such as "-12", "3.5" and ".5" by
            // combining four checks: no characters other than digits, '.' and '-'; no two dots or
            // two minus signs separated only by digits; and a whole-string match of the real or
            // integer pattern.
            System.Text.RegularExpressions.Regex objNotNumberPattern = new System.Text.RegularExpressions.Regex("[^0-9.-]");     
            System.Text.RegularExpressions.Regex objTwoDotPattern = new System.Text.RegularExpressions.Regex("[0-9]*[.][0-9]*[.][0-9]*");    
            System.Text.RegularExpressions.Regex objTwoMinusPattern = new System.Text.RegularExpressions.Regex("[0-9]*[-][0-9]*[-][0-9]*");   
            // The real pattern needs at least one digit at the end, so "5." fails; "1-2" fails
            // because neither pattern allows an inner minus.
            string strValidRealPattern = @"^([-]|[.]|[-.]|[0-9])[0-9]*[.]*[0-9]+$";   
            string strValidIntegerPattern = @"^([-]|[0-9])[0-9]*$";    
            System.Text.RegularExpressions.Regex objNumberPattern = new System.Text.RegularExpressions.Regex("(" + strValidRealPattern + ")|(" + strValidIntegerPattern + ")");        
            // An empty string fails the last test and gives false; null makes the first IsMatch
            // throw.
            return !objNotNumberPattern.IsMatch(strNumber) && !objTwoDotPattern.IsMatch(strNumber) && !objTwoMinusPattern.IsMatch(strNumber) && objNumberPattern.IsMatch(strNumber);
        } 
        #endregion

        #region "access压缩数据"

        /// <summary>
        /// 获取数据库连接字符串
        /// </summary> 
        private static string GetConnString
        {
            get
            {
                // ConnStr is used as a prefix with the physical path of DataPath appended, so it
                // must end right where the data source path goes; needs HttpContext.Current.
                return System.Configuration.ConfigurationManager.AppSettings["ConnStr"] +
                    System.Web.HttpContext.Current.Server.MapPath(System.Configuration.ConfigurationManager.AppSettings["DataPath"]);
            }
        }
        /// <summary>
        /// Access数据库压缩
        /// </summary>
        public static void CompactAccessDB()
        {
            // Compacts the Access database by writing a compacted copy to /Databackup/tempdb.dat
            // through the JRO.JetEngine COM object, then deleting the original and moving the copy
            // into its place.
            string SourceFile, TempFile;
            SourceFile = System.Web.HttpContext.Current.Server.MapPath(System.Configuration.ConfigurationManager.AppSettings["DataPath"]);
            TempFile = System.Web.HttpContext.Current.Server.MapPath("/Databackup/tempdb.dat");
            // A temp file left from an earlier run is removed first, since compaction writes a new
            // file at that path.
            if (System.IO.File.Exists(TempFile)) System.IO.File.Delete(TempFile);
            object jroObj;
            object[] oParams;
            // GetTypeFromProgID gives null when the COM class is not registered, and
            // CreateInstance then throws before the try block is entered.
            Type oType = Type.GetTypeFromProgID("JRO.JetEngine");
            jroObj = System.Activator.CreateInstance(oType);
            try
            {
                oParams = new object[] { 
					GetConnString, 
					"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + TempFile + ";Jet OLEDB:Engine Type=5" 
				};
                jroObj.GetType().InvokeMember("CompactDatabase", System.Reflection.BindingFlags.InvokeMethod, null, jroObj, oParams);
                // The original is deleted only after CompactDatabase returns, so a failed
                // compaction leaves it untouched.
                System.IO.File.Delete(SourceFile);
                System.IO.File.Move(TempFile, SourceFile);
            }
            finally
            {
                // Releasing the COM wrapper in finally frees the object whether or not compaction
                // succeeded.
                System.Runtime.InteropServices.Marshal.ReleaseComObject(jroObj);
                jroObj = null;
            }
        } 
        #endregion 

        #region "IP地址"

        /// <summary>
        /// Looks up a location for a dotted IPv4 string in the Access database named by the IPPath
        /// setting, returning country, city and state joined with no separator, or the IP itself
        /// when no range matches.
        /// </summary>
        public static string GetAddress(string ip)
        {
            String strResult = "";
            String SQLStr;
            long ips;
            string[] strIp = ip.Split('.');
            ips = long.Parse(strIp[0]) * 256 * 256 * 256 + int.Parse(strIp[1]) * 256 * 256 + int.Parse(strIp[2]) * 256 + int.Parse(strIp[3]) - 1;

            // Selects rows whose ip1 to ip2 interval contains the number; if several match, only
            // the first one read is used.
            SQLStr = "Select country,city,state from address where ip1 <= " + ips + " and ip2 >= " + ips;

            string strcon = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source = " + System.Web.HttpContext.Current.Server.MapPath(System.Configuration.ConfigurationSettings.AppSettings["IPPath"]);
            System.Data.OleDb.OleDbConnection myConn = new System.Data.OleDb.OleDbConnection(strcon);
            // Open sits outside the try, so a failed open throws without reaching the Close in
            // finally.
            myConn.Open();
            try
            {
                System.Data.OleDb.OleDbCommand myCmd = new System.Data.OleDb.OleDbCommand(SQLStr, myConn);

                System.Data.OleDb.OleDbDataReader myReader = myCmd.ExecuteReader();

                if (myReader.Read())
                {
                    strResult = myReader["country"].ToString() + myReader["city"].ToString() + myReader["state"].ToString();
                }
                else
                {
                    strResult = ip;
                }
                myReader.Close();
            }
            finally
            {
                myConn.Close();
            }
            return strResult;
        }  
        #endregion 
        #region "格式化日期"

        /// <summary>
        /// Returns strDate reformatted with strFormat when ChkDate accepts it, and the input
        /// unchanged otherwise, so bad or null text passes through without an error.
        /// </summary>
        public static string FormatDateTime(string strDate, string strFormat)
        {
            string rString = "";
            if (!ChkDate(strDate))
            {
                rString = strDate;
            }
            else
            {
                rString = Convert.ToDateTime(strDate).ToString(strFormat);
            }

            return rString;
        } 
        #endregion 

        #region "替换危险字符"

        /// <summary>
        /// 防止sql注入 替换危险字符
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string ReplaceBadChar(string str)
        {
            // Removes every occurrence of the characters ' * ? ( ) < % &; for example "a'b(c)"
            // becomes "abc". Null and empty input are returned as given.
            if (!IsEmpty(str))
            {
                return str.Replace("'", "").Replace("*", "").Replace("?", "").Replace("(", "").Replace(")", "").Replace("<", "").Replace("%", "").Replace("&", "");
            }
            else
            {
                return str;
            }

        }
         
        #endregion 


        #region "获取文章第一张图片" 
        /// <summary>
        /// Same extraction as in GetImgURL, but returns an empty string instead of a default
        /// picture when no path is found; null content throws at IndexOf.
        /// </summary>
        public static string GetFirstImgPath(string infoContent) {
            string scr = "";
            int firstpos = infoContent.IndexOf("src=\"");
            int lastpos = infoContent.IndexOf("\" width=");
            // Requiring lastpos to be at least firstpos + 5 keeps the Substring length from going
            // negative; when they are equal the result is empty.
            if (firstpos >= 0 && lastpos >= firstpos + 5)
               scr= infoContent.Substring(firstpos + 5, lastpos - firstpos - 5);
            
            return scr;   
        
        }      
        #endregion 

        #region "分页显示"
        /// <summary>
        /// Enables or disables the four paging buttons from the numbers shown in the two labels;
        /// both label texts must parse as integers or Convert.ToInt32 throws.
        /// </summary>
        public static void SetPageInfo(LinkButton lbtnFirst, LinkButton lbtnPrev, LinkButton lbtnNext, LinkButton lbtnLast, Label labCurPage, Label labCountPage)
        {

            int curPage = System.Convert.ToInt32(labCurPage.Text);
            int countPage = System.Convert.ToInt32(labCountPage.Text);

            // This check comes first so that a single page (1 of 1) disables all four buttons
            // instead of matching the later last-page or first-page branch. A current page above
            // the count reaches the final branch and enables all four.
            if (countPage <= 1)
            {
                lbtnFirst.Enabled = false;
                lbtnPrev.Enabled = false;
                lbtnNext.Enabled = false;
                lbtnLast.Enabled = false;
            }
            else if (curPage == countPage)
            {
                lbtnLast.Enabled = false;
                lbtnNext.Enabled = false;
                lbtnFirst.Enabled = true;
                lbtnPrev.Enabled = true;
            }
            else if (curPage == 1)
            {
                lbtnLast.Enabled = true;
                lbtnNext.Enabled = true;
                lbtnFirst.Enabled = false;
                lbtnPrev.Enabled = false;
            }
            else
            {
                lbtnLast.Enabled = true;
                lbtnNext.Enabled = true;
                lbtnFirst.Enabled = true;
                lbtnPrev.Enabled = true;
            }
        }
        #endregion 


        #region "获取http参数"

        /// <summary>
        /// Reads a value from Request.Params, which covers query string, form, cookies and server
        /// variables, and passes it through ReplaceBadChar; a missing or empty value gives an empty
        /// string, not null.
        /// </summary>
        public static string GetParam(System.Web.HttpContext content, string paraName)
        {
            string returnStr = "";
            if (!IsEmpty(content.Request.Params[paraName]))
            {
                returnStr = ReplaceBadChar(content.Request.Params[paraName]);
            }
            return returnStr;
        }

        #endregion 

        #region "截取字符"

        /// <summary>
        ///  按长度截取字符串 多余的显示省略号
        /// </summary>
        /// <param name="str"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        public static string SubString(string str, int len)
        {
            // Trims, then removes "&nbsp;" and the upper-case "<BR>" only, since Replace is
            // case-sensitive, before measuring; the suffix is StaticVariable.ExtLen, a different
            // member from the extLen used by FormatDt. A null str throws.
            string _str = str.Trim().Replace("&nbsp;", "").Replace("<BR>", "");
            if (_str.Length > len)
                _str = _str.Substring(0, len) + StaticVariable.ExtLen;
            return _str;
        }
         
        #endregion 


        #region "判断是否登录"

        /// <summary>
        /// 判断是否登录
        /// </summary>
        /// <returns>true 或 false</returns>
        /// 
        public static bool IsLogin()
        {
            //判断是否登录：admin_ID cookie 须与登录时记入会话的管理员 ID 相同
            HttpCookie cookie = HttpContext.Current.Request.Cookies["admin_ID"];
            // The cookie value is compared with String.Equals(object), which is true only when the
            // session holds a string with the same text; a missing cookie, no session state or a
            // mismatch redirects to login.aspx, resolved relative to the current page, and returns
            // false.
            if (IsEmpty(cookie) || HttpContext.Current.Session == null || !cookie.Value.Equals(HttpContext.Current.Session["admin_ID"]))
            {
                HttpContext.Current.Response.Redirect("login.aspx");
                return false;
            }
            return true;
        }

        #endregion 

        #region "获得系统服务器注册信息"
        
        /// <summary>
        /// Downloads the reply for the configured PID from the RegServer address and decodes it
        /// with the system ANSI code page; network errors reach the caller, and a missing PID
        /// setting throws at ToString.
        /// </summary>
        public static string GetMsgInfo()
        {
            System.Net.WebClient wc = new System.Net.WebClient();
            byte[] bytes = wc.DownloadData(System.Configuration.ConfigurationManager.AppSettings["RegServer"] + "/Free.asp?pid=" + System.Configuration.ConfigurationManager.AppSettings["PID"].ToString());
            string MsgInfo = System.Text.Encoding.Default.GetString(bytes);

            return MsgInfo;
        }
        #endregion 
         
    }
}
