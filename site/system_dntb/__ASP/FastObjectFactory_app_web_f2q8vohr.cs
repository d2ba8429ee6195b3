/*
 * Provides one parameterless creator per page class, eleven in all. Each creator returns a new
 * instance typed as object, so every creator has the same signature. The private constructor means
 * the class itself is never instantiated; only its static methods are used.
 */
namespace __ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    
    internal class FastObjectFactory_app_web_f2q8vohr {
        
        private FastObjectFactory_app_web_f2q8vohr() {
        }
        
        private static object Create_ASP_system_dntb_calendar_aspx() {
            return new ASP.system_dntb_calendar_aspx();
        }
        
        private static object Create_ASP_system_dntb_calculator_aspx() {
            return new ASP.system_dntb_calculator_aspx();
        }
        
        private static object Create_ASP_system_dntb_uploadmedia_aspx() {
            return new ASP.system_dntb_uploadmedia_aspx();
        }
        
        private static object Create_ASP_system_dntb_pastecode_aspx() {
            return new ASP.system_dntb_pastecode_aspx();
        }
        
        private static object Create_ASP_system_dntb_uploadimg_aspx() {
            return new ASP.system_dntb_uploadimg_aspx();
        }
        
        private static object Create_ASP_system_dntb_collection_aspx() {
            // Returns a fresh collection page on each call; the constructor's one-time static
            // setup runs only for the first instance.
            return new ASP.system_dntb_collection_aspx();
        }
        
        private static object Create_ASP_system_dntb_onlinecode_aspx() {
            return new ASP.system_dntb_onlinecode_aspx();
        }
        
        private static object Create_ASP_system_dntb_find_aspx() {
            return new ASP.system_dntb_find_aspx();
        }
        
        private static object Create_ASP_system_dntb_search_aspx() {
            return new ASP.system_dntb_search_aspx();
        }
        
        private static object Create_ASP_system_dntb_uploadfile_aspx() {
            return new ASP.system_dntb_uploadfile_aspx();
        }
        
        private static object Create_ASP_system_dntb_table_aspx() {
            return new ASP.system_dntb_table_aspx();
        }
    }
}
