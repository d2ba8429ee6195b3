/*
 * Runs SQL text and stored procedures through the ADO.NET provider factory named in appSettings,
 * keeping one connection open per instance. The constructor reads ConnStr, ProviderName and
 * DataPath, creates the connection through DbProviderFactories, opens it at once and, when asked,
 * begins a transaction. Each Execute method then builds a command with a CreateCommand overload,
 * enlists it in any open transaction and runs it on that same connection. SQL text takes
 * positional ? marks rewritten to @para0, @para1 and so on, while procedure calls take parallel
 * name and value arrays. The connection stays open until Dispose.
 */
using System;
using System.Configuration;

using System.Data.Common;
using System.Runtime.InteropServices;

using System.Web;
using System.Web.UI;

namespace MisaVia.DataLayer
{
    /// <summary>
    /// DataProvider用于对应用程序的数据层访问
    /// </summary>
    /// <returns>抽象工厂模式建立的DataProvider例程；
    /// 用来支持Access数据库
    /// 以工厂模式调用，使用时可以随时切换数据库</returns>
    public class DataAdapter : IDisposable
    {
        #region 字符串常量
        /// <summary>
        /// Microsoft Access 数据库文件在配置文件中的名称
        /// </summary>
        private const string appSettingDataPath = "DataPath";

        /// <summary>
        /// 连接字符串在配置文件中的名称
        /// </summary>
        private const string appSettingConnStr = "ConnStr";

        /// <summary>
        /// 用来连接本地的Microsoft Access数据库的Provider名称在配置文件中的名称
        /// </summary>
        private const string appSettingProviderName = "ProviderName";

        /// <summary>
        /// 用来连接本地的Microsoft Access数据库的连接字符串在配置文件中的名称
        /// </summary>
        private const string connStringName = "misavia";
        /// <summary>
        /// Value is in seconds and is applied to every command built by either CreateCommand
        /// overload.
        /// </summary>
        private const int commandTimeout = 20;
        #endregion

        #region 变量声明
        /// <summary>
        /// Set by the constructor before Init runs; when it is true, Init begins a transaction
        /// right after opening the connection.
        /// </summary>
        private bool isTran;
        /// <summary>
        /// Init sets this to true, so the text CreateCommand names its parameters para0, para1 and
        /// so on and rewrites the ? marks, and the procedure CreateCommand adds the @ prefix.
        /// </summary>
        private bool paraAllowName;
        private ConnectionStringSettings connStr;
        private DbConnection conn;
        /// <summary>
        /// Non-null from Init (when isTran is set) until Comit or Rollback clears it; every command
        /// created while it is set is enlisted in it.
        /// </summary>
        private DbTransaction tran;
        private DbProviderFactory factory;
        #endregion

