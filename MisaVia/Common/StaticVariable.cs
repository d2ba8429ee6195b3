/*
 * Holds site-wide constants as static read-only properties, plus one database lookup for settings
 * kept in a table. Most properties return fixed literals. WebRoot and ArtRootPath read the current
 * request's physical application path, so they need an active HttpContext. getWeb_Config opens its
 * own DataAdapter on each call and reads one named column from the first web_config row by id
 * order. SiteTitle is a thin wrapper over getWeb_Config.
 */
using System;
using System.Text;
using System.Web;
using System.Data;
using MisaVia.DataLayer;

namespace MisaVia.Common
{
    public class StaticVariable
    {
        /// <summary>
        /// Settings table read by getWeb_Config; it is concatenated into the SQL text, not passed
        /// as a parameter.
        /// </summary>
        static string tablename = "web_config";


        /// <summary>
        /// 网站标题
        /// </summary>
        public static string SiteTitle
        {
            get
            {
                // Each read goes to the database through getWeb_Config; nothing is cached, so
                // repeated reads in one page issue repeated queries.
                return getWeb_Config("SiteTitle");
            }
        }



        /// <summary>
        /// 获取网站配置
        /// </summary>
        /// <returns>返回网站信息</returns>
        public static string getWeb_Config(string FieldName)
        {
            // An empty string comes back for a rejected name, for an empty table and for a stored
            // empty or NULL value, and callers cannot tell these apart.
            string back = "";
            // The column name is placed into the SQL text because identifiers cannot be bound as
            // parameters, so it must consist only of word characters; "SiteTitle" passes, while "a
            // b" or "x;y" return empty at once without touching the database.
            if (string.IsNullOrEmpty(FieldName) || !System.Text.RegularExpressions.Regex.IsMatch(FieldName, @"^\w+$"))
            {
                return back;
            }
            using (DataAdapter da = new DataAdapter())
            {
                // top 1 with order by id takes the row with the lowest id, so only the first
                // configuration row is read even when the table holds several.
                string strsql = "select top 1 " + FieldName + " from " + tablename + " order by id";
                DataTable dt = da.ExecuteDataTable(strsql);
                if (dt != null && dt.Rows.Count > 0)
                {
                    // ToString turns a DBNull value into an empty string.
                    back = dt.Rows[0][FieldName].ToString();
                }
                dt.Dispose();
                da.Dispose();
            }

            return back;
        }

       

        /// <summary>
        /// 保存上传文件的路径前缀
        /// </summary>
        public static string SaveUpFilesPath
        {
            get
            {
                // Relative folder name; ArtRootPath appends it to WebRoot to build the physical
                // upload folder.
                return "UpLoadFolder";
            }
        }
        //添加最大文件上传大小
        public static int MaxFileSize
        {
            get
            {
                return 1024;
            }
        }
        //添加文件类型限制
        public static string UpFileType
        {
            get
            {
                // Pipe-separated extensions without dots or leading periods.
                return @"rar|zip|gif|jpg|bmp|swf|mid|mp3|png";
            }
        }

        //添加视频文件类型限制
        public static string UpVideoType
        {
            get
            {
                return @"avi|wmv|mpg|mpeg";
            }
        }
        //添加热门点击数
        public static int HitsOfHot
        {
            get
            {
                return 36;
            }
        }


        /// <summary>
        /// 文章图片上传路径
        /// </summary>
        public static string ArtRootPath
        {
            get
            {
                // Plain concatenation with no separator added. PhysicalApplicationPath ends with a
                // backslash, so C:\site\ plus UpLoadFolder gives C:\site\UpLoadFolder. Like
                // WebRoot, this needs a current HTTP request.
                return WebRoot + SaveUpFilesPath;
            }
        }

        /// <summary>
        /// shownewimg
        /// </summary>
        public static int shownewimg
        {
            get
            {
                return 7;
            }
        }


        /// <summary>
        /// 字符串分割
        /// </summary>
        public static string SplitStr
        {
            get
            {
                return "   ";
            }
        }
        /// <summary>
        /// 特别指出 ':' 以当年时间替换
        /// </summary>
        public static char SplitSecond
        {
            get
            {
                return ':';
            }
        }

        /// <summary>
        /// 因为"" 在Asp.Net中有意义，故而替换之
        /// </summary>
        public static string EmptyStr
        {
            get
            {
                // Two HTML non-breaking space entities, so a value shown through it still renders
                // with visible width in HTML output.
                return "&nbsp;&nbsp;";
            }
        }

        //当前网站的路径
        public static string WebRoot
        {
            get
            {
                // HttpContext.Current is null outside a request, for example on a background
                // thread, and reading this property there throws NullReferenceException.
                return HttpContext.Current.Request.PhysicalApplicationPath;
            }
        }


        /// <summary>
        /// 每页显示的行数
        /// </summary>
        public static int PageSize
        {
            get
            {
                return 15;
            }
        }

