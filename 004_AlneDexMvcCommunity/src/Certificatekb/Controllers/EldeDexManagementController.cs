/*
 * Runs a search before the inherited index logic whenever the page's index action executes, then
 * returns whatever the base action built. It overrides only IndexInternal and leaves the other
 * actions of the base class unchanged.
 */
using Fenlalio.CommonLibrary.Context;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Html;
using System.Web.Mvc;
using System.Web.UI;
using System.Web;
using System.Web.Mvc.Html;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Community.Certificatekb.Models;
using AlneDex.Mvc.Community.Certificatekb.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Models;
using System.Security.Principal;
using System.Resources;
using Fenlalio.CommonLibrary.Cache;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.DocumentsManager.Client;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers
{
    /// <summary>
	/// Provided access to the Fenlalio CA management process page.
    ///</summary>
                        
    public class EldeDexManagementController : EldeDexManagementControllerGenerated
    {
        protected override ActionResult IndexInternal()
        {
            // The search runs before base.IndexInternal, so the base action works on whatever
            // state PerformSearch(false) leaves behind; swapping these two lines would reverse
            // that order.
            PerformSearch(false);
            var result = base.IndexInternal();

            return result;
        } 
    }
}