        #region 方法
        protected void SetConnString()
        {
            // For the OleDb provider the mapped physical path of DataPath is appended directly to
            // ConnStr, so ConnStr must end where the file path belongs, e.g. "...;Data Source="
            // plus "C:\site\data\db.mdb". Any other provider uses ConnStr unchanged. MapPath runs
            // in both cases, so an HttpContext is required.
            string connString = ConfigurationManager.AppSettings[appSettingConnStr];
            string dataPath = HttpContext.Current.Server.MapPath(ConfigurationManager.AppSettings[appSettingDataPath]);
            string providerName = ConfigurationManager.AppSettings[appSettingProviderName];
            // ProviderName must be present in appSettings; a missing key yields null and this call
            // throws NullReferenceException.
            if (providerName.Equals("System.Data.OleDb"))
            {
                connString += dataPath;
            }
            connStr = new ConnectionStringSettings(connStringName, connString, providerName);
        }
        private void Init()
        {
            // Builds the settings, factory and connection when none exists yet; CreatAdapter and
            // both CreateCommand overloads depend on factory and conn being set here.
            if (conn == null)
            {
                SetConnString();
                factory = DbProviderFactories.GetFactory(connStr.ProviderName);
                conn = factory.CreateConnection();
                conn.ConnectionString = connStr.ConnectionString;
            }

            // The connection is opened here and held open until Dispose; every Execute method runs
            // on it as is and never opens it again.
            conn.Open();

            if (isTran)
            {
                // The transaction covers every command this instance creates afterwards, until
                // Comit or Rollback ends it.
                tran = conn.BeginTransaction();
            }

            paraAllowName = true;
        }
        protected DbDataAdapter CreatAdapter()
        {
            // Uses the factory chosen in Init; callers assign its SelectCommand.
            return factory.CreateDataAdapter();
        }
        private DbCommand CreateCommand(string commandText, object[] paraValue)
        {
            DbCommand command = conn.CreateCommand();

            if (tran != null)
            {
                command.Transaction = tran;
            }


            #region  设置参数

            // One parameter per value, in array order. An empty array gives a command without
            // parameters, while a null array throws here.
            for (int index = 0; index < paraValue.Length; index++)
            {
                DbParameter para = command.CreateParameter();
                para.Value = paraValue[index];
                if (paraAllowName)
                {
                    para.ParameterName = "para" + index;
                }
                command.Parameters.Add(para);
            }

            int i = 0;
            if (paraAllowName)
            {
                // Each ? is replaced left to right by @para plus the next index, matching the
                // names set above: "a=? and b=?" becomes "a=@para0 and b=@para1". A ? inside a
                // quoted literal is rewritten too, so a literal question mark has to be passed as
                // a value.
                while (commandText.IndexOf("?") != -1)
                {
                    commandText = commandText.Substring(0, commandText.IndexOf("?")) + "@para" + i + commandText.Substring(commandText.IndexOf("?") + 1);
                    i++;
                }
            }
            #endregion
            command.CommandText = commandText;
            command.CommandTimeout = commandTimeout;
            return command;
        }
        private DbCommand CreateCommand(string procedureName, object[] paraName, object[] paraValue)
        {
            DbCommand command = conn.CreateCommand();

            // Arrays of different lengths make this method return null instead of throwing, so the
            // caller's first use of the command throws NullReferenceException.
            if (paraName.Length != paraValue.Length)
            {
                command = null;
                return command;
            }

            if (tran != null)
            {
                command.Transaction = tran;
            }
            command.CommandType = System.Data.CommandType.StoredProcedure;
            command.CommandText = procedureName;


            #region  设置参数
            if (paraName.Length > 0)
            {
                for (int i = 0; i < paraName.Length; i++)
                {
                    DbParameter Param = command.CreateParameter();
                    Param.Value = paraValue[i];
                    // A name already starting with @ is kept, and any other name gets @ in front,
                    // so "tablename" and "@tablename" both end up as "@tablename".
                    if (paraAllowName && paraName[i].ToString().IndexOf("@") != 0)
                    {
                        Param.ParameterName = "@" + paraName[i];
                    }
                    else
                    {
                        Param.ParameterName = paraName[i].ToString();
                    }
                    command.Parameters.Add(Param);
                }
            }
            #endregion
            // This setting only matters when a DbDataAdapter.Update call uses the command; reading
            // output parameters after execution does not depend on it.
            command.UpdatedRowSource = System.Data.UpdateRowSource.OutputParameters;
            command.CommandTimeout = commandTimeout;
            return command;
        }

        private DbParameter[] CreateParameter(DbCommand command, string[] outPutParaName, System.Data.DbType[] dbType)
        {
            // Output parameters are added after any inputs, with their names used exactly as given
            // (no @ added). dbType must have at least as many entries as outPutParaName, or the
            // indexing throws. Callers read Value from the returned array after the command has
            // run.
            DbParameter[] outParameter = new DbParameter[outPutParaName.Length];
            if (outPutParaName.Length > 0)
            {
                for (int i = 0; i < outPutParaName.Length; i++)
                {
                    outParameter[i] = command.CreateParameter();
                    outParameter[i].Direction = System.Data.ParameterDirection.Output;
                    outParameter[i].ParameterName = outPutParaName[i];
                    outParameter[i].DbType = dbType[i];
                    command.Parameters.Add(outParameter[i]);
                }
            }
            return outParameter;
        }
        #endregion

        #region 构造函数

        /// <summary>
        /// 默认构造方法
        /// </summary>
        public DataAdapter()
            : this(false)
        {
        }

