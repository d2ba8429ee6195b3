// Stand-in for the DotNetTextBox rich-text editor's own assembly, which can't be had: only the
// members that the editor's dialog pages (site/system_dntb) call, doing the real work. Language strings
// are the data files in languages/ (served under ~/system_dntb/languages/).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.UI.WebControls;

namespace DotNetTextBox
{
    /// <summary>
    /// The dialogs' language strings. SiteLanguageKey holds for the current request; a request that
    /// sets none takes its "languages" cookie, else the first Accept-Language entry, as the pages do.
    /// A language without a file falls back to zh-cn.
    /// </summary>
    public static class ResourceManager
    {
        public const string DefaultLanguage = "zh-cn";
        private static readonly Dictionary<string, Dictionary<string, string>> cache = new Dictionary<string, Dictionary<string, string>>();

        public static string SiteLanguageKey
        {
            get
            {
                HttpRequest request = HttpContext.Current.Request;
                if (HttpContext.Current.Items["SiteLanguageKey"] != null) return (string)HttpContext.Current.Items["SiteLanguageKey"];
                if (request.Cookies["languages"] != null) return request.Cookies["languages"].Value;
                string accept = request.ServerVariables["HTTP_ACCEPT_LANGUAGE"];
                return accept != null ? accept.ToLower().Split(',')[0] : DefaultLanguage;
            }
            set { HttpContext.Current.Items["SiteLanguageKey"] = value; }
        }

        public static string GetString(string key)
        {
            string value;
            return Strings(SiteLanguageKey).TryGetValue(key, out value) || Strings(DefaultLanguage).TryGetValue(key, out value) ? value : key;
        }

        private static Dictionary<string, string> Strings(string language)
        {
            language = (language ?? "").Trim().ToLowerInvariant();
            lock (cache)
            {
                Dictionary<string, string> strings;
                if (cache.TryGetValue(language, out strings)) return strings;
                string file = HttpContext.Current.Server.MapPath("~/system_dntb/languages/" + (Regex.IsMatch(language, "^[a-z-]+$") ? language : DefaultLanguage) + ".txt");
                if (!File.Exists(file)) file = HttpContext.Current.Server.MapPath("~/system_dntb/languages/" + DefaultLanguage + ".txt");
                strings = new Dictionary<string, string>();
                foreach (string line in File.ReadAllLines(file, Encoding.UTF8))
                {
                    int eq = line.IndexOf('=');
                    if (eq > 0 && !line.StartsWith("#")) strings[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
                }
                cache[language] = strings;
                return strings;
            }
        }
    }

    /// <summary>Base of the page-fetch dialog: btnReturn_Click fetches txtUrl into tempcontent.</summary>
    public class PageCollection : System.Web.UI.Page
    {
        protected Button canceloading;
        protected TextBox txtUrl;
        protected DropDownList seltype;
        protected Button btnReturn;
        protected HiddenField tempcontent;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                seltype.Items.Add(new ListItem(ResourceManager.GetString("getpagehtml"), "html"));
                seltype.Items.Add(new ListItem(ResourceManager.GetString("getpagetext"), "text"));
                canceloading.Text = ResourceManager.GetString("cancel");
                btnReturn.Text = ResourceManager.GetString("ok");
            }
        }

        protected void btnReturn_Click(object sender, EventArgs e)
        {
            string html;
            try
            {
                using (WebClient client = new WebClient())
                {
                    byte[] data = client.DownloadData(txtUrl.Text.Trim());
                    html = Decode(data, client.ResponseHeaders["Content-Type"]);
                }
            }
            catch (Exception ex)
            {
                Response.Write("<script type=\"text/javascript\">alert('" + HttpUtility.JavaScriptStringEncode(ex.Message) + "');</script>");
                return;
            }
            if (seltype.SelectedValue == "text")
            {
                html = Regex.Replace(html, "<(script|style)[^>]*>.*?</\\1>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                Match body = Regex.Match(html, "<body[^>]*>(.*)</body>", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                if (body.Success) html = body.Groups[1].Value;
                html = HttpUtility.HtmlDecode(Regex.Replace(Regex.Replace(html, "<[^>]+>", " "), "\\s+", " ")).Trim();
            }
            tempcontent.Value = html;
        }

        /// <summary>Text of a fetched page in the charset its header or meta tag names (UTF-8 by default).</summary>
        private static string Decode(byte[] data, string contentType)
        {
            Match charset = Regex.Match((contentType ?? "") + Encoding.ASCII.GetString(data, 0, Math.Min(data.Length, 2048)), "charset=[\"']?([\\w-]+)", RegexOptions.IgnoreCase);
            Encoding encoding = Encoding.UTF8;
            try { if (charset.Success) encoding = Encoding.GetEncoding(charset.Groups[1].Value); } catch (ArgumentException) { }
            return encoding.GetString(data);
        }
    }
}
