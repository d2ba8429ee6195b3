/*
 * Checks the public agent lookup on Default.aspx and the parameter checks of Search.aspx. AddAgent
 * stores an agent with the Wangwang account as 证书编号 and the QQ account as 仪器编号, and LookUp fills
 * one box and posts its image button. GUID suffixes keep each test's agents apart from other rows.
 */
using System;
using System.Collections.Generic;
using Xunit;

public class LookupTests
{
    private static string AddAgent(string wangwang, string qq, string result)
    {
        Db.Exec("insert into SongJianYiqi (证书编号,单位名称,姓名,性别,仪器编号,发证机构,日期,鉴定结果) values (?1,?2,'五钻','一级',?3,'视频教程','2026-03-04 00:00:00',?4)",
            wangwang, "http://shop.example/" + wangwang, qq, result);
        return wangwang;
    }

    private static string LookUp(string box, string button, string account)
    {
        var b = new Browser();
        b.Get("/Default.aspx");
        // The page is loaded before the post so the post goes to its form, and this check shows
        // the lookup form was served.
        Assert.Contains("onfocus=\"focused(this,", b.Html);
        return b.PostBack(new Dictionary<string, string> { [box] = account, [button + ".x"] = "5", [button + ".y"] = "5" });
    }

    [Fact]
    public void WangwangAccountShowsItsRecordWithTheFooter()
    {
        string id = Guid.NewGuid().ToString("N").Substring(0, 8);
        AddAgent("ww" + id, "qa" + id, "正版代理A");
        // Two agents with near-identical accounts check that only the exact account's record is
        // shown.
        AddAgent("wx" + id, "qb" + id, "正版代理B");
        string html = LookUp("txtByName", "ImageButton1", "wx" + id);
        Assert.Contains("wx" + id, html);
        Assert.Contains("正版代理B", html);
        Assert.DoesNotContain("正版代理A", html);
        foreach (string label in new[] { "旺旺账号", "店铺地址", "店铺信誉", "代理级别", "QQ账号", "代理产品", "加入日期", "查询结果" })
            Assert.Contains(label, html);
        Assert.Contains("版权所有", html);
        Assert.Contains("example.com", html);
    }

    [Fact]
    public void QqAccountShowsItsRecord()
    {
        string id = Guid.NewGuid().ToString("N").Substring(0, 8);
        AddAgent("wq" + id, "qq" + id, "正版代理Q");
        // The QQ box searches 仪器编号, so the QQ account must find the agent and show its Wangwang
        // account.
        string html = LookUp("txtByBianHao", "ImageButton2", "qq" + id);
        Assert.Contains("wq" + id, html);
        Assert.Contains("正版代理Q", html);
    }

    [Fact]
    public void UnknownAccountIsNotAnAgent()
    {
        string html = LookUp("txtByName", "ImageButton1", "nobody-" + Guid.NewGuid().ToString("N"));
        Assert.Contains("经查询，此卖家不是诚一正版代理", html);
        Assert.DoesNotContain("旺旺账号", html);
    }

    [Theory]
    [InlineData("/Search.aspx")]
    [InlineData("/Search.aspx?Fields=%E8%AF%81%E4%B9%A6%E7%BC%96%E5%8F%B7")]
    [InlineData("/Search.aspx?Fields=%E5%A7%93%E5%90%8D&Keyword=x")]
    public void MissingOrOtherFieldIsAParameterError(string url)
    {
        string html = new Browser().Get(url);
        Assert.Contains("参数错误！", html);
        Assert.DoesNotContain("旺旺账号", html);
    }
}