        public DataAdapter(bool isTran)
        {
            this.isTran = isTran;
            // The connection is opened during construction, so a configuration or connection
            // failure surfaces as an exception from new DataAdapter().
            Init();
        }
        #endregion

        #region 对数据访问提供主要的方法
        public System.Data.DataTable ExecuteDataTable(string commandText)
        {
            // An empty value array means no parameters, but the ? rewriting still runs on the
            // text.
            return ExecuteDataTable(commandText, new object[0]);
        }
        public System.Data.DataTable ExecuteDataTable(string commandText, string[] paraValue)
        {
            // Array covariance lets string[] convert to object[] implicitly, so this only routes
            // to the object[] overload; the same holds for the other string[] wrappers.
            object[] paraValue1 = paraValue;
            return ExecuteDataTable(commandText, paraValue1);
        }
        public System.Data.DataTable ExecuteDataTable(string commandText, object[] paraValue)
        {
            // When the query yields no rows, the returned table has its columns but no rows.
            System.Data.DataTable dataTable = new System.Data.DataTable();

            using (DbDataAdapter adapter = CreatAdapter())
            {
                adapter.SelectCommand = CreateCommand(commandText, paraValue);
                try
                {
                    // Fill leaves an already open connection open, so the shared connection stays
                    // usable for later calls on this instance.
                    adapter.Fill(dataTable);
                }
                finally
                {
                    adapter.Dispose();
                }
            }

            return dataTable;
        }
        public System.Data.DataTable ExecuteDataTable(string procedureName, string[] paraName, string[] paraValue)
        {
            object[] paraName1 = paraName;
            object[] paraValue1 = paraValue;
            return ExecuteDataTable(procedureName, paraName1, paraValue1);
        }
        public System.Data.DataTable ExecuteDataTable(string procedureName, object[] paraName, object[] paraValue)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            DbDataAdapter adapter = CreatAdapter();
            adapter.SelectCommand = CreateCommand(procedureName, paraName, paraValue);
            try
            {
                adapter.Fill(dt);
            }
            finally
            {
                adapter.Dispose();
            }

            adapter.Dispose();
            return dt;
        }
        public System.Data.DataTable ExecuteDataTable(string procedureName, string[] paraName, string[] paraValue, string outPutParaName, System.Data.DbType dbType, out object outPutValue)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            DbDataAdapter adapter = CreatAdapter();
            DbCommand command = CreateCommand(procedureName, paraName, paraValue);
            // One output parameter is added after the inputs; its Value is only filled once Fill
            // has run the procedure.
            DbParameter outPutParam = CreateParameter(command, new string[] { outPutParaName }, new System.Data.DbType[] { dbType })[0];
            adapter.SelectCommand = command;
            try
            {
                adapter.Fill(dt);
            }
            finally
            {
                command.Dispose();
                adapter.Dispose();
            }

