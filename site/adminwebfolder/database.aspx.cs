/*
 * Backs up, restores and compacts the site's database file from one admin page with three tabs.
 * Page_Load checks the login and the InfoClasses parameter. On first load it fills in default
 * names and picks the visible panel from the Action query value. Backup and restore are plain file
 * copies between the file named by the DataPath app setting and a path mapped from a text box, and
 * each copy overwrites its target. Compaction is handed to StaticFunction.CompactAccessDB, and
 * results are reported through script strings from StaticFunction.MakeJavaScript.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO; //必须引用此命名空间
using MisaVia.Common;
using MisaVia.Manager;
using MisaVia.Manager.AdminInfo;

public class adminweb_database : System.Web.UI.Page
{
    protected System.Web.UI.HtmlControls.HtmlHead Head1;
    protected System.Web.UI.WebControls.HiddenField hiddenInfoClasses;
    protected System.Web.UI.WebControls.HiddenField Label1;
    protected System.Web.UI.WebControls.HiddenField Label2;
    protected System.Web.UI.WebControls.HiddenField Label3;
    protected System.Web.UI.WebControls.HiddenField Action;
    protected System.Web.UI.HtmlControls.HtmlTableCell backup;
    protected System.Web.UI.HtmlControls.HtmlTableCell restore;
    protected System.Web.UI.HtmlControls.HtmlTableCell compact;
    protected System.Web.UI.WebControls.TextBox bkfolder;
    protected System.Web.UI.WebControls.TextBox bkDBname;
    protected System.Web.UI.WebControls.Button Button1;
    protected System.Web.UI.WebControls.Panel Panel1;
    protected System.Web.UI.WebControls.TextBox backpath;
    protected System.Web.UI.WebControls.Button Button2;
    protected System.Web.UI.WebControls.Panel Panel2;
    protected System.Web.UI.WebControls.Button Button3;
    protected System.Web.UI.WebControls.Panel Panel3;
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!StaticFunction.IsLogin())
        {
            Response.Write(StaticFunction.MakeJavaScript("对不起，您未登录或登录超时！", "0", "login.aspx"));
            Response.End();
            return;
        }

        // Without InfoClasses the page writes an error script and returns before any defaults are
        // set. Otherwise the value is kept in a hidden field for later posts.
        if (StaticFunction.IsEmpty(Page.Request.Params["InfoClasses"]))
        {
            Response.Write(StaticFunction.MakeJavaScript("参数错误！", "2", ""));
            return;
        }

        if (!Page.IsPostBack)
        {
            // The default restore path is a yyyy-MM-dd stamped name under /DataBackup, plus
            // StaticVariable.BackFileExt.
            backpath.Text = "/DataBackup/" + DateTime.Now.ToString("yyyy-MM-dd") + StaticVariable.BackFileExt;
            Label1.Value = "恢复数据库";
            Label2.Value = "备份数据库";
            Label3.Value = "压缩数据库";
            hiddenInfoClasses.Value = Page.Request.Params["InfoClasses"];

            string curAction = Page.Request.Params["Action"];

            // A missing or empty Action opens the Backup tab. Any value other than Backup, Restore
            // or Compact matches no case, so the tab styles and panel visibility stay as the
            // markup sets them.
            if (curAction == null || curAction.Equals(""))
            {
                Action.Value = "Backup";
            }
            else
            {
                Action.Value = curAction;
            }

            switch (Action.Value)
            {
                case "Backup":
                    // tabbj1_4 marks the selected tab and tabbj1_9 the others. Each case restyles
                    // all three cells and shows exactly one panel.
                    backup.Attributes.Add("style", "background:url(images/tabbj1_4.gif);width:120px");
                    restore.Attributes.Add("style", "background:url(images/tabbj1_9.gif);width:120px");
                    compact.Attributes.Add("style", "background:url(images/tabbj1_9.gif);width:120px");
                    Panel1.Visible = true;
                    Panel2.Visible = false;
                    Panel3.Visible = false;
                    bkDBname.Text = DateTime.Now.ToString("yyyy-MM-dd");
                    break;
                case "Restore":
                    restore.Attributes.Add("style", "background:url(images/tabbj1_4.gif);width:120px");
                    backup.Attributes.Add("style", "background:url(images/tabbj1_9.gif);width:120px");
                    compact.Attributes.Add("style", "background:url(images/tabbj1_9.gif);width:120px");
                    Panel1.Visible = false;
                    Panel2.Visible = true;
                    Panel3.Visible = false;
                    break;
                case "Compact":
                    compact.Attributes.Add("style", "background:url(images/tabbj1_4.gif);width:120px");
                    restore.Attributes.Add("style", "background:url(images/tabbj1_9.gif);width:120px");
                    backup.Attributes.Add("style", "background:url(images/tabbj1_9.gif);width:120px");
                    Panel1.Visible = false;
                    Panel2.Visible = false;
                    Panel3.Visible = true;
                    break;
            }
        }
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        string tempstrpath;

        // The folder text is a virtual path. For example, folder /DataBackup and name nightly give
        // MapPath("/DataBackup") + "\nightly" + BackFileExt.
        tempstrpath = Server.MapPath(bkfolder.Text);
        string backupfile = bkDBname.Text + StaticVariable.BackFileExt;
        backupfile = tempstrpath + "\\" + backupfile;

        // The folder is created first because File.Copy throws when the target directory does not
        // exist.
        if (!Directory.Exists(tempstrpath))
        {
            Directory.CreateDirectory(tempstrpath);
        }

        // Overwrite is true, so a backup with an existing name replaces the earlier file.
        File.Copy(Server.MapPath(System.Configuration.ConfigurationManager.AppSettings["DataPath"]), backupfile, true);
        Response.Write(StaticFunction.MakeJavaScript("备份数据库成功，备份的数据库为 " + bkfolder.Text + "/" + bkDBname.Text + StaticVariable.BackFileExt, "2", ""));
    }

    protected void Button2_Click(object sender, EventArgs e)
    {
        string backPath = backpath.Text;
        // An empty path is rejected before MapPath is called. The mapped file must then exist, or
        // nothing is copied.
        if (backPath.Equals(""))
        {
            Response.Write(StaticFunction.MakeJavaScript("请指定原备份的数据库文件名！", "2", ""));
            return;
        }
        backPath = Server.MapPath(backPath);

        if (File.Exists(backPath))
        {
            // Copies the chosen backup over the live database file named by DataPath, replacing it
            // whole.
            File.Copy(backPath, Server.MapPath(System.Configuration.ConfigurationManager.AppSettings["DataPath"]), true);
            Response.Write(StaticFunction.MakeJavaScript("成功恢复数据！", "2", ""));
        }
        else
        {
            Response.Write(StaticFunction.MakeJavaScript("找不到指定的备份文件！", "2", ""));
        }
    }

    protected void Button3_Click(object sender, EventArgs e)
    {
        StaticFunction.CompactAccessDB();
    }
}
