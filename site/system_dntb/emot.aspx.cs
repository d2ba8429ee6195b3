/*
 * Sets the DotNetTextBox resource language key on page load, preferring a "languages" cookie over
 * the first entry of the browser's Accept-Language header.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using DotNetTextBox.Wrapper;
namespace DotNetTextBox.Wrapper
{
    public class system_emot : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        if (Request.Cookies["languages"] != null)             
             {
                DotNetTextBox.ResourceManager.SiteLanguageKey = Request.Cookies["languages"].Value;
            }            
            else
            {    string languages;            
                languages = System.Web.HttpContext.Current.Request.ServerVariables["HTTP_ACCEPT_LANGUAGE"];
                if (languages != null)
                {
                    // A header "en-US,en;q=0.9" yields "en-us"; with neither cookie nor header,
                    // the key is left untouched.
                    DotNetTextBox.ResourceManager.SiteLanguageKey = languages.ToLower().Split(',')[0];
                }
            }
        }
    }
}
