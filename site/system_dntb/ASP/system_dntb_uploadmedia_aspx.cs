/*
 * Builds and renders a media upload dialog whose server-side behaviour lives in the
 * DotNetTextBox.UpLoad base class. This class only creates the controls, wires their events to
 * base handlers, and writes the HTML around them. The first instance in the app domain loads the
 * shared markup resource and the dependency list into statics. Each request's FrameworkInitialize
 * then registers that resource, builds one form, and turns on request validation. The form holds
 * the upload inputs, usage labels, a GridView of files with edit templates, action buttons and
 * eighteen hidden configuration fields. Its render delegate writes localized text and renders each
 * child by position, so the build order and the render indices must stay in step.
 */
namespace ASP
{
    using DotNetTextBox;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    /// <summary>
    /// Page handler for the media upload dialog, with session state enabled through
    /// IRequiresSessionState. Only uploadFace is declared here, so the other control fields it
    /// fills, such as path, File_List and config_type, are inherited from UpLoad. Event handlers
    /// like UploadBtn_Click are reached through base and are not defined here.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class system_dntb_uploadmedia_aspx : DotNetTextBox.UpLoad, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// The single server form that owns every other server control on the page.
        /// __BuildControluploadFace assigns it, and the page-level render method reaches it as the
        /// page's first child.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlForm uploadFace;

                                /// <summary>
                                /// Typed access to the current request's profile. The cast throws
                                /// InvalidCastException if Context.Profile is some other profile
                                /// type, and yields null if the context has no profile.
                                /// </summary>
                                protected new System.Web.Profile.DefaultProfile Profile
                                {
                                        get
                                        {
                                                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
                                        }
                                }

                                /// <summary>
                                /// Hides the inherited property with a direct read from the current
                                /// HttpContext, typed as the plain HttpApplication.
                                /// </summary>
                                protected new System.Web.HttpApplication ApplicationInstance
                                {
                                        get
                                        {
                                                return this.Context.ApplicationInstance;
                                        }
                                }
        
