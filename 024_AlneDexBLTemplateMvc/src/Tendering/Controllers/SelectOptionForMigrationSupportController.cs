/*
 * Backs a modal where the user picks a migration option. Selecting closes it and calls
 * OnMigrationOptionSelected on the ProcedureEdit opener, passing the model key and the chosen
 * value under "Value". Cancelling only closes the modal.
 */
using Fenlalio.CommonLibrary.Entities;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Web.Mvc;
using System.Collections.Generic;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class SelectOptionForMigrationSupportController : SelectOptionForMigrationSupportControllerGenerated
    {
        protected override ActionResult SelectOptionInternal()
        {
            var _parameters = new Dictionary<string, object>();

            _parameters.Add("Value", SelectOptionValue);
            
            return base.CloseModalAndCallOpenerAction(AreaName, "ProcedureEdit", "OnMigrationOptionSelected", this.ModelKey.Value, _parameters, false);
        }

        protected override ActionResult CancelInternal()
        {
            return base.CloseModal();
        }
    }
}
