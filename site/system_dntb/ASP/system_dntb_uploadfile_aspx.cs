/*
 * Builds and renders an upload dialog: one server form holding a target-path label, a file picker
 * with an upload button, path and title text boxes, three usage labels, a GridView file list with
 * per-row selection and rename, three action buttons, eighteen hidden configuration fields and a
 * cancel button. FrameworkInitialize calls __BuildControlTree, which creates the form through one
 * small builder per control and adds the children in a fixed order. Rendering is handed to two
 * delegates. They write the surrounding HTML, captions from ResourceManager.GetString and client
 * script, and they render each child by its index in the form's Controls collection. Click, check
 * and row-edit events are wired to handlers this class inherits from UpLoad. Static fields hold
 * the string resource and file-dependency list, which the first constructed instance loads once.
 */
namespace ASP {
    using DotNetTextBox;
    using System;
    using System.Data;
    using System.Globalization;
    using System.Resources;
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
    
    
    /// <summary>
    /// Page class for ~/system_dntb/uploadFile.aspx. It derives from UpLoad and implements
    /// IRequiresSessionState, so each request gets read/write session access. It also implements
    /// IHttpHandler, so the runtime can call ProcessRequest on it directly.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class system_dntb_uploadfile_aspx : global::DotNetTextBox.UpLoad, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Title text box, assigned by __BuildControlfile_name and rendered as form child 4. The
        /// closing client script fills it from arr[1] through getElementById('file_name'), so its
        /// ID has to stay file_name for that lookup to work.
        /// </summary>
        protected System.Web.UI.WebControls.TextBox file_name;
        
        /// <summary>
        /// The only server form. __BuildControlTree adds it as the page's sole parsed child, so
        /// __Render__control1 reaches it as Controls[0]; every other visible control of the page
        /// lives inside it.
        /// </summary>
        protected System.Web.UI.HtmlControls.HtmlForm uploadFace;
        
        /// <summary>
        /// Flips to true at the end of the first constructor run, so the string resource and
        /// dependency list are loaded once and then shared by every later instance of this page
        /// type.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// String resource read once through ReadStringResource; each request points at it again in
        /// FrameworkInitialize with SetStringResourcePointer.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped dependency list whose one entry is this page's own virtual path;
        /// FrameworkInitialize adds it to each instance so the page is tied to changes in
        /// uploadFile.aspx.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public system_dntb_uploadfile_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/system_dntb/uploadFile.aspx";
            // Only the first instance enters this block; later instances skip straight to the
            // timeout line and reuse the static resource and dependencies.
            if ((global::ASP.system_dntb_uploadfile_aspx.@__initialized == false)) {
                global::ASP.system_dntb_uploadfile_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[1];
                dependencies[0] = "~/system_dntb/uploadFile.aspx";
                // The array holds just the page's own path, so the dependency set has exactly one
                // file.
                global::ASP.system_dntb_uploadfile_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.system_dntb_uploadfile_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds: 30000000 / 86400 is about 347 days before the
            // runtime would end this request.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Typed view of Context.Profile; the cast expects the configured profile object to be a
        /// DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Shortcut to the HttpApplication instance serving the current context.
        /// </summary>
        protected global::System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }
        
