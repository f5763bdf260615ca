/*
 * Removes the checked criteria rows from the criteria flat tree, sends the ids of the matching
 * criteria to the tendering service, and then updates the local criteria and tie-breaking rules
 * from the reply. The evaluation JSON is stored and the view model saved before the tree is read.
 * Only one service request is sent, and only when at least one id was collected. The flat tree
 * callbacks do nothing, and one currency box gets its own CSS classes.
 */
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.BLTemplate.Mvc.ViewModels;
using AlneDex.BLTemplate.Services.Contracts.Common;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Messages;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Marketplace;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class EvaluationConfigEditController:Generated.EvaluationConfigEditControllerGenerated, IMVCViewFlatTreeController
	{

	    protected override ActionResult RemoveSelectedCriteriaItemsInternal(FormCollection frmData)
	    {     
	        // The JSON value is stored and the view model saved before the checked rows are read
	        // and removed.
	        Model.JSONEvaluationData.Value = RemoveSelectedCriteriaItemsViewModelsDataJSONStringEvaluation;
            SaveViewModel();
          
            var flatTreeData = (MVCViewFlatTreeData) GetElementData(CRITERIA_FLAT_TREE_DATA_KEY);
            var itemsToRemove = new CustomListDataContract<long>();

            EvaluationConfigCriterionModelValueNode matrixItem = null;

            foreach (MVCViewFlatTreeRowData rowData in flatTreeData.TreeData.GetCheckedRowDatas())
            {
                // Each checked row's tag gives a unique code, which is looked up among the current
                // evaluation item's sub-items. The row leaves the tree even when no sub-item
                // matches, but only matched items are sent for removal.
                matrixItem = Model.CurrentEvalItem.Value.GetSubItemByIdentifier(rowData.RowCreator.GetTag().GetFlatTreeUniqueCode());

                flatTreeData.RemoveRow(rowData, this);

                if (matrixItem != null)
                {
                    itemsToRemove.Add(matrixItem.Value.Id.Value.Value);
                }
            }

            // If no checked row matched, no request is made and the removed rows are not restored.
            if (itemsToRemove.Count > 0)
            {
                RemoveEvaluationConfigCriterionResponseMessage response;

                using (var client = new TenderingServiceClient())
                {
                    var request = new RemoveEvaluationConfigCriterionRequestMessage(CurrentUserContext);

                    request.ItemsToRemove = itemsToRemove;
                    request.EvalutionConfigItemId = Model.CurrentEvalItem.Value.Id.Value.Value;
                    // -1 is sent when there is no current amendment.
                    request.RequestAmendmentId = Model.CurrentAmendment.Value != null ? Model.CurrentAmendment.Value.Id.Value.Value : -1;
                    
                    response = client.RemoveEvaluationConfigCriterion(request);
                }

                // On failure the local criteria and tree are left as they were, but the
                // tie-breaking rules below are still applied.
                if (response.Success)
                {
                    Model.CurrentEvalItem.Value.Criteria.Value = TenderingSupportModelsAdapter.Transform(null,
                        response.ResultCriteria);
                    
                    ResetCriteriaTree();
                }

                if (response.ChangedTieBreakingRules != null && response.ChangedTieBreakingRules.Count>0)
                {
                    var changedList = TenderingSupportModelsAdapter.Transform(null, response.ChangedTieBreakingRules);
                    
                    foreach (var model in changedList)
                    {
                        // SingleOrDefault throws if two local rules share an id. Changed rules
                        // with no local match are skipped.
                        var matchingItem = Model.CurrentEvalItem.Value.TieBreakingRules.Value
                            .SingleOrDefault(obj => obj.Value.Id.Value.Value == model.Value.Id.Value.Value);

                        if (matchingItem != null)
                        {
                            matchingItem.Value = model.Value;
                        }
                    }

                    RefreshRulesRulesGridInternal();
                }
            }

            // The same empty result is returned whether or not anything was removed.
            return new EmptyResult();
        }

	    #region Implementation of IMVCViewFlatTreeController

	    /// <summary>
	    /// Check and expand changes need no server-side work here, so each callback returns an
	    /// empty result or does nothing.
	    /// </summary>
	    public ActionResult OnCheckChanged(MVCViewFlatTreeRowData rowData, string contextKey)
	    {
	        return new EmptyResult();
	    }

	    public ActionResult OnExpandChanged(MVCViewFlatTreeRowData rowData, string contextKey)
	    {
	        return new EmptyResult();
	    }

	    public void OnBeforeExpand(MVCViewFlatTreeRowData rowData, string contextKey)
	    {
	    }

	    public void OnBeforeExpandAll(string contextKey)
	    {
        }

	    #endregion


	    public override MVCViewTextBox InitializeCurrencyDisplayP3GenElement(MVCViewElement parent, MathFunctionVariableModelValueNode item, int rowIdxVariablesGrid)
	    {
	        var result = base.InitializeCurrencyDisplayP3GenElement(parent, item, rowIdxVariablesGrid);

	        // This replaces any CSS class the base method set rather than adding to it.
	        result.CssClass = "FenlalioTextBox EvaluationCurrencyBox";

	        return result;
	    }
    }
}
