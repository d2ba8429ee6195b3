/*
 * Builds the control tree for the Import_List admin page and renders its form. The constructor
 * caches a string resource and the page's file dependencies in static fields on first use.
 * FrameworkInitialize then points the page at that resource and calls __BuildControlTree, which
 * adds the head and form1. form1's builder creates every server control, stores each in a
 * protected field and attaches Click, RowDeleting, RowEditing and PageIndexChanging to handler
 * methods inherited from adminwebfolder_Import_List. At render time __Renderform1 interleaves
 * fixed HTML, slices of the cached resource and the form's children by index, so the order in
 * which __BuildControlform1 adds children must match the indexes used there.
 */
namespace ASP {
    
    
    /// <summary>
    /// The page class derives from adminwebfolder_Import_List, which supplies the Button1_Click,
    /// Button2_Click, addInform_Click and grid event handlers bound below. It implements
    /// IHttpHandler so the runtime can hand requests straight to ProcessRequest.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class adminwebfolder_import_list_aspx: global::adminwebfolder_Import_List, System.Web.IHttpHandler {      
        
        /// <summary>
        /// Static, so it is shared by every instance of this page type; once set, later
        /// constructors skip reading the resource and building the dependency list again.
        /// </summary>
        static bool @__initialized;
        
        /// <summary>
        /// Filled by the first constructor. FrameworkInitialize passes it to
        /// SetStringResourcePointer so that __Renderform1 can copy byte ranges out of it with
        /// WriteUTF8ResourceString.
        /// </summary>
        static object @__stringResource;
        
        /// <summary>
        /// Wrapped dependency list built once from the two paths in the constructor and attached to
        /// each instance in FrameworkInitialize.
        /// </summary>
        static object @__fileDependencies;
        
        /// <summary>
        /// Its Value is attribute-encoded and written inside a quoted attribute by __Renderform1;
        /// the control itself is also rendered as Controls[0] of form1.
        /// </summary>
        protected System.Web.UI.WebControls.HiddenField hiddenInfoClasses;
        
        /// <summary>
        /// Declared as a HiddenField despite the name; __Renderform1 HTML-encodes its Value as the
        /// text of a link and also renders the field itself as Controls[1].
        /// </summary>
        protected System.Web.UI.WebControls.HiddenField Label1;
        
        /// <summary>
        /// Rendered only as Controls[2] of form1; no inline code reads its Value.
        /// </summary>
        protected System.Web.UI.WebControls.HiddenField Label2;
        
        protected System.Web.UI.WebControls.Button Button2;
        
        /// <summary>
        /// Its items pair a data column name (Value) with a display label (Text); see the item
        /// builders below.
        /// </summary>
        protected System.Web.UI.WebControls.DropDownList ddlFields;
        
        protected System.Web.UI.WebControls.TextBox Keyword;
        
        protected System.Web.UI.WebControls.Button Button1;
        
        protected System.Web.UI.WebControls.Button addInform;
        
