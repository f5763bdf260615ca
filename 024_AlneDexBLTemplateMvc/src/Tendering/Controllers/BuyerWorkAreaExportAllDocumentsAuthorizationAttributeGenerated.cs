/*
 * Allows export of all documents only when the BuyerWorkAreaModel's IsExportAllDocumentsAvailable
 * value is true. Unlike the action-availability attributes, it reads one Value level, not
 * Value.Value.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class BuyerWorkAreaExportAllDocumentsAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute
    {
        protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext)
        {
            return ValidateAuthorizationRulesInternal(filterContext);
        }
        public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
        {
            BuyerWorkAreaModel model = ((BuyerWorkAreaController)filterContext.Controller).Model as BuyerWorkAreaModel;
            // object.Equals returns true only for true; false or null denies the export.
            return object.Equals(model.IsExportAllDocumentsAvailable.Value, true);
        }
    }
}
