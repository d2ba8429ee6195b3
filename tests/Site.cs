// Test helper: a small browser for the started site (cookies, Web Forms postbacks) and the
// site's database file for a test's own rows.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;

// The tests share one site and one database file, so they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

public class Browser
{
    /// <summary>
    /// SITE_URL overrides the site address, and the local port is used otherwise.
    /// </summary>
    public static readonly string BaseUrl = Environment.GetEnvironmentVariable("SITE_URL") ?? "http://127.0.0.1:8080";
    /// <summary>
    /// Shared with the handler, so the sign-in cookie travels with every later request, and AdminId
    /// reads it back.
    /// </summary>
    public readonly CookieContainer Cookies = new CookieContainer();
    private readonly HttpClient http;
    /// <summary>
    /// Url and Html hold the last response. PostBack reads the form from Html and resolves its
    /// action against Url, so a Get must come first.
    /// </summary>
    public string Url { get; private set; }
    public string Html { get; private set; }

    static Browser()
    {
        // calculator.aspx answers in GB2312.
        System.Text.Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance);
    }

    public Browser(string acceptLanguage = null, string languageCookie = null)
    {
        // Redirects are followed, so Url ends up as the final page, as the add-button redirect
        // check relies on.
        http = new HttpClient(new HttpClientHandler { CookieContainer = Cookies, AllowAutoRedirect = true }) { BaseAddress = new Uri(BaseUrl) };
        // The header and the languages cookie are optional ways to pick the site's language.
        if (acceptLanguage != null) http.DefaultRequestHeaders.Add("Accept-Language", acceptLanguage);
        if (languageCookie != null) Cookies.Add(new Uri(BaseUrl), new Cookie("languages", languageCookie));
    }

    public string Get(string path)
    {
        return Read(http.GetAsync(path).Result);
    }

    /// <summary>Posts the page's form back with its hidden fields and inputs, changed by <paramref name="fields"/>.</summary>
    public string PostBack(IDictionary<string, string> fields, string eventTarget = null, (string Field, string Name, byte[] Data)? file = null)
    {
        var form = new Dictionary<string, string>();
        // Mirrors a browser submit: nameless inputs, buttons and file inputs are skipped, and so
        // are checkboxes and radios whose tag lacks "checked". A checked checkbox without a value
        // sends "on".
        foreach (Match m in Regex.Matches(Html, "<input[^>]*>"))
        {
            string type = Attr(m.Value, "type") ?? "text", name = Attr(m.Value, "name");
            if (name == null || type == "submit" || type == "image" || type == "button" || type == "file") continue;
            if ((type == "checkbox" || type == "radio") && !m.Value.Contains("checked")) continue;
            form[name] = WebUtility.HtmlDecode(Attr(m.Value, "value") ?? (type == "checkbox" ? "on" : ""));
        }
        foreach (Match m in Regex.Matches(Html, "<select[^>]*name=\"([^\"]+)\"[^>]*>(.*?)</select>", RegexOptions.Singleline))
        {
            // The two alternatives cover selected before or after value; only one group can match,
            // so concatenating them yields that value. Without a selected option, the first
            // option's value is sent.
            Match sel = Regex.Match(m.Groups[2].Value, "<option[^>]*selected[^>]*value=\"([^\"]*)\"|<option[^>]*value=\"([^\"]*)\"[^>]*selected");
            Match first = Regex.Match(m.Groups[2].Value, "<option[^>]*value=\"([^\"]*)\"");
            form[m.Groups[1].Value] = WebUtility.HtmlDecode(sel.Success ? sel.Groups[1].Value + sel.Groups[2].Value : first.Groups[1].Value);
        }
        foreach (Match m in Regex.Matches(Html, "<textarea[^>]*name=\"([^\"]+)\"[^>]*>(.*?)</textarea>", RegexOptions.Singleline))
            form[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
        // Link-style postbacks name their control in __EVENTTARGET with an empty argument.
        if (eventTarget != null) { form["__EVENTTARGET"] = eventTarget; form["__EVENTARGUMENT"] = ""; }
        foreach (var kv in fields)
        {
            // Caller fields win over scraped ones, and a null value removes the field, for example
            // to untick a checkbox.
            if (kv.Value == null) form.Remove(kv.Key); else form[kv.Key] = kv.Value;
        }
        // The first form's action is used, relative to Url, and an empty action posts back to the
        // current page.
        string action = WebUtility.HtmlDecode(Regex.Match(Html, "<form[^>]*action=\"([^\"]*)\"").Groups[1].Value);
        var target = new Uri(new Uri(Url), action);
        // Without a file the form is URL-encoded; with one, every field goes as multipart along
        // with the file part.
        if (file == null) return Read(http.PostAsync(target, new FormUrlEncodedContent(form)).Result);
        var multipart = new MultipartFormDataContent();
        foreach (var kv in form) multipart.Add(new StringContent(kv.Value), kv.Key);
        multipart.Add(new ByteArrayContent(file.Value.Data), file.Value.Field, file.Value.Name);
        return Read(http.PostAsync(target, multipart).Result);
    }

    /// <summary>Signs in through /adminwebfolder/login.aspx.</summary>
    public Browser SignIn(string user = "admin", string password = "admin")
    {
        Get("/adminwebfolder/login.aspx");
        PostBack(new Dictionary<string, string> { ["txtUserName"] = user, ["txtPassword"] = password, ["btnLogin"] = "登 录" });
        return this;
    }

    public string AdminId => Cookies.GetCookies(new Uri(BaseUrl))["admin_ID"]?.Value;

    private string Read(HttpResponseMessage response)
    {
        Url = response.RequestMessage.RequestUri.ToString();
        Html = response.Content.ReadAsStringAsync().Result;
        return Html;
    }

    private static string Attr(string tag, string name)
    {
        // Requires whitespace before the attribute and a double-quoted value, so "name" does not
        // match inside a longer attribute name.
        Match m = Regex.Match(tag, "\\s" + name + "=\"([^\"]*)\"");
        return m.Success ? m.Groups[1].Value : null;
    }
}

public static class Db
{
    /// <summary>
    /// Four levels up from the test output folder to build/www/App_Data.
    /// </summary>
    public static readonly string File = Path.Combine(AppContext.BaseDirectory, "../../../../build/www/App_Data/data.mdb");

    /// <summary>Runs SQL on the site's database with sqlite3; each value binds to ?1, ?2, ...</summary>
    public static string Exec(string sql, params object[] values)
    {
        // Feeds sqlite3 a script on stdin. It waits up to 5000 ms for locks the site may hold,
        // binds each value as a quoted text literal, then runs the statement with exactly one
        // trailing semicolon.
        var psi = new ProcessStartInfo("sqlite3") { RedirectStandardInput = true, RedirectStandardOutput = true, UseShellExecute = false };
        psi.ArgumentList.Add(File);
        using var p = Process.Start(psi);
        p.StandardInput.WriteLine(".timeout 5000");
        for (int i = 0; i < values.Length; i++)
            p.StandardInput.WriteLine(".parameter set ?" + (i + 1) + " \"'" + Convert.ToString(values[i]).Replace("'", "''") + "'\"");
        p.StandardInput.WriteLine(sql.TrimEnd(';') + ";");
        // Closing stdin ends the script so sqlite3 exits. Output is read to the end before
        // waiting, and an empty result gives "".
        p.StandardInput.Close();
        string output = p.StandardOutput.ReadToEnd().Trim();
        p.WaitForExit();
        return output;
    }
}
