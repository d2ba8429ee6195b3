/*
 * Covers the agent-record admin pages: the ticket form that adds and edits SongJianYiqi rows, the
 * import list with its paging, search, delete and clear, and the pages locked behind registration.
 * Ticket fills every field of the form, so a test can post it whole or blank one field. List opens
 * Import_List.aspx for a signed-in admin. The clear test empties the whole table, so no test may
 * count on rows another test left.
 */
using System;
using System.Collections.Generic;
using Xunit;

public class RecordTests
{
    private static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);

    /// <summary>
    /// txtZsbh carries the Wangwang account and txtYqbh the QQ account; the date is given without a
    /// time.
    /// </summary>
    private static Dictionary<string, string> Ticket(string account, string qq) => new Dictionary<string, string>
    {
        ["txtZsbh"] = account, ["txtDwmc"] = "http://shop.example/" + account, ["txtXM"] = "皇冠", ["txtSFZH"] = "110101199001011234",
        ["txtXB"] = "总代理", ["txtRQ"] = "2026-05-06", ["txtSWKCH"] = "A01", ["txtSWKSSJ"] = "上午", ["txtSWKSPC"] = "第一批",
        ["txtYqbh"] = qq, ["txtFZJG"] = "视频课程", ["txtLXDH"] = "13800000000", ["txtJDJG"] = "正版代理", ["bSave"] = "保存",
    };

    private static Browser List()
    {
        var b = new Browser().SignIn();
        b.Get("/adminwebfolder/Import_List.aspx?infoClasses=5");
        return b;
    }

    [Fact]
    public void TicketFormAddsRecordsThatTheListAndTheLookUpShow()
    {
        var b = new Browser().SignIn();
        string first = Unique("tk"), second = Unique("tk");
        // The add form is loaded again before each post, so the second record starts from an empty
        // form.
        foreach (var (account, qq) in new[] { (first, Unique("q")), (second, Unique("q")) })
        {
            b.Get("/adminwebfolder/Inport_zkz_Add.aspx?infoClasses=6");
            Assert.Contains("添加准考证信息", b.Html);
            Assert.Contains("准考证信息保存成功！", b.PostBack(Ticket(account, qq)));
        }
        // The date must be stored with 00:00:00 added, and the other fields exactly as typed.
        Assert.Equal("2026-05-06 00:00:00|110101199001011234|第一批|13800000000", Db.Exec("select 日期||'|'||身份证号||'|'||实务考试批次||'|'||联系电话 from SongJianYiqi where 证书编号=?1", first));

        string list = List().Html;
        Assert.Contains(first, list);
        Assert.Contains(second, list);

        var front = new Browser();
        front.Get("/Default.aspx");
        // The front-end lookup by Wangwang account must show the shop address and the level typed
        // in txtXB.
        front.PostBack(new Dictionary<string, string> { ["txtByName"] = second, ["ImageButton1.x"] = "1", ["ImageButton1.y"] = "1" });
        Assert.Contains("http://shop.example/" + second, front.Html);
        Assert.Contains("总代理", front.Html);
    }

    [Fact]
    public void TicketFormEditsTheRecordOfItsId()
    {
        string account = Unique("ed");
        Db.Exec("insert into SongJianYiqi (证书编号,单位名称,姓名,性别,仪器编号,发证机构,日期,鉴定结果,身份证号,实务考场号,实务考试时间,实务考试批次,联系电话) values (?1,'店','钻','级','qq','品','2026-01-01 00:00:00','结','1','2','3','4','5')", account);
        string id = Db.Exec("select ID from SongJianYiqi where 证书编号=?1", account);
        var b = new Browser().SignIn();
        b.Get("/adminwebfolder/Inport_zkz_Add.aspx?infoClasses=6&ID=" + id);
        Assert.Contains("修改准考证信息", b.Html);
        Assert.Contains("value=\"" + account + "\"", b.Html);
        // The edit form shows the stored 2026-01-01 00:00:00 to the minute, as 2026-01-01 00:00.
        Assert.Contains("value=\"2026-01-01 00:00\"", b.Html);
        // Only two fields are posted; the others keep what the form loaded, which the account
        // check below confirms.
        b.PostBack(new Dictionary<string, string> { ["txtJDJG"] = "已修改", ["txtLXDH"] = "666", ["bSave"] = "保存" });
        Assert.Contains("准考证信息保存成功！", b.Html);
        Assert.Equal("已修改|666|" + account, Db.Exec("select 鉴定结果||'|'||联系电话||'|'||证书编号 from SongJianYiqi where ID=?1", id));
        // A single row for the account shows that the save updated the record rather than adding a
        // copy.
        Assert.Equal("1", Db.Exec("select count(*) from SongJianYiqi where 证书编号=?1", account));
    }

    [Fact]
    public void EmptyRequiredFieldIsRefused()
    {
        string account = Unique("rq");
        var b = new Browser().SignIn();
        b.Get("/adminwebfolder/Inport_zkz_Add.aspx?infoClasses=6");
        var fields = Ticket(account, "q");
        // With txtXM blank, the save must not go through: no success message and no row.
        fields["txtXM"] = "";
        b.PostBack(fields);
        Assert.DoesNotContain("保存成功", b.Html);
        Assert.Equal("0", Db.Exec("select count(*) from SongJianYiqi where 证书编号=?1", account));
    }

    [Fact]
    public void ListSearchesPagesDeletesAndClears()
    {
        string tag = Unique("pg");
        // Suffixes run from 00 to 24, zero-padded, while the QQ values run from the tag with 0 to
        // the tag with 24, unpadded.
        for (int i = 0; i < 25; i++)
            Db.Exec("insert into SongJianYiqi (证书编号,单位名称,姓名,性别,仪器编号,发证机构,日期,鉴定结果) values (?1,'店','钻','级',?2,'品','2026-01-01 00:00:00','结')", tag + "-" + i.ToString("00"), "qq" + tag + i);
        var b = List();
        Assert.Contains(tag + "-24", b.Html);
        Assert.DoesNotContain(tag + "-04", b.Html);
        // Page$2 is the GridView paging argument for the second page, where -04 is expected and
        // -24 is not.
        b.PostBack(new Dictionary<string, string> { ["__EVENTARGUMENT"] = "Page$2" }, "InformGridView");
        Assert.Contains(tag + "-04", b.Html);
        Assert.DoesNotContain(tag + "-24", b.Html);

        // The keyword, the tag followed by -1, matches -10 to -19 but not -23, whose text never
        // contains it.
        b.PostBack(new Dictionary<string, string> { ["ddlFields"] = "证书编号", ["Keyword"] = tag + "-1", ["Button1"] = "搜索" });
        Assert.Contains(tag + "-13", b.Html);
        Assert.DoesNotContain(tag + "-23", b.Html);
        // Only i=7's value contains qq, the tag and 7, since the value for 17 has a 1 right after
        // the tag, so -07 shows and -08 doesn't.
        b.PostBack(new Dictionary<string, string> { ["ddlFields"] = "仪器编号", ["Keyword"] = "qq" + tag + "7", ["Button1"] = "搜索" });
        Assert.Contains(tag + "-07", b.Html);
        Assert.DoesNotContain(tag + "-08", b.Html);

        // The -07 row's delete link is found with the helper from AdminManageTests.
        b.PostBack(new Dictionary<string, string>(), AdminManageTests.DeleteTarget(b.Html, tag + "-07"));
        Assert.Equal("0", Db.Exec("select count(*) from SongJianYiqi where 证书编号=?1", tag + "-07"));

        b.PostBack(new Dictionary<string, string> { ["Button2"] = "清空证书" });
        // 清空证书 must empty the whole table, rows of other tests included.
        Assert.Equal("0", Db.Exec("select count(*) from SongJianYiqi"));
    }

    [Fact]
    public void EditAndAddLinksOpenTheRegistrationLockedPage()
    {
        Db.Exec("insert into SongJianYiqi (证书编号,日期) values ('link','2026-01-01 00:00:00')");
        var b = List();
        // Edit$0 is the GridView edit command for the first row, and it must redirect to
        // Inport_Add.aspx with that row's ID.
        b.PostBack(new Dictionary<string, string> { ["__EVENTARGUMENT"] = "Edit$0" }, "InformGridView");
        Assert.Matches("Inport_Add.aspx\\?InfoClasses=5&ID=\\d+$", b.Url);
        Assert.Contains("尚未注册", b.Html);
        b = List();
        b.PostBack(new Dictionary<string, string> { ["addInform"] = "新增" });
        Assert.EndsWith("Inport_Add.aspx?InfoClasses=5", b.Url);
    }

    [Theory]
    [InlineData("import.aspx")]
    [InlineData("Inport_Add.aspx")]
    [InlineData("web_config.aspx")]
    public void LockedPagesShowTheRegistrationServersRefusal(string page)
    {
        // Each locked page, opened with infoClasses=7, must show the registration refusal in
        // MsgInfo.
        string html = new Browser().SignIn().Get("/adminwebfolder/" + page + "?infoClasses=7");
        Assert.Contains("<span id=\"MsgInfo\">本软件尚未注册", html);
    }
}
