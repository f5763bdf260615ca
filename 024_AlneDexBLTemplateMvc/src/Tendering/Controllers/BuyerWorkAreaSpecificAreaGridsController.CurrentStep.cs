/*
 * Supplies the buyer work area's contracts widget. The property overrides read and write the
 * current step, dossier and task approval key through this controller's model. The contracts block
 * action copies identifiers and state from a stored buyer work area model and asks the tendering
 * service for the selected request's contracts. It keeps the first five contracts for the grid and
 * renders the summary element when the request targets a content zone. Grid initialization then
 * hides the grid and greys the title when nothing is shown, and hides "see more" when every
 * contract already fits.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class BuyerWorkAreaSpecificAreaGridsController : BuyerWorkAreaSpecificAreaGridsControllerGenerated
    {

        public override StepMetaDataModel CurrentStep
        {
            // Both accessors go through Model.CurrentStep, so after ContractsBlockInternal copies
            // the step from the buyer work area model, this getter returns that copied step.
            get { return Model.CurrentStep.Value; }
            set { Model.CurrentStep.Value = value; }
        }

        public override IProcedureDocumentModel CurrentDocument
        {
            get { return Model.CurrentDossier.Value;}
        }

        protected override MVCViewCompositeElement<MVCViewElement> ApprovalArea
        {
            // Returns null, so this controller supplies no approval area element.
            get { return null; }
        }

        public override StringValueNode TaskApprovalModelKey
        {
            get
            {
                return Model.TaskApprovalModelKey;
            }
            set
            {
                // Only the incoming node's Value is copied into the existing model node; the node
                // object itself is kept, and a null argument throws a NullReferenceException.
                Model.TaskApprovalModelKey.Value = value.Value;
            }
        }

        public override String GetInitActionName()
        {
            return Model.InitAction.ToString();
        }

        /// <summary>
        /// Left empty, so refreshing page elements does nothing here.
        /// </summary>
        public override void RefresPageElements() { }

        protected override ActionResult ContractsBlockInternal()
        {
            AvoidInitializingElements = true;
            base.ContractsBlockInternal();
            // State is copied only when a key is set and a stored instance is found; otherwise the
            // identifiers sent to the service below keep whatever values the model already held.
            if (!string.IsNullOrEmpty(Model.BuyerDossierModelKey.Value))
            {
                var buyerWorkAreaModel = GetModelInstance<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel>(Model.BuyerDossierModelKey.Value);
                if (buyerWorkAreaModel != null)
                {
                    // CurrentDossier, CurrentPPI and SelectedRequest values are dereferenced
                    // without null checks, so each must be present on the stored model.
                    Model.BuyerDossierUniqueIdentifier.Value = buyerWorkAreaModel.CurrentDossier.Value.UniqueIdentifier.Value;
                    Model.CurrentDossierUniqueIdentifier.Value = buyerWorkAreaModel.CurrentDossier.Value.UniqueIdentifier.Value;
                    Model.CurrentPPIUniqueIdentifier.Value = buyerWorkAreaModel.CurrentPPI.Value.UniqueIdentifier.Value;

                    Model.SelectedRequestUniqueIdentifier.Value = buyerWorkAreaModel.SelectedRequestUniqueIdentifier.Value;
                    Model.SelectedRequest.Value = buyerWorkAreaModel.SelectedRequest.Value;
                    Model.DefineLots.Value = buyerWorkAreaModel.SelectedRequest.Value.DefineLots.Value;
                    Model.IsCreateContractActionAvailable.Value =
                        buyerWorkAreaModel.IsCreateContractActionAvailable.Value;
                    Model.TimeZoneCode.Value = buyerWorkAreaModel.TimeZoneCode.Value;
                    Model.ProcedureCurrency.Value = buyerWorkAreaModel.ProcedureCurrency.Value;
                    Model.CurrentDossier.Value = buyerWorkAreaModel.CurrentDossier.Value;
                    Model.CurrentStep.Value = buyerWorkAreaModel.CurrentStep.Value;
                }
            }

            using (TenderingServiceClient servicesClient = new TenderingServiceClient())
            {
                GetBuyerDossierContractsWigetRequestMessage request = new GetBuyerDossierContractsWigetRequestMessage(CurrentUserContext);
                // Both identifiers come from the values copied above, turned into strings by the
                // node types' explicit conversion.
                request.RequestUniqueIdentifier = (string)Model.SelectedRequestUniqueIdentifier;
                request.PPIUniqueIdentifier = (string)Model.CurrentPPIUniqueIdentifier;

                var response = servicesClient.GetBuyerDossierContractsWiget(request);

                // A null or empty result leaves both the full contract list and the grid as they
                // were.
                if (response.QueryResult != null &&
                    response.QueryResult.Count > 0)
                {
                    Model.ContractWidgetContracts.Value = TenderingModelsAdapter.Transform(Model.ContractWidgetContractsGrid.Value,
                        response.QueryResult);
                    if (Model.ContractWidgetContracts != null &&
                        Model.ContractWidgetContracts.Value != null &&
                        Model.ContractWidgetContracts.Value.Any())
                    {
                        // A fresh grid node replaces the old one and holds at most five entries;
                        // for example, 8 returned contracts leave 8 in ContractWidgetContracts and
                        // 5 in the grid.
                        Model.ContractWidgetContractsGrid.Value = new NodeBase<ProcurementContractBuyerDossierWidgetQueryResultSetModelValueNode>();
                        Model.ContractWidgetContractsGrid.Value.AddRange(
                            Model.ContractWidgetContracts.Value.Take(5));
                    }
                }
            }
            // The summary element is rendered only for content-zone requests, and the action
            // returns EmptyResult in every case.
            if (Model.IsContentZone.GetValueOrDefault(false))
            {
                InitializeContractsInfoElement();

                using (var writer = CreateHtmlTextWriter())
                {
                    _sumContractsInfo.Render(writer);
                }
            }
            return new EmptyResult();
        }

        public override void InitializeContractGridElement()
        {
            base.InitializeContractGridElement();
            // An empty or unset grid hides both the grid and the "see more" link and switches the
            // title to grey styling.
            if (!Model.ContractWidgetContractsGrid.Any() || !Model.ContractWidgetContractsGrid.HasValue)
            {
                _grdContractGrid.IsVisible =
                  new BooleanValueWrapper(false);
                _sumContractsInfo.SeeMore.IsVisible =
                      new BooleanValueWrapper(false);
                _sumContractsInfo.WidgetTitleCssClass = "MVCViewSummaryWidgetTitle Grey_12";
            }
            // Because && binds tighter than ||, "see more" is hidden when the counts match or when
            // either list is null. For example, 3 returned and 3 shown hides it, while 8 returned
            // and 5 shown leaves it as it was.
            if (Model.ContractWidgetContracts.Value != null &&
                Model.ContractWidgetContractsGrid.Value != null &&
                Model.ContractWidgetContractsGrid.Value.ChildNodesCount ==
                Model.ContractWidgetContracts.Value.ChildNodesCount ||
                Model.ContractWidgetContracts.Value == null ||
                Model.ContractWidgetContractsGrid.Value == null)
            {
                _sumContractsInfo.SeeMore.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
            }
        }

        protected override ActionResult ContractGridOrderByInternal(string columnId, String sort)
        {
            SetContractGridOrderBy(columnId, sort);
            // The sort direction is saved on the model after the grid order is applied, and the
            // context URL update follows both.
            Model.ContractGridSortOrder.Value = sort;
            UpdateCurrentContextUrl();
            return new EmptyResult();
        }
    }
}
