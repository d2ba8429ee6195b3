/*
 * Checks the editor dialogs under /system_dntb: their language, the emoticon images, the calendar
 * and the page fetch. A Browser takes one language string, or two where, by the test name, the
 * second acts as a language cookie over the first as header. Postbacks name the field or event
 * target the way the page's own form would.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

public class DialogTests
{
    [Theory]
    [InlineData("emot.aspx", "插入表情", "Insert emoticon")]
    [InlineData("skin/XP/emot.aspx", "输入表情图片地址", "Type an emoticon image address")]
    [InlineData("calendar.aspx", "value='关闭'", "value='Close'")]
    [InlineData("calculator.aspx", "插入计算结果", "Insert result")]
    [InlineData("table.aspx", "插入表格", "Insert table")]
    [InlineData("onlinecode.aspx?type=qq", "请输入QQ号码", "Type a QQ number")]
    [InlineData("collection.aspx", "网页采集", "Fetch a web page")]
    public void DialogSpeaksChineseAndEnglishByCookieOrHeader(string page, string chinese, string english)
    {
        string url = "/system_dntb/" + page;
        Assert.Contains(chinese, new Browser("zh-CN,zh;q=0.9").Get(url));
        Assert.Contains(english, new Browser("en-US,en;q=0.9").Get(url));
        // With two languages the second must decide: zh-CN with en-us gives English, and en-US
        // with zh-cn gives Chinese.
        Assert.Contains(english, new Browser("zh-CN", "en-us").Get(url));
        Assert.Contains(chinese, new Browser("en-US", "zh-cn").Get(url));
    }

    [Fact]
    public void LanguageWithoutAFileFallsBackToChinese()
    {
        // French has no language file, so the Chinese text is expected.
        Assert.Contains("输入表情图片地址", new Browser("fr-FR,fr;q=0.9").Get("/system_dntb/skin/XP/emot.aspx"));
    }

    [Fact]
    public void EmoticonDialogsOfferImagesThatAreServed()
    {
        foreach (string page in new[] { "/system_dntb/emot.aspx", "/system_dntb/skin/XP/emot.aspx" })
        {
            string html = new Browser("zh-CN").Get(page);
            // This takes the src of the first image whose click inserts an emoticon.
            string src = Regex.Match(html, "<img src=\"([^\"]+)\"[^>]*onclick=\"insertEmot\\(this.src\\)").Groups[1].Value;
            Assert.NotEqual("", src);
            var image = new Browser();
            // The src is resolved against the dialog's own URL, as a browser would do for a
            // relative path.
            image.Get(new Uri(new Uri(Browser.BaseUrl + page), src).AbsolutePath);
            // GIF files begin with GIF87a or GIF89a, so GIF8 shows that an image was served rather
            // than an error page.
            Assert.StartsWith("GIF8", image.Html);
        }
    }

    [Fact]
    public void CalendarDayInsertsItsDate()
    {
        var b = new Browser("zh-CN");
        b.Get("/system_dntb/calendar.aspx");
        var day = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 15);
        // The Calendar postback argument is the day count from 1 January 2000, so 15 January 2000
        // would be 14.
        b.PostBack(new Dictionary<string, string> { ["__EVENTARGUMENT"] = (day - new DateTime(2000, 1, 1)).Days.ToString() }, "Calendar1");
        Assert.Contains("insertDate('" + day.ToString("yyyy-MM-dd") + "');", b.Html);
    }

    [Theory]
    [InlineData("html", "<textarea id=\"content\">")]
    [InlineData("text", "calendar.aspx calculator.aspx QQ MSN ICQ")]
    public void PageFetchPutsTheWholePageOrItsTextInTempcontent(string kind, string expected)
    {
        var b = new Browser("zh-CN");
        b.Get("/system_dntb/collection.aspx");
        Assert.Contains("<option value=\"text\">", b.Html);
        // The fetch reads the site's own editor.html, so no outside network is needed.
        b.PostBack(new Dictionary<string, string> { ["txtUrl"] = Browser.BaseUrl + "/system_dntb/editor.html", ["seltype"] = kind, ["btnReturn"] = "确定" });
        string value = WebUtility.HtmlDecode(Regex.Match(b.Html, "id=\"tempcontent\"[^>]*?value=\"([^\"]*)\"").Groups[1].Value);
        Assert.Contains(expected, value);
        // The html kind keeps the markup and the text kind strips the tags, so the decoded value
        // holds a < only for html.
        Assert.Equal(kind == "html", value.Contains("<"));
    }
}
