/*
 * Builds and renders a web page for uploading images, listing the files already there, and
 * inserting or changing an image in the window that opened it. The constructor caches a string
 * resource and a file dependency in static fields on first use. FrameworkInitialize then points
 * the page at that resource and builds the control tree: one server form that holds 36 child
 * controls in a fixed order. Two render delegates write the page. __Render__control1 writes the
 * outer HTML shell and script, and __RenderuploadFace writes the form body. The form body places
 * each child by its position in the form's Controls collection, so the order the controls are
 * added and the render indices must stay in step.
 */
namespace ASP {
    
    
    /// <summary>
    /// Page class for the virtual path "~/system_dntb/uploadImg.aspx", built on
    /// DotNetTextBox.UpLoad. The class declares only the uploadFace field, so every other control
    /// field it assigns (path, FileUpload1, File_List, the config_* fields and so on) and every
    /// event handler it wires up is inherited from that base class. IRequiresSessionState gives the
    /// page read-write access to session state.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class system_dntb_uploadimg_aspx : DotNetTextBox.UpLoad, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// The page's only server form. __BuildControluploadFace assigns it, and __Render__control1
        /// renders it as Controls[0] of the page.
        /// </summary>
        protected System.Web.UI.HtmlControls.HtmlForm uploadFace;
        
