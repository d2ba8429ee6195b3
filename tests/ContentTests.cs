using System;
using System.IO;
using Xunit;

// MisaVia's content records have no page of their own: a caller page dropped into the web root uses them.
public class ContentTests
{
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

    [Fact]
    public void RecordWithAPlainDateListsReadsSavesAgainAndDeletes()
    {
        string page = Path.Combine(Path.GetDirectoryName(Path.GetDirectoryName(Db.File)), "content-caller.aspx");
        File.WriteAllText(page, Caller);
        try
        {
            string html = new Browser().Get("/content-caller.aspx?tag=c" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Assert.Contains("listed=1 title=saved again after delete=0", html);
        }
        finally { File.Delete(page); }
    }
}
