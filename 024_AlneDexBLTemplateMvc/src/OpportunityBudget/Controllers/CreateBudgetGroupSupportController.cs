/*
 * Backs a modal dialog that creates or edits one budget group inside an opportunity budget,
 * keeping all working state on this.Model between requests. The create and update entry points
 * first prepare CurrentBudgetGroup, then the base flow runs. The type selector, the category popup
 * and the category autocomplete each fill fields of that group without leaving the dialog. Save
 * sends the group to the opportunity budget service, merges the returned group into the loaded
 * budget, and closes the modal so the opener refreshes its grid.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.BLTemplate.Services.Contracts.OpportunityBudget;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using AlneDex.Services.Marketplace.Contracts.OpportunityBudget;
using Generated = AlneDex.BLTemplate.Mvc.OpportunityBudget.Controllers.Generated;
using AlneDex.Mvc.Marketplace.OpportunityBudget.Models;

namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Controllers
{
	public partial class CreateBudgetGroupSupportController : Generated.CreateBudgetGroupSupportControllerGenerated
    {
        /// <summary>
        /// Values that BudgetGroupTypeChangedInternal compares against the posted
        /// SelectedBudgetGroupType.
        /// </summary>
        private const string REQUEST = "REQUEST";
        private const string INTERNAL = "INTERNAL";

        /// <summary>
        /// Must run before the base create or update flow so the dialog is bound to the right
        /// group.
        /// </summary>
        private void InitBudgetGroupModel()
        {
            if (this.UpdateBudgetGroupId.HasValue)
            {
                // For an update, this picks the first group in the loaded budget whose id equals
                // UpdateBudgetGroupId, so that id is expected to belong to this budget.
                this.Model.CurrentBudgetGroup.Value = this.Model.CurrentOpportunityBudget.Value.BudgetGroups.Value.FirstOrDefault(group => group.Value.Id.Value.Value.Equals(this.UpdateBudgetGroupId.Value)).Value;
                return;
            }
            else
            {
                // For a create, the type choice is reset and a new blank group is bound to the
                // dialog.
                this.Model.SelectedBudgetGroupType.Value = "";
                this.Model.CurrentBudgetGroup.Value = new AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetGroupModel();
                return;
            }

        }

        /// <summary>
        /// Both branches replace CurrentBudgetGroup with a blank model after the service call, so
        /// the next open of the dialog does not show the saved values.
        /// </summary>
        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            if (this.Model.CurrentBudgetGroup.HasValue)
            {
                // The Created state is set before the perspective is checked, so it applies to
                // both create and update.
                this.Model.CurrentBudgetGroup.Value.State.Value = BudgetGroupStateDataContract.Created;

                switch (this.Model.CurrentPerspective_CreateBudgetGroup)
                {
                    case AlneDex.BLTemplate.Mvc.OpportunityBudget.Models.OpportunityBudgetEditCreateBudgetGroupPerspectiveEnum.Create:
                        // Creates the collection when the budget has none yet, before the saved
                        // group is added back to it.
                        if (this.Model.CurrentOpportunityBudget.Value.BudgetGroups.Value == null)
                        {
                            this.Model.CurrentOpportunityBudget.Value.BudgetGroups.Value = new NodeBase<BudgetGroupModelValueNode>();
                        }

                        // Clears the shown category text so a later create starts without it.
                        this.Model.CalvalioCategoryDescription.Value = "";

                        using (var serviceClient = new OpportunityBudgetServiceClient())
                        {
                            var request = new AddBudgetGroupToBudgetRequestMessage(this.CurrentUserContext);
                            // The request carries the adapter's contract form of the group plus
                            // the owning budget id. The local budget is then updated from
                            // response.SavedBudgetGroup, so the grid shows what the service
                            // stored.
                            request.BudgetGroup = OpportunityBudgetModelsAdapter.Transform(this.Model.CurrentBudgetGroup.Value);
                            request.OpportunityBudgetId = this.Model.CurrentOpportunityBudget.Value.Id.Value.Value;
                            var response = serviceClient.AddBudgetGroupToBudget(request);
                            this.Model.CurrentOpportunityBudget.Value.AddBudgetGroup(response.SavedBudgetGroup);
                        }
                        this.Model.CurrentBudgetGroup.Value = new AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetGroupModel();
                        break;

                    case AlneDex.BLTemplate.Mvc.OpportunityBudget.Models.OpportunityBudgetEditCreateBudgetGroupPerspectiveEnum.Update:

                        using (var serviceClient = new OpportunityBudgetServiceClient())
                        {
                            var request = new UpdateBudgetGroupToBudgetRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
                            // Unlike the create request, this one carries only the transformed
                            // group and no budget id.
                            request.BudgetGroup = OpportunityBudgetModelsAdapter.Transform(this.Model.CurrentBudgetGroup.Value);
                            var response = serviceClient.UpdateBudgetGroupToBudget(request);
                            this.Model.CurrentOpportunityBudget.Value.UpdateBudgetGroup(response.SavedBudgetGroup);
                        }
                        this.Model.CurrentBudgetGroup.Value = new AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetGroupModel();
                        break;
                }
            }

            // Runs even when no group is bound. It closes the modal and calls
            // RefreshBudgetGroupsGrid on the OpportunityBudgetEdit opener.
            return this.CloseModalAndCallOpenerAction("OpportunityBudget", 
                "OpportunityBudgetEdit", "RefreshBudgetGroupsGrid");
        }

        /// <summary>
        /// Keeps IsInternalGroup and IsRequestGroup mutually exclusive. Any value other than the
        /// two constants leaves both flags unchanged. It returns no markup.
        /// </summary>
        protected override ActionResult BudgetGroupTypeChangedInternal(FormCollection frmData)
        {

            if (this.Model.SelectedBudgetGroupType.Value == REQUEST)
            {
                this.Model.CurrentBudgetGroup.Value.IsInternalGroup.Value = false;
                this.Model.CurrentBudgetGroup.Value.IsRequestGroup.Value = true;
            }
            if (this.Model.SelectedBudgetGroupType.Value == INTERNAL)
            {
                this.Model.CurrentBudgetGroup.Value.IsInternalGroup.Value = true;
                this.Model.CurrentBudgetGroup.Value.IsRequestGroup.Value = false;
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Replaced with new nodes on every SelectCategories call, so they hold only the latest
        /// popup picks.
        /// </summary>
        private StringValueNode selection = new StringValueNode();
        private StringValueNode supplementarySelection = new StringValueNode();

        /// <summary>
        /// Reads the category popup's model by its key and copies its main and supplementary picks
        /// into the fields.
        /// </summary>
        public ActionResult SelectCategories(string popupModelKey)
        {
            var popupModel = this.GetModelInstance<CategoryTreeViewModel>(popupModelKey);

            selection = new StringValueNode();
            if (popupModel.SelectedCategories.HasValue)
            {
                popupModel.SelectedCategories.Value.Each(item =>
                {
                    selection.AddChildNode(item);
                });
            }

            supplementarySelection = new StringValueNode();
            if (popupModel.SelectedSupplementaryCategories.HasValue)
            {
                popupModel.SelectedSupplementaryCategories.Value.Each(item =>
                {
                    supplementarySelection.AddChildNode(item);
                });
            }

            // With no main category picked, it returns without touching the model.
            if (selection.ChildNodesCount < 1)
            {
                return new EmptyResult();
            }

            // Only the CALVALIO tree is handled; any other callback argument throws once at least
            // one category was picked.
            if (popupModel.ExtraCallBackArgument.Value == "CALVALIO")
            {
                // Only the first main pick is applied. For example, picks "A" and "B" set the
                // group from "A".
                SelectMainObjectCALVALIO(selection[0].ToString(), popupModel.ExtraCallBackArgument.Value);
            }
            else
            {
                throw new Exception("Not Implemented! Only CALVALIO Tree allowed!");
            }
            return new EmptyResult();
        }

        public ActionResult GetCategories(string inputText)
        {
            // The autocomplete shows at most 10 matches from the CALVALIO tree for the typed text.
            var found = CategoryTreeViewSearch(inputText, "CALVALIO", 10);
            // The search returns null when nothing matches, so an empty collection is used and the
            // autocomplete renders an empty list.
            this.Model.FoundCategories.Value = found != null ? found.Value : new NodeBase<CategoryRefDataModelValueNode>();
            // The lookup element is created lazily on first use in this request.
            if (this._lkpCalvalioCategory == null)
            {
                this.InitializeCalvalioCategoryElement();
            }
            using (var writer = this.CreateHtmlTextWriter())
            {
                // Writes only the autocomplete part of the lookup straight to the response, so the
                // action itself returns an empty result.
                this._lkpCalvalioCategory.AutoComplete.Render(writer);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Prepares the blank group before the base create view is built.
        /// </summary>
        protected override ActionResult CreateInternal()
        {
            this.InitBudgetGroupModel();
            return base.CreateInternal();
        }

        /// <summary>
        /// Loads the group being edited before the base update view is built.
        /// </summary>
        protected override ActionResult UpdateInternal()
        {
            this.InitBudgetGroupModel();
            return base.UpdateInternal();
        }


        private void SelectMainObjectCALVALIO(string selection, string categoryType)
        {
            // Looks the category up in the cache by code and tree type.
            CategoryRefDataModel category = CategoryRefDataCache.Instance.Get(selection, categoryType);

            // Builds the shown text as code, dash, description. For example, code "12" with
            // description "Wood" gives "12 - Wood". Code, norm and version are then copied onto
            // the group.
            this.Model.CalvalioCategoryDescription.Value = category.Code.Value + " - " + category.Description.Value;
            this.Model.CurrentBudgetGroup.Value.MainClassificationCALVALIOCode.Value = category.Code.Value;
            this.Model.CurrentBudgetGroup.Value.MainClassificationCALVALIONorm.Value = category.Norm.Value;
            this.Model.CurrentBudgetGroup.Value.MainClassificationCALVALIOVersion.Value = category.Version.Value;

            if (this._lkpCalvalioCategory == null)
            {
                this.InitializeCalvalioCategoryElement();
            }

            // Re-renders the whole lookup element so it shows the new description.
            using (var writer = this.CreateHtmlTextWriter())
            {
                this._lkpCalvalioCategory.Render(writer);
            }
        }

        /// <summary>
        /// The default limit of int.MaxValue leaves the result size bounded only by the search
        /// hits. It returns null, not an empty collection, when the search finds nothing.
        /// </summary>
        private CategoryRefDataModelValueNodeCollectionValueNode CategoryTreeViewSearch(string searchText, string categoryCode, int maxElems = 2147483647)
        {
            // Searches the cached tree for the text, using the OR categorization rule.
            var items = CategoryRefDataCache.Instance.SearchTreeNodes(searchText, categoryCode, AlneDex.CommonBusiness.Services.Contracts.Categories.CategorizationRulesDataContract.OR);
            var foundCategories = new CategoryRefDataModelValueNodeCollectionValueNode();
            foundCategories.Value = new NodeBase<CategoryRefDataModelValueNode>();

            if (items != null && items.Count > 0)
            {
                foreach (var categItem in items)
                {
                    // Skips hits whose code is already in the result, so each code appears once.
                    // For example, hits A, A, B, C with a limit of 2 add A, skip the second A, add
                    // B, then stop with A and B.
                    if (!foundCategories.Value.Exists(elem => elem.Value.Code == categItem.Code))
                    {
                        foundCategories.Value.AddChildNode(new CategoryRefDataModelValueNode(categItem));
                        if (foundCategories.Value.ChildNodesCount >= maxElems)
                        {
                            break;
                        }
                    }
                    if (foundCategories.Value.ChildNodesCount >= maxElems)
                    {
                        break;
                    }
                }
                return foundCategories;
            }

            return null;
        }
    }
}
