/*
 * Concrete, instantiable controller for the procedure type validation catalog screen. It adds no
 * members of its own, so every action, accessor and rendering step comes from the generated
 * abstract base.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using AlneDex.BLTemplate.Mvc.ProcedureProfile;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.TableElements;
using Fenlalio.CommonLibrary.QueryObjects;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.ViewModels;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers {
    public class ProcedureTypeValidationCatalogManagementController : ProcedureTypeValidationCatalogManagementControllerGenerated {
        #region Declarations

        #endregion Declarations

        #region Init

        /// <summary>
        /// Public, unlike the base's protected constructor, so that this is the type that can
        /// actually be created.
        /// </summary>
        public ProcedureTypeValidationCatalogManagementController() {
        }

        #endregion Init

        #region Events

        #endregion Events
    }
}
