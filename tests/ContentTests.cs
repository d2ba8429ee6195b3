/*
 * Tests MisaVia record classes by writing a small ASPX caller next to the site's pages, requesting
 * it and matching the text it writes. Call removes the caller in a finally block, so a failed
 * request still leaves no page behind. Each run passes a fresh tag in the query, and the helpers
 * run also passes a random class, so rows from earlier runs don't change the counts.
 */
using System;
using System.IO;
using Xunit;

// MisaVia's content records have no page of their own: a caller page dropped into the web root uses them.
public class ContentTests
{
    /// <summary>
    /// The caller adds a record with ID "0" and reloads it by its InfoID tag. It then saves it
    /// again under a new title, counts it in class 3's main list, reads it back by its numeric ID
    /// and deletes it, writing each result.
    /// </summary>
    private const string Caller = @"<%@ Page Language=""C#"" %>
<%@ Import Namespace=""MisaVia.Manager.ZG_InfoContent"" %>
<script runat=""server"">
void Page_Load(object s, EventArgs e) {
  string tag = Request[""tag""];
  InfoContent n = new InfoContent();
  n.ID = ""0""; n.InfoID = tag; n.InfoTitle = ""first""; n.InfoClasses = ""3""; n.CheckFlag = ""1""; n.ReadedFlag = ""0"";
  n.InfoOrder = ""1""; n.PublicDate = DateTime.Now.ToString();
  n.updateInfoContent(n);
  InfoContent r = new InfoContent(tag);
  r.InfoTitle = ""saved again""; r.updateInfoContent(r);
  Response.Write(""listed="" + new InfoContent().GetMainList(""3"", ""1"").Select(""InfoID='"" + tag + ""'"").Length);
  Response.Write("" title="" + new InfoContent(int.Parse(r.ID)).InfoTitle);
  new InfoContent().delInfoContent(int.Parse(r.ID));
  Response.Write("" after delete="" + new InfoContent().GetMainList(""3"", ""1"").Select(""InfoID='"" + tag + ""'"").Length);
}
</script>";

    // Neighbours, attachments, a class without modules and the image helpers.
    private const string Helpers = @"<%@ Page Language=""C#"" %>
<%@ Import Namespace=""MisaVia.Manager.ZG_InfoContent"" %>
<script runat=""server"">
string Try(Func<object> f) { try { return Convert.ToString(f()); } catch (Exception ex) { return ex.GetType().Name; } }
void Page_Load(object s, EventArgs e) {
  string tag = Request[""tag""], cls = Request[""cls""];
  for (int i = 1; i <= 3; i++) {
    InfoContent n = new InfoContent();
    n.ID = ""0""; n.InfoID = tag + i; n.InfoTitle = ""n""; n.InfoClasses = cls; n.CheckFlag = ""1""; n.ReadedFlag = ""0"";
    n.InfoOrder = i.ToString(); n.PublicDate = DateTime.Now.ToString(); n.updateInfoContent(n);
  }
  Response.Write(""prev="" + new InfoContent(tag + ""3"").GetPrev());
  MisaVia.Manager.ZG_AttachRec.AttachRec a = new MisaVia.Manager.ZG_AttachRec.AttachRec();
  a.SubSystemID = ""WEB""; a.InfoID = tag; a.AttachName = ""a.txt""; a.AttachPath = ""/x/a.txt""; a.AttachMemo = ""memo"" + tag;
  a.addFile(a);
  MisaVia.Manager.ZG_AttachRec.AttachRec got = (MisaVia.Manager.ZG_AttachRec.AttachRec)a.getFile(tag)[0];
  Response.Write("" memo="" + got.AttachMemo + "" id="" + (got.ID != """"));
  Response.Write("" firstmod=["" + Try(() => new MisaVia.Manager.ZG_ModInfo.ZG_Mod().getFirstModID(cls)) + ""]"");
  System.Data.DataTable t = new System.Data.DataTable();
  t.Columns.Add(""ArticleContent""); t.Columns.Add(""InfoTitle""); t.Columns.Add(""InfoID"");
  t.Rows.Add(""<img src=\""/gone.jpg\"" width=\""80\"">"", ""t"", tag);
  Response.Write("" img="" + Try(() => MisaVia.Common.StaticFunction.GetImgURL(t.Rows[0], 120, 90).Contains(""src='/gone.jpg'"")));
  Response.Write("" first=["" + Try(() => MisaVia.Common.StaticFunction.GetFirstImgPath(""<table class=\""x\"" width=1><img src=\""/p.jpg\"">"")) + ""]"");
}
</script>";

    private static string Call(string name, string text, string query)
    {
        // The page goes two directory levels above Db.File, and its name becomes the URL path
        // under /.
        string page = Path.Combine(Path.GetDirectoryName(Path.GetDirectoryName(Db.File)), name);
        File.WriteAllText(page, text);
        // The finally block deletes the page even when the request throws.
        try { return new Browser().Get("/" + name + query); }
        finally { File.Delete(page); }
    }

    [Fact]
    public void RecordWithAPlainDateListsReadsSavesAgainAndDeletes()
    {
        // The eight-character GUID tag keeps the InfoID filter from counting rows written by other
        // runs.
        string html = Call("content-caller.aspx", Caller, "?tag=c" + Guid.NewGuid().ToString("N").Substring(0, 8));
        Assert.Contains("listed=1 title=saved again after delete=0", html);
    }

    [Fact]
    public void NeighboursAttachmentsAndImageHelpers()
    {
        string tag = "h" + Guid.NewGuid().ToString("N").Substring(0, 8);
        // The class is a random number from 100000 to 999999, so the three records share a class
        // with no rows from other runs of this test.
        string html = Call("helpers-caller.aspx", Helpers, "?tag=" + tag + "&cls=" + new Random().Next(100000, 999999));
        // The records tag1 to tag3 get InfoOrder 1 to 3, and the one before tag3 must be tag2. The
        // attachment must read back with its memo and a non-empty ID, and getFirstModID must give
        // empty brackets. GetImgURL must keep the source in single quotes, and GetFirstImgPath
        // must give nothing for markup that opens with a table. Try writes an exception as its
        // type name, so any throw shows up in the output and fails the match.
        Assert.Contains("prev=" + tag + "2 memo=memo" + tag + " id=True firstmod=[] img=True first=[]", html);
    }
}
