/*
 * Exercises the admin section and module pages end to end through a signed-in Browser, and checks
 * each outcome in both the returned HTML and the database rows read with Db.Exec. The section test
 * adds, searches, edits and deletes a section, and also checks that deleting it removes a module
 * row that was inserted straight into ZG_MOD for it. The module test runs a filtered list, then
 * adds, searches, moves and deletes a module. Search and DeleteTarget come from the statically
 * imported AdminManageTests. Each test marks its rows with a Unique name, so rows left from
 * earlier runs do not change any result.
 */
using System;
using System.Collections.Generic;
using Xunit;
using static AdminManageTests;

public class SectionModuleTests
{
    /// <summary>
    /// Appends the first 8 hex characters of a dash-free GUID, for example "栏目" plus "3f9a1c02".
    /// </summary>
    private static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);

    /// <summary>
    /// Unused shared field body for the save-button post, kept with the same padded label the form
    /// expects.
    /// </summary>
    private static readonly Dictionary<string, string> Save = new Dictionary<string, string> { ["btnSave"] = " 保存 " };

    [Fact]
    public void SectionIsAddedSearchedEditedAndDeletedWithItsModules()
    {
        var b = new Browser().SignIn();
        string name = Unique("栏目");
        b.Get("/adminwebfolder/admin_class_list.aspx?infoClasses=3");
        b.PostBack(new Dictionary<string, string> { ["btnAdd"] = " 添加 " });
        Assert.Contains("添加栏目信息", b.Html);
        // The add form should prefill the order with one above the current maximum: if
        // max(Class_Order) is 7, the page must contain value="8".
        string maxOrder = Db.Exec("select max(Class_Order)+1 from ZG_CLASS");
        Assert.Contains("value=\"" + maxOrder + "\"", b.Html);
        b.PostBack(new Dictionary<string, string> { ["Class_Name"] = name, ["Class_Img"] = name + ".gif", ["Class_URL"] = name + ".aspx", ["IsMenu"] = "on", ["btnSave"] = " 保存 " });
        Assert.Contains("栏目保存成功！", b.Html);
        // Db.Exec returns the trimmed sqlite3 output, so a missing row yields "", which the next
        // assertion rejects.
        string id = Db.Exec("select ID from ZG_CLASS where Class_Name=?1 and IsMenu='1'", name);
        Assert.NotEqual("", id);

        b.Get("/adminwebfolder/admin_class_list.aspx");
        // Each saved value (name, image and URL) must find the section under its own search-type
        // value, and an unknown URL must find nothing.
        Assert.Contains(name, Search(b, name, "1"));
        Assert.DoesNotContain("系统用户", b.Html);
        Assert.Contains(name, Search(b, name + ".gif", "2"));
        Assert.Contains(name, Search(b, name + ".aspx", "3"));
        Assert.DoesNotContain(name, Search(b, "no-such-url", "3"));

        b.Get("/adminwebfolder/admin_class_edit.aspx?Action=edit&ID=" + id);
        Assert.Contains("value=\"" + name + "\"", b.Html);
        // A null value makes PostBack drop the IsMenu checkbox, so the form posts it unticked and
        // the stored flag must become 0.
        b.PostBack(new Dictionary<string, string> { ["Class_Name"] = name + "改", ["IsMenu"] = null, ["btnSave"] = " 保存 " });
        Assert.Equal(name + "改|0", Db.Exec("select Class_Name||'|'||IsMenu from ZG_CLASS where ID=?1", id));

        // The module is inserted directly so that the section delete can be checked to remove it
        // too.
        Db.Exec("insert into ZG_MOD (Class_ID,Mod_Name,Mod_Admin_URL,Mod_Order) values (?1,'随栏目删除','gone.aspx',0)", id);
        b.Get("/adminwebfolder/admin_class_list.aspx");
        // Posts with no field changes, only the event target of the edited row's delete control.
        b.PostBack(new Dictionary<string, string>(), DeleteTarget(b.Html, name + "改"));
        Assert.DoesNotContain(name, b.Html);
        // Both counts are joined into one string, so "0|0" means neither the section nor its
        // module remains.
        Assert.Equal("0|0", Db.Exec("select (select count(*) from ZG_CLASS where ID=?1)||'|'||(select count(*) from ZG_MOD where Class_ID=?1)", id));
    }

    [Fact]
    public void ModuleIsFilteredSearchedAddedEditedAndDeleted()
    {
        var b = new Browser().SignIn();
        string name = Unique("模块");
        // With infoClasses=4, both admin_manage_list.aspx and database.aspx rows are listed; with
        // Class_ID=4, only database.aspx remains.
        b.Get("/adminwebfolder/admin_mod_list.aspx?infoClasses=4");
        Assert.Contains("admin_manage_list.aspx", b.Html);
        Assert.Contains("database.aspx", b.Html);

        b.Get("/adminwebfolder/admin_mod_list.aspx?Class_ID=4");
        Assert.Contains("database.aspx", b.Html);
        Assert.DoesNotContain("admin_manage_list.aspx", b.Html);
        b.PostBack(new Dictionary<string, string> { ["btnAdd"] = " 添加 " });
        Assert.EndsWith("admin_mod_edit.aspx?Action=add&Class_ID=4", b.Url);
        // The add page for class 4 is expected to prefill order 2, which the later lookup requires
        // as Mod_Order.
        Assert.Contains("value=\"2\"", b.Html);
        b.PostBack(new Dictionary<string, string> { ["Mod_Name"] = name, ["Mod_Img"] = name + ".gif", ["Mod_URL"] = name + ".htm", ["Mod_Admin_URL"] = name + ".aspx", ["btnSave"] = " 保存 " });
        Assert.Contains("模块保存成功！", b.Html);
        string id = Db.Exec("select ID from ZG_MOD where Mod_Name=?1 and Class_ID=4 and Mod_Order=2", name);
        Assert.NotEqual("", id);

        b.Get("/adminwebfolder/admin_mod_list.aspx");
        // Each of the four keyword and type pairs must find the new module and leave out the
        // database.aspx row.
        foreach (var (keyword, type) in new[] { (name, "1"), (name + ".gif", "2"), (name + ".htm", "3"), (name + ".aspx", "4") })
        {
            Assert.Contains(name, Search(b, keyword, type));
            Assert.DoesNotContain("database.aspx", b.Html);
        }

        b.Get("/adminwebfolder/admin_mod_edit.aspx?Action=edit&ID=" + id + "&Class_ID=4");
        // Posting Class_ID=3 moves the module to section 3, which the next query and the
        // Class_ID=3 list both rely on.
        b.PostBack(new Dictionary<string, string> { ["Mod_Name"] = name + "改", ["Class_ID"] = "3", ["btnSave"] = " 保存 " });
        Assert.Equal("3|" + name + "改", Db.Exec("select Class_ID||'|'||Mod_Name from ZG_MOD where ID=?1", id));

        b.Get("/adminwebfolder/admin_mod_list.aspx?Class_ID=3");
        b.PostBack(new Dictionary<string, string>(), DeleteTarget(b.Html, name + "改"));
        Assert.DoesNotContain(name, b.Html);
        Assert.Equal("0", Db.Exec("select count(*) from ZG_MOD where ID=?1", id));
    }
}
