/*
 * Provides the concrete, instantiable help-manager management controller by deriving from the
 * abstract generated base, which supplies all of the behavior; this class adds only a public
 * parameterless constructor.
 */
using System.Linq;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Help.Models;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Menu;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;



using AlneDex.Mvc.Community.Help.Controllers.Generated;
namespace AlneDex.Mvc.Community.Help.Controllers {
    #region HelpManagerManagementController
    /// <summary>
    /// Controller generated from Fenlalio Model.
    /// </summary>
    public class HelpManagerManagementController : HelpManagerManagementControllerGenerated {
        #region Constructor
        /// <summary>
        /// Empty body, so the base constructor does all setup; being public and parameterless lets
        /// MVC's default controller activation create it without arguments.
        /// </summary>
        public HelpManagerManagementController() {}
        #endregion
    }
    #endregion
}
