/*
 * Serves a popup page for picking and inserting an emoticon into an editor. The language is chosen
 * first: a "languages" cookie wins, otherwise the first Accept-Language entry is used, and either
 * one is stored in DotNetTextBox.ResourceManager.SiteLanguageKey. The first instance reads the
 * page's static HTML string resource once, and every later instance reuses it. FrameworkInitialize
 * then points the page at that resource and registers a render delegate. Page_Load runs before
 * rendering, so the strings fetched during rendering follow the chosen language.
 */
using System;
using System.Text;
using System.Web;
using System.Web.Caching;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace ASP
{
    /// <summary>
    /// ASP.system_dntb_skin_xp_emot_aspx generated from file:
    /// ~/system_dntb/skin/XP/emot.aspx
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class system_dntb_skin_xp_emot_aspx : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        /// <summary>
        /// Page_Load method
        /// </summary>
        private void Page_Load(object sender, System.EventArgs e) {
            // An explicit cookie overrides the browser header, so a stored choice sticks across
            // requests.
            if(Request.Cookies["languages"] != null){
		        global::DotNetTextBox.ResourceManager.SiteLanguageKey = Request.Cookies["languages"].Value;
	        }
	        else{
		        System.Web.HttpContext context=System.Web.HttpContext.Current;
		        char[]	split={','};
		        string acceptLanguage = context.Request.ServerVariables["HTTP_ACCEPT_LANGUAGE"];
		        if (acceptLanguage != null) {
		            // Only the first comma-separated entry is kept, lowercased, and any quality
		            // suffix stays on it. For example, "en-US,en;q=0.9" gives "en-us", and
		            // "fr;q=0.8,de" gives "fr;q=0.8".
		            global::DotNetTextBox.ResourceManager.SiteLanguageKey = acceptLanguage.ToLower().Split(split)[0];
		        }
	        }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public system_dntb_skin_xp_emot_aspx() {
            this.AppRelativeVirtualPath = "~/system_dntb/skin/XP/emot.aspx";
            // These fields are static, so the resource read and the dependency list are built once
            // and then shared by all later page instances.
            if ((system_dntb_skin_xp_emot_aspx.@__initialized == false)) {
                system_dntb_skin_xp_emot_aspx.@__stringResource = this.ReadStringResource();
                system_dntb_skin_xp_emot_aspx.@__fileDependencies = GetWrappedFileDependencies(new string[] {
                        "~/system_dntb/skin/XP/emot.aspx"});
                system_dntb_skin_xp_emot_aspx.@__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Profile property.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        protected global::System.Web.HttpApplication ApplicationInstance {
            get {
                return ((global::System.Web.HttpApplication)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// BuildControlTree method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(system_dntb_skin_xp_emot_aspx @__ctrl) {
            this.InitializeCulture();
            // No child controls are built; the whole page output comes from this one render
            // method.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }

        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // The chunks cover consecutive byte ranges of the string resource: 0+309 ends at 309,
            // 309+882 ends at 1191, and the next chunk starts at 1191. Localized text is slotted
            // in between the chunks.
            this.WriteUTF8ResourceString(@__w, 0, 309, false);
            this.WriteUTF8ResourceString(@__w, 309, 882, false);
            @__w.Write(global::DotNetTextBox.ResourceManager.GetString("insertemot"));
            this.WriteUTF8ResourceString(@__w, 1191, 5192, true);
            @__w.Write(global::DotNetTextBox.ResourceManager.GetString("emotpath"));
            // Closes the emoticon path input that the resource chunk opened, with the "emotpath"
            // text as its value. Clicking the field clears it for typing.
            @__w.Write("\" onclick=\"this.value=\'\'\" style=\"width: 160px\" type=\"text\" />&nbsp;\r\n          <inp" +
                    "ut name=\"close\" type=\"button\" value=\'");
            @__w.Write(global::DotNetTextBox.ResourceManager.GetString("insert"));
            // The insert button passes the field's current text to insertEmot and then hides the
            // parent window's popMenu2. The close button only hides it.
            @__w.Write("\' onclick=\"javascript:insertEmot(emoturl.value);parent.popMenu2.hide();\" />&n" +
                    "bsp;\r\n          <input name=\"close\" onclick=\"parent.popMenu2.hide();\"\r\n        " +
                    "      type=\"button\" value=\'");
            @__w.Write(global::DotNetTextBox.ResourceManager.GetString("close"));
            @__w.Write("\' /></td>\r\n  </tr></table></body></html>\r\n\r\n");
        }
        
        /// <summary>
        /// FrameworkInitialize method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Offset 0 matches the offsets used by the render method, which all start from the
            // beginning of this resource.
            this.SetStringResourcePointer(system_dntb_skin_xp_emot_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(system_dntb_skin_xp_emot_aspx.@__fileDependencies);
            // This turns on request validation for Form, QueryString and Cookies when they are
            // read, which includes the "languages" cookie read in Page_Load.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// GetTypeHashCode method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -957128423;
        }
        
        /// <summary>
        /// ProcessRequest method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    /// <summary>
    /// FastObjectFactory class.
    /// </summary>
    internal class @FastObjectFactory_app_web_sqawnqdu
    {
        
        /// <summary>
        /// The private constructor means the class is only used through its static creation method.
        /// </summary>
        private FastObjectFactory_app_web_sqawnqdu() {
        }
        
        /// <summary>
        /// Create_ASP_system_dntb_skin_xp_emot_aspx method.
        /// </summary>
        private static object @Create_ASP_system_dntb_skin_xp_emot_aspx() {
            // Each call returns a fresh page, so no instance state carries over between requests.
            return new ASP.system_dntb_skin_xp_emot_aspx();
        }
    }
}
