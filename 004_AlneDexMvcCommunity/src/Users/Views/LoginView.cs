/*
 * Chooses the login page theme and adds three jQuery script includes. In PreInit it builds script
 * tags from URLs supplied by the static content helper and picks a theme from ViewData and
 * configuration. In PreRender it registers those tags as startup scripts.
 */
using System;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Users.Views.Generated;
using System.Configuration;
using System.IO;
using System.Resources;

namespace AlneDex.Mvc.Community.Users.Views
{
    /// <summary>
    /// Element binding is inherited from LoginViewGenerated and runs in OnInit, between this
    /// class's two overrides.
    /// </summary>
    public class LoginView : LoginViewGenerated
    {
        /// <summary>
        /// Static, so the value is shared by every LoginView instance and rebuilt on each PreInit.
        /// </summary>
        private static string _script1Text;
        private static string _script2Text;
        private static string _script3Text;

        /// <summary>
        /// The theme is set here because ASP.NET accepts Page.Theme only during PreInit.
        /// </summary>
        protected override void OnPreInit(EventArgs e)
        {
            base.OnPreInit(e);

            IStaticContentHelper staticContentHelper = ServiceLocator.GetService<IStaticContentHelper>();

            _script1Text = string.Format("<script type=\"text/javascript\" language=\"javascript\" src=\"{0}\"></script>", staticContentHelper.GetFileUrl("Scripts/jquery-1.11.0.min.js"));
            _script2Text = string.Format("<script type=\"text/javascript\" language=\"javascript\" src=\"{0}\"></script>", staticContentHelper.GetFileUrl("Scripts/jquery.blockUI.min.js"));
            _script3Text = string.Format("<script type=\"text/javascript\" language=\"javascript\" src=\"{0}\"></script>", staticContentHelper.GetFileUrl("Scripts/jquery.placeholder.min.js"));

            // ViewData must contain SkinName, and IsCCE as a bool, or these lines throw.
            string skinName = ViewData["SkinName"].ToString();

            bool dirExists = System.IO.Directory.Exists(Server.MapPath("~/App_Themes/" + skinName));

            // For example, with skin "Blue", no ~/App_Themes/Blue folder, IsCCE true and
            // PortalCode "X", the theme becomes "DefaultX".
            if (dirExists)
                Page.Theme = skinName;
            else
                if ((bool)ViewData["IsCCE"])
                    Page.Theme = "Default" + ConfigurationManager.AppSettings["PortalCode"];
                else
                    Page.Theme = "Default";
        }

        /// <summary>
        /// Performs operations before rendering. Method registers script includes on page.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            // Each type/key pair registers only once. The jQuery tag comes first so that the
            // plugin scripts after it can load.
            ClientScript.RegisterStartupScript(GetType(), "jquery", _script1Text);
            ClientScript.RegisterStartupScript(GetType(), "jqueryBlockUI", _script2Text);
            ClientScript.RegisterStartupScript(GetType(), "jquery.placeholder", _script3Text);
        }
    }
}
