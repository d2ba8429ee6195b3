/*
 * Drives the admin area through fresh Browser sessions: signing in, the frameset and menu that
 * follow, the refusal of bad or missing sign-ins, and sign-out. SignIn with no arguments is
 * expected to land as admin ID 1, whose menu greets the system administrator. Each test builds its
 * own Browser, so cookies from one test never reach another.
 */
using System;
using System.Text.RegularExpressions;
using Xunit;

public class AdminFrameTests
{
    [Fact]
    public void SignInOpensTheFramesWithTheMenu()
    {
        var b = new Browser().SignIn();
        Assert.EndsWith("/adminwebfolder/index.aspx", b.Url);
        Assert.Contains("src=\"top.aspx\"", b.Html);
        Assert.Contains("name=\"main\" src=\"main.aspx\"", b.Html);
        Assert.Equal("1", b.AdminId);

        // The system administrator's menu must link each listed page with a numeric infoClasses
        // and open it in the main frame, while 首页管理 must be absent.
        string menu = b.Get("/adminwebfolder/menu.aspx");
        Assert.Contains("欢迎您，系统管理员", menu);
        Assert.DoesNotContain("首页管理", menu);
        foreach (string page in new[] { "admin_manage_list.aspx", "admin_class_list.aspx", "admin_mod_list.aspx", "Import_List.aspx",
                                        "Inport_zkz_Add.aspx", "import.aspx", "Inport_Add.aspx", "web_config.aspx", "database.aspx" })
            Assert.Matches("href=\"" + Regex.Escape(page) + "\\?infoClasses=\\d+\" target=\"main\"", menu);

        Assert.Contains("[后台管理系统]", b.Get("/adminwebfolder/main.aspx"));
        Assert.Contains("href=\"ExitSystem.aspx\"", b.Get("/adminwebfolder/top.aspx"));
        // The sign-in is expected to leave a non-empty LastLoginIp on the Manage_user row with ID
        // 1.
        Assert.NotEqual("", Db.Exec("select LastLoginIp from Manage_user where ID=1"));
    }

    [Fact]
    public void WrongPasswordIsRefused()
    {
        var b = new Browser().SignIn("admin", "wrong");
        Assert.EndsWith("/adminwebfolder/login.aspx", b.Url);
        Assert.Contains("用户名或密码错误！", b.Html);
        Assert.Null(b.AdminId);
    }

    [Theory]
    [InlineData("/adminwebfolder/main.aspx", null)]
    [InlineData("/adminwebfolder/menu.aspx", null)]
    [InlineData("/adminwebfolder/menu.aspx", "1")]
    public void PagesWithoutASignInLandOnLogin(string page, string cookie)
    {
        var b = new Browser();
        // An admin_ID cookie set by hand, even to the real ID 1, must not count as a signed-in
        // session.
        if (cookie != null) b.Cookies.Add(new Uri(Browser.BaseUrl), new System.Net.Cookie("admin_ID", cookie));
        b.Get(page);
        Assert.EndsWith("/adminwebfolder/login.aspx", b.Url);
    }

    [Fact]
    public void ExitClearsTheCookieAndReturnsToLogin()
    {
        var b = new Browser().SignIn();
        string html = b.Get("/adminwebfolder/ExitSystem.aspx");
        // Exit answers with a script that sends the parent frameset, not just this frame, to
        // login.aspx, and it must also clear the admin ID.
        Assert.Contains("parent.location.href='login.aspx'", html);
        Assert.True(string.IsNullOrEmpty(b.AdminId));
        b.Get("/adminwebfolder/menu.aspx");
        Assert.EndsWith("/adminwebfolder/login.aspx", b.Url);
    }
}
