/*
 * Builds and renders a popup page that collects a URL and a type choice and passes the hidden
 * field's value back to the window that opened it. The head holds a localized title, no-cache and
 * charset meta tags, a stylesheet link and client script. The form holds a cancel button, the URL
 * box, a type drop-down, a submit button and a hidden field. The constructor loads shared string
 * resources once. FrameworkInitialize then points the page at those resources and assembles the
 * control tree from the builder methods. The builders for named controls also store each control
 * in a page field that PageCollection's code uses.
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
    public class system_dntb_collection_aspx : DotNetTextBox.PageCollection, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance of this page: the flag records whether the string resource and
        /// file dependencies below have already been loaded.
        /// </summary>
        private static bool @__initialized;
        private static object @__stringResource;
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public system_dntb_collection_aspx() {
            this.AppRelativeVirtualPath = "~/system_dntb/collection.aspx";
            // Only the first instance, seen while the flag is still false, reads the resource and
            // dependency list; later instances reuse the static values.
            if ((global::ASP.system_dntb_collection_aspx.@__initialized == false)) {
                global::ASP.system_dntb_collection_aspx.@__stringResource = this.ReadStringResource();
                global::ASP.system_dntb_collection_aspx.@__fileDependencies = this.GetWrappedFileDependencies(new string[] {
                            "~/system_dntb/collection.aspx"});
                global::ASP.system_dntb_collection_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds and applies to each request this page instance serves.
            Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// The cast throws InvalidCastException if Context.Profile holds any profile type other
        /// than DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        protected global::System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            // The title's content is written by the delegate below rather than by child controls,
            // so it always shows the localized text for the current language key.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control3));
            return @__ctrl;
        }
        
        private void @__Render__control3(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write(DotNetTextBox.ResourceManager.GetString("getpage"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            // Attributes with no matching HtmlMeta property, such as http-equiv, are set through
            // IAttributeAccessor.
            System.Web.UI.IAttributeAccessor @__attrAccessor = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__attrAccessor.SetAttribute("http-equiv", "pragma");
            @__ctrl.Content = "no-cache";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            System.Web.UI.IAttributeAccessor @__attrAccessor = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__attrAccessor.SetAttribute("http-equiv", "Content-Type");
            @__ctrl.Content = "text/html; charset=gb2312";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "stylesheet.css";
            System.Web.UI.IAttributeAccessor @__attrAccessor = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__attrAccessor.SetAttribute("rel", "stylesheet");
            @__attrAccessor.SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl5);
            // With a render delegate set, the head's output comes from that delegate alone, so
            // anything added here must also be rendered there.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control2));
            return @__ctrl;
        }
        
        private void @__Render__control2(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            parameterContainer.Controls[0].RenderControl(__w);
            parameterContainer.Controls[1].RenderControl(__w);
            parameterContainer.Controls[2].RenderControl(__w);
            // The base tag is placed between the meta tags and the stylesheet link, index 3.
            __w.Write("\r\n<base target=\"_self\" />\r\n");
            parameterContainer.Controls[3].RenderControl(__w);
            // The stored resource text opens the script, and the localized confirm text written
            // next ends up inside a single-quoted argument that the following literal closes with
            // two parentheses.
            this.WriteUTF8ResourceString(__w, 17347, 286, true);
            __w.Write(DotNetTextBox.ResourceManager.GetString("getpageconfirm"));
            // If is_ie is true, the hidden field's value goes back through window.returnValue.
            // Otherwise it is passed to window.opener.inserObject with the tag 'getpage'. Either
            // way the window then closes.
            __w.Write("\'))\r\n{\r\n\r\nif(is_ie)\r\n{\r\nwindow.returnValue=document.getElementById(\"temp" +
                    "content\").value;\r\nwindow.close();\r\n}\r\nelse{\r\nwindow.opener.inserObject(null,\'g" +
                    "etpage\',document.getElementById(\"tempcontent\").value);\r\nwindow.close();\r\n}\r\n\r\n}" +
                    "\r\n\r\n}\r\n</script>\r\n");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlcanceloading() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.@canceloading = @__ctrl;
            // Stylesheet-theme skin values are applied first, so the ID and attributes set after
            // this call take precedence over them.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "canceloading";
            System.Web.UI.IAttributeAccessor @__attrAccessor = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            // Style is set as a raw attribute string, so it is written to the tag as given.
            @__attrAccessor.SetAttribute("Style", "border-top-style: dashed; border-right-style: dashed;\r\n                " +
                    "                border-left-style: dashed; border-bottom-style: dashed");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtUrl() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.@txtUrl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtUrl";
            // The box starts out holding a URL scheme prefix so the user only types the rest; its
            // width is fixed at 298 pixels.
            @__ctrl.Text = "http://";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(298D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlseltype() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.@seltype = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "seltype";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnReturn() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.@btnReturn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnReturn";
            // loading() runs in the browser before the postback, and the server Click handler
            // below runs after it.
            @__ctrl.OnClientClick = "loading()";
            // Removing before adding leaves exactly one subscription of btnReturn_Click; on this
            // freshly created button the removal finds nothing.
            @__ctrl.Click -= new System.EventHandler(this.btnReturn_Click);
            @__ctrl.Click += new System.EventHandler(this.btnReturn_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControltempcontent() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.@tempcontent = @__ctrl;
            @__ctrl.ID = "tempcontent";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            // Children are added in the order cancel button, URL box, type list, submit button and
            // hidden field, giving them indexes 0 to 4 in the render delegate.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            System.Web.UI.WebControls.Button @__ctrl2;
            @__ctrl2 = this.@__BuildControlcanceloading();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.TextBox @__ctrl3;
            @__ctrl3 = this.@__BuildControltxtUrl();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.DropDownList @__ctrl4;
            @__ctrl4 = this.@__BuildControlseltype();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Button @__ctrl5;
            @__ctrl5 = this.@__BuildControlbtnReturn();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.HiddenField @__ctrl6;
            @__ctrl6 = this.@__BuildControltempcontent();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control7));
            return @__ctrl;
        }
        
        private void @__Render__control7(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // The stored resource text and the localized loading message make up the loading
            // panel; the cancel button, index 0, is centered below it before the panel's div
            // closes.
            this.WriteUTF8ResourceString(__w, 17633, 475, true);
            __w.Write(DotNetTextBox.ResourceManager.GetString("getpageloading"));
            __w.Write("</center>\r\n                        <br />\r\n                        <center>\r\n        " +
                    "                    ");
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("&nbsp;</center>\r\n                        <br />\r\n                    </div>\r\n        <" +
                    "table align=center>\r\n            <tr>\r\n                <td style=\"height: 46px; w" +
                    "idth: 360px;\" >\r\n                        ");
            // Index 1 is the URL box, placed in the table cell above the type row.
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n                    <br />\r\n        ");
            __w.Write(DotNetTextBox.ResourceManager.GetString("getpagetype"));
            // A full-width colon follows the localized type label, and then the drop-down, index
            // 2, is written.
            __w.Write("：");
            parameterContainer.Controls[2].RenderControl(__w);
            __w.Write("\r\n                    ");
            // The submit button, index 3, sits beside a plain HTML close button that only closes
            // the window and does not post back.
            parameterContainer.Controls[3].RenderControl(__w);
            __w.Write("\r\n                    <input type=button name=\"close\" onClick=\"window.close();" +
                    "\" value=\'");
            __w.Write(DotNetTextBox.ResourceManager.GetString("close"));
            __w.Write("\'></td>\r\n            </tr>\r\n        </table>\r\n    ");
            // The hidden field, index 4, is written after the table so the form keeps its value.
            parameterContainer.Controls[4].RenderControl(__w);
            __w.Write("\r\n");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.system_dntb_collection_aspx @__ctrl) {
            // Culture is set before any control is built, so everything built here sees the
            // request's culture.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www" +
                        ".w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html xmlns=\"http://www.w3.org/" +
                        "1999/xhtml\" >\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n"));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Text for this literal comes from the shared string resource at the given offset and
            // length, so SetStringResourcePointer must already have run.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(18108, 505, true));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.system_dntb_collection_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // The dependencies loaded in the constructor are attached so the page is tied to its
            // source file.
            this.AddWrappedFileDependencies(global::ASP.system_dntb_collection_aspx.@__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1328570782;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Passes the request straight to the base page's handling.
            base.ProcessRequest(context);
        }
    }
}
