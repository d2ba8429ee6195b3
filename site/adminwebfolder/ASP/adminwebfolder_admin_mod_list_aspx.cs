namespace ASP {
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class adminwebfolder_admin_mod_list_aspx : global::adminweb_admin_mod_list, System.Web.IHttpHandler {
        
        private static bool __initialized;
        
        private static object __stringResource;
        
        private static object __fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public adminwebfolder_admin_mod_list_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/adminwebfolder/admin_mod_list.aspx";
            if ((global::ASP.adminwebfolder_admin_mod_list_aspx.__initialized == false)) {
                global::ASP.adminwebfolder_admin_mod_list_aspx.__stringResource = this.ReadStringResource();
                dependencies = new string[2];
                dependencies[0] = "~/adminwebfolder/admin_mod_list.aspx";
                dependencies[1] = "~/adminwebfolder/admin_mod_list.aspx.cs";
                global::ASP.adminwebfolder_admin_mod_list_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.adminwebfolder_admin_mod_list_aspx.__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            
            #line 1 "~/adminwebfolder/admin_mod_list.aspx"

            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();

            #line default
            #line hidden

            
            #line 1 "~/adminwebfolder/admin_mod_list.aspx"
            
            
            #line default
            #line hidden
            
            #line 1 "~/adminwebfolder/admin_mod_list.aspx"
                                   
            
            #line default
            #line hidden


            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line 1 "~/adminwebfolder/admin_mod_list.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("子模块管理"));

            #line default
            #line hidden

            #line 1 "~/adminwebfolder/admin_mod_list.aspx"
                                  
            
            #line default
            #line hidden

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            
            #line 8 "~/adminwebfolder/admin_mod_list.aspx"

            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();

            #line default
            #line hidden

            
            #line 8 "~/adminwebfolder/admin_mod_list.aspx"
            ((System.Web.UI.HtmlControls.HtmlLink)(@__ctrl)).Href = "style.css";

            #line default
            #line hidden

            
            #line 8 "~/adminwebfolder/admin_mod_list.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");

            #line default
            #line hidden

            
            #line 8 "~/adminwebfolder/admin_mod_list.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");

            #line default
            #line hidden

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            
            #line 7 "~/adminwebfolder/admin_mod_list.aspx"

            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");

            #line default
            #line hidden

            
            #line 7 "~/adminwebfolder/admin_mod_list.aspx"
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.__BuildControl__control3();

            #line default
            #line hidden

            
            #line 7 "~/adminwebfolder/admin_mod_list.aspx"
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            #line default
            #line hidden

            
            #line 7 "~/adminwebfolder/admin_mod_list.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);

            #line default
            #line hidden

            
            #line 8 "~/adminwebfolder/admin_mod_list.aspx"
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.__BuildControl__control4();

            #line default
            #line hidden

            
            #line 8 "~/adminwebfolder/admin_mod_list.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);

            #line default
            #line hidden

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHFClass_ID() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            
            #line 16 "~/adminwebfolder/admin_mod_list.aspx"

            @__ctrl = new System.Web.UI.WebControls.HiddenField();

            #line default
            #line hidden

            
            #line 16 "~/adminwebfolder/admin_mod_list.aspx"
            this.HFClass_ID = @__ctrl;

            #line default
            #line hidden

            
            #line 16 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.ID = "HFClass_ID";

            #line default
            #line hidden

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtitle() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 31 "~/adminwebfolder/admin_mod_list.aspx"

            @__ctrl = new System.Web.UI.WebControls.TextBox();

            #line default
            #line hidden

            
            #line 31 "~/adminwebfolder/admin_mod_list.aspx"
            this.txtitle = @__ctrl;

            #line default
            #line hidden

            
            #line 31 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden

            
            #line 31 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.ID = "txtitle";

            #line default
            #line hidden

            
            #line 31 "~/adminwebfolder/admin_mod_list.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "font-size: 9pt; width:120px;");

            #line default
            #line hidden

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control6() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            
            #line 34 "~/adminwebfolder/admin_mod_list.aspx"

            @__ctrl = new System.Web.UI.WebControls.ListItem();

            #line default
            #line hidden

            
            #line 34 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.Selected = true;

            #line default
            #line hidden

            
            #line 34 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.Value = "0";

            #line default
            #line hidden

            
            #line 34 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.Text = "--所有记录--";

            #line default
            #line hidden

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control7() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            
            #line 35 "~/adminwebfolder/admin_mod_list.aspx"

            @__ctrl = new System.Web.UI.WebControls.ListItem();

            #line default
            #line hidden

            
            #line 35 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.Value = "1";

            #line default
            #line hidden

            
            #line 35 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.Text = "按名称查询";

            #line default
            #line hidden

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control8() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            
            #line 36 "~/adminwebfolder/admin_mod_list.aspx"

            @__ctrl = new System.Web.UI.WebControls.ListItem();

            #line default
            #line hidden

            
            #line 36 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.Value = "2";

            #line default
            #line hidden

            
            #line 36 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.Text = "按图片查询";

            #line default
            #line hidden

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control9() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            
            #line 37 "~/adminwebfolder/admin_mod_list.aspx"

            @__ctrl = new System.Web.UI.WebControls.ListItem();

            #line default
            #line hidden

            
            #line 37 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.Value = "3";

            #line default
            #line hidden

            
            #line 37 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.Text = "按前台链接地址查询";

            #line default
            #line hidden

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control10() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            
            #line 38 "~/adminwebfolder/admin_mod_list.aspx"

            @__ctrl = new System.Web.UI.WebControls.ListItem();

            #line default
            #line hidden

            
            #line 38 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.Value = "4";

            #line default
            #line hidden

            
            #line 38 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.Text = "按后台链接地址查询";

            #line default
            #line hidden

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            
            #line 33 "~/adminwebfolder/admin_mod_list.aspx"
            global::System.Web.UI.WebControls.ListItem @__ctrl1 = this.__BuildControl__control6();

            #line default
            #line hidden

            
            #line 33 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.Add(@__ctrl1);

            #line default
            #line hidden

            
            #line 34 "~/adminwebfolder/admin_mod_list.aspx"
            global::System.Web.UI.WebControls.ListItem @__ctrl2 = this.__BuildControl__control7();

            #line default
            #line hidden

            
            #line 34 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.Add(@__ctrl2);

            #line default
            #line hidden

            
            #line 35 "~/adminwebfolder/admin_mod_list.aspx"
            global::System.Web.UI.WebControls.ListItem @__ctrl3 = this.__BuildControl__control8();

            #line default
            #line hidden

            
            #line 35 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.Add(@__ctrl3);

            #line default
            #line hidden

            
            #line 36 "~/adminwebfolder/admin_mod_list.aspx"
            global::System.Web.UI.WebControls.ListItem @__ctrl4 = this.__BuildControl__control9();

            #line default
            #line hidden

            
            #line 36 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.Add(@__ctrl4);

            #line default
            #line hidden

            
            #line 37 "~/adminwebfolder/admin_mod_list.aspx"
            global::System.Web.UI.WebControls.ListItem @__ctrl5 = this.__BuildControl__control10();

            #line default
            #line hidden

            
            #line 37 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.Add(@__ctrl5);

            #line default
            #line hidden

        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlsearch() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            
            #line 32 "~/adminwebfolder/admin_mod_list.aspx"

            @__ctrl = new System.Web.UI.WebControls.DropDownList();

            #line default
            #line hidden

            
            #line 32 "~/adminwebfolder/admin_mod_list.aspx"
            this.search = @__ctrl;

            #line default
            #line hidden

            
            #line 32 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden

            
            #line 32 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.ID = "search";

            #line default
            #line hidden

            
            #line 32 "~/adminwebfolder/admin_mod_list.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "font-size: 9pt");

            #line default
            #line hidden

            
            #line 32 "~/adminwebfolder/admin_mod_list.aspx"
            this.__BuildControl__control5(@__ctrl.Items);

            #line default
            #line hidden

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlimbBtnFind() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            
            #line 39 "~/adminwebfolder/admin_mod_list.aspx"

            @__ctrl = new System.Web.UI.WebControls.ImageButton();

            #line default
            #line hidden

            
            #line 39 "~/adminwebfolder/admin_mod_list.aspx"
            this.imbBtnFind = @__ctrl;

            #line default
            #line hidden

            
            #line 39 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden

            
            #line 39 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.ID = "imbBtnFind";

            #line default
            #line hidden

            
            #line 39 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.ImageUrl = "~/images/search1.gif";

            #line default
            #line hidden

            
            #line 39 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imbBtnFind_Click);

            #line default
            #line hidden

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnAdd() {
            System.Web.UI.WebControls.Button @__ctrl;
            
            #line 41 "~/adminwebfolder/admin_mod_list.aspx"

            @__ctrl = new System.Web.UI.WebControls.Button();

            #line default
            #line hidden

            
            #line 41 "~/adminwebfolder/admin_mod_list.aspx"
            this.btnAdd = @__ctrl;

            #line default
            #line hidden

            
            #line 41 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden

            
            #line 41 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.ID = "btnAdd";

            #line default
            #line hidden

            
            #line 41 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.Text = " 添加 ";

            #line default
            #line hidden

            
            #line 41 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.CssClass = "button";

            #line default
            #line hidden

            
            #line 41 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.Click += new System.EventHandler(this.btnAdd_Click);

            #line default
            #line hidden

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control12() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            
            #line 52 "~/adminwebfolder/admin_mod_list.aspx"

            @__ctrl = new System.Web.UI.WebControls.BoundField();

            #line default
            #line hidden

            
            #line 52 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.DataField = "ID";

            #line default
            #line hidden

            
            #line 52 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.HeaderText = "ID号";

            #line default
            #line hidden

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLinkField __BuildControl__control13() {
            System.Web.UI.WebControls.HyperLinkField @__ctrl;
            
            #line 53 "~/adminwebfolder/admin_mod_list.aspx"

            @__ctrl = new System.Web.UI.WebControls.HyperLinkField();

            #line default
            #line hidden

            
            #line 53 "~/adminwebfolder/admin_mod_list.aspx"
            System.Web.UI.WebControls.HyperLinkField @__ctrl1 = @__ctrl;

            #line default
            #line hidden

            
            #line 53 "~/adminwebfolder/admin_mod_list.aspx"
            string[] @__ctrl2 = new string[1];

            #line default
            #line hidden

            
            #line 53 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl2[0] = "Class_ID";

            #line default
            #line hidden

            
            #line 53 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl1.DataNavigateUrlFields = @__ctrl2;

            #line default
            #line hidden

            
            #line 53 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.DataNavigateUrlFormatString = "admin_mod_list.aspx?Class_ID={0}";

            #line default
            #line hidden

            
            #line 53 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.DataTextField = "Class_Name";

            #line default
            #line hidden

            
            #line 53 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.HeaderText = "所属大类";

            #line default
            #line hidden

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLinkField __BuildControl__control14() {
            System.Web.UI.WebControls.HyperLinkField @__ctrl;
            
            #line 54 "~/adminwebfolder/admin_mod_list.aspx"

            @__ctrl = new System.Web.UI.WebControls.HyperLinkField();

            #line default
            #line hidden

            
            #line 54 "~/adminwebfolder/admin_mod_list.aspx"
            System.Web.UI.WebControls.HyperLinkField @__ctrl1 = @__ctrl;

            #line default
            #line hidden

            
            #line 54 "~/adminwebfolder/admin_mod_list.aspx"
            string[] @__ctrl2 = new string[2];

            #line default
            #line hidden

            
            #line 54 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl2[0] = "ID";

            #line default
            #line hidden

            
            #line 54 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl2[1] = "Class_ID";

            #line default
            #line hidden

            
            #line 54 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl1.DataNavigateUrlFields = @__ctrl2;

            #line default
            #line hidden

            
            #line 54 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.DataNavigateUrlFormatString = "admin_mod_edit.aspx?Action=edit&ID={0}&Class_ID={1}";

            #line default
            #line hidden

            
            #line 54 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.DataTextField = "Mod_Name";

            #line default
            #line hidden

            
            #line 54 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.HeaderText = "模块名称";

            #line default
            #line hidden

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageField __BuildControl__control15() {
            System.Web.UI.WebControls.ImageField @__ctrl;
            
            #line 55 "~/adminwebfolder/admin_mod_list.aspx"

            @__ctrl = new System.Web.UI.WebControls.ImageField();

            #line default
            #line hidden

            
            #line 55 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.DataImageUrlField = "Mod_Img";

            #line default
            #line hidden

            
            #line 55 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.HeaderText = "前台图片";

            #line default
            #line hidden

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control16() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            
            #line 56 "~/adminwebfolder/admin_mod_list.aspx"

            @__ctrl = new System.Web.UI.WebControls.BoundField();

            #line default
            #line hidden

            
            #line 56 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.DataField = "Mod_URL";

            #line default
            #line hidden

            
            #line 56 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.HeaderText = "前台链接地址";

            #line default
            #line hidden

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control17() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            
            #line 57 "~/adminwebfolder/admin_mod_list.aspx"

            @__ctrl = new System.Web.UI.WebControls.BoundField();

            #line default
            #line hidden

            
            #line 57 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.DataField = "Mod_Admin_URL";

            #line default
            #line hidden

            
            #line 57 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.HeaderText = "后台链接地址";

            #line default
            #line hidden

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control18() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            
            #line 58 "~/adminwebfolder/admin_mod_list.aspx"

            @__ctrl = new System.Web.UI.WebControls.BoundField();

            #line default
            #line hidden

            
            #line 58 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.DataField = "Mod_Order";

            #line default
            #line hidden

            
            #line 58 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.HeaderText = "位置";

            #line default
            #line hidden

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLinkField __BuildControl__control19() {
            System.Web.UI.WebControls.HyperLinkField @__ctrl;
            
            #line 59 "~/adminwebfolder/admin_mod_list.aspx"

            @__ctrl = new System.Web.UI.WebControls.HyperLinkField();

            #line default
            #line hidden

            
            #line 59 "~/adminwebfolder/admin_mod_list.aspx"
            System.Web.UI.WebControls.HyperLinkField @__ctrl1 = @__ctrl;

            #line default
            #line hidden

            
            #line 59 "~/adminwebfolder/admin_mod_list.aspx"
            string[] @__ctrl2 = new string[2];

            #line default
            #line hidden

            
            #line 59 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl2[0] = "ID";

            #line default
            #line hidden

            
            #line 59 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl2[1] = "Class_ID";

            #line default
            #line hidden

            
            #line 59 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl1.DataNavigateUrlFields = @__ctrl2;

            #line default
            #line hidden

            
            #line 59 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.DataNavigateUrlFormatString = "admin_mod_edit.aspx?Action=edit&ID={0}&Class_ID={1}";

            #line default
            #line hidden

            
            #line 59 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.HeaderText = "修改";

            #line default
            #line hidden

            
            #line 59 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.Text = "修改";

            #line default
            #line hidden

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control22() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            
            #line 63 "~/adminwebfolder/admin_mod_list.aspx"

            @__ctrl = new System.Web.UI.WebControls.LinkButton();

            #line default
            #line hidden

            
            #line 63 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            
            #line 63 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden

            
            #line 63 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.ID = "LinkButton1";

            #line default
            #line hidden

            
            #line 63 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.CausesValidation = false;

            #line default
            #line hidden

            
            #line 63 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.CommandName = "Delete";

            #line default
            #line hidden

            
            #line 63 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.OnClientClick = "return confirm(\'确定要删除此模块吗？\');";

            #line default
            #line hidden

            
            #line 63 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.Text = "删除";

            #line default
            #line hidden

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control21(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line 61 "~/adminwebfolder/admin_mod_list.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));

            #line default
            #line hidden

            
            #line 62 "~/adminwebfolder/admin_mod_list.aspx"
            global::System.Web.UI.WebControls.LinkButton @__ctrl1 = this.__BuildControl__control22();

            #line default
            #line hidden

            
            #line 62 "~/adminwebfolder/admin_mod_list.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);

            #line default
            #line hidden

            
            #line 65 "~/adminwebfolder/admin_mod_list.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));

            #line default
            #line hidden

        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control23(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 67 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;

            #line default
            #line hidden

            
            #line 67 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Percentage);

            #line default
            #line hidden

        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control20() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            
            #line 60 "~/adminwebfolder/admin_mod_list.aspx"

            @__ctrl = new System.Web.UI.WebControls.TemplateField();

            #line default
            #line hidden

            
            #line 60 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control21), null);

            #line default
            #line hidden

            
            #line 60 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.HeaderText = "删除";

            #line default
            #line hidden

            
            #line 60 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.ShowHeader = false;

            #line default
            #line hidden

            
            #line 66 "~/adminwebfolder/admin_mod_list.aspx"
            this.__BuildControl__control23(@__ctrl.ItemStyle);

            #line default
            #line hidden

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control11(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            
            #line 52 "~/adminwebfolder/admin_mod_list.aspx"
            global::System.Web.UI.WebControls.BoundField @__ctrl1 = this.__BuildControl__control12();

            #line default
            #line hidden

            
            #line 52 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.Add(@__ctrl1);

            #line default
            #line hidden

            
            #line 53 "~/adminwebfolder/admin_mod_list.aspx"
            global::System.Web.UI.WebControls.HyperLinkField @__ctrl2 = this.__BuildControl__control13();

            #line default
            #line hidden

            
            #line 53 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.Add(@__ctrl2);

            #line default
            #line hidden

            
            #line 54 "~/adminwebfolder/admin_mod_list.aspx"
            global::System.Web.UI.WebControls.HyperLinkField @__ctrl3 = this.__BuildControl__control14();

            #line default
            #line hidden

            
            #line 54 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.Add(@__ctrl3);

            #line default
            #line hidden

            
            #line 55 "~/adminwebfolder/admin_mod_list.aspx"
            global::System.Web.UI.WebControls.ImageField @__ctrl4 = this.__BuildControl__control15();

            #line default
            #line hidden

            
            #line 55 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.Add(@__ctrl4);

            #line default
            #line hidden

            
            #line 56 "~/adminwebfolder/admin_mod_list.aspx"
            global::System.Web.UI.WebControls.BoundField @__ctrl5 = this.__BuildControl__control16();

            #line default
            #line hidden

            
            #line 56 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.Add(@__ctrl5);

            #line default
            #line hidden

            
            #line 57 "~/adminwebfolder/admin_mod_list.aspx"
            global::System.Web.UI.WebControls.BoundField @__ctrl6 = this.__BuildControl__control17();

            #line default
            #line hidden

            
            #line 57 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.Add(@__ctrl6);

            #line default
            #line hidden

            
            #line 58 "~/adminwebfolder/admin_mod_list.aspx"
            global::System.Web.UI.WebControls.BoundField @__ctrl7 = this.__BuildControl__control18();

            #line default
            #line hidden

            
            #line 58 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.Add(@__ctrl7);

            #line default
            #line hidden

            
            #line 59 "~/adminwebfolder/admin_mod_list.aspx"
            global::System.Web.UI.WebControls.HyperLinkField @__ctrl8 = this.__BuildControl__control19();

            #line default
            #line hidden

            
            #line 59 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.Add(@__ctrl8);

            #line default
            #line hidden

            
            #line 60 "~/adminwebfolder/admin_mod_list.aspx"
            global::System.Web.UI.WebControls.TemplateField @__ctrl9 = this.__BuildControl__control20();

            #line default
            #line hidden

            
            #line 60 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.Add(@__ctrl9);

            #line default
            #line hidden

        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control24(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 69 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;

            #line default
            #line hidden

            
            #line 69 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Middle;

            #line default
            #line hidden

        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control25(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 70 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.Font.Bold = true;

            #line default
            #line hidden

            
            #line 70 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(102)), ((int)(0)));

            #line default
            #line hidden

        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView1() {
            System.Web.UI.WebControls.GridView @__ctrl;
            
            #line 50 "~/adminwebfolder/admin_mod_list.aspx"

            @__ctrl = new System.Web.UI.WebControls.GridView();

            #line default
            #line hidden

            
            #line 50 "~/adminwebfolder/admin_mod_list.aspx"
            this.GridView1 = @__ctrl;

            #line default
            #line hidden

            
            #line 50 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden

            
            #line 50 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.ID = "GridView1";

            #line default
            #line hidden

            
            #line 50 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.AllowPaging = true;

            #line default
            #line hidden

            
            #line 50 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.AutoGenerateColumns = false;

            #line default
            #line hidden

            
            #line 50 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(215)), ((int)(235)), ((int)(255)));

            #line default
            #line hidden

            
            #line 50 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden

            
            #line 50 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.CellPadding = 2;

            #line default
            #line hidden

            
            #line 50 "~/adminwebfolder/admin_mod_list.aspx"
            global::System.Web.UI.WebControls.GridView @__ctrl1 = @__ctrl;

            #line default
            #line hidden

            
            #line 50 "~/adminwebfolder/admin_mod_list.aspx"
            string[] @__ctrl2 = new string[1];

            #line default
            #line hidden

            
            #line 50 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl2[0] = "ID";

            #line default
            #line hidden

            
            #line 50 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl1.DataKeyNames = @__ctrl2;

            #line default
            #line hidden

            
            #line 50 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);

            #line default
            #line hidden

            
            #line 51 "~/adminwebfolder/admin_mod_list.aspx"
            this.__BuildControl__control11(@__ctrl.Columns);

            #line default
            #line hidden

            
            #line 68 "~/adminwebfolder/admin_mod_list.aspx"
            this.__BuildControl__control24(@__ctrl.PagerStyle);

            #line default
            #line hidden

            
            #line 69 "~/adminwebfolder/admin_mod_list.aspx"
            this.__BuildControl__control25(@__ctrl.HeaderStyle);

            #line default
            #line hidden

            
            #line 50 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.PageIndexChanging += new System.Web.UI.WebControls.GridViewPageEventHandler(this.GridView1_PageIndexChanging);

            #line default
            #line hidden

            
            #line 50 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.RowDeleting += new System.Web.UI.WebControls.GridViewDeleteEventHandler(this.GridView1_RowDeleting);

            #line default
            #line hidden

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            
            #line 14 "~/adminwebfolder/admin_mod_list.aspx"

            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();

            #line default
            #line hidden

            
            #line 14 "~/adminwebfolder/admin_mod_list.aspx"
            this.form1 = @__ctrl;

            #line default
            #line hidden

            
            #line 14 "~/adminwebfolder/admin_mod_list.aspx"
            @__ctrl.ID = "form1";

            #line default
            #line hidden

            
            #line 14 "~/adminwebfolder/admin_mod_list.aspx"
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            #line default
            #line hidden

            
            #line 14 "~/adminwebfolder/admin_mod_list.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

            #line default
            #line hidden

            
            #line 16 "~/adminwebfolder/admin_mod_list.aspx"
            global::System.Web.UI.WebControls.HiddenField @__ctrl1 = this.__BuildControlHFClass_ID();

            #line default
            #line hidden

            
            #line 16 "~/adminwebfolder/admin_mod_list.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);

            #line default
            #line hidden

            
            #line 16 "~/adminwebfolder/admin_mod_list.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table border=0 cellPadding=3 cellSpacing=1 width=\"90%\" align=\"center\">\r\n<TR> " +
                        "\r\n<TD height=30>\r\n<font color=\"#ff0000\">点击模块名称进行相应的操作</font>\r\n</td>\r\n<" +
                        "TD> \r\n<td><IMG border=0 src=\"images/search.gif\"></td>\r\n<td>搜索关键字：" +
                        ""));

            #line default
            #line hidden

            
            #line 31 "~/adminwebfolder/admin_mod_list.aspx"
            global::System.Web.UI.WebControls.TextBox @__ctrl2 = this.__BuildControltxtitle();

            #line default
            #line hidden

            
            #line 31 "~/adminwebfolder/admin_mod_list.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);

            #line default
            #line hidden

            
            #line 31 "~/adminwebfolder/admin_mod_list.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n&nbsp;&nbsp;&nbsp;\r\n"));

            #line default
            #line hidden

            
            #line 32 "~/adminwebfolder/admin_mod_list.aspx"
            global::System.Web.UI.WebControls.DropDownList @__ctrl3 = this.__BuildControlsearch();

            #line default
            #line hidden

            
            #line 32 "~/adminwebfolder/admin_mod_list.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);

            #line default
            #line hidden

            
            #line 32 "~/adminwebfolder/admin_mod_list.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;\r\n"));

            #line default
            #line hidden

            
            #line 39 "~/adminwebfolder/admin_mod_list.aspx"
            global::System.Web.UI.WebControls.ImageButton @__ctrl4 = this.__BuildControlimbBtnFind();

            #line default
            #line hidden

            
            #line 39 "~/adminwebfolder/admin_mod_list.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);

            #line default
            #line hidden

            
            #line 39 "~/adminwebfolder/admin_mod_list.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n&nbsp;&nbsp;&nbsp;\r\n"));

            #line default
            #line hidden

            
            #line 41 "~/adminwebfolder/admin_mod_list.aspx"
            global::System.Web.UI.WebControls.Button @__ctrl5 = this.__BuildControlbtnAdd();

            #line default
            #line hidden

            
            #line 41 "~/adminwebfolder/admin_mod_list.aspx"
            @__parser.AddParsedSubObject(@__ctrl5);

            #line default
            #line hidden

            
            #line 41 "~/adminwebfolder/admin_mod_list.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td> \r\n</TR>\r\n    <tr>\r\n        <td colspan=\"4\" height=\"30\">\r\n            "));

            #line default
            #line hidden

            
            #line 50 "~/adminwebfolder/admin_mod_list.aspx"
            global::System.Web.UI.WebControls.GridView @__ctrl6 = this.__BuildControlGridView1();

            #line default
            #line hidden

            
            #line 50 "~/adminwebfolder/admin_mod_list.aspx"
            @__parser.AddParsedSubObject(@__ctrl6);

            #line default
            #line hidden

            
            #line 71 "~/adminwebfolder/admin_mod_list.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));

            #line default
            #line hidden

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(adminwebfolder_admin_mod_list_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line 1 "~/adminwebfolder/admin_mod_list.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.o" +
                        "rg/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1" +
                        "999/xhtml\" >\r\n"));

            #line default
            #line hidden

            
            #line 7 "~/adminwebfolder/admin_mod_list.aspx"
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.__BuildControl__control2();

            #line default
            #line hidden

            
            #line 7 "~/adminwebfolder/admin_mod_list.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);

            #line default
            #line hidden

            
            #line 9 "~/adminwebfolder/admin_mod_list.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));

            #line default
            #line hidden

            
            #line 14 "~/adminwebfolder/admin_mod_list.aspx"
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.__BuildControlform1();

            #line default
            #line hidden

            
            #line 14 "~/adminwebfolder/admin_mod_list.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);

            #line default
            #line hidden

            
            #line 73 "~/adminwebfolder/admin_mod_list.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n\r\n"));

            #line default
            #line hidden

        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.adminwebfolder_admin_mod_list_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.adminwebfolder_admin_mod_list_aspx.__fileDependencies);
            this.Request.ValidateInput();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -941271108;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
