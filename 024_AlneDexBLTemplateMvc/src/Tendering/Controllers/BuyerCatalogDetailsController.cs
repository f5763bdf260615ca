/*
 * Adds to the generated catalog-details controller by running the generated element setup and then
 * switching the model tree off, so this screen renders with the model tree disabled.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class BuyerCatalogDetailsController : BuyerCatalogDetailsControllerGenerated
    {
        /// <summary>
        /// Because the flag is written after base.InitializeElements returns, it replaces whatever
        /// value the generated setup gave Model.IsEnabled.
        /// </summary>
        public override void InitializeElements()
        {
            //Initialize generated elements
            base.InitializeElements();

            //Globally disable the model tree
            this.Model.IsEnabled = false;

        }


    }
}
