/*
 * Exercises the admin-account pages: adding and editing an account with chosen section and module
 * rights, disabling it, refusing a taken name, searching the list and deleting. The helpers build
 * form posts: SaveAdmin reads the edit page currently loaded to find its rights check boxes,
 * Search posts the list's search box, and DeleteTarget picks one row's delete postback.
 * DeleteTarget is internal because RecordTests reuses it on its own grid. Accounts get names from
 * Unique, so repeated runs don't clash with rows left earlier.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

public class AdminManageTests
{
    /// <summary>
    /// This is the prefix plus the first eight hex digits of a new GUID, so Unique("u") gives nine
    /// characters such as u3f9a01c2.
    /// </summary>
    private static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);

    /// <summary>The postback target of the delete link in the grid row that shows <paramref name="text"/>.</summary>
    internal static string DeleteTarget(string html, string text)
    {
        // Splitting on "<tr" gives one chunk per table row. First throws InvalidOperationException
        // when no row holds the text, so a missing row fails the test at this point.
        string row = Regex.Split(html, "<tr").First(r => r.Contains(text));
        // From the HTML-encoded __doPostBack(&#39;...&#39; call it takes the control name ending
        // in LinkButton1; a row without such a link gives an empty string.
        return Regex.Match(row, "__doPostBack\\(&#39;([^&]+LinkButton1)&#39;").Groups[1].Value;
    }

    /// <summary>
    /// An image button posts its click point as .x and .y fields. As
    /// ListSearchesByNameLastLoginAndIp uses them, the search types 1, 2 and 3 search by user name,
    /// last login and IP.
    /// </summary>
    internal static string Search(Browser b, string keyword, string type) =>
        b.PostBack(new Dictionary<string, string> { ["txtitle"] = keyword, ["search"] = type, ["imbBtnFind.x"] = "1", ["imbBtnFind.y"] = "1" });

    /// <summary>Saves the admin edit form with only the given sections and modules ticked.</summary>
    private static string SaveAdmin(Browser b, string user, string password, int[] classes, int[] mods, bool valid = true)
    {
        var fields = new Dictionary<string, string> { ["UserName"] = user, ["Password"] = password, ["RealName"] = "实名" + user, ["btnSave"] = " 保存 " };
        // 是否有效 posts "on" when ticked; null is used for the unticked case.
        fields["Del"] = valid ? "on" : null;
        // Every GridView1 check box is first set to null, so boxes that the loaded record had
        // ticked stay unticked unless the loops below set them.
        foreach (Match m in Regex.Matches(b.Html, "<input id=\"[^\"]*\" type=\"checkbox\" name=\"(GridView1[^\"]*)\"[^>]*?(?:value=\"(\\d+)\")?[^>]*/>(?:<label[^>]*>([^<]*))?"))
            fields[m.Groups[1].Value] = null;
        // Section boxes, whose names end in $Flag, are recognized by their label, the class name,
        // which is turned into its ZG_CLASS ID before comparing with classes.
        foreach (Match m in Regex.Matches(b.Html, "name=\"(GridView1\\$[^\"]*\\$Flag)\"[^>]*/><label[^>]*>([^<]*)"))
        {
            string id = Db.Exec("select ID from ZG_CLASS where Class_Name=?1", m.Groups[2].Value);
            if (classes.Contains(int.Parse(id))) fields[m.Groups[1].Value] = "on";
        }
        // Module boxes carry the module number in their value, so they are matched on it and
        // posted with that same value.
        foreach (Match m in Regex.Matches(b.Html, "name=\"(GridView1\\$[^\"]*\\$Mod_Flag\\$\\d+)\"[^>]*value=\"(\\d+)\""))
            if (mods.Contains(int.Parse(m.Groups[2].Value))) fields[m.Groups[1].Value] = m.Groups[2].Value;
        return b.PostBack(fields);
    }

    [Fact]
    public void AddedAdminSeesOnlyItsRightsAndEditingChangesThem()
    {
        var admin = new Browser().SignIn();
        string user = Unique("u");
        admin.Get("/adminwebfolder/admin_manage_list.aspx?infoClasses=2");
        admin.PostBack(new Dictionary<string, string> { ["btnAdd"] = " 添加 " });
        Assert.Contains("添加管理员信息", admin.Html);
        Assert.Contains("管理员资料保存成功！", SaveAdmin(admin, user, "pw1", new[] { 1, 4 }, new[] { 9 }));

        // The new account must sign in under its real name, and its menu must follow its rights:
        // web_config.aspx shown, database.aspx and the admin list hidden.
        var other = new Browser().SignIn(user, "pw1");
        string menu = other.Get("/adminwebfolder/menu.aspx");
        Assert.Contains("欢迎您，实名" + user, menu);
        Assert.Contains("web_config.aspx", menu);
        Assert.DoesNotContain("database.aspx", menu);
        Assert.DoesNotContain("admin_manage_list.aspx", menu);

        string id = Db.Exec("select ID from Manage_user where UserName=?1", user);
        admin.Get("/adminwebfolder/admin_manage_edit.aspx?ID=" + id);
        Assert.Contains("修改管理员信息", admin.Html);
        // The edit adds section 2 and swaps module 9 for modules 2 and 10, so a fresh sign-in's
        // menu must gain the admin list and database.aspx and lose web_config.aspx.
        SaveAdmin(admin, user, "pw2", new[] { 1, 2, 4 }, new[] { 2, 10 });
        menu = new Browser().SignIn(user, "pw2").Get("/adminwebfolder/menu.aspx");
        Assert.Contains("admin_manage_list.aspx", menu);
        Assert.Contains("database.aspx", menu);
        Assert.DoesNotContain("web_config.aspx", menu);

        // "是否有效" unticked disables the account; ticked again, it signs in.
        admin.Get("/adminwebfolder/admin_manage_edit.aspx?ID=" + id);
        SaveAdmin(admin, user, "pw2", new[] { 1 }, new[] { 2 }, valid: false);
        Assert.Null(new Browser().SignIn(user, "pw2").AdminId);
        admin.Get("/adminwebfolder/admin_manage_edit.aspx?ID=" + id);
        // The reopened form must show the Del box unticked, matching the saved state.
        Assert.DoesNotContain("checked", Regex.Match(admin.Html, "<input[^>]*name=\"Del\"[^>]*>").Value);
        SaveAdmin(admin, user, "pw2", new[] { 1 }, new[] { 2 });
        // Re-enabling keeps the same record, so the sign-in ID must equal the ID looked up
        // earlier.
        Assert.Equal(id, new Browser().SignIn(user, "pw2").AdminId);
    }

    [Fact]
    public void TakenNameIsRefused()
    {
        var admin = new Browser().SignIn();
        admin.Get("/adminwebfolder/admin_manage_edit.aspx?Action=add");
        // Adding a second account named admin must fail with the already-exists message and leave
        // a single admin row.
        Assert.Contains("已经存在", SaveAdmin(admin, "admin", "x", new int[0], new int[0]));
        Assert.Equal("1", Db.Exec("select count(*) from Manage_user where UserName='admin'"));
    }

    [Fact]
    public void ListSearchesByNameLastLoginAndIp()
    {
        var admin = new Browser().SignIn();
        string user = Unique("s");
        // The row gets a fixed LastLogin and LastLoginIp, so each search type has a known value to
        // find.
        Db.Exec("insert into Manage_user (UserName,[PassWord],Flag,Mod_Flag,RealName,Power,LastLogin,LastLoginIp) values (?1,'p','1','1','搜索',1,'2001-02-03 04:05:06','10.9.8.7')", user);
        admin.Get("/adminwebfolder/admin_manage_list.aspx?infoClasses=2");
        Assert.Contains(user, admin.Html);
        Assert.Contains(user, Search(admin, user, "1"));
        // After each search the built-in admin row must be gone, which shows that the filter was
        // applied rather than the full list returned.
        Assert.DoesNotContain(">admin<", admin.Html);
        Assert.Contains(user, Search(admin, "2001-02-03", "2"));
        Assert.DoesNotContain(">admin<", admin.Html);
        Assert.Contains(user, Search(admin, "10.9.8.7", "3"));
        Assert.DoesNotContain(">admin<", admin.Html);
    }

    [Fact]
    public void DeletesAnotherAdminButNotItself()
    {
        var admin = new Browser().SignIn();
        string user = Unique("d");
        Db.Exec("insert into Manage_user (UserName,[PassWord],Flag,Mod_Flag,RealName,Power) values (?1,'p','1','1','删除',1)", user);
        admin.Get("/adminwebfolder/admin_manage_list.aspx?infoClasses=2");
        // Wrapping the name in > and < matches only the cell whose whole text is the name.
        admin.PostBack(new Dictionary<string, string>(), DeleteTarget(admin.Html, ">" + user + "<"));
        Assert.DoesNotContain(user, admin.Html);
        Assert.Equal("0", Db.Exec("select count(*) from Manage_user where UserName=?1", user));

        // Searching by name first brings the admin row onto the list page before its delete link
        // is taken.
        Search(admin, "admin", "1");
        admin.PostBack(new Dictionary<string, string>(), DeleteTarget(admin.Html, ">admin<"));
        Assert.Contains("不能删除自己！", admin.Html);
        Assert.Equal("1", Db.Exec("select count(*) from Manage_user where UserName='admin'"));
    }
}