        /// <summary>
        /// Shared by all instances. It is false until the first constructor call has filled
        /// __stringResource and __fileDependencies, and from then on it stops later instances from
        /// redoing that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's string resource, read once by ReadStringResource. FrameworkInitialize
        /// hands it to SetStringResourcePointer at offset 0, and every WriteUTF8ResourceString call
        /// then reads a byte range of it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the one dependency path, the page's own .aspx file.
        /// AddWrappedFileDependencies registers it on each request in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Sets the page's virtual path, fills the static caches if no earlier instance has done
        /// so, and raises the script timeout. This runs before FrameworkInitialize, which depends
        /// on both static caches being set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public system_dntb_uploadimg_aspx()  {
            // Set before ReadStringResource and the dependency wrapping, which run next on the
            // first instance and work from this page's path.
            this.AppRelativeVirtualPath = "~/system_dntb/uploadImg.aspx";
            // There is no lock, so this check only skips the work once some instance has finished
            // it. Two first requests at the same moment may each read the resource, and each then
            // writes the same kind of value.
            if ((system_dntb_uploadimg_aspx.@__initialized == false)) {
                system_dntb_uploadimg_aspx.@__stringResource = this.ReadStringResource();
                string[] dependencies;
                dependencies = new System.String[1];
                dependencies[0] = "~/system_dntb/uploadImg.aspx";
                // The array has exactly one entry, the page's own file, so the dependency set that
                // FrameworkInitialize adds on each request names only uploadImg.aspx.
                system_dntb_uploadimg_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                system_dntb_uploadimg_aspx.@__initialized = true;
            }
            // Server.ScriptTimeout is in seconds. 30000000 seconds is 30000000 / 86400, about 347
            // days, so a long image upload is not cut off by the request timeout.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Typed view of the current user's profile. The cast throws InvalidCastException if
        /// Context.Profile is not a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returns the HttpApplication serving the current request, read fresh from Context on
        /// every access.
        /// </summary>
        protected System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }

        /// <summary>
        /// Creates the "path" label, stores it in the inherited path field and applies the page's
        /// skin. __RenderuploadFace renders it as Controls[0] of the form, right after the
        /// "uploadpath" caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlpath() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.path = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "path";
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            return @__ctrl;
        }

        /// <summary>
        /// Creates the file picker, 388 by 21 pixels with a 10 point font, and stores it in
        /// FileUpload1. It is form child 1, shown after the "uploadimages" caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.FileUpload @__BuildControlFileUpload1() {
            System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.FileUpload();
            this.FileUpload1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "FileUpload1";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(388);
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(21);
            // TabIndex 2 puts the file picker after file_path, which has TabIndex 1, in keyboard
            // order.
            @__ctrl.TabIndex = ((short)(2));
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Point(10);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the upload button (form child 2). A click posts back and runs the inherited
        /// UploadBtn_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControluploadBtn() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.uploadBtn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "uploadBtn";
            // loading() runs in the browser before the postback. Its result is not returned from
            // the handler text, so it cannot cancel the submit.
            @__ctrl.OnClientClick = "loading()";
            @__ctrl.Click += new System.EventHandler(this.UploadBtn_Click);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControlremoteurl() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.remoteurl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "remoteurl";
            // A control with Visible false renders no markup at all, so this box is absent from
            // the page until server code sets it visible.
            @__ctrl.Visible = false;
            @__ctrl.Text = "http://";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(350);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the remote upload button (form child 4). Like remoteurl it starts hidden, and
        /// its click calls loading() in the browser and then remoteupload_Click on the server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlremoteupload() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.remoteupload = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "remoteupload";
            @__ctrl.Visible = false;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(49);
            @__ctrl.OnClientClick = "loading()";
            @__ctrl.Click += new System.EventHandler(this.remoteupload_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the file_path box (form child 5), rendered after the "filepath" caption and
        /// before the client-side insertImg button, which calls newImages().
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControlfile_path() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.file_path = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "file_path";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(316);
            @__ctrl.TabIndex = ((short)(1));
            return @__ctrl;
        }

        /// <summary>
        /// First radio item, value "local", selected by default. No Text is set, and a ListItem
        /// with null Text shows its Value, so it displays "local".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control3() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Selected = true;
            @__ctrl.Value = "local";
            return @__ctrl;
        }

        /// <summary>
        /// Second radio item, value "remote". It starts unselected and also displays its Value as
        /// its text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control4() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "remote";
            return @__ctrl;
        }

        /// <summary>
        /// Fills the radio list's item collection with "local" then "remote". Index 0 is therefore
        /// the default selected item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Creates RadioButtonList1 (form child 6), which switches between local and remote upload.
        /// Its items are laid out side by side.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButtonList @__BuildControlRadioButtonList1() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.RadioButtonList1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RadioButtonList1";
            // AutoPostBack makes the browser post the form as soon as the selection changes. On
            // that postback the inherited RadioButtonList1_SelectedIndexChanged runs.
            @__ctrl.AutoPostBack = true;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            this.@__BuildControl__control2(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.RadioButtonList1_SelectedIndexChanged);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the useSpace label (form child 7), in red. It follows the "uploaduse" caption
        /// inside the bracketed usage line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControluseSpace() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.useSpace = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "useSpace";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }

        /// <summary>
        /// Creates the space label (form child 8), in red, shown after the "have" caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlspace() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.space = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "space";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }

        /// <summary>
        /// Creates the maxSingleUploadSize label (form child 9), in red, shown after the
        /// "singlesize" caption. It is separate from the config_maxSingleUploadSize hidden field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlmaxSingleUploadSize() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.maxSingleUploadSize = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "maxSingleUploadSize";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }

        /// <summary>
        /// Creates the header checkbox with ID "checkall" for the selection column. It is built
        /// anew each time the header template is instantiated, so it is not stored in a page field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control8() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "checkall";
            // Checking or unchecking posts back at once and runs the inherited checkAll handler.
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control8);
            @__ctrl.CheckedChanged += new System.EventHandler(this.checkAll);
            return @__ctrl;
        }

        /// <summary>
        /// Sets the header checkbox caption from the "selectall" resource. It runs only when the
        /// grid's header row is data-bound, so the caption is filled during DataBind and not at
        /// construction.
        /// </summary>
        public void @__DataBinding__control8(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.CheckBox)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(DotNetTextBox.ResourceManager.GetString("selectall"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Header template body for the selection column. It adds whitespace, the checkall checkbox
        /// and more whitespace, in that order, to the container it is given.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control7(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.CheckBox @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n         "));
        }

        /// <summary>
        /// Per-row selection checkbox with ID "check". It has no AutoPostBack and no handler, so
        /// its state is only read when some other postback occurs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control10() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "check";
            return @__ctrl;
        }

        /// <summary>
        /// Item template body for the selection column. It puts one "check" checkbox between two
        /// whitespace literals in each data row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control9(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                   "));
            System.Web.UI.WebControls.CheckBox @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }

        /// <summary>
        /// Styles the selection column's data cells: centered and 55 pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control11(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(55);
        }

        /// <summary>
        /// Builds the first grid column, the selection column: checkall in the header, a "check"
        /// box in each row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control6() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            // The header template is a plain compiled template. It has no bindable extraction,
            // because the header carries no row values.
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control7);
            // The null second argument means this template extracts no two-way bound values back
            // to the grid.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.@__BuildControl__control9, null);
            this.@__BuildControl__control11(@__ctrl.ItemStyle);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the editName box used in edit mode, 100 pixels wide. Its text is bound to the
        /// row's Name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control14() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "editName";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(100);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control14);
            return @__ctrl;
        }

        /// <summary>
        /// Copies the row data item's "Name" into the edit box, converted with the current culture.
        /// A null Name becomes an empty string through Convert.ToString.
        /// </summary>
        public void @__DataBinding__control14(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "Name"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Creates the edit-mode confirm button. Inside a GridViewRow, which is a naming container,
        /// its ID "editBtn" does not clash with the page-level editBtn built by
        /// __BuildControleditBtn.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControl__control15() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "editBtn";
            // The command name "Update" makes GridView raise RowUpdating, which runs the inherited
            // File_List_RowUpdating.
            @__ctrl.CommandName = "Update";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control15);
            return @__ctrl;
        }

        /// <summary>
        /// Binds the confirm button. CommandArgument receives the row's Name as it was when bound,
        /// while editName holds what the user may change, so an update handler can see both the old
        /// and the new name.
        /// </summary>
        public void @__DataBinding__control15(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Button)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.CommandArgument = System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "Name"), System.Globalization.CultureInfo.CurrentCulture);
            // Caption comes from the "edit" resource.
            @__ctrl.Text = System.Convert.ToString(DotNetTextBox.ResourceManager.GetString("edit"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Creates the edit-mode cancel button with ID "Cancel".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControl__control16() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Cancel";
            // The command name "Cancel" makes GridView raise RowCancelingEdit, which runs the
            // inherited File_List_RowCancelingEdit.
            @__ctrl.CommandName = "Cancel";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control16);
            return @__ctrl;
        }

        /// <summary>
        /// Sets the cancel button caption from the "cancel" resource when the edit row is bound.
        /// </summary>
        public void @__DataBinding__control16(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Button)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(DotNetTextBox.ResourceManager.GetString("cancel"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Edit template body for the name column. It places editName, a space, the confirm button,
        /// a space and the cancel button between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control13(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.TextBox @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" "));
            System.Web.UI.WebControls.Button @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" "));
            System.Web.UI.WebControls.Button @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
        }

        /// <summary>
        /// Creates the "ListID" label that shows a file name in normal rows. Its inline style shows
        /// a hand cursor and breaks long names anywhere, and its mouse handlers underline it on
        /// hover.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control18() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ListID";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "cursor:pointer; word-break:break-all");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onmouseout", "this.style.textDecoration=\'none\'");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onmouseover", "this.style.textDecoration=\'underline\'");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control18);
            return @__ctrl;
        }

        /// <summary>
        /// Binds the name label. The same Name value is encoded two ways: with HtmlEncode for the
        /// visible text, and with JavaScriptStringEncode inside the onclick string.
        /// </summary>
        public void @__DataBinding__control18(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            string @__name = System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "Name"), System.Globalization.CultureInfo.CurrentCulture);
            // HTML-encoding makes a name such as "a<b.png" show as text rather than being parsed
            // as markup.
            @__ctrl.Text = System.Web.HttpUtility.HtmlEncode(@__name);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "javascript:preview(\'" + System.Web.HttpUtility.JavaScriptStringEncode(@__name) 
                            + "\')");
        }

        /// <summary>
        /// Item template body for the name column. It wraps the ListID label in whitespace
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control17(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.Label @__ctrl18;
            @__ctrl18 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
        }

        /// <summary>
        /// Builds the name column. A row shows the clickable ListID label normally and the editName
        /// box with its buttons when the grid is in edit mode. Neither template extracts values
        /// back to the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control12() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.@__BuildControl__control13, null);
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.@__BuildControl__control17, null);
            return @__ctrl;
        }

        /// <summary>
        /// Styles the creationtime column's cells: centered and 25 percent of the grid width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control20(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(25);
        }

        /// <summary>
        /// Builds the creation time column from the data item's "creationtime" field. It is
        /// read-only, so it stays plain text in edit mode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control19() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "creationtime";
            @__ctrl.ReadOnly = true;
            // With HtmlEncode false, the formatted text is written into the cell without HTML
            // encoding.
            @__ctrl.HtmlEncode = false;
            // The "D" format applied to a DateTime gives the current culture's long date pattern.
            @__ctrl.DataFormatString = "{0:D}";
            this.@__BuildControl__control20(@__ctrl.ItemStyle);
            return @__ctrl;
        }

        /// <summary>
        /// Styles the Length column's cells, again centered and 25 percent wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control22(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(25);
        }

        /// <summary>
        /// Builds the size column from the data item's "Length" field. It is read-only and shows a
        /// grouped byte count.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control21() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Length";
            @__ctrl.ReadOnly = true;
            @__ctrl.HtmlEncode = false;
            // Only # digit placeholders are used, so 1234567 becomes "1,234,567 Bytes" under a
            // culture whose group separator is a comma, while 0 gives just " Bytes" with no digit.
            @__ctrl.DataFormatString = "{0:#,### Bytes}";
            this.@__BuildControl__control22(@__ctrl.ItemStyle);
            return @__ctrl;
        }

        /// <summary>
        /// Adds the four grid columns in display order: selection checkbox, name, creation time,
        /// size. With AutoGenerateColumns off, these are the only columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control5(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.TemplateField @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.TemplateField @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.BoundField @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.BoundField @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl4);
        }

        /// <summary>
        /// Header row style: bold, system window-text color on system control color, 1 pixel
        /// border, centered. It is applied after the same header properties set in
        /// __BuildControlFile_List, so where the two differ these values win.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control23(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.SystemColors.WindowText;
            @__ctrl.BackColor = System.Drawing.SystemColors.Control;
            @__ctrl.BorderWidth = System.Web.UI.WebControls.Unit.Pixel(1);
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }

        /// <summary>
        /// Creates the File_List grid (form child 10), full width with a 1 pixel border. No data
        /// source is set here, so rows appear only once other code binds it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView @__BuildControlFile_List() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.File_List = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "File_List";
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.HeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            @__ctrl.HeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            @__ctrl.HeaderStyle.Font.Bold = true;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(100);
            @__ctrl.BorderWidth = System.Web.UI.WebControls.Unit.Pixel(1);
            // Columns are added before the grid is returned and placed in the form, so the column
            // set exists before any data binding or view state restore.
            this.@__BuildControl__control5(@__ctrl.Columns);
            this.@__BuildControl__control23(@__ctrl.HeaderStyle);
            // Only the cancel and update edit events are wired here. The other command events
            // these templates raise reach no handler set in this method.
            @__ctrl.RowCancelingEdit += new System.Web.UI.WebControls.GridViewCancelEditEventHandler(this.File_List_RowCancelingEdit);
            @__ctrl.RowUpdating += new System.Web.UI.WebControls.GridViewUpdateEventHandler(this.File_List_RowUpdating);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the inputx box (form child 11), 40 pixels wide with default "0". It is rendered
        /// after the "X：" label next to the watermark checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControlinputx() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.inputx = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "inputx";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 40px");
            // MaxLength 4 limits typing in the browser to four characters, for example "9999". The
            // server still receives whatever is posted.
            @__ctrl.MaxLength = 4;
            @__ctrl.Text = "0";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the inputy box (form child 12), the Y counterpart of inputx: same width,
        /// four-character limit and default "0". It is rendered after "Y：" by the text-watermark
        /// checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControlinputy() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.inputy = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "inputy";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 40px");
            @__ctrl.MaxLength = 4;
            @__ctrl.Text = "0";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the dashed-border selectAllBtn (form child 13), which posts back to the
        /// inherited selectAllBtn_Click. It is the first item after the "controlmenu" caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlselectAllBtn() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.selectAllBtn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "selectAllBtn";
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Dashed;
            @__ctrl.Click += new System.EventHandler(this.selectAllBtn_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the dashed-border deleteBtn (form child 14), which posts back to the inherited
        /// deleteBtn_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControldeleteBtn() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.deleteBtn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "deleteBtn";
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Dashed;
            @__ctrl.Click += new System.EventHandler(this.deleteBtn_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the page-level editBtn (form child 15), which posts back to the inherited
        /// editBtn_Click. It is a separate control from the "editBtn" inside each grid row's edit
        /// template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControleditBtn() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.editBtn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "editBtn";
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Dashed;
            @__ctrl.Click += new System.EventHandler(this.editBtn_Click);
            return @__ctrl;
        }

        /// <summary>
        /// This and the HiddenField builders after it each create one config_* field with only an
        /// ID set, and config_type alone also gets a value. They become form children 16 to 34,
        /// rendered in order near the end of the form, so their values travel to the browser and
        /// back on each postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlconfig_watermark() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.config_watermark = @__ctrl;
            @__ctrl.ID = "config_watermark";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlconfig_watermarkText() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.config_watermarkText = @__ctrl;
            @__ctrl.ID = "config_watermarkText";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlconfig_watermarkImages() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.config_watermarkImages = @__ctrl;
            @__ctrl.ID = "config_watermarkImages";
            return @__ctrl;
        }

        /// <summary>
        /// The field and ID are spelled "config_watermakOption" here, and any script or server code
        /// that reads this field has to use that exact spelling.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlconfig_watermakOption() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.config_watermakOption = @__ctrl;
            @__ctrl.ID = "config_watermakOption";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlconfig_watermarkImages_path() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.config_watermarkImages_path = @__ctrl;
            @__ctrl.ID = "config_watermarkImages_path";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlconfig_smallImages() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.config_smallImages = @__ctrl;
            @__ctrl.ID = "config_smallImages";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlconfig_smallImagesName() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.config_smallImagesName = @__ctrl;
            @__ctrl.ID = "config_smallImagesName";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlconfig_maxAllUploadSize() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.config_maxAllUploadSize = @__ctrl;
            @__ctrl.ID = "config_maxAllUploadSize";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlconfig_autoname() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.config_autoname = @__ctrl;
            @__ctrl.ID = "config_autoname";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlconfig_allowUpload() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.config_allowUpload = @__ctrl;
            @__ctrl.ID = "config_allowUpload";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlconfig_fileFilters() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.config_fileFilters = @__ctrl;
            @__ctrl.ID = "config_fileFilters";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlconfig_maxSingleUploadSize() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.config_maxSingleUploadSize = @__ctrl;
            @__ctrl.ID = "config_maxSingleUploadSize";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlconfig_fileListBox() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.config_fileListBox = @__ctrl;
            @__ctrl.ID = "config_fileListBox";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlconfig_watermarkImagesName() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.config_watermarkImagesName = @__ctrl;
            @__ctrl.ID = "config_watermarkImagesName";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlconfig_watermarkName() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.config_watermarkName = @__ctrl;
            @__ctrl.ID = "config_watermarkName";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlconfig_smallImagesType() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.config_smallImagesType = @__ctrl;
            @__ctrl.ID = "config_smallImagesType";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlconfig_smallImagesW() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.config_smallImagesW = @__ctrl;
            @__ctrl.ID = "config_smallImagesW";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlconfig_smallImagesH() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.config_smallImagesH = @__ctrl;
            @__ctrl.ID = "config_smallImagesH";
            return @__ctrl;
        }

        /// <summary>
        /// Creates config_type (form child 34), the last hidden field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlconfig_type() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.config_type = @__ctrl;
            @__ctrl.ID = "config_type";
            // Starts as "Images". A value posted back from the browser replaces it on postback.
            @__ctrl.Value = "Images";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the canceloading button (form child 35) with dashed borders on all four sides.
        /// It has no server click handler, and it is rendered after the "loading" text, inside
        /// markup written from the string resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlcanceloading() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.canceloading = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "canceloading";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", @"border-top-style: dashed; border-right-style: dashed;
                                border-left-style: dashed; border-bottom-style: dashed");
            return @__ctrl;
        }

        /// <summary>
        /// Creates the uploadFace form and adds its 36 children. The add order fixes each child's
        /// index in Controls, and __RenderuploadFace reads them back by those indices: for example
        /// File_List is the 11th add, so it is Controls[10].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControluploadFace() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.uploadFace = @__ctrl;
            @__ctrl.ID = "uploadFace";
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControlpath();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Adding through IParserAccessor puts the control into the form's Controls collection.
            // That collection is what parameterContainer.Controls indexes during render.
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.FileUpload @__ctrl3;
            @__ctrl3 = this.@__BuildControlFileUpload1();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Button @__ctrl4;
            @__ctrl4 = this.@__BuildControluploadBtn();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.TextBox @__ctrl5;
            @__ctrl5 = this.@__BuildControlremoteurl();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Button @__ctrl6;
            @__ctrl6 = this.@__BuildControlremoteupload();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.TextBox @__ctrl7;
            @__ctrl7 = this.@__BuildControlfile_path();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.RadioButtonList @__ctrl8;
            @__ctrl8 = this.@__BuildControlRadioButtonList1();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.Label @__ctrl9;
            @__ctrl9 = this.@__BuildControluseSpace();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.Label @__ctrl10;
            @__ctrl10 = this.@__BuildControlspace();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.WebControls.Label @__ctrl11;
            @__ctrl11 = this.@__BuildControlmaxSingleUploadSize();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.GridView @__ctrl12;
            @__ctrl12 = this.@__BuildControlFile_List();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.WebControls.TextBox @__ctrl13;
            @__ctrl13 = this.@__BuildControlinputx();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.TextBox @__ctrl14;
            @__ctrl14 = this.@__BuildControlinputy();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.WebControls.Button @__ctrl15;
            @__ctrl15 = this.@__BuildControlselectAllBtn();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.Button @__ctrl16;
            @__ctrl16 = this.@__BuildControldeleteBtn();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.WebControls.Button @__ctrl17;
            @__ctrl17 = this.@__BuildControleditBtn();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.HiddenField @__ctrl18;
            @__ctrl18 = this.@__BuildControlconfig_watermark();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.WebControls.HiddenField @__ctrl19;
            @__ctrl19 = this.@__BuildControlconfig_watermarkText();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.WebControls.HiddenField @__ctrl20;
            @__ctrl20 = this.@__BuildControlconfig_watermarkImages();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.WebControls.HiddenField @__ctrl21;
            @__ctrl21 = this.@__BuildControlconfig_watermakOption();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.WebControls.HiddenField @__ctrl22;
            @__ctrl22 = this.@__BuildControlconfig_watermarkImages_path();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.WebControls.HiddenField @__ctrl23;
            @__ctrl23 = this.@__BuildControlconfig_smallImages();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.WebControls.HiddenField @__ctrl24;
            @__ctrl24 = this.@__BuildControlconfig_smallImagesName();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.WebControls.HiddenField @__ctrl25;
            @__ctrl25 = this.@__BuildControlconfig_maxAllUploadSize();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.WebControls.HiddenField @__ctrl26;
            @__ctrl26 = this.@__BuildControlconfig_autoname();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.WebControls.HiddenField @__ctrl27;
            @__ctrl27 = this.@__BuildControlconfig_allowUpload();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.WebControls.HiddenField @__ctrl28;
            @__ctrl28 = this.@__BuildControlconfig_fileFilters();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.WebControls.HiddenField @__ctrl29;
            @__ctrl29 = this.@__BuildControlconfig_maxSingleUploadSize();
            @__parser.AddParsedSubObject(@__ctrl29);
            System.Web.UI.WebControls.HiddenField @__ctrl30;
            @__ctrl30 = this.@__BuildControlconfig_fileListBox();
            @__parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.WebControls.HiddenField @__ctrl31;
            @__ctrl31 = this.@__BuildControlconfig_watermarkImagesName();
            @__parser.AddParsedSubObject(@__ctrl31);
            System.Web.UI.WebControls.HiddenField @__ctrl32;
            @__ctrl32 = this.@__BuildControlconfig_watermarkName();
            @__parser.AddParsedSubObject(@__ctrl32);
            System.Web.UI.WebControls.HiddenField @__ctrl33;
            @__ctrl33 = this.@__BuildControlconfig_smallImagesType();
            @__parser.AddParsedSubObject(@__ctrl33);
            System.Web.UI.WebControls.HiddenField @__ctrl34;
            @__ctrl34 = this.@__BuildControlconfig_smallImagesW();
            @__parser.AddParsedSubObject(@__ctrl34);
            System.Web.UI.WebControls.HiddenField @__ctrl35;
            @__ctrl35 = this.@__BuildControlconfig_smallImagesH();
            @__parser.AddParsedSubObject(@__ctrl35);
            System.Web.UI.WebControls.HiddenField @__ctrl36;
            @__ctrl36 = this.@__BuildControlconfig_type();
            @__parser.AddParsedSubObject(@__ctrl36);
            System.Web.UI.WebControls.Button @__ctrl37;
            @__ctrl37 = this.@__BuildControlcanceloading();
            @__parser.AddParsedSubObject(@__ctrl37);
            // Replaces the form's default child rendering with __RenderuploadFace, which writes
            // the surrounding markup and places each child by index.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderuploadFace));
            return @__ctrl;
        }

        /// <summary>
        /// Writes the form body: the upload fieldset with captions from
        /// DotNetTextBox.ResourceManager, the file list fieldset, the image preview fields, the
        /// control menu, and then the hidden fields and loading panel. Literal markup, captions and
        /// child controls are written strictly in document order.
        /// </summary>
        private void @__RenderuploadFace(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n        <table border=\"0\" align=\"center\" style=\"word-break:break-all\" width=\"100%\"" +
                    ">\r\n            <tr>\r\n                <td colspan=\"4\" rowspan=\"1\" valign=\"top\" style=\"wi" +
                    "dth: 840px\">\r\n                    <fieldset><legend><span style=\"color: gray" +
                    "\">");
            @__w.Write(DotNetTextBox.ResourceManager.GetString("uploadface"));
            @__w.Write("</span>&nbsp;</legend>\r\n        ");
            @__w.Write(DotNetTextBox.ResourceManager.GetString("uploadpath"));
            @__w.Write("：");
            // Controls[0] is the path label. Every index used below matches the order of adds in
            // __BuildControluploadFace.
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("<br />\r\n        ");
            @__w.Write(DotNetTextBox.ResourceManager.GetString("uploadimages"));
            @__w.Write("：");
            // Children 1 to 4 go on one line: the file picker, the upload button, and the remote
            // address box and button. Only one of the two pairs renders while the other is
            // invisible.
            parameterContainer.Controls[1].RenderControl(@__w);
            parameterContainer.Controls[2].RenderControl(@__w);
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n                        ");
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write("<br />\r\n        ");
            @__w.Write(DotNetTextBox.ResourceManager.GetString("filepath"));
            @__w.Write("：");
            parameterContainer.Controls[5].RenderControl(@__w);
            // insertImg is a plain client-side button. It calls newImages() in the browser and
            // never posts back.
            @__w.Write("\r\n        <input language=\"javascript\" onclick=\"javascript:newImages(" +
                    ")\" type=\"button\" value=\'");
            @__w.Write(DotNetTextBox.ResourceManager.GetString("insertimage"));
            @__w.Write("\' id=\"insertImg\" /><br />\r\n                        ");
            // Controls[6] is the local/remote radio list, followed by the bracketed usage line
            // with labels 7, 8 and 9.
            parameterContainer.Controls[6].RenderControl(@__w);
            @__w.Write("[ ");
            @__w.Write(DotNetTextBox.ResourceManager.GetString("uploaduse"));
            @__w.Write("：");
            parameterContainer.Controls[7].RenderControl(@__w);
            @__w.Write("，");
            @__w.Write(DotNetTextBox.ResourceManager.GetString("have"));
            @__w.Write("：");
            parameterContainer.Controls[8].RenderControl(@__w);
            @__w.Write(DotNetTextBox.ResourceManager.GetString("singlesize"));
            @__w.Write("：");
            parameterContainer.Controls[9].RenderControl(@__w);
            @__w.Write("\r\n    ]</fieldset>\r\n                    <fieldset style=\"text-align: center\"><legend><" +
                    "span style=\"color: gray\">");
            @__w.Write(DotNetTextBox.ResourceManager.GetString("filelist"));
            // Writes bytes 10410 up to 10681 of the string resource (offset plus length 271). That
            // is where the next call starts, and the following ranges continue end to end:
            // 10681+873=11554, 11554+553=12107, 12107+889=12996, 12996+549=13545, 13545+774=14319.
            this.WriteUTF8ResourceString(@__w, 10410, 271, true);
            // Controls[10] is the File_List grid. The literal after it closes a div whose opening
            // tag is part of the resource bytes written just before.
            parameterContainer.Controls[10].RenderControl(@__w);
            @__w.Write("</div>\r\n                <fieldset><legend><span style=\"color: dimgray\"><span style" +
                    "=\"color: gray\">");
            @__w.Write(DotNetTextBox.ResourceManager.GetString("imagepreview"));
            // The preview width and height inputs below call checksize only while the checkimgsize
            // box is checked, and that box is written already checked.
            this.WriteUTF8ResourceString(@__w, 10681, 873, true);
            @__w.Write(DotNetTextBox.ResourceManager.GetString("width"));
            @__w.Write("：<input id=\"ImgWidth\" style=\"width: 97px\" onblur=\"if(document.getElementByI" +
                    "d(\'checkimgsize\').checked){checksize(this.value,\'wedth\');}\" type=\"text\" maxleng" +
                    "th=\"10\" /><br />\r\n                                <br />\r\n                     " +
                    "           ");
            @__w.Write(DotNetTextBox.ResourceManager.GetString("height"));
            @__w.Write("：<input id=\"ImgHeight\" style=\"width: 97px\" type=\"text\" onblur=\"if(document." +
                    "getElementById(\'checkimgsize\').checked){checksize(this.value,\'height\');}\" maxlength" +
                    "=\"10\" /><br /><input id=\"checkimgsize\" type=\"checkbox\" checked=\"CHECKED\" />&nbsp;");
            @__w.Write(DotNetTextBox.ResourceManager.GetString("keepratio"));
            @__w.Write("<br />\r\n                                ");
            @__w.Write(DotNetTextBox.ResourceManager.GetString("alt"));
            @__w.Write("：<input id=\"ImgAlt\" style=\"width: 97px\" type=\"text\" maxlength=\"100\" /><br" +
                    " />\r\n                                <br />\r\n                                ");
            @__w.Write(DotNetTextBox.ResourceManager.GetString("align"));
            @__w.Write("：<select id=\"Imgalign\" style=\"width: 97px\">\r\n                            " +
                    "        <option selected=\"selected\" value=\"\">");
            @__w.Write(DotNetTextBox.ResourceManager.GetString("default"));
            @__w.Write("</option>\r\n                                    <option value=\"left\">");
            @__w.Write(DotNetTextBox.ResourceManager.GetString("left"));
            @__w.Write("</option>\r\n                                    <option value=\"center\">");
            @__w.Write(DotNetTextBox.ResourceManager.GetString("center"));
            @__w.Write("</option>\r\n                                    <option value=\"right\">");
            @__w.Write(DotNetTextBox.ResourceManager.GetString("right"));
            @__w.Write("</option>\r\n                                </select><br />\r\n                     " +
                    "           <br />\r\n                                ");
            @__w.Write(DotNetTextBox.ResourceManager.GetString("watermark"));
            @__w.Write("<input id=\"watermark\" onclick=\"changeWaterMark(\'watermark\')\" type=\"check" +
                    "box\" />\r\n                                X：");
            // Controls[11] is inputx, rendered after the "X：" label beside the image watermark
            // checkbox.
            parameterContainer.Controls[11].RenderControl(@__w);
            @__w.Write("&nbsp;<br />\r\n                                <br />\r\n                                ");
            @__w.Write(DotNetTextBox.ResourceManager.GetString("watermarkText"));
            @__w.Write("<input id=\"watermarkText\" onclick=\"changeWaterMark(\'watermarkText\')\" type=\"" +
                    "checkbox\" />\r\n                                Y：");
            // Controls[12] is inputy, rendered after "Y：" beside the text watermark checkbox.
            parameterContainer.Controls[12].RenderControl(@__w);
            @__w.Write("<br />\r\n                            </td>\r\n                        </tr>\r\n           " +
                    "         </table>\r\n                </fieldset>\r\n                <table width=\"1" +
                    "00%\" border=\"0px\"><tr><td height=\"40\">\r\n                    [");
            @__w.Write(DotNetTextBox.ResourceManager.GetString("controlmenu"));
            @__w.Write("]：");
            // Children 13, 14 and 15 are the select-all, delete and edit buttons of the control
            // menu, written after the "controlmenu" caption.
            parameterContainer.Controls[13].RenderControl(@__w);
            @__w.Write("\r\n                        ");
            parameterContainer.Controls[14].RenderControl(@__w);
            @__w.Write("&nbsp;");
            parameterContainer.Controls[15].RenderControl(@__w);
            // The find button uses showModalDialog with find.aspx when the script flag is_ie is
            // true, and window.find() otherwise. The close button only calls window.close().
            @__w.Write("\r\n                    <input language=\"javascript\" onclick=\"if(is_ie){showModalD" +
                    "ialog(\'find.aspx\',this,\'dialogWidth:320px;dialogHeight:130px;status:0;scroll:no\');}else" +
                    "{window.find();}\"\r\n                            type=\"button\" value=\'");
            @__w.Write(DotNetTextBox.ResourceManager.GetString("findfile"));
            @__w.Write("\' />\r\n                    <input language=\"javascript\" onclick=\"window.cl" +
                    "ose();\" type=\"button\" value=\"");
            @__w.Write(DotNetTextBox.ResourceManager.GetString("close"));
            @__w.Write("\" /></td>\r\n    <td align=\"right\">\r\n        <a href=\"http://www.editor-vendor.ex" +
                    "ample\" target=_blank><img border=0px src=\"img/logo_S.png\" /></a></td>\r\n</tr></tabl" +
                    "e>\r\n                        </fieldset>\r\n        ");
            // Children 16 to 34 are the hidden config_* fields, each written on its own line in
            // the same order they were added.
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
            @__w.Write("\r\n        ");
            parameterContainer.Controls[30].RenderControl(@__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[31].RenderControl(@__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[32].RenderControl(@__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[33].RenderControl(@__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[34].RenderControl(@__w);
            // Writes bytes 11554 to 12107 of the resource, then the "loading" caption.
            this.WriteUTF8ResourceString(@__w, 11554, 553, true);
            @__w.Write(DotNetTextBox.ResourceManager.GetString("loading"));
            @__w.Write("</center>\r\n                        <br />\r\n                        <center>\r\n  " +
                    "                          ");
            // Controls[35] is canceloading, the last form child. The resource ranges and "mof"
            // captions that follow finish the form's markup.
            parameterContainer.Controls[35].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 12107, 889, true);
            @__w.Write(DotNetTextBox.ResourceManager.GetString("mof"));
            this.WriteUTF8ResourceString(@__w, 12996, 549, true);
            @__w.Write(DotNetTextBox.ResourceManager.GetString("mof"));
            this.WriteUTF8ResourceString(@__w, 13545, 774, true);
        }

        /// <summary>
        /// Fills the page's own control tree with a single child, the uploadFace form, and sets the
        /// page-level render delegate. The form is the page's Controls[0], which __Render__control1
        /// relies on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(system_dntb_uploadimg_aspx @__ctrl) {
            // Runs InitializeCulture before any control is created, so a culture set there is
            // already in place while the tree is built and rendered.
            this.InitializeCulture();
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            @__ctrl2 = this.@__BuildControluploadFace();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            // Page rendering goes through __Render__control1 instead of the default child-by-child
            // render.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }

        /// <summary>
        /// Writes the whole document around the form. It starts with 3028 resource bytes from
        /// offset 14319 and adds script that passes the chosen image to window.opener and closes
        /// the window. It then sets the window title and renders the form inside body.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            this.WriteUTF8ResourceString(@__w, 14319, 3028, true);
            @__w.Write(DotNetTextBox.ResourceManager.GetString("mof"));
            // The script passes 'img' or 'modimg' as the second argument to
            // window.opener.inserObject, depending on the comparison written just before. It then
            // closes the window.
            @__w.Write("\')\r\n    {\r\n    window.opener.inserObject(null,\'img\',arr);\r\n    }\r\n    else\r\n   " +
                    " {\r\n    window.opener.inserObject(null,\'modimg\',arr);\r\n    }\r\n    }\r\n    }\r\n    " +
                    "window.close();\r\n}\r\n\r\nvar sTitle=\'");
            @__w.Write(DotNetTextBox.ResourceManager.GetString("insertimages"));
            // The title starts as the "insertimages" text. When is_ie is true and dialogArguments
            // is not null, it switches to "mofimages".
            @__w.Write("\';\r\nif(is_ie)\r\n{\r\nif (dialogArguments!=null)\r\nsTitle=\'");
            @__w.Write(DotNetTextBox.ResourceManager.GetString("mofimages"));
            // In other browsers the title becomes "mofimages" when the first element of
            // window.opener.GetImg() is not null, and the window then takes focus.
            @__w.Write("\';\r\n}\r\nelse\r\n{\r\nimage=window.opener.GetImg();\r\nif(image[0]!=null)\r\n{\r\nsTitle=\'");
            @__w.Write(DotNetTextBox.ResourceManager.GetString("mofimages"));
            @__w.Write("\';\r\n}\r\nwindow.focus();\r\n}\r\ndocument.write(\"<TITLE>\" + sTitle + \"</TITLE>\");\r\n</s" +
                    "cript>\r\n<link href=\"stylesheet.css\" rel=\"stylesheet\" type=\"text/css\" />\r\n</head>" +
                    "\r\n<body topmargin=\"0\">\r\n    ");
            // Controls[0] of the page is the uploadFace form, the only child __BuildControlTree
            // adds.
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n</body>\r\n</html>");
        }

        /// <summary>
        /// Sets up the page before the request lifecycle continues. The order matters: base setup
        /// first, then the resource pointer, then the control tree, then dependencies, then input
        /// validation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // This must come before any render, because every WriteUTF8ResourceString offset in
            // the render delegates is counted from this pointer at offset 0.
            this.SetStringResourcePointer(system_dntb_uploadimg_aspx.@__stringResource, 0);
            // Builds the control tree on this same instance, so the inherited control fields are
            // set before later lifecycle stages use them.
            this.@__BuildControlTree(this);
            // Registers the page file cached in the constructor as a dependency of this request.
            this.AddWrappedFileDependencies(system_dntb_uploadimg_aspx.@__fileDependencies);
            // Turns on request validation. The form, query string and cookie collections are
            // checked when they are read later in the request, not at this call.
            this.Request.ValidateInput();
        }

        /// <summary>
        /// Returns a fixed integer for this page type instead of computing one on each call.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1610621921;
        }

        /// <summary>
        /// Processes the request through the base page pipeline unchanged: lifecycle, postback
        /// events and the render delegates set above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