        /// <summary>
        /// Static flag shared by all instances of this page in the app domain. It is set after the
        /// first constructor has filled the two statics below, so later instances skip that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's stored markup block returned by ReadStringResource. FrameworkInitialize
        /// must pass it to SetStringResourcePointer before any WriteUTF8ResourceString call in the
        /// render methods can copy from it.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped form of the file dependency list. It holds one entry, the .aspx itself, and is
        /// attached to every instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Sets the page's virtual path, fills the shared statics on first use, and raises the
        /// script timeout for this request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public system_dntb_uploadmedia_aspx() {
            // The page reports this app-relative path, and ASP.NET resolves relative URLs for the
            // page against it.
            this.AppRelativeVirtualPath = "~/system_dntb/uploadMedia.aspx";
            // Only the first construction in the app domain enters this block. Later instances
            // reuse the static resource and dependency objects as they are.
            if ((global::ASP.system_dntb_uploadmedia_aspx.@__initialized == false)) {
                global::ASP.system_dntb_uploadmedia_aspx.@__stringResource = this.ReadStringResource();
                string[] dependencies;
                dependencies = new string[1];
                dependencies[0] = "~/system_dntb/uploadMedia.aspx";
                // Converts the plain path array into the wrapped form that
                // AddWrappedFileDependencies accepts later.
                global::ASP.system_dntb_uploadmedia_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.system_dntb_uploadmedia_aspx.@__initialized = true;
            }
            // ScriptTimeout is counted in seconds. Every request to this page gets this very large
            // limit, so a long upload post is not cut off by the usual timeout.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Creates the path label that shows the upload directory, rendered at position 0 next to
        /// the localized "uploadpath" text. Its Text is not set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlpath() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.path = @__ctrl;
            // The theme skin is applied before the explicit settings below, so ID and ForeColor
            // set afterwards take priority over anything the skin sets.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "path";
            @__ctrl.ForeColor = global::System.Drawing.Color.Black;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the file picker, rendered at position 1 after the "uploadfiles" label, at 388 by
        /// 21 pixels with a 10-point font.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.FileUpload @__BuildControlFileUpload1() {
            global::System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.FileUpload();
            this.FileUpload1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "FileUpload1";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(388D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(21D, global::System.Web.UI.WebControls.UnitType.Pixel);
            // Tab index 2 places it after file_path, which has tab index 1, in keyboard order.
            // This holds even though file_path is rendered later, at position 3.
            @__ctrl.TabIndex = ((short)(2));
            @__ctrl.Font.Size = new global::System.Web.UI.WebControls.FontUnit(new global::System.Web.UI.WebControls.Unit(10D, global::System.Web.UI.WebControls.UnitType.Point));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the upload button at position 2. Its ID is uploadBtn, and it is stored in the
        /// inherited uploadBtn field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControluploadBtn() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.uploadBtn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "uploadBtn";
            // The browser runs the client function loading() before the form posts. The
            // server-side Click then runs base.UploadBtn_Click.
            @__ctrl.OnClientClick = "loading()";
            // Removing the handler before adding it leaves exactly one subscription to
            // UploadBtn_Click. On a freshly created button the removal does nothing.
            @__ctrl.Click -= new System.EventHandler(base.UploadBtn_Click);
            @__ctrl.Click += new System.EventHandler(base.UploadBtn_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the 316-pixel text box at position 3, shown after the localized "filepath"
        /// label. Its tab index 1 makes it the first stop in keyboard order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlfile_path() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.file_path = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "file_path";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(316D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.TabIndex = ((short)(1));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the red label at position 4, written after the "uploaduse" text inside the
        /// square brackets.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControluseSpace() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.useSpace = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "useSpace";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the red label at position 5, written after the "have" text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlspace() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.space = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "space";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the red label at position 6, written after the "singlesize" text and before the
        /// closing bracket of the usage line.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlmaxSingleUploadSize() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.maxSingleUploadSize = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "maxSingleUploadSize";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the header check box of the file list's first column. It is not stored in a page
        /// field, so code reaches it only through the GridView header row. Its ID "checkall" is
        /// unique within that row's naming container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control5() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "checkall";
            // AutoPostBack submits the form as soon as the box is ticked or cleared. The
            // CheckedChanged event then runs base.checkAll on the server.
            @__ctrl.AutoPostBack = true;
            // The caption is set during data binding, so it appears only when the GridView binds
            // and creates its header row.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control5);
            @__ctrl.CheckedChanged -= new System.EventHandler(base.checkAll);
            @__ctrl.CheckedChanged += new System.EventHandler(base.checkAll);
            return @__ctrl;
        }
        
        /// <summary>
        /// Data-binding handler for the header check box. It sets the caption to the localized
        /// "selectall" string each time the header row binds, using the current culture for the
        /// conversion.
        /// </summary>
        public void __DataBinding__control5(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox Target;
            Target = ((System.Web.UI.WebControls.CheckBox)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            
            Target.Text = System.Convert.ToString(DotNetTextBox.ResourceManager.GetString("selectall"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Fills the header template container with a whitespace literal, the checkall box, and
        /// another whitespace literal. GridView calls it once each time it instantiates the header.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl1 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n         "));
        }
        
        /// <summary>
        /// Creates the per-row "check" box. Each row gets its own copy, and the row's naming
        /// container keeps the IDs apart. It has no AutoPostBack or event handler, so its state
        /// reaches the server only with the next post back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control7() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "check";
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template body for the first column. Each data row gets whitespace, a fresh "check"
        /// box, and whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                   "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl1 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        /// <summary>
        /// Item cell style for the check-box column: centred and 55 pixels wide.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(55D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Builds the first column, which has a select-all box in the header and a selection box in
        /// each row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control3() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            // The header uses a plain compiled template because nothing in it binds two ways.
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control4));
            // The null extract method means this column gives no field values back to the GridView
            // on update.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6), null);
            // Applies centring and the 55-pixel width to this column's item cells only. The header
            // cell keeps the grid-wide header style.
            this.@__BuildControl__control8(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the 100-pixel "editName" text box, which appears only in the row being edited
        /// and starts with the file's current Name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control11() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "editName";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control11);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies the Name property of the row's data item into the edit box. DataBinder.Eval reads
        /// it by reflection, so an item with Name "clip.mp3" yields the text "clip.mp3". A data
        /// item without a Name property makes Eval throw.
        /// </summary>
        public void __DataBinding__control11(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox Target;
            Target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            
            Target.Text = System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "Name"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Creates the row's confirm button. CommandName "Update" makes GridView raise RowUpdating,
        /// which is wired to base.File_List_RowUpdating. It shares the ID "editBtn" with the
        /// page-level button, but it lives inside the row's naming container, so their client IDs
        /// differ.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControl__control12() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "editBtn";
            @__ctrl.CommandName = "Update";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control12);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binding handler for the row's confirm button. It puts the file's current Name into
        /// CommandArgument, so the old name arrives with the click while editName carries the new
        /// one. The caption comes from the localized "edit" string.
        /// </summary>
        public void __DataBinding__control12(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Button Target;
            Target = ((System.Web.UI.WebControls.Button)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            
            Target.CommandArgument = System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "Name"), System.Globalization.CultureInfo.CurrentCulture);
            Target.Text = System.Convert.ToString(DotNetTextBox.ResourceManager.GetString("edit"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Creates the row's cancel button. CommandName "Cancel" makes GridView raise
        /// RowCancelingEdit, which is wired to base.File_List_RowCancelingEdit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControl__control13() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Cancel";
            @__ctrl.CommandName = "Cancel";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control13);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the cancel button's caption from the localized "cancel" string each time the edit
        /// row binds.
        /// </summary>
        public void __DataBinding__control13(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Button Target;
            Target = ((System.Web.UI.WebControls.Button)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            
            Target.Text = System.Convert.ToString(DotNetTextBox.ResourceManager.GetString("cancel"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Edit template layout for the name column: the editName box, a space, the update button,
        /// a space, and the cancel button, framed by whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" "));
            global::System.Web.UI.WebControls.Button @__ctrl2 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" "));
            global::System.Web.UI.WebControls.Button @__ctrl3 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
        }
        
        /// <summary>
        /// Creates the per-row name label, styled as a link: a pointer cursor, long names wrapping,
        /// and an underline while the mouse is over it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control15() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ListID";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "cursor:pointer; word-break:break-all");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onmouseover", "this.style.textDecoration=\'underline\'");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onmouseout", "this.style.textDecoration=\'none\'");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control15);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binding handler for the name label. The one file name is encoded two ways for two
        /// contexts. Text is HTML-encoded, so a name like a&lt;b&gt;.mp3 shows as literal text and
        /// not as markup. Inside the single-quoted JavaScript argument of add(...),
        /// JavaScriptStringEncode escapes quotes and backslashes, so they cannot end the string
        /// early.
        /// </summary>
        public void __DataBinding__control15(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label Target;
            Target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            
            string fileName = System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "Name"), System.Globalization.CultureInfo.CurrentCulture);
            Target.Text = System.Web.HttpUtility.HtmlEncode(fileName);
            ((System.Web.UI.IAttributeAccessor)(Target)).SetAttribute("onclick", "javascript:add(\'" + System.Web.HttpUtility.JavaScriptStringEncode(fileName) 
                            + "\')");
        }
        
        /// <summary>
        /// Normal-row template for the name column: whitespace, the clickable ListID label, and
        /// whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control14(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
        }
        
        /// <summary>
        /// Builds the second column. Rows show the clickable name label, and the row whose index
        /// equals File_List.EditIndex shows the edit box and buttons. Both templates use null
        /// extract methods, so no values are pulled back from them automatically.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control9() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control10), null);
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control14), null);
            return @__ctrl;
        }
        
        /// <summary>
        /// Item style for the date column: centred and 25 percent of the grid width.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control17(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(25D, global::System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        /// <summary>
        /// Builds the read-only column bound to creationtime. "{0:D}" applies the current culture's
        /// long date pattern. HtmlEncode is off because with encoding on, BoundField turns the
        /// value into encoded text before formatting, and the date pattern would then have no
        /// effect.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control16() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "creationtime";
            // ReadOnly keeps this column as plain text in the edit row, so no input is rendered
            // for it.
            @__ctrl.ReadOnly = true;
            @__ctrl.HtmlEncode = false;
            @__ctrl.DataFormatString = "{0:D}";
            this.@__BuildControl__control17(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Item style for the size column: centred and 25 percent wide, the same as the date
        /// column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control19(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(25D, global::System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        /// <summary>
        /// Builds the read-only column bound to Length. With a comma group separator, 1234567
        /// renders as "1,234,567 Bytes". Because # placeholders drop a zero value, a length of 0
        /// renders as " Bytes". The grouping character follows the current culture.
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
        /// Adds the four columns in display order: selection, name, creation time, size. Changing
        /// the order of these Add calls changes the column order on screen.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            global::System.Web.UI.WebControls.TemplateField @__ctrl1 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.TemplateField @__ctrl2 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.BoundField @__ctrl3 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.BoundField @__ctrl4 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Header cell style for the grid: bold, system window-text on control colour, a 1-pixel
        /// border, centred. It is applied after the direct HeaderStyle settings in
        /// __BuildControlFile_List, so any value set here replaces the earlier one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control20(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = global::System.Drawing.SystemColors.WindowText;
            @__ctrl.BackColor = global::System.Drawing.SystemColors.Control;
            @__ctrl.BorderWidth = new global::System.Web.UI.WebControls.Unit(1D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// Creates the file list grid at position 7, spanning the full width with a 1-pixel border.
        /// The rows come from whatever data source is bound to it. The only grid events wired here
        /// are RowCancelingEdit and RowUpdating, raised by the template buttons' Cancel and Update
        /// commands.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView @__BuildControlFile_List() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            this.File_List = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "File_List";
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            // With automatic columns off, only the four columns added by __BuildControl__control2
            // appear, whatever properties the bound items have.
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.HeaderStyle.BackColor = global::System.Drawing.SystemColors.Control;
            @__ctrl.HeaderStyle.ForeColor = global::System.Drawing.SystemColors.WindowText;
            @__ctrl.HeaderStyle.Font.Bold = true;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.BorderWidth = new global::System.Web.UI.WebControls.Unit(1D, global::System.Web.UI.WebControls.UnitType.Pixel);
            // Columns are added before the header style is applied, and the event handlers are
            // attached last. This order matters only for the style override noted in
            // __BuildControl__control20.
            this.@__BuildControl__control2(@__ctrl.Columns);
            this.@__BuildControl__control20(@__ctrl.HeaderStyle);
            @__ctrl.RowCancelingEdit -= new System.Web.UI.WebControls.GridViewCancelEditEventHandler(base.File_List_RowCancelingEdit);
            @__ctrl.RowCancelingEdit += new System.Web.UI.WebControls.GridViewCancelEditEventHandler(base.File_List_RowCancelingEdit);
            @__ctrl.RowUpdating -= new System.Web.UI.WebControls.GridViewUpdateEventHandler(base.File_List_RowUpdating);
            @__ctrl.RowUpdating += new System.Web.UI.WebControls.GridViewUpdateEventHandler(base.File_List_RowUpdating);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the dashed-border button at position 8, written after the localized
        /// "controlmenu" label. Its Click runs base.selectAllBtn_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlselectAllBtn() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.selectAllBtn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "selectAllBtn";
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Dashed;
            @__ctrl.Click -= new System.EventHandler(base.selectAllBtn_Click);
            @__ctrl.Click += new System.EventHandler(base.selectAllBtn_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the dashed-border button at position 9. Its Click runs base.deleteBtn_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControldeleteBtn() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.deleteBtn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "deleteBtn";
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Dashed;
            @__ctrl.Click -= new System.EventHandler(base.deleteBtn_Click);
            @__ctrl.Click += new System.EventHandler(base.deleteBtn_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the page-level dashed-border button at position 10, separated from the previous
        /// one by a non-breaking space. Its Click runs base.editBtn_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControleditBtn() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.editBtn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "editBtn";
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Dashed;
            @__ctrl.Click -= new System.EventHandler(base.editBtn_Click);
            @__ctrl.Click += new System.EventHandler(base.editBtn_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// First of the eighteen hidden configuration fields, rendered at positions 11 to 28 in
        /// build order. Because they are form fields, any value put in them travels with every post
        /// back of the form. This one is at position 11.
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
        /// Hidden field at position 12. It starts with no value in this build step.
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
        /// Hidden field at position 13.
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
        /// Hidden field at position 14.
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
        /// Hidden field at position 15.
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
        /// Hidden field at position 16.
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
        /// Hidden field at position 17.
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
        /// Hidden field at position 18.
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
        /// Hidden field at position 19.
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
        /// Hidden field at position 20.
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
        /// Hidden field at position 21. It is separate from the visible maxSingleUploadSize label
        /// at position 6.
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
        /// Hidden field at position 22.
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
        /// Hidden field at position 23.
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
        /// Hidden field at position 24.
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
        /// Hidden field at position 25.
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
        /// Hidden field at position 26.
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
        /// Hidden field at position 27.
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
        /// Last hidden field, at position 28, and the only one given a value in this build step.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlconfig_type() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.config_type = @__ctrl;
            @__ctrl.ID = "config_type";
            // Fixes the type to "Media" for this page, so the value posts back as "Media" unless
            // something changes it before rendering.
            @__ctrl.Value = "Media";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the button at position 29, rendered inside the loading section after the
        /// "loading" text. It has no server Click handler wired here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlcanceloading() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.canceloading = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "canceloading";
            // Adds the raw style attribute directly, with dashed borders on all four sides. The
            // embedded line break and spaces are part of the attribute value.
            @__ctrl.Attributes.Add("Style", "border-top-style: dashed; border-right-style: dashed;\r\n                     " +
                        "           border-left-style: dashed; border-bottom-style: dashed");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form and adds its thirty children. The order of the AddParsedSubObject calls
        /// defines Controls[0] to Controls[29], which __RenderuploadFace uses. No literal controls
        /// sit between them, because the render delegate writes all text itself. Inserting,
        /// removing or reordering a child shifts every later index and makes the renderer output
        /// the wrong control, or throw if an index runs past the end.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControluploadFace() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.uploadFace = @__ctrl;
            @__ctrl.ID = "uploadFace";
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControlpath();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.FileUpload @__ctrl2 = this.@__BuildControlFileUpload1();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.Button @__ctrl3 = this.@__BuildControluploadBtn();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.TextBox @__ctrl4 = this.@__BuildControlfile_path();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.WebControls.Label @__ctrl5 = this.@__BuildControluseSpace();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControlspace();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.WebControls.Label @__ctrl7 = this.@__BuildControlmaxSingleUploadSize();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.WebControls.GridView @__ctrl8 = this.@__BuildControlFile_List();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.WebControls.Button @__ctrl9 = this.@__BuildControlselectAllBtn();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.WebControls.Button @__ctrl10 = this.@__BuildControldeleteBtn();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.WebControls.Button @__ctrl11 = this.@__BuildControleditBtn();
            @__parser.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.WebControls.HiddenField @__ctrl12 = this.@__BuildControlconfig_watermark();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.WebControls.HiddenField @__ctrl13 = this.@__BuildControlconfig_watermarkText();
            @__parser.AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.WebControls.HiddenField @__ctrl14 = this.@__BuildControlconfig_watermarkImages();
            @__parser.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.WebControls.HiddenField @__ctrl15 = this.@__BuildControlconfig_watermarkImages_path();
            @__parser.AddParsedSubObject(@__ctrl15);
            global::System.Web.UI.WebControls.HiddenField @__ctrl16 = this.@__BuildControlconfig_smallImages();
            @__parser.AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.WebControls.HiddenField @__ctrl17 = this.@__BuildControlconfig_smallImagesName();
            @__parser.AddParsedSubObject(@__ctrl17);
            global::System.Web.UI.WebControls.HiddenField @__ctrl18 = this.@__BuildControlconfig_maxAllUploadSize();
            @__parser.AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.WebControls.HiddenField @__ctrl19 = this.@__BuildControlconfig_autoname();
            @__parser.AddParsedSubObject(@__ctrl19);
            global::System.Web.UI.WebControls.HiddenField @__ctrl20 = this.@__BuildControlconfig_allowUpload();
            @__parser.AddParsedSubObject(@__ctrl20);
            global::System.Web.UI.WebControls.HiddenField @__ctrl21 = this.@__BuildControlconfig_fileFilters();
            @__parser.AddParsedSubObject(@__ctrl21);
            global::System.Web.UI.WebControls.HiddenField @__ctrl22 = this.@__BuildControlconfig_maxSingleUploadSize();
            @__parser.AddParsedSubObject(@__ctrl22);
            global::System.Web.UI.WebControls.HiddenField @__ctrl23 = this.@__BuildControlconfig_fileListBox();
            @__parser.AddParsedSubObject(@__ctrl23);
            global::System.Web.UI.WebControls.HiddenField @__ctrl24 = this.@__BuildControlconfig_watermarkImagesName();
            @__parser.AddParsedSubObject(@__ctrl24);
            global::System.Web.UI.WebControls.HiddenField @__ctrl25 = this.@__BuildControlconfig_watermarkName();
            @__parser.AddParsedSubObject(@__ctrl25);
            global::System.Web.UI.WebControls.HiddenField @__ctrl26 = this.@__BuildControlconfig_smallImagesType();
            @__parser.AddParsedSubObject(@__ctrl26);
            global::System.Web.UI.WebControls.HiddenField @__ctrl27 = this.@__BuildControlconfig_smallImagesW();
            @__parser.AddParsedSubObject(@__ctrl27);
            global::System.Web.UI.WebControls.HiddenField @__ctrl28 = this.@__BuildControlconfig_smallImagesH();
            @__parser.AddParsedSubObject(@__ctrl28);
            global::System.Web.UI.WebControls.HiddenField @__ctrl29 = this.@__BuildControlconfig_type();
            @__parser.AddParsedSubObject(@__ctrl29);
            global::System.Web.UI.WebControls.Button @__ctrl30 = this.@__BuildControlcanceloading();
            @__parser.AddParsedSubObject(@__ctrl30);
            // Hands child rendering to __RenderuploadFace. The form still writes its own form tag
            // and state fields around whatever the delegate writes.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderuploadFace));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the dialog body. The HTML table and fieldsets, the localized captions from
        /// DotNetTextBox.ResourceManager, and the form's children are interleaved, with each child
        /// fetched by its fixed index. The resulting order on screen is upload path, picker and
        /// button, file path with insert button, usage line, file list, media options, action
        /// buttons, hidden fields, and the loading block.
        /// </summary>
        private void @__RenderuploadFace(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n        "
                        + "<table border=\"0\" align=center style=\"word-break:break-all\" width=\"100%\">\r\n          " +
                        "  <tr>\r\n                <td colspan=\"3\" rowspan=\"3\">\r\n                    <fieldset" +
                        "><legend><span style=\"color: darkgray\"><span style=\"color: gray\">");
            
            // Captions are looked up by key at render time, so they follow the culture set by
            // InitializeCulture for this request.
            @__w.Write(DotNetTextBox.ResourceManager.GetString("uploadface"));
            @__w.Write("</span>&nbsp;\r\n                    </span></legend>\r\n        ");
    @__w.Write(DotNetTextBox.ResourceManager.GetString("uploadpath"));
            
            @__w.Write("：");
            // Controls[0] is the path label.
            parameterContainer.Controls[0].RenderControl(__w);
            
            @__w.Write("<br />\r\n        ");
    @__w.Write(DotNetTextBox.ResourceManager.GetString("uploadfiles"));
            
            @__w.Write("：");
            // Controls[1] is the file picker, and Controls[2] below is the upload button.
            parameterContainer.Controls[1].RenderControl(__w);
            
            @__w.Write("\r\n        ");
            parameterContainer.Controls[2].RenderControl(__w);
            
            @__w.Write("<br />\r\n        ");
    @__w.Write(DotNetTextBox.ResourceManager.GetString("filepath"));
            
            @__w.Write("：");
            // Controls[3] is the file_path text box.
            parameterContainer.Controls[3].RenderControl(__w);
            
            // The insert button is plain HTML, not a server control, so clicking it calls the
            // client function newMedia() and does not post the form.
            @__w.Write("<input language=\"javascript\" name=\"insertFile\" onclick=\"javascript:newMedia()\" type=\"bu" +
                        "tton\" value=\'");
            @__w.Write(DotNetTextBox.ResourceManager.GetString("insertmedia"));
            
            @__w.Write("\'  id=\"insert\" /><br /> \r\n                        [ ");
    @__w.Write(DotNetTextBox.ResourceManager.GetString("uploaduse"));
            
            @__w.Write("：");
            // Controls[4], [5] and [6] are the three red labels of the usage line, each after its
            // localized caption.
            parameterContainer.Controls[4].RenderControl(__w);
            
            @__w.Write("，");
    @__w.Write(DotNetTextBox.ResourceManager.GetString("have"));
            
            @__w.Write("：");
            parameterContainer.Controls[5].RenderControl(__w);
            
      @__w.Write(DotNetTextBox.ResourceManager.GetString("singlesize"));
            
            @__w.Write("：");
            parameterContainer.Controls[6].RenderControl(__w);
            
            @__w.Write("\r\n                        ]</fieldset>\r\n                    <fieldset style=\"text-" +
                        "align: center\"><legend><span style=\"color: darkgray\"><span style=\"color: gray\">");
    @__w.Write(DotNetTextBox.ResourceManager.GetString("filelist"));

            // Copies a stored block of fixed markup from the shared string resource registered in
            // FrameworkInitialize.
            base.WriteUTF8ResourceString(@__w, 4607, 300, true);

            // Controls[7] is the file list grid. The literal that follows closes a div and starts
            // the options table.
            parameterContainer.Controls[7].RenderControl(__w);
            @__w.Write("</div><table width=\"100%\" border=\"0px\">" +
                    "<tr><td height=\"40\">\r\n    ");
    @__w.Write(DotNetTextBox.ResourceManager.GetString("width"));
            @__w.Write("：");
            // Width, height, volume and loop are plain HTML inputs with defaults of 300, 200, 90
            // and checked. The server never creates controls for them.
            @__w.Write("<input id=\"mediaWidth\" maxlength=\"10\" style=\"width: 45px\" type=\"text\" value=\"300\" />" +
                        "px\r\n    &nbsp;");
    @__w.Write(DotNetTextBox.ResourceManager.GetString("height"));
            @__w.Write("：");
            @__w.Write("<input\r\n        id=\"mediaHeight\" maxlength=\"10\" style=\"width: 45px\" type=\"text\" val" +
                        "ue=\"200\" />px\r\n    &nbsp;\r\n    ");
    @__w.Write(DotNetTextBox.ResourceManager.GetString("volume"));
            @__w.Write("：");
            @__w.Write("<input id=\"vol\" maxlength=\"100\" style=\"width: 30px\" type=\"text\" size=\"\" value=\"90" +
                        "\" />%&nbsp;<input id=\"loop\" type=\"checkbox\" checked=\"CHECKED\" />");
            @__w.Write(DotNetTextBox.ResourceManager.GetString("loop"));
            @__w.Write("<br />\r\n    [");
    @__w.Write(DotNetTextBox.ResourceManager.GetString("controlmenu"));
            @__w.Write("]：");
            // Controls[8], [9] and [10] are the three dashed action buttons.
            parameterContainer.Controls[8].RenderControl(__w);
                        
            @__w.Write("\r\n                        ");
     parameterContainer.Controls[9].RenderControl(__w);
            
            @__w.Write("&nbsp;");
            parameterContainer.Controls[10].RenderControl(__w);
            
            // The find button opens find.aspx as a modal dialog when the client-side is_ie flag is
            // true, and otherwise calls the browser's window.find(). is_ie must be defined by the
            // page's script.
            @__w.Write("\r\n    <input language=\"javascript\" onclick=\"if(is_ie){showModalDialog(\'find.aspx\'" +
                        ",this,\'dialogWidth:320px;dialogHeight:130px;status:0;scroll:no\');}else{window.fin" +
                        "d();}\"\r\n                            type=\"button\" value=\'");
            @__w.Write(DotNetTextBox.ResourceManager.GetString("findfile"));
            
            // The close button only closes the browser window on the client.
            @__w.Write("\' />\r\n    <input language=\"javascript\" onclick=\"window.close();\" type=\"button\" va" +
                        "lue=\"");
              @__w.Write(DotNetTextBox.ResourceManager.GetString("close"));
            
            @__w.Write("\" /></td>\r\n    <td align=\"right\">\r\n        <a href=\"http://www.aspxcn.com.cn\" ta" +
                        "rget=_blank><img border=0px src=\"img/logo_S.png\" />" +
                        "</a></td>\r\n</tr></table>\r\n                        </fieldset>\r\n        ");
            // Controls[11] to [28] are the hidden configuration fields, one per line in build
            // order.
            parameterContainer.Controls[11].RenderControl(__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[12].RenderControl(__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[13].RenderControl(__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[14].RenderControl(__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[15].RenderControl(__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[16].RenderControl(__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[17].RenderControl(__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[18].RenderControl(__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[19].RenderControl(__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[20].RenderControl(__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[21].RenderControl(__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[22].RenderControl(__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[23].RenderControl(__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[24].RenderControl(__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[25].RenderControl(__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[26].RenderControl(__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[27].RenderControl(__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[28].RenderControl(__w);

            // Copies another stored markup block, then the localized "loading" text, which opens
            // the loading section.
            base.WriteUTF8ResourceString(@__w, 4907, 543, true);
            @__w.Write(DotNetTextBox.ResourceManager.GetString("loading"));
            @__w.Write("</center>\r\n                        <br />\r\n                        <center>\r\n   " +
                        "                         ");
                       // Controls[29] is the canceloading button inside the loading section.
                       parameterContainer.Controls[29].RenderControl(__w);

            // Copies the final stored markup block, which ends the form's content.
            base.WriteUTF8ResourceString(@__w, 5450, 693, true);
        }
        
        /// <summary>
        /// Builds the page's control tree: the culture first, then the single form as the page's
        /// only parsed child, then the page-level render delegate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.system_dntb_uploadmedia_aspx @__ctrl) {

// The culture is initialized before any control is created or any localized string is read, so
// every later ResourceManager lookup in this request sees it.
this.InitializeCulture();

            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControluploadFace();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // Page rendering goes through __Render__control1, which expects the form at
            // Controls[0].
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        /// <summary>
        /// Writes the outer HTML document: the head and the localized title, a stored markup block,
        /// the form as Controls[0], and the closing body and html tags.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {

            // The meta tag declares gb2312 as the charset, which is the only charset this page
            // states in its markup.
            @__w.Write("\r\n<html>\r\n<head>\r\n<meta http-equiv=\"Content-Type\" content=\"text/html; charset=g" +
                    "b2312\">\r\n<title>");
    @__w.Write(DotNetTextBox.ResourceManager.GetString("insertmediatitle"));
            
            // Copies the stored block that follows the title text, taken from the string resource
            // registered in FrameworkInitialize.
            base.WriteUTF8ResourceString(@__w, 6143, 3709, true);

parameterContainer.Controls[0].RenderControl(__w);

            @__w.Write("\r\n</body>\r\n</html>");
        }
        
        /// <summary>
        /// Runs once per request before the page lifecycle. The string resource pointer is set
        /// first because the render methods copy from it. The tree is built next, dependencies are
        /// attached, and request validation is enabled last.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            base.SetStringResourcePointer(global::ASP.system_dntb_uploadmedia_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            base.AddWrappedFileDependencies(global::ASP.system_dntb_uploadmedia_aspx.@__fileDependencies);
            // Turns on request validation, so form, query string and cookie values are checked for
            // dangerous content when they are first read. Reading one that fails raises
            // HttpRequestValidationException.
            base.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed value that identifies this page type, the same for every instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1057091621;
        }
        
        /// <summary>
        /// Passes the request straight to the base class, which runs the whole page lifecycle,
        /// including FrameworkInitialize and rendering.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
