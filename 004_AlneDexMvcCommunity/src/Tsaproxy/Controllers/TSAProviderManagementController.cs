using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using Fenlalio.CommonLibrary.Mvc.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wrappers;
using AlneDex.Services.Community.Contracts.Constants;
using AlneDex.ReferenceData.Mvc.Client;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers
{
    /// <summary>
    /// MVC API controller managing tsa providers.
    /// Default overrides of generated methods are defined here. Changes in this file are not overwritten unless deleted.
    /// </summary>
    public class TSAProviderManagementController : TSAProviderManagementControllerGenerated
    {
        /// <summary>
        /// The constructor is empty: the form fields and folders are declared in the generated
        /// base, and provider-specific behaviour is added in this class by overriding generated
        /// members.
        /// </summary>
        public TSAProviderManagementController()
        {
        }
    }
}