            adapter.Dispose();
            // Read after Fill has executed the procedure and consumed its result set.
            outPutValue = outPutParam.Value;
            return dt;
        }
        public System.Data.DataTable ExecuteDataTable(string procedureName, string outPutParaName, System.Data.DbType dbType, out object outPutValue)
        {
            // An empty name array and an empty value array have equal lengths, so the length check
            // passes and the procedure runs with only the output parameter.
            return ExecuteDataTable(procedureName, new string[0], new string[0], outPutParaName, dbType, out outPutValue);
        }
        public System.Data.DataTable ExecuteDataTable(string procedureName, string[] paraName, string[] paraValue, string[] outPutParaName, System.Data.DbType[] dbType, out object[] outPutValue)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            DbDataAdapter adapter = CreatAdapter();
            DbCommand command = CreateCommand(procedureName, paraName, paraValue);
            DbParameter[] outPutParam = CreateParameter(command, outPutParaName, dbType);
            adapter.SelectCommand = command;
            try
            {
                adapter.Fill(dt);
            }
            finally
            {
                command.Dispose();
                adapter.Dispose();
            }

            adapter.Dispose();
            // outPutValue[i] holds the value of outPutParaName[i], since both follow the order in
            // which CreateParameter added them.
            outPutValue = new object[outPutParam.Length];
            for (int i = 0; i < outPutParam.Length; i++)
            {
                outPutValue[i] = outPutParam[i].Value;
            }
            return dt;
        }
        public System.Data.DataTable ExecuteDataTable(string procedureName, string[] outPutParaName, System.Data.DbType[] dbType, out object[] outPutValue)
        {
            return ExecuteDataTable(procedureName, new string[0], new string[0], outPutParaName, dbType, out outPutValue);
        }
        /// <summary>
        /// 获取主键ID下一个编码
        /// </summary>
        /// <example>
        /// int l= db.GetNext_Index("Job");  
        /// </example>
        /// <param name="tablename">要获取ID主键的表名</param>
        /// <returns>编码</returns>
        public int GetNext_Index(string tablename)
        {
            // Calls SP_GetNext_Index with the table name bound as @tablename and reads the Int32
            // output @id after execution. If the procedure leaves @id as DBNull, Convert.ToInt32
            // throws InvalidCastException.
            string procedureName = "SP_GetNext_Index";
            int returnValue;
            DbCommand command;
            DbParameter[] outPutParam;
            command = CreateCommand(procedureName, new string[] { "@tablename" }, new string[] {tablename});
            outPutParam = CreateParameter(command, new string[] { "@id" }, new System.Data.DbType[] { System.Data.DbType.Int32 });
            command.ExecuteNonQuery();
            returnValue = Convert.ToInt32(outPutParam[0].Value);
            return returnValue;
        }
        public int ExecuteNonQuery(string commandText)
        {
            return ExecuteNonQuery(commandText, new object[0]);
        }
        public int ExecuteNonQuery(string commandText, string[] paraValue)
        {
            object[] paraValue1 = paraValue;
            return ExecuteNonQuery(commandText, paraValue1);
        }
        public int ExecuteNonQuery(string commandText, object[] paraValue)
        {
            using (DbCommand command = CreateCommand(commandText, paraValue))
            {
                int val = command.ExecuteNonQuery();
                command.Dispose();
                return val;
            }
        }
        public int ExecuteNonQuery(string procedureName, string paraName, string paraValue)
        {
            // Wraps the single name and value pair as one-element arrays for the array overload.
            return ExecuteNonQuery(procedureName, new string[] { paraName }, new string[] { paraValue });
        }
        public int ExecuteNonQuery(string procedureName, string outPutParaName, System.Data.DbType dbType, out object outPutValue)
        {
            int result = 0;
            // Procedure with no inputs and a single output; outPutValue is assigned inside the
            // using block, after the command has run.
            using (DbCommand command = CreateCommand(procedureName, new object[0], new object[0]))
            {
                DbParameter outPutParam = CreateParameter(command, new string[] { outPutParaName }, new System.Data.DbType[] { dbType })[0];
                result = command.ExecuteNonQuery();
                outPutValue = outPutParam.Value;
                command.Dispose();
            }
            return result;
        }
        public int ExecuteNonQuery(string procedureName, string[] paraName, string[] paraValue)
        {
            object[] paraName1 = paraName;
            object[] paraValue1 = paraValue;
            return ExecuteNonQuery(procedureName, paraName1, paraValue1);
        }
        public int ExecuteNonQuery(string procedureName, System.Collections.ArrayList paraName, System.Collections.ArrayList paraValue)
        {
            // ToArray(typeof(object)) returns an Array that must be cast to object[], while the
            // parameterless ToArray already gives object[]. Both lists need equal counts, or the
            // command comes back null.
            return ExecuteNonQuery(procedureName, (object[])paraName.ToArray(typeof(object)), paraValue.ToArray());
        }
        public int ExecuteNonQuery(string procedureName, object[] paraName, object[] paraValue)
        {
            int result = 0;
            using (DbCommand command = CreateCommand(procedureName, paraName, paraValue))
            {
                result = command.ExecuteNonQuery();
                command.Dispose();
            }
            return result;
        }

        public object ExecuteScalar(string commandText)
        {
            return ExecuteScalar(commandText, new object[0]);
        }
        public object ExecuteScalar(string commandText, string[] paraValue)
        {
            object[] paraValue1 = paraValue;
            return ExecuteScalar(commandText, paraValue1);
        }
        public object ExecuteScalar(string commandText, object[] paraValue)
        {
            object result = null;
            using (DbCommand command = CreateCommand(commandText, paraValue))
            {
                // ExecuteScalar gives the first column of the first row, or null when the query
                // returns no rows.
                result = command.ExecuteScalar();
                command.Dispose();
            }
            return result;
        }
        public object ExecuteScalar(string procedureName, string[] paraName, string[] paraValue)
        {
            object result = null;
            using (DbCommand command = CreateCommand(procedureName, paraName, paraValue))
            {
                result = command.ExecuteScalar();
                command.Dispose();
            }
            return result;
        }

        public DbDataReader ExecuteDataReader(string commandText)
        {
            return ExecuteDataReader(commandText, new object[0]);
        }
        public DbDataReader ExecuteDataReader(string commandText, string[] paraValue)
        {
            object[] paraValue1 = paraValue;
            return ExecuteDataReader(commandText, paraValue1);
        }
        public DbDataReader ExecuteDataReader(string commandText, object[] paraValue)
        {
            DbDataReader myDataReader = null;
            using (DbCommand command = CreateCommand(commandText, paraValue))
            {
                // The reader stays bound to this instance's open connection, so it must be read
                // and closed before the DataAdapter is disposed.
                myDataReader = command.ExecuteReader();
                command.Dispose();
            }
            return myDataReader;
        }
        /// <summary>
        /// 压缩 Access 数据库
        /// </summary>
        public void CompactAccessDB()
        {
            // Compacts through the JRO.JetEngine COM object, writing a compacted copy to
            // /Databackup/tempdb.dat under the site root and then moving it over the file mapped
            // from DataPath.
            string dataPath = HttpContext.Current.Server.MapPath(ConfigurationManager.AppSettings[appSettingDataPath]);
            string strTempMdb = HttpContext.Current.Server.MapPath("/Databackup/tempdb.dat");
            // A temp file left by an earlier run is deleted first, so the compacted output can be
            // written at that path.
            if (System.IO.File.Exists(strTempMdb))
            {
                System.IO.File.Delete(strTempMdb);
            }

            Type objClassType;
            // GetTypeFromProgID returns null when the ProgID is not registered, and CreateInstance
            // then throws.
            objClassType = Type.GetTypeFromProgID("JRO.JetEngine");
            Object objJetEngine;
            objJetEngine = Activator.CreateInstance(objClassType);
            //本例程打开的连接会锁住数据库文件：压缩前关闭，压缩后再打开
            conn.Close();
            try
            {
                object[] setup;
                setup = new Object[2];
                setup[0] = connStr.ConnectionString;
                setup[1] = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strTempMdb + ";Jet OLEDB:Engine Type=5";

                // Late-bound call through InvokeMember that takes the source and destination
                // connection strings as its two arguments, in that order.
                objClassType.InvokeMember("CompactDatabase", System.Reflection.BindingFlags.InvokeMethod, null, objJetEngine, setup);

                // The original file is deleted before the move, so a failure between these two
                // calls leaves only the temp file on disk.
                System.IO.File.Delete(dataPath);
                System.IO.File.Move(strTempMdb, dataPath);
            }
            finally
            {
                Marshal.ReleaseComObject(objJetEngine);
                objJetEngine = null;
                // Reopening in finally keeps the instance usable whether or not compaction
                // succeeded, and the COM object is released either way.
                conn.Open();
            }
        }
        #endregion

        #region 关闭数据库或清理数据库资源
        public void Dispose()
        {
            // An open transaction is disposed without committing, so Comit has to be called first
            // for its changes to persist.
            if (tran != null)
            {
                tran.Dispose();
            }
            if (conn != null)
            {
                if (conn.State != System.Data.ConnectionState.Closed)
                {
                    conn.Close();
                }
                conn.Dispose();
            }
            GC.SuppressFinalize(this);
        }
        public void Comit()
        {
            if (tran != null)
            {
                // Clearing tran stops later commands from enlisting in the finished transaction
                // and makes a repeat call do nothing.
                tran.Commit();
                tran = null;
            }
        }

        public void Rollback()
        {
            if (tran != null)
            {
                // Does nothing when no transaction is open, which is always the case for an
                // instance built with the default constructor.
                tran.Rollback();
                tran = null;
            }
        }
        #endregion
    }
}
