/*
 * Customizes the generated scope display controller by adding a horizontal language id to the init
 * request and, once the base has filled the model, ensuring a criteria tree exists and locking the
 * selection fields.
 */
using AlneDex.Services.Community.Contracts.Administration;
using System.Web.Mvc;

namespace AlneDex.Mvc.Community.Administration.Controllers
{
    public class ScopeDisplayController : Generated.ScopeDisplayControllerGenerated
    {
        protected override void FillInitModelRequestMessage(InitScopeDisplayModelRequestMessage req)
        {
            base.FillInitModelRequestMessage(req);
            // Runs after the base fill, so this value overrides anything the base set.
            req.HorizontalLanguageId = IndexId.Value;
        }

        protected override void FillModel(InitScopeDisplayModelResponseMessage resp)
        {
            base.FillModel(resp);
            // When no criteria results came back, an empty root node is assigned so later code
            // always finds a tree.
            if (!Model.ScopeCriteriaResults.HasValue) { Model.ScopeCriteriaResults.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Models.ScopeCriteriaModelValueNode> { }; };
            // These four selectors stay visible but cannot be edited.
            Model.HorizontalLanguageToDisplay.IsEnabled = false;
            Model.SelectedMarket.IsEnabled = false;
            Model.SelectedPortal.IsEnabled = false;
            Model.SelectedCompany.IsEnabled = false;
        }
    }
}
