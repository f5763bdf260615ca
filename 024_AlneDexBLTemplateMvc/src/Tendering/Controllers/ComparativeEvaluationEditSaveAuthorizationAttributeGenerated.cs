/*
 * Base authorization attribute for saving in the comparative evaluation edit screen. The
 * framework's rule check is forwarded to a virtual method that grants access by default, and the
 * hand-written subclass overrides that method to add its own conditions.
 */
using AlneDex.Archive.Client;
using AlneDex.BLTemplate.Mvc.Archive;
using AlneDex.BLTemplate.Mvc.Procurement.Controllers;
using AlneDex.BLTemplate.Mvc.Procurement.Models;
using AlneDex.BLTemplate.Mvc.Procurement.ModelsAdapter;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.ModelsAdapter;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using System.Web.Mvc;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Form;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Buttons;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Generated authorization attribute class for 'ComparativeEvaluationEditController'.
    /// </summary>
    public class ComparativeEvaluationEditSaveAuthorizationAttributeGenerated
        : AlneDexAuthorizationAttribute
    {
        /// <summary>
        /// Override of the base rule check; subclasses change the outcome through the virtual
        /// Internal method instead of this one.
        /// </summary>
        protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext)
        {
            return ValidateAuthorizationRulesInternal(filterContext);
        }
        public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
        {
            // The cast runs before access is granted, so applying the attribute to any controller
            // other than ComparativeEvaluationEditController throws InvalidCastException.
            var model = ((ComparativeEvaluationEditController)filterContext.Controller).Model;
            return true;
        }
    }
}