        /// <summary>
        /// 取得时间长字符串；
        /// 目标格式为 2006751524100
        /// </summary>
        public static string CurDateTime
        {
            get
            {
                // The parts are not zero-padded, so the length varies. For example, 2006-07-05
                // 15:24:10.000 gives 2006, 7, 5, 15, 24, 10 and 0 joined into "2006751524100".
                return DateTime.Now.Year.ToString()
                    + DateTime.Now.Month.ToString()
                    + DateTime.Now.Day.ToString()
                    + DateTime.Now.Hour.ToString()
                    + DateTime.Now.Minute.ToString()
                    + DateTime.Now.Second.ToString()
                    + DateTime.Now.Millisecond.ToString();
            }
        }

        //THumb扩展名
        public static string ExtString
        {
            get
            {
                return "_s";
            }
        }


        /// <summary>
        /// 是否要Make WaterImage,需要转GDI+
        /// </summary>
        public static bool MakeWaterImage
        {
            get
            {
                return false;
            }
        }


        /// <summary>
        /// 默认的销售价格
        /// </summary>
        public static double DefaultsSale
        {
            get
            {
                return 1.333;
            }
        }


        /// <summary>
        /// 小图宽度
        /// </summary>
        public static int ExtWidth
        {
            get
            {
                return 100;
            }
        }

        /// <summary>
        /// 小图高度
        /// </summary>
        public static int ExtHeight
        {
            get
            {
                return 133;
            }
        }


        /// <summary>
        /// 得到唯一的Guid 32位，结尾标志 N
        /// </summary>
        /// <returns></returns>
        public static string getUniqueIdentifier()
        {
            // Format "N" gives 32 lowercase hex digits with no hyphens or braces, and each call
            // produces a new value.
            return Guid.NewGuid().ToString("N");
        }

       

        /// <summary>
        /// 用于排序 2006年9月21日 16:32:14
        /// </summary>
        /// <returns>2006-09-21 16:32:14</returns>
        public static string getNowDateTime()
        {
            // HH is the 24-hour clock and every field is zero-padded, so the strings sort
            // lexically in time order.
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        //人物相片宽度
        public static int peoplePhotoWidth
        {
            get
            {
                return 119;
            }
        }

        //人物相片高度
        public static int peoplePhotoHeight
        {
            get
            {
                return 178;
            }
        }


        //保存临时文件路径
        public static string TempFolder
        {
            get
            {
                // Same value as SaveUpFilesPath, so temporary files and uploads resolve to the
                // same folder name.
                return "UpLoadFolder";
            }
        }

        /// <summary>
        /// 转成字符串数组时的分割用字符串
        /// </summary>
        public static string splitstr
        {
            get
            {
                // Three pipe characters. SplitStr above returns three spaces, although the two
                // property names differ only in letter case.
                return "|||";
            }
        }

        /// <summary>
        /// 空栏目
        /// </summary>
        public static string DummyName
        {
            get
            {
                return "";
            }
        }

        //Sql的NowString
        public static string SqlNowString
        {
            get
            {
                // This is SQL text, not a value. Admin.setLastLoginIP splices it into its update,
                // so the database evaluates Now() when the statement runs.
                return "Now()";
            }
        }

        //Sql的True
        public static string SqlTrueString
        {
            get
            {
                return "true";
            }
        }

        //Sql的FalseString
        public static string SqlFalseString
        {
            get
            {
                return "false";
            }
        }

        /// <summary>
        /// 用于备份的扩展名，ASA无法执行，起到保护Access数据库的作用
        /// </summary>
        public static string BackFileExt
        {
            get
            {
                return ".asa";
            }
        }

        //默认新闻页面
        public static string DefaultNewsInfoPage
        {
            get
            {
                return "/NewsInfo.aspx";
            }
        }

        //新闻图标
        public static string NewImg
        {
            get
            {
                // Ready-made HTML markup with a relative src, so the image resolves against the
                // directory of the page that emits it.
                return "<img src='images/hot.gif' border='0' />";
            }
        }

        //长度提示符
        public static string extLen
        {
            get
            {
                return "...";
            }
        }

        //ID提示符
        public static string replaceIdStr
        {
            get
            {
                // Placeholder token delimited by the same three pipes that splitstr returns.
                return "|||id|||";
            }
        }


        //空字符转换
        public static string empStr
        {
            get
            {
                return "#";
            }
        }


        //空字符转换
        public static string empReplaceStr
        {
            get
            {
                return "?";
            }
        }


        //标签后缀
        public static string ExtLen
        {
            get
            {
                // Same value as extLen above; the two names differ only in letter case.
                return "...";
            }
        }


        //查询关键字
        public static StringBuilder FindKeyord
        {
            get
            {
                // A new StringBuilder is built on every read, so appending to the returned
                // instance does not affect later reads.
                StringBuilder sb = new StringBuilder();
                sb.Append("资格证书查询系统 资格证书 证书查询");
                
                return sb;
            }
        }


    }
}