        /// <summary>
        /// Configured in __BuildControlInformGridView; it has no data source control, so handlers
        /// must set DataSource and call DataBind themselves.
        /// </summary>
        protected System.Web.UI.WebControls.GridView InformGridView;
        
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        
        #pragma warning disable 1591
        /// <summary>
        /// Runs for every instance; the virtual path is set each time, while the resource and
        /// dependency setup runs only while __initialized is still false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public adminwebfolder_import_list_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/adminwebfolder/Import_List.aspx";
            if ((global::ASP.adminwebfolder_import_list_aspx.__initialized == false)) {
                global::ASP.adminwebfolder_import_list_aspx.__stringResource = this.ReadStringResource();
                // Two entries, the markup file and its code-behind, so a change to either one is
                // tracked as a dependency of this page.
                dependencies = new string[2];
                dependencies[0] = "~/adminwebfolder/Import_List.aspx";
                dependencies[1] = "~/adminwebfolder/Import_List.aspx.cs";
                global::ASP.adminwebfolder_import_list_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set last, after both static fields are filled, so a later instance never sees
                // the flag true with those fields still empty.
                global::ASP.adminwebfolder_import_list_aspx.__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30000000 is about 347 days; it is set on
            // every construction.
            this.Server.ScriptTimeout = 30000000;
        }
        #pragma warning restore 1591
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("资格证书"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "style.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhiddenInfoClasses() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hiddenInfoClasses = @__ctrl;
            @__ctrl.ID = "hiddenInfoClasses";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlLabel1() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.Label1 = @__ctrl;
            @__ctrl.ID = "Label1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlLabel2() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.Label2 = @__ctrl;
            @__ctrl.ID = "Label2";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlButton2() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button2";
            @__ctrl.Text = "清空证书";
            @__ctrl.CssClass = "button";
            @__ctrl.Click += new System.EventHandler(this.Button2_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control6() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "证书编号";
            @__ctrl.Selected = true;
            @__ctrl.Text = "旺旺账号";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control7() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "单位名称";
            @__ctrl.Text = "店铺地址";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control8() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "姓名";
            @__ctrl.Text = "店铺信誉";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control9() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "性别";
            @__ctrl.Text = "代理级别";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control10() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "仪器编号";
            @__ctrl.Text = "QQ账号";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control11() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "发证机构";
            @__ctrl.Text = "代理产品";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control12() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "日期";
            @__ctrl.Text = "加入日期";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control13() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "鉴定结果";
            @__ctrl.Text = "结果";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control5(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.ListItem @__ctrl4 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.ListItem @__ctrl5 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.ListItem @__ctrl6 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.ListItem @__ctrl7 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.ListItem @__ctrl8 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl8);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlFields() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlFields = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlFields";
            this.@__BuildControl__control5(@__ctrl.Items);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControlKeyword() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.Keyword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Keyword";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlButton1() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button1";
            @__ctrl.CssClass = "button";
            @__ctrl.Text = "搜索";
            @__ctrl.Click += new System.EventHandler(this.Button1_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControladdInform() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.addInform = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "addInform";
            @__ctrl.Text = "新增";
            @__ctrl.CssClass = "button";
            @__ctrl.Click += new System.EventHandler(this.addInform_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control16(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(8D, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control15() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "证书编号";
            @__ctrl.HeaderText = "旺旺账号";
            this.@__BuildControl__control16(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLinkField @__BuildControl__control17() {
            System.Web.UI.WebControls.HyperLinkField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLinkField();
            @__ctrl.DataTextField = "单位名称";
            @__ctrl.HeaderText = "店铺地址";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control19(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(6D, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control18() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "姓名";
            @__ctrl.HeaderText = "店铺信誉";
            this.@__BuildControl__control19(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control21(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(6D, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control20() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "性别";
            @__ctrl.HeaderText = "代理级别";
            this.@__BuildControl__control21(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control23(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(9D, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control22() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "仪器编号";
            @__ctrl.HeaderText = "QQ账号";
            this.@__BuildControl__control23(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control25(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(12D, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control24() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "发证机构";
            @__ctrl.HeaderText = "代理产品";
            this.@__BuildControl__control25(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control27(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(8D, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control26() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "日期";
            @__ctrl.HeaderText = "加入日期";
            @__ctrl.DataFormatString = "{0:yyyy-MM-dd}";
            @__ctrl.HtmlEncode = false;
            this.@__BuildControl__control27(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control28() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "鉴定结果";
            @__ctrl.HeaderText = "结果";
            @__ctrl.HtmlEncode = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control30(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(5D, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CommandField @__BuildControl__control29() {
            System.Web.UI.WebControls.CommandField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CommandField();
            @__ctrl.HeaderText = "操作";
            @__ctrl.InsertVisible = false;
            @__ctrl.ShowCancelButton = false;
            @__ctrl.ShowEditButton = true;
            @__ctrl.ShowHeader = true;
            @__ctrl.DeleteText = "";
            @__ctrl.EditText = "修改";
            this.@__BuildControl__control30(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control33() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LinkButton1";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandName = "Delete";
            @__ctrl.OnClientClick = "return confirm(\'确定要删除此信息吗？\');";
            @__ctrl.Text = "删除";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control32(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control34(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(5D, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control31() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control32), null);
            @__ctrl.HeaderText = "删除";
            @__ctrl.ShowHeader = false;
            this.@__BuildControl__control34(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control14(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.BoundField @__ctrl1 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.HyperLinkField @__ctrl2 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.BoundField @__ctrl3 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.BoundField @__ctrl4 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.BoundField @__ctrl5 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.BoundField @__ctrl6 = this.@__BuildControl__control24();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.BoundField @__ctrl7 = this.@__BuildControl__control26();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.BoundField @__ctrl8 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.WebControls.CommandField @__ctrl9 = this.@__BuildControl__control29();
            @__ctrl.Add(@__ctrl9);
            System.Web.UI.WebControls.TemplateField @__ctrl10 = this.@__BuildControl__control31();
            @__ctrl.Add(@__ctrl10);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control35(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.WhiteSmoke;
            @__ctrl.Font.Underline = true;
            @__ctrl.ForeColor = System.Drawing.Color.Black;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control36(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.WhiteSmoke;
            @__ctrl.BorderColor = System.Drawing.Color.White;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control37(System.Web.UI.WebControls.PagerSettings @__ctrl) {
            @__ctrl.Position = System.Web.UI.WebControls.PagerPosition.TopAndBottom;
            @__ctrl.FirstPageText = "首页";
            @__ctrl.LastPageText = "上一页";
            @__ctrl.NextPageText = "下一页";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control38(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView @__BuildControlInformGridView() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.InformGridView = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "InformGridView";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(95D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.AllowSorting = true;
            @__ctrl.AllowPaging = true;
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.PageSize = 20;
            @__ctrl.CellPadding = 3;
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Dotted;
            string[] dataKeyNames_array = new string[1];
            dataKeyNames_array[0] = "ID";
            @__ctrl.DataKeyNames = dataKeyNames_array;
            this.@__BuildControl__control14(@__ctrl.Columns);
            this.@__BuildControl__control35(@__ctrl.HeaderStyle);
            this.@__BuildControl__control36(@__ctrl.AlternatingRowStyle);
            this.@__BuildControl__control37(@__ctrl.PagerSettings);
            this.@__BuildControl__control38(@__ctrl.PagerStyle);
            @__ctrl.RowDeleting += new System.Web.UI.WebControls.GridViewDeleteEventHandler(this.InformGridView_RowDeleting);
            @__ctrl.RowEditing += new System.Web.UI.WebControls.GridViewEditEventHandler(this.InformGridView_RowEditing);
            @__ctrl.PageIndexChanging += new System.Web.UI.WebControls.GridViewPageEventHandler(this.InformGridView_PageIndexChanging);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.WebControls.HiddenField @__ctrl1 = this.@__BuildControlhiddenInfoClasses();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.HiddenField @__ctrl2 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.HiddenField @__ctrl3 = this.@__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Button @__ctrl4 = this.@__BuildControlButton2();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.DropDownList @__ctrl5 = this.@__BuildControlddlFields();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.TextBox @__ctrl6 = this.@__BuildControlKeyword();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.Button @__ctrl7 = this.@__BuildControlButton1();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Button @__ctrl8 = this.@__BuildControladdInform();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.GridView @__ctrl9 = this.@__BuildControlInformGridView();
            @__parser.AddParsedSubObject(@__ctrl9);
            // Replaces the form's default rendering of its children with __Renderform1, which
            // places each child among the fixed markup.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderform1));
            return @__ctrl;
        }
        
        /// <summary>
        /// Rendering order: hidden fields 0 to 2, then 448 bytes of the resource starting at offset
        /// 817, then hiddenInfoClasses and Label1 values, then Button2 (3) in a table cell. It
        /// continues with ddlFields (4), Keyword (5) and Button1 (6) after the search label, then
        /// addInform (7), then 259 bytes from offset 1265, and finally the grid (8).
        /// </summary>
        private void @__Renderform1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n");
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n");
            parameterContainer.Controls[2].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 817, 448, true);
            // The preceding resource slice ends inside an open quoted attribute, which the next
            // write closes with a quote, so the value is attribute-encoded rather than
            // HTML-encoded.
            @__w.Write(System.Web.HttpUtility.HtmlAttributeEncode(this.hiddenInfoClasses.Value));
            @__w.Write("\" class=\"black\">");
            // Written as element text inside the link opened just before, so plain HTML encoding
            // is used.
            @__w.Write(System.Web.HttpUtility.HtmlEncode(this.Label1.Value));
            @__w.Write("</a></span></td>\r\n        <td style=\"width:1px\"><img src=\"images/tabbj1_11.gif\" width=\"7" +
                    "\" height=\"25\" alt=\"\"/></td>        \r\n        <td>");
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("</td>\r\n      </tr>\r\n    </table>\r\n    <table border=\"0\" align=\"right\" cellpadding=" +
                    "\"0\" cellspacing=\"0\">\r\n      <tr> \r\n        <td>搜索：");
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write("\r\n            ");
            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write("\r\n            ");
            parameterContainer.Controls[6].RenderControl(@__w);
            @__w.Write("</td>\r\n        <td align=\"center\" style=\"width:130px\">");
            parameterContainer.Controls[7].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 1265, 259, true);
            parameterContainer.Controls[8].RenderControl(@__w);
            @__w.Write("\r\n    ");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.adminwebfolder_import_list_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w" +
                        "3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html xmlns=\"http://www.w3.org/19" +
                        "99/xhtml\" >\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n"));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.adminwebfolder_import_list_aspx.__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.adminwebfolder_import_list_aspx.__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 1716033326;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
