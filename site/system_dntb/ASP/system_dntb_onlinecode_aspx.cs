/*
 * Renders a small form for entering a number, with localized labels and buttons, followed by a
 * script that picks the prompt text from a client-side type value. Page_Load chooses
 * ResourceManager's language key, first from a cookie and otherwise from the browser's
 * Accept-Language header. That runs in the Load stage, before rendering reads localized strings.
 * Render order comes from a delegate on the page itself, which writes stored resource text, then
 * the form, then the closing markup and script. The close button hides a popMenu2 object on the
 * parent window, so the page expects to be shown inside a frame whose parent has that object.
 */
namespace ASP {
    using System;
    using System.Text;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class system_dntb_onlinecode_aspx : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// These statics are shared by all instances and filled once by the first constructor call
        /// that sees the flag still false.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;

        /// <summary>
        /// The language key is set on ResourceManager itself rather than on this page, so it also
        /// applies to later GetString calls.
        /// </summary>
        private void Page_Load(object sender, System.EventArgs e) {
            // A languages cookie, if present, wins, and its value is used exactly as sent.
            if ((Request.Cookies["languages"] != null)) {
                DotNetTextBox.ResourceManager.SiteLanguageKey = Request.Cookies["languages"].Value;
            }
            else {
                string lang = System.Web.HttpContext.Current.Request.ServerVariables["HTTP_ACCEPT_LANGUAGE"];
                if ((lang != null)) {
                    // Only the first comma-separated entry is kept, lowercased, quality suffix
                    // included. For example, a header of "en-US,en;q=0.9" yields "en-us", and
                    // "fr;q=0.8,en" yields "fr;q=0.8". If the header is missing, the key is left
                    // unchanged.
                    DotNetTextBox.ResourceManager.SiteLanguageKey = lang.ToLower().Split(new char[] {
                                ','})[0];
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public system_dntb_onlinecode_aspx() {
            this.AppRelativeVirtualPath = "~/system_dntb/onlinecode.aspx";
            if ((global::ASP.system_dntb_onlinecode_aspx.@__initialized == false)) {
                global::ASP.system_dntb_onlinecode_aspx.@__stringResource = this.ReadStringResource();
                global::ASP.system_dntb_onlinecode_aspx.@__fileDependencies = this.GetWrappedFileDependencies(new string[] {
                            "~/system_dntb/onlinecode.aspx"});
                global::ASP.system_dntb_onlinecode_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds and applies to each request this instance handles.
            Server.ScriptTimeout = 30000000;
        }

        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // The cast throws InvalidCastException if the context's profile is not a
                // DefaultProfile.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        protected global::System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control2));
            return @__ctrl;
        }
        
        private void @__Render__control2(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // The showstyle label and the viewstyle link start hidden and become visible only when
            // the page's final script takes its first branch.
            __w.Write("\r\n    <br /><span id=\"prompt\"></span><br/><input id=\"number\" style=\"wid" +
                    "th: 170px\" type=\"text\" />&nbsp;<br />\r\n    <label id=\"showstyle\" style=\"visib" +
                    "ility:hidden\">");
            __w.Write(DotNetTextBox.ResourceManager.GetString("qqstyle"));
            // Stored resource text is written between the style label text and the localized
            // insert caption, and the literal that follows closes that caption's value attribute.
            this.WriteUTF8ResourceString(__w, 18613, 1046, true);
            __w.Write(DotNetTextBox.ResourceManager.GetString("insert"));
            // The close button hides popMenu2 on the parent window and does not post back.
            __w.Write("\'/>\r\n    <input onclick=\"parent.popMenu2.hide();\" type=\"button\" value=\'");
            __w.Write(DotNetTextBox.ResourceManager.GetString("close"));
            __w.Write("\'/><br />\r\n    <span style=\"visibility:hidden\" id=\"viewstyle\"><a href=\"http://i" +
                    "s.qq.com/webpresence/code.shtml\" target=_blank>");
            __w.Write(DotNetTextBox.ResourceManager.GetString("viewstyle"));
            __w.Write("</a></span>\r\n");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.system_dntb_onlinecode_aspx @__ctrl) {
            // Culture is initialized before building, and the form is the page's only child, so it
            // has index 0 in the page-level render delegate.
            this.InitializeCulture();
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            // Because the page has its own render delegate, the form appears only where that
            // delegate renders it, not through default child rendering.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        private void @__Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // The two stored resource chunks are written before the form and supply the markup
            // that comes ahead of it.
            this.WriteUTF8ResourceString(__w, 19659, 300, false);
            this.WriteUTF8ResourceString(__w, 19959, 905, false);
            parameterContainer.Controls[0].RenderControl(__w);
            // The script branches on a client variable type. "qq" sets the qq prompt and reveals
            // both hidden elements, "msn" sets the msn prompt, and any other value, including an
            // undefined one, falls through to the icq prompt.
            __w.Write("\r\n</body><script language=javascript>\r\nif(type==\"qq\")\r\n{\r\n   document.getEl" +
                    "ementById(\"prompt\").innerHTML=\'");
            __w.Write(DotNetTextBox.ResourceManager.GetString("qq"));
            __w.Write("\';\r\n   document.getElementById(\"showstyle\").style.visibility=\"visible\";\r\n   doc" +
                    "ument.getElementById(\"viewstyle\").style.visibility=\"visible\";\r\n}\r\nelse if(type=" +
                    "=\"msn\")\r\n{\r\n   document.getElementById(\"prompt\").innerHTML=\'");
            __w.Write(DotNetTextBox.ResourceManager.GetString("msn"));
            __w.Write("\';\r\n}\r\nelse\r\n{\r\n   document.getElementById(\"prompt\").innerHTML=\'");
            __w.Write(DotNetTextBox.ResourceManager.GetString("icq"));
            __w.Write("\';\r\n}\r\n</script></html>");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The resource pointer must be set before the tree is built, because the render
            // delegates read stored text from it.
            this.SetStringResourcePointer(global::ASP.system_dntb_onlinecode_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.system_dntb_onlinecode_aspx.@__fileDependencies);
            // The request's form, query string and cookie collections are marked for validation,
            // so the check runs when one of them is first read.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed value identifying this page type for view state checks.
            return 1602867633;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
