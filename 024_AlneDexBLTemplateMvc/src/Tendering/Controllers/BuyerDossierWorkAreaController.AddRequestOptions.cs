/*
 * Adds an options menu to a request row's content zone, but only when the row's value has a
 * non-empty unique identifier; otherwise the zone is left as it was. The menu from
 * CreateRequestOptionsMenu is wrapped in a div with the "SummaryWidgetOptions" CSS class.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class BuyerDossierWorkAreaController : BuyerDossierWorkAreaControllerGenerated
    {
        protected override void AddRequestOptions(MVCViewContentZone element)
        {
            // A value node of any other type makes this cast throw.
            GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode baseElement = ((GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode)element.ValueNode());
            if (!string.IsNullOrEmpty(baseElement.Value.UniqueIdentifier.Value))
            {
                MVCViewDiv menuContainer = new MVCViewDiv(null);
                menuContainer.Controller = this;
                menuContainer.CssClass = "SummaryWidgetOptions";
                menuContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                menuContainer.ChildElements.Add(CreateRequestOptionsMenu(baseElement.Value));
                // The new collection replaces any children the zone already had, so the menu div
                // becomes its only child.
                element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                element.ChildElements.Add(menuContainer);
            }
        }
    }
}