        /// <summary>
        /// Creates the path label, form child 0, rendered right after the uploadpath caption.
        /// ApplyStyleSheetSkin runs before ID and colour are set, so these explicit values override
        /// anything the style sheet theme's skin supplies.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlpath() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.path = @__ctrl;
            System.Web.UI.WebControls.WebControl @__parser = @__ctrl;
            // Skin first, properties after: this order is what lets the black ForeColor below win
            // over a skinned colour.
            @__parser.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "path";
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the file picker, form child 1: 388 by 21 pixels, tab index 2 and a 10 point
        /// font. It is rendered after the uploadfiles caption, next to the upload button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.FileUpload @__BuildControlFileUpload1() {
            global::System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.FileUpload();
            this.FileUpload1 = @__ctrl;
            System.Web.UI.WebControls.WebControl @__parser = @__ctrl;
            @__parser.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "FileUpload1";
            System.Web.UI.WebControls.Unit @__unitSize;
            @__unitSize = new System.Web.UI.WebControls.Unit(388D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = @__unitSize;
            System.Web.UI.WebControls.Unit @__unitSize1;
            @__unitSize1 = new System.Web.UI.WebControls.Unit(21D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = @__unitSize1;
            // Tab order runs file_path (1) then this picker (2); file_name and the rest keep the
            // default order.
            @__ctrl.TabIndex = ((short)(2));
            System.Web.UI.WebControls.FontUnit @__fontSize;
            System.Web.UI.WebControls.Unit @__unitSize2;
            // The font size is built from a Unit in points, so 10D here means 10pt rather than
            // pixels.
            @__unitSize2 = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Point);
            @__fontSize = new System.Web.UI.WebControls.FontUnit(@__unitSize2);
            @__ctrl.Font.Size = @__fontSize;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the upload button, form child 2. A click first runs the client function
        /// loading(), then posts back and raises Click, which goes to UploadBtn_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControluploadBtn() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.uploadBtn = @__ctrl;
            System.Web.UI.WebControls.WebControl @__parser = @__ctrl;
            @__parser.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "uploadBtn";
            @__ctrl.OnClientClick = "loading()";
            // Removing the delegate before adding it leaves exactly one UploadBtn_Click
            // subscription on this button, even if the add is reached again for the same control.
            @__ctrl.Click -= new System.EventHandler(this.UploadBtn_Click);
            @__ctrl.Click += new System.EventHandler(this.UploadBtn_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the file-path box, form child 3, 316 pixels wide and first in tab order. The
        /// closing script writes arr[0] into it with getElementById('file_path'). That works
        /// because neither the page nor the form prefixes its client ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlfile_path() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.file_path = @__ctrl;
            System.Web.UI.WebControls.WebControl @__parser = @__ctrl;
            @__parser.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "file_path";
            System.Web.UI.WebControls.Unit @__unitWidth;
            System.Web.UI.WebControls.Unit @__unitSize;
            @__unitSize = new System.Web.UI.WebControls.Unit(316D, System.Web.UI.WebControls.UnitType.Pixel);
            @__unitWidth = @__unitSize;
            @__ctrl.Width = @__unitWidth;
            @__ctrl.TabIndex = ((short)(1));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the title box, form child 4; same width as file_path but with no tab index of
        /// its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlfile_name() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.file_name = @__ctrl;
            System.Web.UI.WebControls.WebControl @__parser = @__ctrl;
            @__parser.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "file_name";
            System.Web.UI.WebControls.Unit @__unitWidth;
            System.Web.UI.WebControls.Unit @__unitSize;
            @__unitSize = new System.Web.UI.WebControls.Unit(316D, System.Web.UI.WebControls.UnitType.Pixel);
            @__unitWidth = @__unitSize;
            @__ctrl.Width = @__unitWidth;
            return @__ctrl;
        }
        
        /// <summary>
        /// Red label for space in use, form child 5, written after the uploaduse caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControluseSpace() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.useSpace = @__ctrl;
            System.Web.UI.WebControls.WebControl @__parser = @__ctrl;
            @__parser.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "useSpace";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        /// <summary>
        /// Red label written after the have caption, form child 6. It is separate from the useSpace
        /// label even though both are styled the same.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlspace() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.space = @__ctrl;
            System.Web.UI.WebControls.WebControl @__parser = @__ctrl;
            @__parser.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "space";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        /// <summary>
        /// Red label written after the singlesize caption, form child 7. It is distinct from the
        /// hidden field config_maxSingleUploadSize, which is form child 22.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlmaxSingleUploadSize() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.maxSingleUploadSize = @__ctrl;
            System.Web.UI.WebControls.WebControl @__parser = @__ctrl;
            @__parser.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "maxSingleUploadSize";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        /// <summary>
        /// Header check box checkall for the selection column. AutoPostBack makes each tick submit
        /// the form at once, which raises CheckedChanged and runs checkAll. Its caption is set only
        /// in __DataBinding__control5, so it appears once the header row is data-bound.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control5() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            System.Web.UI.WebControls.WebControl @__parser = @__ctrl;
            @__parser.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "checkall";
            @__ctrl.AutoPostBack = true;
            // The caption is filled during DataBinding rather than here, so it follows the culture
            // active when the grid binds.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control5);
            @__ctrl.CheckedChanged -= new System.EventHandler(this.checkAll);
            @__ctrl.CheckedChanged += new System.EventHandler(this.checkAll);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the header check box caption to the localized selectall string when the GridView
        /// binds its header row.
        /// </summary>
        public void __DataBinding__control5(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox Container;
            System.Web.UI.IDataItemContainer BindingContainer;
            Container = ((System.Web.UI.WebControls.CheckBox)(sender));
            BindingContainer = ((System.Web.UI.IDataItemContainer)(Container.BindingContainer));
            Container.Text = System.Convert.ToString(global::DotNetTextBox.ResourceManager.GetString("selectall"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Header template of the selection column: the checkall box wrapped in whitespace
        /// literals. The template runs once per header instantiation, so each rebuild of the header
        /// gets a fresh check box with the handlers attached again.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.CheckBox __ctrl1;
            __ctrl1 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n         "));
        }
        
        /// <summary>
        /// Per-row check box with ID check. One copy is made for every data row, each inside its
        /// own GridViewRow naming container, so the repeated ID does not clash between rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control7() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            System.Web.UI.WebControls.WebControl @__parser = @__ctrl;
            @__parser.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "check";
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template of the selection column: the check box between whitespace literals, one
        /// call per data row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                   "));
            System.Web.UI.WebControls.CheckBox __ctrl1;
            __ctrl1 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        /// <summary>
        /// Item style of the selection column: centred and fixed at 55 pixels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            System.Web.UI.WebControls.Unit @__unitWidth;
            System.Web.UI.WebControls.Unit @__unitSize;
            @__unitSize = new System.Web.UI.WebControls.Unit(55D, System.Web.UI.WebControls.UnitType.Pixel);
            @__unitWidth = @__unitSize;
            @__ctrl.Width = @__unitWidth;
        }
        
        /// <summary>
        /// Selection column. The header uses a plain template builder. The item template uses a
        /// bindable builder with a null value-extraction callback, so this column adds nothing to
        /// the GridView's Keys or NewValues when a row is updated.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control3() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control4);
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.@__BuildControl__control6, null);
            this.@__BuildControl__control8(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Rename box editName in the edit template, 100 pixels wide. It receives the row's Name
        /// during data-binding, so it opens showing the current name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control11() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            System.Web.UI.WebControls.WebControl @__parser = @__ctrl;
            @__parser.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "editName";
            System.Web.UI.WebControls.Unit @__unitWidth;
            System.Web.UI.WebControls.Unit @__unitSize;
            @__unitSize = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            @__unitWidth = @__unitSize;
            @__ctrl.Width = @__unitWidth;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control11);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies the bound item's Name into the rename box. DataBinder.Eval finds the property by
        /// reflection at run time, so each item bound to the grid must expose a Name property or
        /// Eval throws.
        /// </summary>
        public void __DataBinding__control11(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox Container;
            System.Web.UI.IDataItemContainer BindingContainer;
            Container = ((System.Web.UI.WebControls.TextBox)(sender));
            BindingContainer = ((System.Web.UI.IDataItemContainer)(Container.BindingContainer));
            Container.Text = System.Convert.ToString(System.Web.UI.DataBinder.Eval(BindingContainer.DataItem, "Name"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Confirm button in edit mode. CommandName Update makes the GridView raise RowUpdating,
        /// which is wired to File_List_RowUpdating. The row's Name is carried along as
        /// CommandArgument.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControl__control12() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            System.Web.UI.WebControls.WebControl @__parser = @__ctrl;
            @__parser.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "editBtn";
            @__ctrl.CommandName = "Update";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control12);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets CommandArgument to the item's Name and the caption to the localized edit string.
        /// For example, a row bound to an item named a.txt keeps CommandArgument a.txt whatever the
        /// user then types into editName, so the old and new names can both be read on update.
        /// </summary>
        public void __DataBinding__control12(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Button Container;
            System.Web.UI.IDataItemContainer BindingContainer;
            Container = ((System.Web.UI.WebControls.Button)(sender));
            BindingContainer = ((System.Web.UI.IDataItemContainer)(Container.BindingContainer));
            Container.CommandArgument = System.Convert.ToString(System.Web.UI.DataBinder.Eval(BindingContainer.DataItem, "Name"), System.Globalization.CultureInfo.CurrentCulture);
            Container.Text = System.Convert.ToString(global::DotNetTextBox.ResourceManager.GetString("edit"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Cancel button in edit mode. CommandName Cancel makes the GridView raise
        /// RowCancelingEdit, which is wired to File_List_RowCancelingEdit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControl__control13() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            System.Web.UI.WebControls.WebControl @__parser = @__ctrl;
            @__parser.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Cancel";
            @__ctrl.CommandName = "Cancel";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control13);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption only: the localized cancel string; the button carries no command argument.
        /// </summary>
        public void __DataBinding__control13(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Button Container;
            System.Web.UI.IDataItemContainer BindingContainer;
            Container = ((System.Web.UI.WebControls.Button)(sender));
            BindingContainer = ((System.Web.UI.IDataItemContainer)(Container.BindingContainer));
            Container.Text = System.Convert.ToString(global::DotNetTextBox.ResourceManager.GetString("cancel"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Edit template of the name column. It adds, in cell order, the rename box, a space
        /// literal, the confirm button, another literal and then the cancel button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" "));
            System.Web.UI.WebControls.Button __ctrl2;
            __ctrl2 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" /> "));
            System.Web.UI.WebControls.Button __ctrl3;
            __ctrl3 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
        }
        
        /// <summary>
        /// Name label ListID in the item template. Its inline style and mouse-over and mouse-out
        /// handlers underline it on hover like a link. A per-row onclick is added later during
        /// data-binding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control15() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            System.Web.UI.WebControls.WebControl @__parser = @__ctrl;
            @__parser.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ListID";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "cursor:pointer; word-break:break-all");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onmouseover", "this.style.textDecoration=\'underline\'");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onmouseout", "this.style.textDecoration=\'none\'");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control15);
            return @__ctrl;
        }
        
        public void __DataBinding__control15(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label Container;
            System.Web.UI.IDataItemContainer BindingContainer;
            Container = ((System.Web.UI.WebControls.Label)(sender));
            BindingContainer = ((System.Web.UI.IDataItemContainer)(Container.BindingContainer));
            Container.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(System.Web.UI.DataBinder.Eval(BindingContainer.DataItem, "Name"), System.Globalization.CultureInfo.CurrentCulture));
            ((System.Web.UI.IAttributeAccessor)(Container)).SetAttribute("onclick", System.Convert.ToString(string.Concat("javascript:add(\'", EncodeJsString(System.Web.UI.DataBinder.Eval(BindingContainer.DataItem, "Name")), "\')"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        private static string EncodeJsString(object value) {
            string s = System.Convert.ToString(value, System.Globalization.CultureInfo.CurrentCulture);
            // The builder starts at the input length. Each escaped character grows the output by
            // five, because one character becomes six.
            System.Text.StringBuilder sb = new System.Text.StringBuilder(s.Length);
            foreach (char c in s) {
                // The c < ' ' test covers U+0000 to U+001F, including tab, carriage return and
                // line feed, any of which would split the string literal across lines.
                if (c == '\\' || c == '\'' || c == '"' || c == '<' || c == '>' || c == '&' || c < ' ' || c == '\u2028' || c == '\u2029') {
                    sb.Append("\\u");
                    sb.Append(((int)c).ToString("x4", System.Globalization.CultureInfo.InvariantCulture));
                }
                else {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }
        
        /// <summary>
        /// Item template of the name column: the ListID label between whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control14(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
        }
        
        /// <summary>
        /// Name column. Normal rows show the link-styled label. The row at the grid's EditIndex
        /// uses EditItemTemplate instead, with the rename box and the confirm and cancel buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control9() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.@__BuildControl__control10, null);
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.@__BuildControl__control14, null);
            return @__ctrl;
        }
        
        /// <summary>
        /// Item style of the date column: centred, 25 percent of the grid width.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control17(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            System.Web.UI.WebControls.Unit @__unitWidth;
            System.Web.UI.WebControls.Unit @__unitSize;
            @__unitSize = new System.Web.UI.WebControls.Unit(25, System.Web.UI.WebControls.UnitType.Percentage);
            @__unitWidth = @__unitSize;
            @__ctrl.Width = @__unitWidth;
        }
        
        /// <summary>
        /// Read-only date column bound to creationtime and shown with {0:D}, the current culture's
        /// long date pattern. ReadOnly keeps plain text in this cell when the row is in edit mode
        /// and leaves the value out of the update's new values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control16() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "creationtime";
            @__ctrl.ReadOnly = true;
            @__ctrl.HtmlEncode = false;
            @__ctrl.DataFormatString = "{0:D}";
            this.@__BuildControl__control17(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Item style of the size column: centred, 25 percent of the grid width, the same as the
        /// date column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control19(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            System.Web.UI.WebControls.Unit @__unitWidth;
            System.Web.UI.WebControls.Unit @__unitSize;
            @__unitSize = new System.Web.UI.WebControls.Unit(25, System.Web.UI.WebControls.UnitType.Percentage);
            @__unitWidth = @__unitSize;
            @__ctrl.Width = @__unitWidth;
        }
        
        /// <summary>
        /// Read-only size column bound to Length. In {0:#,### Bytes}, the # placeholders print
        /// digits with culture-specific grouping. 1234567 shows as 1,234,567 Bytes under a
        /// comma-grouping culture. A length of 0 shows only ' Bytes', because # prints no digit for
        /// zero.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control18() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Length";
            @__ctrl.ReadOnly = true;
            @__ctrl.HtmlEncode = false;
            @__ctrl.DataFormatString = "{0:#,### Bytes}";
            this.@__BuildControl__control19(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the four columns in display order. The cells in each row sit at these positions: 0
        /// selection, 1 name, 2 creation date, 3 size.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            global::System.Web.UI.WebControls.TemplateField __ctrl1;
            __ctrl1 = this.@__BuildControl__control3();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.TemplateField __ctrl2;
            __ctrl2 = this.@__BuildControl__control9();
            @__ctrl.Add(__ctrl2);
            global::System.Web.UI.WebControls.BoundField __ctrl3;
            __ctrl3 = this.@__BuildControl__control16();
            @__ctrl.Add(__ctrl3);
            global::System.Web.UI.WebControls.BoundField __ctrl4;
            __ctrl4 = this.@__BuildControl__control18();
            @__ctrl.Add(__ctrl4);
        }
        
        /// <summary>
        /// Header style. It repeats the window-text on control-colour scheme and the centring
        /// already set in __BuildControlFile_List, and adds a 1 pixel border. It is applied after
        /// those settings, so its values are the ones that take effect.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control20(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            System.Drawing.Color @__color;
            @__color = System.Drawing.SystemColors.WindowText;
            @__ctrl.ForeColor = @__color;
            System.Drawing.Color @__color1;
            @__color1 = System.Drawing.SystemColors.Control;
            @__ctrl.BackColor = @__color1;
            System.Web.UI.WebControls.Unit @__unitBorderWidth;
            System.Web.UI.WebControls.Unit @__unitSize;
            @__unitSize = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__unitBorderWidth = @__unitSize;
            @__ctrl.BorderWidth = @__unitBorderWidth;
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// Builds the file grid, form child 8. It is full width with a 1 pixel border and an
        /// explicit column list. Row cancel and update events are routed to
        /// File_List_RowCancelingEdit and File_List_RowUpdating.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView @__BuildControlFile_List() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            this.File_List = @__ctrl;
            System.Web.UI.WebControls.WebControl @__parser = @__ctrl;
            @__parser.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "File_List";
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            // With AutoGenerateColumns off, only the four columns from __BuildControl__control2
            // appear, whatever other properties the bound items carry.
            @__ctrl.AutoGenerateColumns = false;
            System.Drawing.Color @__color;
            @__color = System.Drawing.SystemColors.Control;
            @__ctrl.HeaderStyle.BackColor = @__color;
            System.Drawing.Color @__color1;
            @__color1 = System.Drawing.SystemColors.WindowText;
            @__ctrl.HeaderStyle.ForeColor = @__color1;
            System.Web.UI.WebControls.Unit @__unitWidth;
            System.Web.UI.WebControls.Unit @__unitSize;
            @__unitSize = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__unitWidth = @__unitSize;
            @__ctrl.Width = @__unitWidth;
            System.Web.UI.WebControls.Unit @__unitBorderWidth;
            System.Web.UI.WebControls.Unit @__unitSize1;
            @__unitSize1 = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__unitBorderWidth = @__unitSize1;
            @__ctrl.BorderWidth = @__unitBorderWidth;
            // Columns are filled first, then the header style from __BuildControl__control20 is
            // applied over the colours set just above.
            this.@__BuildControl__control2(@__ctrl.Columns);
            this.@__BuildControl__control20(@__ctrl.HeaderStyle);
            // Each edit event is unsubscribed before being subscribed, so the grid ends with one
            // subscription per handler.
            @__ctrl.RowCancelingEdit -= new System.Web.UI.WebControls.GridViewCancelEditEventHandler(this.File_List_RowCancelingEdit);
            @__ctrl.RowCancelingEdit += new System.Web.UI.WebControls.GridViewCancelEditEventHandler(this.File_List_RowCancelingEdit);
            @__ctrl.RowUpdating -= new System.Web.UI.WebControls.GridViewUpdateEventHandler(this.File_List_RowUpdating);
            @__ctrl.RowUpdating += new System.Web.UI.WebControls.GridViewUpdateEventHandler(this.File_List_RowUpdating);
            return @__ctrl;
        }
        
        /// <summary>
        /// Dashed-border button, form child 9, rendered first after the controlmenu caption; its
        /// Click runs selectAllBtn_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlselectAllBtn() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.selectAllBtn = @__ctrl;
            System.Web.UI.WebControls.WebControl @__parser = @__ctrl;
            @__parser.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "selectAllBtn";
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Dashed;
            @__ctrl.Click -= new System.EventHandler(this.selectAllBtn_Click);
            @__ctrl.Click += new System.EventHandler(this.selectAllBtn_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Dashed-border button, form child 10; its Click runs deleteBtn_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControldeleteBtn() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.deleteBtn = @__ctrl;
            System.Web.UI.WebControls.WebControl @__parser = @__ctrl;
            @__parser.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "deleteBtn";
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Dashed;
            @__ctrl.Click -= new System.EventHandler(this.deleteBtn_Click);
            @__ctrl.Click += new System.EventHandler(this.deleteBtn_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Page-level button with ID editBtn, form child 11; its Click runs editBtn_Click. The
        /// confirm button in the row edit template uses the same ID, but that one sits inside a
        /// GridViewRow naming container, so the two do not collide.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControleditBtn() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.editBtn = @__ctrl;
            System.Web.UI.WebControls.WebControl @__parser = @__ctrl;
            @__parser.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "editBtn";
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Dashed;
            @__ctrl.Click -= new System.EventHandler(this.editBtn_Click);
            @__ctrl.Click += new System.EventHandler(this.editBtn_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// First of the eighteen hidden configuration fields, config_watermark through config_type,
        /// which are form children 12 to 29 in this order. HiddenField is not a WebControl, so
        /// these builders skip ApplyStyleSheetSkin and set only the ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlconfig_watermark() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.config_watermark = @__ctrl;
            @__ctrl.ID = "config_watermark";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field config_watermarkText, form child 13.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlconfig_watermarkText() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.config_watermarkText = @__ctrl;
            @__ctrl.ID = "config_watermarkText";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field config_watermarkImages, form child 14.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlconfig_watermarkImages() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.config_watermarkImages = @__ctrl;
            @__ctrl.ID = "config_watermarkImages";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field config_watermarkImages_path, form child 15.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlconfig_watermarkImages_path() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.config_watermarkImages_path = @__ctrl;
            @__ctrl.ID = "config_watermarkImages_path";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field config_smallImages, form child 16.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlconfig_smallImages() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.config_smallImages = @__ctrl;
            @__ctrl.ID = "config_smallImages";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field config_smallImagesName, form child 17.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlconfig_smallImagesName() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.config_smallImagesName = @__ctrl;
            @__ctrl.ID = "config_smallImagesName";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field config_maxAllUploadSize, form child 18.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlconfig_maxAllUploadSize() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.config_maxAllUploadSize = @__ctrl;
            @__ctrl.ID = "config_maxAllUploadSize";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field config_autoname, form child 19.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlconfig_autoname() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.config_autoname = @__ctrl;
            @__ctrl.ID = "config_autoname";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field config_allowUpload, form child 20.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlconfig_allowUpload() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.config_allowUpload = @__ctrl;
            @__ctrl.ID = "config_allowUpload";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field config_fileFilters, form child 21.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlconfig_fileFilters() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.config_fileFilters = @__ctrl;
            @__ctrl.ID = "config_fileFilters";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field config_maxSingleUploadSize, form child 22; not the red label
        /// maxSingleUploadSize, which is child 7.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlconfig_maxSingleUploadSize() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.config_maxSingleUploadSize = @__ctrl;
            @__ctrl.ID = "config_maxSingleUploadSize";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field config_fileListBox, form child 23.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlconfig_fileListBox() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.config_fileListBox = @__ctrl;
            @__ctrl.ID = "config_fileListBox";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field config_watermarkImagesName, form child 24.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlconfig_watermarkImagesName() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.config_watermarkImagesName = @__ctrl;
            @__ctrl.ID = "config_watermarkImagesName";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field config_watermarkName, form child 25.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlconfig_watermarkName() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.config_watermarkName = @__ctrl;
            @__ctrl.ID = "config_watermarkName";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field config_smallImagesType, form child 26.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlconfig_smallImagesType() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.config_smallImagesType = @__ctrl;
            @__ctrl.ID = "config_smallImagesType";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field config_smallImagesW, form child 27.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlconfig_smallImagesW() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.config_smallImagesW = @__ctrl;
            @__ctrl.ID = "config_smallImagesW";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field config_smallImagesH, form child 28.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlconfig_smallImagesH() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.config_smallImagesH = @__ctrl;
            @__ctrl.ID = "config_smallImagesH";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field config_type, form child 29, and the only hidden field here given a starting
        /// value: File.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlconfig_type() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.config_type = @__ctrl;
            @__ctrl.ID = "config_type";
            @__ctrl.Value = "File";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cancel button canceloading, form child 30 and the last child of the form. It is rendered
        /// centred under the loading image, with dashed borders on all four sides set through a raw
        /// Style attribute.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlcanceloading() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.canceloading = @__ctrl;
            System.Web.UI.WebControls.WebControl @__parser = @__ctrl;
            @__parser.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "canceloading";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-top-style: dashed; border-right-style: dashed;\r\n                                border-left-style: dashed; border-bottom-style: dashed");
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the form and adds its 31 children with no literals between them.
        /// __RenderuploadFace renders them by position: Controls[0] is path, [8] is File_List and
        /// [30] is canceloading. Inserting, removing or reordering a child here shifts every later
        /// index, and the render method has to be changed to match.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControluploadFace() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.uploadFace = @__ctrl;
            @__ctrl.ID = "uploadFace";
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.@__BuildControlpath();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.FileUpload __ctrl2;
            __ctrl2 = this.@__BuildControlFileUpload1();
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.WebControls.Button __ctrl3;
            __ctrl3 = this.@__BuildControluploadBtn();
            @__parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.TextBox __ctrl4;
            __ctrl4 = this.@__BuildControlfile_path();
            @__parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.WebControls.TextBox __ctrl5;
            __ctrl5 = this.@__BuildControlfile_name();
            @__parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.Label __ctrl6;
            __ctrl6 = this.@__BuildControluseSpace();
            @__parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.WebControls.Label __ctrl7;
            __ctrl7 = this.@__BuildControlspace();
            @__parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.Label __ctrl8;
            __ctrl8 = this.@__BuildControlmaxSingleUploadSize();
            @__parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.WebControls.GridView __ctrl9;
            __ctrl9 = this.@__BuildControlFile_List();
            @__parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.WebControls.Button __ctrl10;
            __ctrl10 = this.@__BuildControlselectAllBtn();
            @__parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.WebControls.Button __ctrl11;
            __ctrl11 = this.@__BuildControldeleteBtn();
            @__parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.WebControls.Button __ctrl12;
            __ctrl12 = this.@__BuildControleditBtn();
            @__parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.WebControls.HiddenField __ctrl13;
            __ctrl13 = this.@__BuildControlconfig_watermark();
            @__parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.WebControls.HiddenField __ctrl14;
            __ctrl14 = this.@__BuildControlconfig_watermarkText();
            @__parser.AddParsedSubObject(__ctrl14);
            System.Web.UI.WebControls.HiddenField __ctrl15;
            __ctrl15 = this.@__BuildControlconfig_watermarkImages();
            @__parser.AddParsedSubObject(__ctrl15);
            System.Web.UI.WebControls.HiddenField __ctrl16;
            __ctrl16 = this.@__BuildControlconfig_watermarkImages_path();
            @__parser.AddParsedSubObject(__ctrl16);
            System.Web.UI.WebControls.HiddenField __ctrl17;
            __ctrl17 = this.@__BuildControlconfig_smallImages();
            @__parser.AddParsedSubObject(__ctrl17);
            System.Web.UI.WebControls.HiddenField __ctrl18;
            __ctrl18 = this.@__BuildControlconfig_smallImagesName();
            @__parser.AddParsedSubObject(__ctrl18);
            System.Web.UI.WebControls.HiddenField __ctrl19;
            __ctrl19 = this.@__BuildControlconfig_maxAllUploadSize();
            @__parser.AddParsedSubObject(__ctrl19);
            System.Web.UI.WebControls.HiddenField __ctrl20;
            __ctrl20 = this.@__BuildControlconfig_autoname();
            @__parser.AddParsedSubObject(__ctrl20);
            System.Web.UI.WebControls.HiddenField __ctrl21;
            __ctrl21 = this.@__BuildControlconfig_allowUpload();
            @__parser.AddParsedSubObject(__ctrl21);
            System.Web.UI.WebControls.HiddenField __ctrl22;
            __ctrl22 = this.@__BuildControlconfig_fileFilters();
            @__parser.AddParsedSubObject(__ctrl22);
            System.Web.UI.WebControls.HiddenField __ctrl23;
            __ctrl23 = this.@__BuildControlconfig_maxSingleUploadSize();
            @__parser.AddParsedSubObject(__ctrl23);
            System.Web.UI.WebControls.HiddenField __ctrl24;
            __ctrl24 = this.@__BuildControlconfig_fileListBox();
            @__parser.AddParsedSubObject(__ctrl24);
            System.Web.UI.WebControls.HiddenField __ctrl25;
            __ctrl25 = this.@__BuildControlconfig_watermarkImagesName();
            @__parser.AddParsedSubObject(__ctrl25);
            System.Web.UI.WebControls.HiddenField __ctrl26;
            __ctrl26 = this.@__BuildControlconfig_watermarkName();
            @__parser.AddParsedSubObject(__ctrl26);
            System.Web.UI.WebControls.HiddenField __ctrl27;
            __ctrl27 = this.@__BuildControlconfig_smallImagesType();
            @__parser.AddParsedSubObject(__ctrl27);
            System.Web.UI.WebControls.HiddenField __ctrl28;
            __ctrl28 = this.@__BuildControlconfig_smallImagesW();
            @__parser.AddParsedSubObject(__ctrl28);
            System.Web.UI.WebControls.HiddenField __ctrl29;
            __ctrl29 = this.@__BuildControlconfig_smallImagesH();
            @__parser.AddParsedSubObject(__ctrl29);
            System.Web.UI.WebControls.HiddenField __ctrl30;
            __ctrl30 = this.@__BuildControlconfig_type();
            @__parser.AddParsedSubObject(__ctrl30);
            System.Web.UI.WebControls.Button __ctrl31;
            __ctrl31 = this.@__BuildControlcanceloading();
            @__parser.AddParsedSubObject(__ctrl31);
            // The delegate replaces only the rendering of the form's contents. The form still
            // writes its own tag, and its children appear only where __RenderuploadFace calls
            // them.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderuploadFace));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the form's contents. An upload fieldset holds the path, picker and upload button,
        /// the file path with an insert button calling newFile(), the title, and the usage figures.
        /// A file-list fieldset holds the grid and the action buttons. After that come the hidden
        /// fields, a loading image with the cancel button, and a closing script.
        /// </summary>
        private void @__RenderuploadFace(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n        <table border=\"0\" align=center style=\"word-break:break-all\" width=\"100%\">\r\n            <tr>\r\n                <td colspan=\"3\" rowspan=\"3\">\r\n                    <fieldset><legend><span style=\"color: darkgray\"><span style=\"color: gray\">");
            @__w.Write(global::DotNetTextBox.ResourceManager.GetString("uploadface"));
            @__w.Write("</span>&nbsp;\r\n                    </span></legend>\r\n        ");
            @__w.Write(global::DotNetTextBox.ResourceManager.GetString("uploadpath"));
            @__w.Write("：");
            // Index 0 is the path label; each index below follows the order children were added in
            // __BuildControluploadFace.
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("<br />\r\n        ");
            @__w.Write(global::DotNetTextBox.ResourceManager.GetString("uploadfiles"));
            @__w.Write("：");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("<br />\r\n        ");
            @__w.Write(global::DotNetTextBox.ResourceManager.GetString("filepath"));
            @__w.Write("：");
            parameterContainer.Controls[3].RenderControl(@__w);
            // The insertFile button is plain HTML rather than a server control, so it posts
            // nothing back. The closing script relabels it by this id.
            @__w.Write("\r\n        <input language=\"javascript\" onclick=\"javascript:newFile()\" type=\"butto" +
                    "n\" value=\'");
            @__w.Write(global::DotNetTextBox.ResourceManager.GetString("insertfile"));
            @__w.Write("\' id=\"insertFile\" /><br />\r\n                        ");
            @__w.Write(global::DotNetTextBox.ResourceManager.GetString("filetitle"));
            @__w.Write("：");
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write("&nbsp;<br />\r\n                        [ ");
            @__w.Write(global::DotNetTextBox.ResourceManager.GetString("uploaduse"));
            @__w.Write("：");
            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write("，");
            @__w.Write(global::DotNetTextBox.ResourceManager.GetString("have"));
            @__w.Write("：");
            parameterContainer.Controls[6].RenderControl(@__w);
            @__w.Write(global::DotNetTextBox.ResourceManager.GetString("singlesize"));
            @__w.Write("：");
            parameterContainer.Controls[7].RenderControl(@__w);
            @__w.Write("\r\n                        ]</fieldset>\r\n                    <br /><field" +
                    "set style=\"text-align: center\"><legend><span style=\"color: darkgray\"><span style=\"" +
                    "color: gray\">");
            @__w.Write(global::DotNetTextBox.ResourceManager.GetString("filelist"));
            @__w.Write("</span>&nbsp;\r\n                    </span></legend>");
            // Index 8 is the File_List grid, followed by the controlmenu caption and the
            // select-all, delete and edit buttons at indices 9 to 11.
            parameterContainer.Controls[8].RenderControl(@__w);
            @__w.Write("</div><table width=\"100%\" border=\"0px\"><tr><td height=\"30\">\r\n    [");
            @__w.Write(global::DotNetTextBox.ResourceManager.GetString("controlmenu"));
            @__w.Write("]：");
            parameterContainer.Controls[9].RenderControl(@__w);
            @__w.Write("\r\n    ");
            parameterContainer.Controls[10].RenderControl(@__w);
            @__w.Write("&nbsp;");
            parameterContainer.Controls[11].RenderControl(@__w);
            // Find button: when is_ie is true it opens find.aspx as a 320 by 130 modal dialog,
            // otherwise it calls window.find().
            @__w.Write("\r\n    <input language=\"javascript\" onclick=\"if(is_ie){showModalDialog(\'find.as" +
                    "px\',this,\'dialogWidth:320px;dialogHeight:130px;status:0;scroll:no\');}else{window.fi" +
                    "nd();}\" type=\"button\" value=\"");
            @__w.Write(global::DotNetTextBox.ResourceManager.GetString("findfile"));
            @__w.Write("\" />\r\n    <input language=\"javascript\" onclick=\"window.close();\" type=\"button\" v" +
                    "alue=\"");
            @__w.Write(global::DotNetTextBox.ResourceManager.GetString("close"));
            @__w.Write("\" /></td>\r\n    <td align=\"right\">\r\n        <a href=\"http://www.editor-vendor.example\" " +
                    "target=_blank><img border=0px src=\"img/logo_S.png\" /></a></td>\r\n</tr></table>\r\n " +
                    "                       </fieldset>\r\n        ");
            // Indices 12 to 29 are the eighteen hidden configuration fields, written one per line.
            parameterContainer.Controls[12].RenderControl(@__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[13].RenderControl(@__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[14].RenderControl(@__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[15].RenderControl(@__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[16].RenderControl(@__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[17].RenderControl(@__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[18].RenderControl(@__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[19].RenderControl(@__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[20].RenderControl(@__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[21].RenderControl(@__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[22].RenderControl(@__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[23].RenderControl(@__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[24].RenderControl(@__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[25].RenderControl(@__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[26].RenderControl(@__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[27].RenderControl(@__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[28].RenderControl(@__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[29].RenderControl(@__w);
            @__w.Write("<br> <br><center><img src=\"../sysImages/access/upload.gif\" style=\"width:200px" +
                    "; height:11px; border:0\" alt=");
            @__w.Write(global::DotNetTextBox.ResourceManager.GetString("loading"));
            @__w.Write("</center>\r\n                        <br />\r\n                        <center>\r\n" +
                    "                            ");
            // Index 30 is canceloading, the last form child.
            parameterContainer.Controls[30].RenderControl(@__w);
            // The closing script comes after the form markup, so getElementById can already find
            // file_path, file_name and insertFile. Under is_ie it relabels insertFile with the mof
            // string only when dialogArguments is not null.
            @__w.Write("<br> <br>\r\n                        \r\n                   </center> </fieldset>\r\n  " +
                    "                  </td>\r\n            </tr>\r\n        </table>\r\n        \r\n<script" +
                    " type=\"text/javascript\">\r\n\r\nif(is_ie)\r\n{\r\nif (dialogArguments!=null)\r\n{\r\ndocument.getElementById(\"insertFile\").value=\'");
            @__w.Write(global::DotNetTextBox.ResourceManager.GetString("mof"));
            // Outside IE it greys the body. It then reads arr, which the page-level script from
            // __Render__control1 set earlier in the output. When arr[0] is not null, it copies
            // arr[0] into file_path and arr[1] into file_name and relabels insertFile.
            @__w.Write("\';\r\n}\r\n}\r\nelse\r\n{\r\ndocument.body.bgColor=\"#E0E0E0\";\r\nif(arr[0]!=null)\r\n{\r\n" +
                    "document.getElementById(\"file_path\").value=arr[0];\r\ndocument.getElementById(\"file_n" +
                    "ame\").value=arr[1];\r\ndocument.getElementById(\"insertFile\").value=\'");
            @__w.Write(global::DotNetTextBox.ResourceManager.GetString("mof"));
            @__w.Write("\';\r\n}\r\n}\r\n</script>      \r\n");
        }
        
        /// <summary>
        /// Builds the page's control tree. InitializeCulture is called before any control is
        /// created, the form then becomes the page's only child, and the page's own rendering is
        /// handed to __Render__control1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.system_dntb_uploadfile_aspx @__ctrl) {
            this.InitializeCulture();
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl1;
            __ctrl1 = this.@__BuildControluploadFace();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        /// <summary>
        /// Writes the page-level script, stylesheet link and body. The script sets type and sTitle
        /// from localized strings. Outside IE it stores window.opener.GetFile() in arr and switches
        /// the title to moffile when arr[0] is set. The title is then written with document.write,
        /// before the form is rendered as Controls[0].
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n<script type=\"text/javascript\">\r\nvar type=\"");
            @__w.Write(global::DotNetTextBox.ResourceManager.GetString("mof"));
            @__w.Write("\";\r\nvar arr=null;\r\nvar sTitle=\'");
            @__w.Write(global::DotNetTextBox.ResourceManager.GetString("insertfile"));
            @__w.Write("\';\r\nif(is_ie)\r\n{\r\nif (dialogArguments!=null)\r\nsTitle=\'");
            @__w.Write(global::DotNetTextBox.ResourceManager.GetString("moffile"));
            // arr = window.opener.GetFile() expects the opening window to define GetFile; the
            // closing script inside the form reads arr[0] and arr[1] from the same variable.
            @__w.Write("\';\r\n}\r\nelse\r\n{\r\narr=window.opener.GetFile();\r\nif(arr[0]!=null)\r\n{\r\nsTitle=\'");
            @__w.Write(global::DotNetTextBox.ResourceManager.GetString("moffile"));
            @__w.Write("\';\r\n}\r\nwindow.focus();\r\n}\r\ndocument.write(\"<TITLE>\" + sTitle + \"");
            @__w.Write("</TITLE>\");\r\n</script>\r\n<link href=\"stylesheet.css\" rel=\"stylesheet\" type=\"tex" +
                    "t/css\" />\r\n</head>\r\n<body topmargin=\"0\">\r\n    ");
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n</body>\r\n</html>");
        }
        
        /// <summary>
        /// Per-request setup before the page lifecycle runs. It does base initialization, then
        /// points at the shared string resource, builds the control tree, registers the file
        /// dependency, and finally calls ValidateInput.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Offset 0 into the string resource the first constructor loaded into the static
            // field.
            this.SetStringResourcePointer(global::ASP.system_dntb_uploadfile_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.system_dntb_uploadfile_aspx.@__fileDependencies);
            // Turns on request validation: later reads of Form, QueryString or Cookies that
            // contain markup-like input throw HttpRequestValidationException. The call comes after
            // tree building and before any posted data is read.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed number that the page framework uses to tie view state to this page type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1238823567;
        }
        
        /// <summary>
        /// Passes the request straight to the base page pipeline, which calls FrameworkInitialize
        /// and then runs the rest of the page lifecycle.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
