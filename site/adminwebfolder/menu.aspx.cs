using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using MisaVia.Manager.AdminInfo;
using MisaVia.Manager.ZG_ClassInfo;
using MisaVia.Manager.ZG_ModInfo;
using MisaVia.Common;

public partial class adminweb_menu : System.Web.UI.Page
{
    /// <summary>
    /// Builds the whole admin navigation page by hand with Response.Write instead of server
    /// controls: a welcome header, then one collapsible section per menu class with its module
    /// links, then a fixed site-information section and the script that toggles sections.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
            // When the login check fails the method returns at once, so none of the menu markup is
            // written.
            if (!StaticFunction.IsLogin()) return;
            // The admin is loaded from the admin_ID cookie; if that cookie is absent, the indexer
            // returns null and reading Value throws a NullReferenceException.
            MisaVia.Manager.AdminInfo.Admin ad = new Admin(Request.Cookies["admin_ID"].Value);
            MisaVia.Manager.ZG_ClassInfo.ZG_CLASS ZG_C = new ZG_CLASS();
            MisaVia.Manager.ZG_ModInfo.ZG_Mod ZG_M = new ZG_Mod();
            // The admin's Flag selects which menu classes are returned; its Mod_Flag later filters
            // modules in the same way.
            System.Data.DataTable Dt_C = ZG_C.getClass(ad.Flag);
            // The first returned row is dropped and never becomes a section; RemoveAt throws if
            // the table has no rows.
            Dt_C.Rows.RemoveAt(0);
            // Holds the number of the last section written; it stays 0 when no classes remain, so
            // the footer section is then numbered 1.
            int menuNo = 0;
            Response.Write("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n");
            Response.Write("<html xmlns=\"http://www.w3.org/1999/xhtml\" >\r\n");
            Response.Write("<head id=\"Head1\">\r\n");
            Response.Write("<title>管理导航</title>\r\n");
            Response.Write("<link href=\"../images/style.css\" rel=\"stylesheet\" type=\"text/css\" />\r\n");
            Response.Write("</head>\r\n");
            Response.Write("<body id=\"menu\" background=\"images/frame/menu_bg.gif\" leftmargin=\"0px\" topmargin=\"0px\" marginwidth=\"0\" marginheight=\"0\" style=\"width:158px\">\r\n");
            Response.Write("<table width=\"100%\"  border=\"0\" cellpadding=\"0\" cellspacing=\"0\">\r\n");
            Response.Write("  <tr>\r\n");
            Response.Write("        <td height=\"25\" valign=\"bottom\" class=\"menu_title\" ><span>欢迎您，");
            Response.Write(ad.RealName);
            Response.Write("</td></tr>\r\n");
            Response.Write("</table>\r\n");
            Response.Write("</div>\r\n");
            Response.Write("<div  style=\"width:158\">\r\n");
            Response.Write("<table cellpadding=0 cellspacing=0 align=center width=130>\r\n");
            Response.Write("<tr><td height=20></td></tr>\r\n");
            Response.Write("</table>\r\n");
            Response.Write("</div>\r\n");
            Response.Write("\t</td>\r\n");
            Response.Write("  </tr>\r\n");
            Response.Write("</table>\r\n");
            // Each remaining class row becomes section i + 1, and that number ties together the
            // background image admin_left_N.gif, the ids menuTitleN and submenuN and the
            // showsubmenu(N) call. For example, three rows give sections 1 to 3.
            for (int i = 0; i < Dt_C.Rows.Count; i++)
            {
                menuNo = i + 1;
                Response.Write("\r\n");
                Response.Write("<table cellpadding=\"0\" cellspacing=\"0\" width=\"158\" align=\"center\">\r\n");
                Response.Write("  <tr>\r\n");
                Response.Write("        <td height=\"25\" class=\"menu_title\" onmouseover=\"this.className='menu_title2';\" onmouseout=\"this.className='menu_title';\" background=\"images/");
                Response.Write("admin_left_");
                Response.Write(menuNo);
                Response.Write(".gif\" id=menuTitle");
                Response.Write(menuNo);
                Response.Write(" onClick=\"showsubmenu(");
                Response.Write(menuNo);
                Response.Write(")\" style=\"cursor:pointer;\"><span>");
                Response.Write(Dt_C.Rows[i]["class_name"].ToString().Trim());
                Response.Write("管理</span> </td>\r\n");
                Response.Write("  </tr>\r\n");
                Response.Write("  <tr>\r\n");
                // The submenu cell starts hidden and is only shown when showsubmenu is called with
                // its number.
                Response.Write("    <td style=\"display:none\" id='submenu");
                Response.Write(menuNo);
                Response.Write("'>\r\n");
                Response.Write("<div class=\"sec_menu\" style=\"width:158\">\r\n");
                Response.Write("<table cellpadding=\"0\" cellspacing=\"0\" align=\"center\" width=\"130\">\r\n");
                // Modules are queried once per section, using the admin's Mod_Flag and the current
                // class row's ID.
                System.Data.DataTable Dt_M = ZG_M.getMod(ad.Mod_Flag, Dt_C.Rows[i]["ID"].ToString());

                for (int K = 0; K < Dt_M.Rows.Count; K++)
                {

                     // Only modules whose trimmed admin URL is longer than five characters get a
                     // link, so an empty URL or one of five characters or fewer is left out.
                     if (Dt_M.Rows[K]["MOD_ADMIN_URL"].ToString().Trim().Length > 5)
                    {
                        string ModName = Dt_M.Rows[K]["MOD_NAME"].ToString().Trim();
                        // The suffix 管理 is appended only when the name does not already contain
                        // it, so no name ends up with it twice.
                        if (ModName.IndexOf("管理") < 0)
                        {
                            ModName += "管理";
                        }
                        Response.Write("\r\n        <tr><td height=\"20\"><a href=\"");
                        Response.Write(Dt_M.Rows[K]["MOD_ADMIN_URL"].ToString().Trim());
                        // The link carries the module row's ID as the infoClasses query value and
                        // opens in the frame named main.
                        Response.Write("?infoClasses=");
                        Response.Write(Dt_M.Rows[K]["ID"].ToString());
                        Response.Write("\" target=\"main\">");
                        Response.Write(ModName);
                        Response.Write("</a></td></tr>\r\n");
                    }
                }
                // Closes the submenu table, its div, the spacer and the section's outer table, in
                // that order.
                Response.Write("\r\n");
                Response.Write("</table>\r\n");
                Response.Write("</div>\r\n");
                Response.Write("<div  style=\"width:158\">\r\n");
                Response.Write("<table cellpadding=0 cellspacing=0 align=center width=130>\r\n");
                Response.Write("<tr><td height=20></td></tr>\r\n");
                Response.Write("</table>\r\n");
                Response.Write("</div>\r\n");
                Response.Write("\t</td>\r\n");
                Response.Write("  </tr>\r\n");
                Response.Write("</table>\r\n");
            }
            Response.Write("\r\n");
            // The footer section takes the next number after the last class section, for example 4
            // after three sections. It has a title but no onClick handler and no submenu id, so
            // its content is always visible.
            Response.Write("<table cellpadding=\"0\" cellspacing=\"0\" width=\"158\" align=\"center\">\r\n");
            Response.Write("  <tr>\r\n");
            Response.Write("        <td height=\"25\" class=\"menu_title\" onmouseover=\"this.className='menu_title2';\" onmouseout=\"this.className='menu_title';\" background=\"images/");
            Response.Write("admin_left_");
            Response.Write(menuNo + 1);
            Response.Write(".gif\" id=menuTitle");
            Response.Write(menuNo + 1);
            Response.Write("> \r\n          <span>本站信息信息</span> </td>\r\n");
            Response.Write("  </tr>\r\n");
            Response.Write("  <tr>\r\n");
            Response.Write("    <td>\r\n");
            Response.Write("<div class=\"sec_menu\" style=\"width:158\">\r\n");
            Response.Write("<table cellpadding=\"0\" cellspacing=\"0\" align=\"center\" width=\"130\">\r\n");
            Response.Write("<tr><td height=20><br/>版权所有：&nbsp;<a href=\"");
            Response.Write(StaticVariable.getWeb_Config("SiteUrl"));
            Response.Write("\" target=\"_blank\">");
            Response.Write(StaticVariable.getWeb_Config("SiteTitle"));
            Response.Write("</a><br>\r\n设计制作：&nbsp;示例网络<BR>\r\n</td></tr>\r\n");
            Response.Write("</table>\r\n");
            Response.Write("\t  </div>\r\n");
            Response.Write("\t</td>\r\n");
            Response.Write("  </tr>\r\n");
            Response.Write("</table>\r\n");
            Response.Write("</body>\r\n");
            Response.Write("</html>\r\n");
            // The toggle script is written after the closing html tag. It runs from the inline
            // onClick handlers, which only fire once the page has loaded.
            Response.Write("<script language=\"javascript\" type=\"text/javascript\">\r\n");
            Response.Write("var menucount=");
            Response.Write(menuNo + 1);
            Response.Write(";\r\n");
            // showsubmenu shows the submenu whose number matches sid and hides every other
            // numbered submenu, so at most one section is open at a time.
            Response.Write("function showsubmenu(sid)\r\n");
            Response.Write("{\r\n");
            Response.Write("for(i=1;i<=menucount;i++)\r\n");
            Response.Write("{\r\n");
            Response.Write("if (sid==i)  \r\n");
            Response.Write("{\r\n");
            Response.Write("document.getElementById(\"submenu\"+i).style.display=\"block\";\r\n");
            Response.Write("//document.getElementById(\"menuTitle\"+i).className=\"menu_title2\";\r\n");
            Response.Write("}\r\n");
            Response.Write("else\r\n");
            Response.Write("{\r\n");
            Response.Write("document.getElementById(\"submenu\"+i).style.display=\"none\";\r\n");
            Response.Write("//document.getElementById(\"menuTitle\"+i).className=\"menu_title\";\r\n");
            Response.Write("}\r\n");
            Response.Write("}\r\n");
            Response.Write("}\r\n");
            Response.Write("</script>");
    }
}
