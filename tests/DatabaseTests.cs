/*
 * Exercises database.aspx, the backup and restore page, through a signed-in Browser. Page opens it
 * with InfoClasses=10 and an optional Action, and each test then posts one of its buttons. Backups
 * are looked for as .asa files two directory levels above Db.File, the folder under which the
 * typed backup folder is created.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

public class DatabaseTests
{
    private static readonly string WebRoot = Path.GetDirectoryName(Path.GetDirectoryName(Db.File));

    private static Browser Page(string action)
    {
        var b = new Browser().SignIn();
        b.Get("/adminwebfolder/database.aspx?InfoClasses=10" + (action == null ? "" : "&Action=" + action));
        return b;
    }

    [Fact]
    public void BacksUpWithTheDefaultNameAndWithATypedOne()
    {
        var b = Page(null);
        string today = DateTime.Now.ToString("yyyy-MM-dd");
        // With no Action the name box is prefilled with today's date in yyyy-MM-dd form, which the
        // default backup uses as DataBackup/date.asa.
        Assert.Contains("value=\"" + today + "\"", b.Html);
        b.PostBack(new Dictionary<string, string> { ["Button1"] = "备份数据库" });
        Assert.Contains("备份数据库成功", b.Html);
        Assert.True(File.Exists(Path.Combine(WebRoot, "DataBackup", today + ".asa")));

        string folder = "bk" + Guid.NewGuid().ToString("N").Substring(0, 6);
        b = Page("Backup");
        b.PostBack(new Dictionary<string, string> { ["bkfolder"] = "/" + folder, ["bkDBname"] = "mine", ["Button1"] = "备份数据库" });
        Assert.Contains("/" + folder + "/mine.asa", b.Html);
        // The typed backup must be a full copy, checked by its length matching that of Db.File.
        Assert.Equal(new FileInfo(Db.File).Length, new FileInfo(Path.Combine(WebRoot, folder, "mine.asa")).Length);
    }

    [Fact]
    public void RestoreBringsBackTheRecordAsItWas()
    {
        string account = "restore-" + Guid.NewGuid().ToString("N");
        Db.Exec("insert into SongJianYiqi (证书编号,鉴定结果,日期) values (?1,'原值','2026-01-01 00:00:00')", account);
        var b = Page("Backup");
        b.PostBack(new Dictionary<string, string> { ["bkfolder"] = "/DataBackup", ["bkDBname"] = "before-change", ["Button1"] = "备份数据库" });
        // The change happens after the backup, so a working restore must bring back 原值.
        Db.Exec("update SongJianYiqi set 鉴定结果='改过' where 证书编号=?1", account);

        b = Page("Restore");
        // The Restore form is prefilled with today's default backup path.
        Assert.Contains("value=\"/DataBackup/" + DateTime.Now.ToString("yyyy-MM-dd") + ".asa\"", b.Html);
        b.PostBack(new Dictionary<string, string> { ["backpath"] = "/DataBackup/before-change.asa", ["Button2"] = "恢复数据库" });
        Assert.Contains("成功恢复数据！", b.Html);
        Assert.Equal("原值", Db.Exec("select 鉴定结果 from SongJianYiqi where 证书编号=?1", account));
    }

    [Theory]
    [InlineData("/DataBackup/no-such-file.asa", "找不到指定的备份文件！")]
    [InlineData("", "请指定原备份的数据库文件名！")]
    public void RestoreRefusesAMissingOrEmptyName(string path, string message)
    {
        var b = Page("Restore");
        b.PostBack(new Dictionary<string, string> { ["backpath"] = path, ["Button2"] = "恢复数据库" });
        Assert.Contains(message, b.Html);
    }

    [Fact]
    public void PageWithoutInfoClassesIsAParameterError()
    {
        // Without InfoClasses the page answers 参数错误！, even for a signed-in admin.
        Assert.Contains("参数错误！", new Browser().SignIn().Get("/adminwebfolder/database.aspx"));
    }
}
