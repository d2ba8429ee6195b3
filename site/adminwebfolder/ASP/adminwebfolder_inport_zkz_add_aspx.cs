/*
 * Builds the server control tree for an admin page that collects one exam registration record. The
 * page has a head with a title and a stylesheet, then a form holding two hidden fields, captioned
 * text boxes, required-field validators, and Save and Return buttons. The constructor fills three
 * static fields that all instances share: the string resource, the file dependencies and an
 * initialized flag. FrameworkInitialize points the page at that resource and calls
 * __BuildControlTree, which reaches __BuildControlHead1, __BuildControlform1 and one builder per
 * server control. It then registers the dependencies and turns on request validation. Each builder
 * stores its control in the matching page field, so bSave_Click and bReturn_Click can read what
 * was entered.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.DynamicData;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// The page derives from adminwebfolder_Inport_zkz_Add, whose control fields the builders below
    /// fill and whose bSave_Click and bReturn_Click the buttons are wired to. It implements
    /// IHttpHandler so the runtime can hand a request straight to ProcessRequest.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class adminwebfolder_inport_zkz_add_aspx : adminwebfolder_Inport_zkz_Add, System.Web.IHttpHandler {
        /// <summary>
        /// Becomes true once the two fields below are filled; while it is false, each new instance
        /// reruns the setup block in the constructor.
        /// </summary>
        private static bool @__initialized;
        /// <summary>
        /// The page's string resource as returned by ReadStringResource; FrameworkInitialize hands
        /// it to SetStringResourcePointer, and CreateResourceBasedLiteralControl later slices
        /// markup out of it.
        /// </summary>
        private static object @__stringResource;
        /// <summary>
        /// Wrapped form of the .aspx and .aspx.cs paths, built once in the constructor and attached
        /// to every response in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        /// <summary>
        /// Sets the app-relative path of the page and fills the shared static fields on first
        /// construction. It then raises the script timeout for the request being served.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public adminwebfolder_inport_zkz_add_aspx() {
            string[] dependencies;
            // Relative URLs on this page, such as the Detail.css link, resolve against this path's
            // folder, ~/adminwebfolder/. The same path is listed again as the first file
            // dependency below.
            this.AppRelativeVirtualPath = "~/adminwebfolder/Inport_zkz_Add.aspx";
            // The fields are static and shared by every instance, so the resource read and
            // dependency wrapping run only while the flag is still false, normally just for the
            // first request after the page type loads.
            if ((ASP.adminwebfolder_inport_zkz_add_aspx.@__initialized == false)) {
                // Reads the resource tied to this page type; the literal made from offset 2986 in
                // __BuildControlform1 is cut from this string, so it must be in place before the
                // tree is built.
                ASP.adminwebfolder_inport_zkz_add_aspx.@__stringResource = this.ReadStringResource();
                // Two entries: the markup file and its code file.
                dependencies = new string[2];
                dependencies[0] = "~/adminwebfolder/Inport_zkz_Add.aspx";
                dependencies[1] = "~/adminwebfolder/Inport_zkz_Add.aspx.cs";
                // Wrapping happens once here. AddWrappedFileDependencies in FrameworkInitialize
                // then attaches the result to each response, so an output-cached copy of the page
                // is dropped when either file changes.
                ASP.adminwebfolder_inport_zkz_add_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after both fields are assigned, so a true flag means both the resource
                // and the dependencies are available to later instances.
                ASP.adminwebfolder_inport_zkz_add_aspx.@__initialized = true;
            }
            // ScriptTimeout is counted in seconds, so 30000000 allows about 347 days (30000000 /
            // 86400 ≈ 347.2). It applies to the current request and takes effect only when
            // compilation debug mode is off.
            Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Builds the &lt;title&gt; element from a single literal child holding the title text;
        /// __BuildControlHead1 adds it before the stylesheet link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("准备考证"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the stylesheet &lt;link&gt;. rel and type are set as raw attributes, so they
        /// render exactly as written, while Href is a property and gets URL resolution.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            // A bare file name, so the link points at Detail.css inside the page folder,
            // ~/adminwebfolder/.
            @__ctrl.Href = "Detail.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the server-side &lt;head&gt;, stores it in Head1, and adds the title first and
        /// the link second, which is also the order they render in.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlHead1() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // A server-side head gives code access to it through Head1, so elements added to its
            // Controls at runtime render inside <head>.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.Head1 = @__ctrl;
            @__ctrl.ID = "Head1";
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl2 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl3 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl3);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds an empty hidden field and stores it in hiddenInfoClasses. Its value goes out with
        /// the form and is restored into the control on postback, so the server can carry a value
        /// between requests without showing it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhiddenInfoClasses() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hiddenInfoClasses = @__ctrl;
            
            
            @__ctrl.ID = "hiddenInfoClasses";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Same pattern as hiddenInfoClasses: an empty hidden field whose posted value the page
        /// reads and writes through HFID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHFID() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HFID = @__ctrl;
            
            
            @__ctrl.ID = "HFID";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a label with the thtcolor class and no text set here; it sits in the table row
        /// just before the admission number row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel8() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label8 = @__ctrl;
            
            ((System.Web.UI.WebControls.Label)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            // ApplyStyleSheetSkin ran before any property was assigned, so the ID, CssClass and
            // Text set here override values from a stylesheet theme skin. Every builder below
            // keeps that order; moving the call after the assignments would let the skin values
            // win instead.
            @__ctrl.ID = "Label8";
            
            @__ctrl.CssClass = "thtcolor";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for txtZsbh; the text reads 准考证号, admission ticket number.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel9() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label9 = @__ctrl;
            
            ((System.Web.UI.WebControls.Label)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "Label9";
            
            @__ctrl.Text = "准考证号：";
            
            @__ctrl.CssClass = "lable";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Admission ticket number box. RequiredFieldValidator3 finds it by the ID set below, so
        /// renaming the ID means changing ControlToValidate too.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtZsbh() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtZsbh = @__ctrl;
            
            ((System.Web.UI.WebControls.TextBox)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "txtZsbh";
            
            @__ctrl.CssClass = "input3";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Fails when txtZsbh is empty or holds only spaces, because the value is trimmed before it
        /// is compared with the empty initial value; "   " therefore fails while " 1 " passes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator3() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator3 = @__ctrl;
            
            ((System.Web.UI.WebControls.RequiredFieldValidator)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "RequiredFieldValidator3";
            
            // Must equal txtZsbh's ID, and the box must sit in the same naming container. If no
            // such control exists, the validator throws an HttpException when it checks its
            // properties.
            @__ctrl.ControlToValidate = "txtZsbh";
            
            // Dynamic takes no layout space until the check fails, so the cell does not widen
            // while the box is filled.
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            
            @__ctrl.ErrorMessage = "*";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for txtDwmc; the text reads 考生单位, the candidate's organization.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            
            ((System.Web.UI.WebControls.Label)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "Label1";
            
            @__ctrl.Text = "考生单位：";
            
            @__ctrl.CssClass = "lable";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Organization box, checked by RequiredFieldValidator1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtDwmc() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtDwmc = @__ctrl;
            
            ((System.Web.UI.WebControls.TextBox)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "txtDwmc";
            
            @__ctrl.CssClass = "input3";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Required check for txtDwmc. Unlike the other ten validators, Display is left at its
        /// default, Static, so this * keeps its space in the layout, invisible, even while the box
        /// is filled.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator1() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator1 = @__ctrl;
            
            ((System.Web.UI.WebControls.RequiredFieldValidator)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "RequiredFieldValidator1";
            
            @__ctrl.ControlToValidate = "txtDwmc";
            
            @__ctrl.ErrorMessage = "*";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for txtXM; the text reads 考生姓名, candidate name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel4() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;
            
            ((System.Web.UI.WebControls.Label)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "Label4";
            
            @__ctrl.Text = "考生姓名：";
            
            @__ctrl.CssClass = "lable";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Candidate name box, checked by RequiredFieldValidator2. Its cell is styled color: red.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtXM() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtXM = @__ctrl;
            
            ((System.Web.UI.WebControls.TextBox)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "txtXM";
            
            @__ctrl.CssClass = "input3";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Required check for txtXM; a blank or all-space name shows * and keeps the page invalid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator2() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator2 = @__ctrl;
            
            ((System.Web.UI.WebControls.RequiredFieldValidator)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "RequiredFieldValidator2";
            
            @__ctrl.ControlToValidate = "txtXM";
            
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            
            @__ctrl.ErrorMessage = "*";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for txtSFZH; the text reads 身份证号, ID card number.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel11() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label11 = @__ctrl;
            
            ((System.Web.UI.WebControls.Label)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "Label11";
            
            @__ctrl.Text = "身份证号：";
            
            @__ctrl.CssClass = "lable";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// ID card number box. Only RequiredFieldValidator9 checks it, so any non-blank text
        /// passes, whatever its length or characters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtSFZH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSFZH = @__ctrl;
            
            ((System.Web.UI.WebControls.TextBox)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "txtSFZH";
            
            @__ctrl.CssClass = "input3";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Required check for txtSFZH, shown dynamically next to the box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator9() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator9 = @__ctrl;
            
            ((System.Web.UI.WebControls.RequiredFieldValidator)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "RequiredFieldValidator9";
            
            @__ctrl.ControlToValidate = "txtSFZH";
            
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            
            @__ctrl.ErrorMessage = "*";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for txtXB; the text reads 理论考场号, theory exam room number.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel6() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label6 = @__ctrl;
            
            ((System.Web.UI.WebControls.Label)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "Label6";
            
            @__ctrl.Text = "理论考场号：";
            
            @__ctrl.CssClass = "lable";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Box that sits beside the theory exam room caption; RequiredFieldValidator4 checks it by
        /// this ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtXB() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtXB = @__ctrl;
            
            ((System.Web.UI.WebControls.TextBox)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "txtXB";
            
            @__ctrl.CssClass = "input3";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Required check for txtXB, shown dynamically.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator4() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator4 = @__ctrl;
            
            ((System.Web.UI.WebControls.RequiredFieldValidator)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "RequiredFieldValidator4";
            
            @__ctrl.ControlToValidate = "txtXB";
            
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            
            @__ctrl.ErrorMessage = "*";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for txtRQ; the text reads 理论考试时间, theory exam time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            
            ((System.Web.UI.WebControls.Label)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "Label2";
            
            @__ctrl.Text = "理论考试时间：";
            
            @__ctrl.CssClass = "lable";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Plain text box for the theory exam time. No date parsing or range check is attached
        /// here, so the required check below is its only rule.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtRQ() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtRQ = @__ctrl;
            
            ((System.Web.UI.WebControls.TextBox)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "txtRQ";
            
            @__ctrl.CssClass = "input3";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Required check for txtRQ, shown dynamically.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator8() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator8 = @__ctrl;
            
            ((System.Web.UI.WebControls.RequiredFieldValidator)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "RequiredFieldValidator8";
            
            @__ctrl.ControlToValidate = "txtRQ";
            
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            
            @__ctrl.ErrorMessage = "*";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for txtSWKCH; the text reads 实务考场号, practical exam room number.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel12() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label12 = @__ctrl;
            
            ((System.Web.UI.WebControls.Label)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "Label12";
            
            @__ctrl.Text = "实务考场号：";
            
            @__ctrl.CssClass = "lable";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Practical exam room box, checked by RequiredFieldValidator10.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtSWKCH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSWKCH = @__ctrl;
            
            ((System.Web.UI.WebControls.TextBox)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "txtSWKCH";
            
            @__ctrl.CssClass = "input3";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Required check for txtSWKCH, shown dynamically.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator10() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator10 = @__ctrl;
            
            ((System.Web.UI.WebControls.RequiredFieldValidator)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "RequiredFieldValidator10";
            
            @__ctrl.ControlToValidate = "txtSWKCH";
            
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            
            @__ctrl.ErrorMessage = "*";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for txtSWKSSJ; the text reads 实务考试时间, practical exam time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel13() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label13 = @__ctrl;
            
            ((System.Web.UI.WebControls.Label)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "Label13";
            
            @__ctrl.Text = "实务考试时间：";
            
            @__ctrl.CssClass = "lable";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Practical exam time box; like txtRQ it accepts any non-blank text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtSWKSSJ() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSWKSSJ = @__ctrl;
            
            ((System.Web.UI.WebControls.TextBox)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "txtSWKSSJ";
            
            @__ctrl.CssClass = "input3";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Required check for txtSWKSSJ, shown dynamically.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator11() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator11 = @__ctrl;
            
            ((System.Web.UI.WebControls.RequiredFieldValidator)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "RequiredFieldValidator11";
            
            @__ctrl.ControlToValidate = "txtSWKSSJ";
            
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            
            @__ctrl.ErrorMessage = "*";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for txtSWKSPC; the text reads 实务考试批次, practical exam batch.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel14() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label14 = @__ctrl;
            
            ((System.Web.UI.WebControls.Label)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "Label14";
            
            @__ctrl.Text = "实务考试批次：";
            
            @__ctrl.CssClass = "lable";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Practical exam batch box, checked by RequiredFieldValidator12.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtSWKSPC() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSWKSPC = @__ctrl;
            
            ((System.Web.UI.WebControls.TextBox)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "txtSWKSPC";
            
            @__ctrl.CssClass = "input3";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Required check for txtSWKSPC, shown dynamically.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator12() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator12 = @__ctrl;
            
            ((System.Web.UI.WebControls.RequiredFieldValidator)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "RequiredFieldValidator12";
            
            @__ctrl.ControlToValidate = "txtSWKSPC";
            
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            
            @__ctrl.ErrorMessage = "*";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for txtYqbh; the text reads 座位号, seat number.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel3() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            
            ((System.Web.UI.WebControls.Label)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "Label3";
            
            @__ctrl.Text = "座位号：";
            
            @__ctrl.CssClass = "lable";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Seat number box. It has no validator, and its table row is styled display:none, so the
        /// browser hides it but still posts whatever value it holds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtYqbh() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtYqbh = @__ctrl;
            
            ((System.Web.UI.WebControls.TextBox)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "txtYqbh";
            
            @__ctrl.CssClass = "input3";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for txtFZJG; the text reads 考试地点, exam location.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel5() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label5 = @__ctrl;
            
            ((System.Web.UI.WebControls.Label)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "Label5";
            
            @__ctrl.Text = "考试地点：";
            
            @__ctrl.CssClass = "lable";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Exam location box, checked by RequiredFieldValidator6.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtFZJG() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtFZJG = @__ctrl;
            
            ((System.Web.UI.WebControls.TextBox)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "txtFZJG";
            
            @__ctrl.CssClass = "input3";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Required check for txtFZJG, shown dynamically.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator6() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator6 = @__ctrl;
            
            ((System.Web.UI.WebControls.RequiredFieldValidator)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "RequiredFieldValidator6";
            
            @__ctrl.ControlToValidate = "txtFZJG";
            
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            
            @__ctrl.ErrorMessage = "*";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for txtLXDH; the text reads 联系电话, contact phone.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel10() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label10 = @__ctrl;
            
            ((System.Web.UI.WebControls.Label)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "Label10";
            
            @__ctrl.Text = "联系电话：";
            
            @__ctrl.CssClass = "lable";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Contact phone box. Only the required check applies, so digits, spaces or letters all
        /// pass as long as something is typed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtLXDH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtLXDH = @__ctrl;
            
            ((System.Web.UI.WebControls.TextBox)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "txtLXDH";
            
            @__ctrl.CssClass = "input3";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Required check for txtLXDH, shown dynamically.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator7() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator7 = @__ctrl;
            
            ((System.Web.UI.WebControls.RequiredFieldValidator)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "RequiredFieldValidator7";
            
            @__ctrl.ControlToValidate = "txtLXDH";
            
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            
            @__ctrl.ErrorMessage = "*";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for txtJDJG; the text reads 备注, remarks.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel7() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label7 = @__ctrl;
            
            ((System.Web.UI.WebControls.Label)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "Label7";
            
            @__ctrl.Text = "备注：";
            
            @__ctrl.CssClass = "lable";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Remarks box, the one multi-line input. No validator targets it, so it may be left empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtJDJG() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtJDJG = @__ctrl;
            
            ((System.Web.UI.WebControls.TextBox)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "txtJDJG";
            
            // MultiLine makes the box render as a <textarea>, which is what gives Rows its
            // meaning.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            
            @__ctrl.Rows = ((int)(6));
            
            // The 100 px height is rendered as a CSS style, and browsers size the textarea by it
            // rather than by the six rows.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            
            @__ctrl.CssClass = "input3";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Save button. CausesValidation keeps its default of true, so all eleven required
        /// validators run before bSave_Click. With client script the browser blocks the post when
        /// one fails; on the server the handler still runs, with Page.IsValid false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbSave() {
            System.Web.UI.WebControls.Button @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.bSave = @__ctrl;
            
            ((System.Web.UI.WebControls.Button)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "bSave";
            
            @__ctrl.Text = "保存";
            
            @__ctrl.CssClass = "button";
            
            // The handler is attached each time the tree is built, so it is in place when the
            // postback naming this button raises Click.
            @__ctrl.Click += new System.EventHandler(this.bSave_Click);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Return button, wired to bReturn_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbReturn() {
            System.Web.UI.WebControls.Button @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.bReturn = @__ctrl;
            
            ((System.Web.UI.WebControls.Button)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "bReturn";
            
            @__ctrl.Text = "返回";
            
            @__ctrl.CssClass = "button";
            
            // Turning validation off lets the user leave with required boxes empty. No validator
            // runs for this button, either in the browser or on the server.
            @__ctrl.CausesValidation = false;
            
            @__ctrl.Click += new System.EventHandler(this.bReturn_Click);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the &lt;form&gt; and adds its children in markup order: hidden fields, then a
        /// caption, box and validator for each field, then the two buttons, with literal HTML
        /// between them for the table layout. This order is also each control's index, which view
        /// state loading follows. Adding or moving a server control between render and postback
        /// therefore hands saved state to the wrong control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            
            this.form1 = @__ctrl;
            
            @__ctrl.ID = "form1";
            
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.HiddenField @__ctrl1 = this.@__BuildControlhiddenInfoClasses();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.HiddenField @__ctrl2 = this.@__BuildControlHFID();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Takes 286 characters starting at offset 2986 of the string resource set in
            // FrameworkInitialize; the third argument marks that slice as ASCII-only. It holds the
            // markup between HFID and Label8.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2986, 286, true));
            System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControlLabel8();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Closes Label8's row and opens the admission number row. Each row uses a
            // right-aligned caption cell and a left-aligned input cell on a #e4e8ef or #f4f3f2
            // background.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n        </tr>\r\n            <tr>\r\n            <td align=\"right\" style=\"height: 28px; background-color: #e4e8ef\">\r\n                "));
            System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControlLabel9();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            <td align=\"left\" style=\"background-color: #e4e8ef;\">\r\n                "));
            System.Web.UI.WebControls.TextBox @__ctrl5 = this.@__BuildControltxtZsbh();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl6 = this.@__BuildControlRequiredFieldValidator3();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n          </tr>\r\n         <tr>\r\n            <td align=\"right\" style=\"height: 28px; background-color: #f4f3f2\">\r\n                "));
            System.Web.UI.WebControls.Label @__ctrl7 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            <td align=\"left\" style=\"background-color: #f4f3f2;\">\r\n                "));
            System.Web.UI.WebControls.TextBox @__ctrl8 = this.@__BuildControltxtDwmc();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl9 = this.@__BuildControlRequiredFieldValidator1();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n          </tr>\r\n          <tr>\r\n            <td align=\"right\" style=\"width:95px; height: 28px;background-color: #E4E8EF;\">\r\n                "));
            System.Web.UI.WebControls.Label @__ctrl10 = this.@__BuildControlLabel4();
            @__parser.AddParsedSubObject(@__ctrl10);
            // The name and ID-number input cells are styled color: red, which tints any plain text
            // rendered inside them.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            <td align=\"left\" style=\"color: red; height: 28px;background-color: #E4E8EF;\">\r\n                "));
            System.Web.UI.WebControls.TextBox @__ctrl11 = this.@__BuildControltxtXM();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl12 = this.@__BuildControlRequiredFieldValidator2();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n          </tr>\r\n          <tr>\r\n            <td align=\"right\" style=\"width:95px; height: 28px;background-color: #E4E8EF;\">\r\n                "));
            System.Web.UI.WebControls.Label @__ctrl13 = this.@__BuildControlLabel11();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            <td align=\"left\" style=\"color: red; height: 28px;background-color: #E4E8EF;\">\r\n                "));
            System.Web.UI.WebControls.TextBox @__ctrl14 = this.@__BuildControltxtSFZH();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl15 = this.@__BuildControlRequiredFieldValidator9();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n          </tr>\r\n          <tr>\r\n            <td align=\"right\" style=\"height: 28px;background-color: #f4f3f2;\">\r\n                "));
            System.Web.UI.WebControls.Label @__ctrl16 = this.@__BuildControlLabel6();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            <td align=\"left\" style=\"background-color: #f4f3f2\">\r\n                "));
            System.Web.UI.WebControls.TextBox @__ctrl17 = this.@__BuildControltxtXB();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl18 = this.@__BuildControlRequiredFieldValidator4();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n          </tr>          \r\n          <tr>\r\n            <td align=\"right\" style=\"height: 28px; background-color: #f4f3f2\">\r\n                "));
            System.Web.UI.WebControls.Label @__ctrl19 = this.@__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            <td align=\"left\" style=\"background-color: #f4f3f2;\">\r\n                "));
            System.Web.UI.WebControls.TextBox @__ctrl20 = this.@__BuildControltxtRQ();
            @__parser.AddParsedSubObject(@__ctrl20);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl21 = this.@__BuildControlRequiredFieldValidator8();
            @__parser.AddParsedSubObject(@__ctrl21);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n          </tr>\r\n          <tr>\r\n            <td align=\"right\" style=\"height: 28px;background-color: #f4f3f2;\">\r\n                "));
            System.Web.UI.WebControls.Label @__ctrl22 = this.@__BuildControlLabel12();
            @__parser.AddParsedSubObject(@__ctrl22);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            <td align=\"left\" style=\"background-color: #f4f3f2\">\r\n                "));
            System.Web.UI.WebControls.TextBox @__ctrl23 = this.@__BuildControltxtSWKCH();
            @__parser.AddParsedSubObject(@__ctrl23);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl24 = this.@__BuildControlRequiredFieldValidator10();
            @__parser.AddParsedSubObject(@__ctrl24);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n          </tr>          \r\n          <tr>\r\n            <td align=\"right\" style=\"height: 28px; background-color: #f4f3f2\">\r\n                "));
            System.Web.UI.WebControls.Label @__ctrl25 = this.@__BuildControlLabel13();
            @__parser.AddParsedSubObject(@__ctrl25);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            <td align=\"left\" style=\"background-color: #f4f3f2;\">\r\n                "));
            System.Web.UI.WebControls.TextBox @__ctrl26 = this.@__BuildControltxtSWKSSJ();
            @__parser.AddParsedSubObject(@__ctrl26);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl27 = this.@__BuildControlRequiredFieldValidator11();
            @__parser.AddParsedSubObject(@__ctrl27);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n          </tr>\r\n          <tr>\r\n            <td align=\"right\" style=\"height: 28px; background-color: #f4f3f2\">\r\n                "));
            System.Web.UI.WebControls.Label @__ctrl28 = this.@__BuildControlLabel14();
            @__parser.AddParsedSubObject(@__ctrl28);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            <td align=\"left\" style=\"background-color: #f4f3f2;\">\r\n                "));
            System.Web.UI.WebControls.TextBox @__ctrl29 = this.@__BuildControltxtSWKSPC();
            @__parser.AddParsedSubObject(@__ctrl29);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl30 = this.@__BuildControlRequiredFieldValidator12();
            @__parser.AddParsedSubObject(@__ctrl30);
            // This row is hidden with display:none. The seat number label and box inside it still
            // render and post back.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n          </tr>\r\n          \r\n          <tr style=\"display:none;\">\r\n            <td align=\"right\" style=\"height: 28px; background-color: #e4e8ef\">\r\n                "));
            System.Web.UI.WebControls.Label @__ctrl31 = this.@__BuildControlLabel3();
            @__parser.AddParsedSubObject(@__ctrl31);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            <td align=\"left\" style=\"background-color: #e4e8ef;\">\r\n            "));
            System.Web.UI.WebControls.TextBox @__ctrl32 = this.@__BuildControltxtYqbh();
            @__parser.AddParsedSubObject(@__ctrl32);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n          </tr>          \r\n          <tr>\r\n            <td align=\"right\" style=\"height: 28px; background-color: #f4f3f2\">\r\n                "));
            System.Web.UI.WebControls.Label @__ctrl33 = this.@__BuildControlLabel5();
            @__parser.AddParsedSubObject(@__ctrl33);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            <td align=\"left\" style=\"background-color: #f4f3f2;\">\r\n                "));
            System.Web.UI.WebControls.TextBox @__ctrl34 = this.@__BuildControltxtFZJG();
            @__parser.AddParsedSubObject(@__ctrl34);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl35 = this.@__BuildControlRequiredFieldValidator6();
            @__parser.AddParsedSubObject(@__ctrl35);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n          </tr>\r\n          <tr>\r\n            <td align=\"right\" style=\"height: 28px; background-color: #e4e8ef\">\r\n                "));
            System.Web.UI.WebControls.Label @__ctrl36 = this.@__BuildControlLabel10();
            @__parser.AddParsedSubObject(@__ctrl36);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            <td align=\"left\" style=\"background-color: #e4e8ef;\">\r\n                "));
            System.Web.UI.WebControls.TextBox @__ctrl37 = this.@__BuildControltxtLXDH();
            @__parser.AddParsedSubObject(@__ctrl37);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl38 = this.@__BuildControlRequiredFieldValidator7();
            @__parser.AddParsedSubObject(@__ctrl38);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n          </tr>\r\n          <tr>\r\n            <td align=\"right\" style=\"height: 28px; background-color: #f4f3f2\">\r\n                "));
            System.Web.UI.WebControls.Label @__ctrl39 = this.@__BuildControlLabel7();
            @__parser.AddParsedSubObject(@__ctrl39);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            <td align=\"left\" style=\"background-color: #f4f3f2;\">\r\n                "));
            System.Web.UI.WebControls.TextBox @__ctrl40 = this.@__BuildControltxtJDJG();
            @__parser.AddParsedSubObject(@__ctrl40);
            // Closes the input tables and opens a second, centred table at 55% width that holds
            // only the two buttons.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n          </tr>\r\n           </table>\r\n         </td>\r\n      </tr>\r\n    </table>\r\n<table cellpadding=\"1\" cellspacing=\"1\" border=\"0\" align=\"center\" width=\"55%\">\r\n      <tr>\r\n        <td align=\"center\" colspan=\"2\" style=\"height: 40px\">"));
            System.Web.UI.WebControls.Button @__ctrl41 = this.@__BuildControlbSave();
            @__parser.AddParsedSubObject(@__ctrl41);
            // Four non-breaking spaces keep a fixed gap between Save and Return.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;&nbsp;&nbsp;&nbsp;\r\n        "));
            System.Web.UI.WebControls.Button @__ctrl42 = this.@__BuildControlbReturn();
            @__parser.AddParsedSubObject(@__ctrl42);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>       \r\n      </tr>\r\n    </table>\r\n    "));
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whole page onto itself, passed in as __ctrl. It adds the doctype and html
        /// opening as one literal, then the head, the body opening, the form, and the closing body
        /// and html tags.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(adminwebfolder_inport_zkz_add_aspx @__ctrl) {
            // Culture is set before any control is created, so controls built below format under
            // the culture chosen for the request.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://" +
                        "www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html xmlns=\"http://www.w" +
                        "3.org/1999/xhtml\" >\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControlHead1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>"));
        }
        
        /// <summary>
        /// Runs early in each request, and the order of its steps matters. The resource pointer
        /// must be set before __BuildControlTree, because the form builder cuts a literal from it.
        /// Dependencies and input validation follow once the tree exists.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.adminwebfolder_inport_zkz_add_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.adminwebfolder_inport_zkz_add_aspx.@__fileDependencies);
            // Turns on request validation. Reading Form, QueryString or Cookies then throws
            // HttpRequestValidationException when a value looks like markup, for example remarks
            // typed as "<b>note".
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed number for this page type. View state validation mixes it in, so view
        /// state that did not come from this page type fails the check.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1760236407;
        }
        
        /// <summary>
        /// Entry point the runtime calls for each request. It passes the context to the base Page
        /// implementation, which runs the page life cycle, including FrameworkInitialize.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
