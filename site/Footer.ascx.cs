#pragma warning disable 1591

using System;
using System.Web.UI;
using System.Web.UI.WebControls;

public class Footer : UserControl
{
    protected HyperLink HyperLink1;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!this.Page.IsPostBack)
        {
            string siteUrl = MisaVia.Common.StaticVariable.getWeb_Config("SiteURL");
            HyperLink1.NavigateUrl = siteUrl;
            HyperLink1.Text = siteUrl.Replace("http://www.", "");
        }
    }
}

namespace ASP {
    
    
    /// <summary>
    ///footer_ascx 的 Control 类。
    ///</summary>
    public class footer_ascx : Footer {

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();

            HyperLink1 = new HyperLink();
            HyperLink1.ApplyStyleSheetSkin(this.Page);
            HyperLink1.ID = "HyperLink1";
            HyperLink1.Target = "_blank";
            HyperLink1.CssClass = "footer";
            ((IParserAccessor)this).AddParsedSubObject(HyperLink1);

            // The delegate replaces default child rendering, so the hyperlink appears only where
            // RenderFooter renders it.
            SetRenderMethodDelegate(RenderFooter);
        }

        private void RenderFooter(HtmlTextWriter writer, Control container) {
            writer.Write(MisaVia.Common.StaticVariable.SiteTitle);
            writer.Write("&nbsp;");
            // Index 0 is HyperLink1, the only child added in FrameworkInitialize.
            container.Controls[0].RenderControl(writer);
            writer.Write("&nbsp;&nbsp;版权所有&nbsp;&nbsp;");
            writer.Write(MisaVia.Common.StaticVariable.getWeb_Config("SiteICP"));
            writer.Write("&nbsp;&nbsp;技术支持：<a href=\"http://www.vendor.example/\" target=\"_blank\" class=\"footer\">示例科技</a>&nbsp;&nbsp;");
        }
    }
}
