/*
 * These Ajax handlers keep the controller model's additional-locations list in line with popup
 * edits, popup selections and removals. Each change is also assigned to the parent model's list
 * when that parent is a BuyerDossierEditModel or a BuyerDossierWorkAreaModel. After a change, the
 * affected view element is initialized and rendered through a writer from CreateHtmlTextWriter,
 * while the action itself returns an EmptyResult. Private helpers follow the same
 * initialize-then-render pattern. The step navigation overrides initialize the approval area
 * before the base step change, then update view models and call OnChangeStep.
 */
using AlneDex.Services.Community.Contracts.Common;
using System;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Marketplace.Common.Models;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.DataSheetManager.DataSheet.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.DataSheetManager.DataSheet.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : Generated.ProcedureEditControllerGenerated, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeController
    {
        #region Ajax

        public ActionResult RefreshAdditionalLocationsList(string popupModelKey)
        {
            // With no popup key, nothing is applied and the parameterless overload just re-renders
            // the current list.
            if (string.IsNullOrEmpty(popupModelKey))
            {
                return RefreshAdditionalLocationsList();
            }
            // A null model for the key means there is no edit to apply, so nothing is rendered.
            var locationEditModel = GetModelInstance<LocationEditInMarketplaceModel>(popupModelKey);
            if (locationEditModel == null)
            {
                return new EmptyResult();
            }

            // First throws if no entry has the edited location's Id, so the edited location must
            // already be in the list and the list must have a value.
            var currentLocation = Model.AdditionalLocationsList.Value.First(item => item.Value.Id.Value == locationEditModel.CurrentLocation.Value.Id.Value);
            currentLocation.Value = locationEditModel.CurrentLocation.Value;

            // The two type checks are independent, so a parent matching either type receives the
            // updated list value.
            if (Model.ParentModel is BuyerDossierEditModel)
            {
                (Model.ParentModel as BuyerDossierEditModel).AdditionalLocationsList.Value = Model.AdditionalLocationsList.Value;
            }
            if (Model.ParentModel is BuyerDossierWorkAreaModel)
            {
                (Model.ParentModel as BuyerDossierWorkAreaModel).AdditionalLocationsList.Value = Model.AdditionalLocationsList.Value;
            }

            // The element is initialized after the model update so the rendered markup shows the
            // edited location.
            InitializeAdditionalLocationElement();

            using (var writer = CreateHtmlTextWriter())
            {
                _fdsAdditionalLocation.Render(writer);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// NonAction keeps this overload from being reachable as a routed action, so it is only
        /// called from within the controller.
        /// </summary>
        [NonAction]
        public ActionResult RefreshAdditionalLocationsList()
        {
            InitializeAdditionalLocationElement();

            using (var writer = CreateHtmlTextWriter())
            {
                _fdsAdditionalLocation.Render(writer);
            }
            return new EmptyResult();
        }

        public ActionResult AddAdditionalLocation(string popupModelKey)
        {
            var model = GetModelInstance<LocationSelectViewInMarketplaceModel>(popupModelKey);
            if (model == null)
            {
                return new EmptyResult();
            }
            // The selection collects every selected identifier, but only the first one is resolved
            // below.
            StringValueNode selection = new StringValueNode();
            if (model.SelectedLocation.HasValue)
            {
                model.SelectedLocation.Value.Each(item => selection.AddChildNode(item));
            }

            // An empty selection adds nothing and renders nothing.
            if (selection.ChildNodesCount < 1)
            {
                return new EmptyResult();
            }

            LocationModel location = null;
            // The using block disposes the service client once the lookup returns.
            using (CommonServiceClient client = new CommonServiceClient())
            {
                var request = new LocationGetByUniqueIdentifierRequestMessage(CurrentUserContext) { UniqueIdentifier = selection[0].ToString() };
                var response = client.LocationGetByUniqueIdentifier(request);

                // A null response or query result leaves location null, so the list stays
                // unchanged.
                if (response != null && response.QueryResult != null)
                {
                    location = AlneDex.Mvc.Community.Common.Models.CommonModelsAdapter.Transform(null, response.QueryResult);
                }
            }

            if (location != null)
            {
                // The location is added only when the list has no value yet or no entry shares its
                // UniqueIdentifier. For example, choosing a location that is already listed
                // changes nothing and renders nothing.
                if (!Model.AdditionalLocationsList.HasValue ||
                    !Model.AdditionalLocationsList.Value.ChildNodes.Any(item => item.Value.UniqueIdentifier.Value.Equals(location.UniqueIdentifier.Value)))
                {
                    if (!Model.AdditionalLocationsList.HasValue)
                    {
                        // The list is created on first use so the first added location has a
                        // container.
                        Model.AdditionalLocationsList.Value = new NodeBase<LocationModelValueNode>();
                    }
                    Model.AdditionalLocationsList.Value.AddChildNode(new LocationModelValueNode(location));

                    // After an add, the contract details table is rendered, not the
                    // additional-location element.
                    InitializeObjectContractAreaContractDetailsElement();

                    using (var writer = CreateHtmlTextWriter())
                    {
                        _fdsObjectContractAreaTblContractDetails.Render(writer);
                    }
                    // The parent is only updated when a location was actually added.
                    if (Model.ParentModel is BuyerDossierEditModel)
                    {
                        (Model.ParentModel as BuyerDossierEditModel).AdditionalLocationsList.Value = Model.AdditionalLocationsList.Value;
                    }
                    if (Model.ParentModel is BuyerDossierWorkAreaModel)
                    {
                        (Model.ParentModel as BuyerDossierWorkAreaModel).AdditionalLocationsList.Value = Model.AdditionalLocationsList.Value;
                    }
                }
            }
            return new EmptyResult();
        }

        protected override ActionResult RemoveSelectedAdditionalLocationsInternal()
        {
            // hasChanges becomes true whenever a selection value exists, even if none of its
            // identifiers match a listed location.
            bool hasChanges = false;
            if (Model.AdditionalLocationsSelected.HasValue)
            {
                hasChanges = true;
                foreach (var uniqueIdentifier in Model.AdditionalLocationsSelected.Value)
                {
                    // Each selected identifier removes the first list entry with the same
                    // UniqueIdentifier. The parent assignment below repeats on every iteration.
                    Model.AdditionalLocationsList.Value.RemoveChildNode(Model.AdditionalLocationsList.Value.FirstOrDefault(obj => obj.Value.UniqueIdentifier.Value == uniqueIdentifier.Value));

                    if (Model.ParentModel is BuyerDossierEditModel)
                    {
                        (Model.ParentModel as BuyerDossierEditModel).AdditionalLocationsList.Value = Model.AdditionalLocationsList.Value;
                    }
                    if (Model.ParentModel is BuyerDossierWorkAreaModel)
                    {
                        (Model.ParentModel as BuyerDossierWorkAreaModel).AdditionalLocationsList.Value = Model.AdditionalLocationsList.Value;
                    }
                }
            }

            if (hasChanges)
            {
                // The selection is reset to an empty node so a repeated call does not act on the
                // same identifiers again.
                Model.AdditionalLocationsSelected.Value = new NodeBase<StringValueNode>();

                InitializeObjectContractAreaContractDetailsElement();

                using (var writer = CreateHtmlTextWriter())
                {
                    _fdsObjectContractAreaTblContractDetails.Render(writer);
                }
            }

            return new EmptyResult();
        }

        #endregion

        #region Private methods

        private void RefreshGridDocumentsList()
        {
            InitializeGridDocumentListElement();

            using (var writer = CreateHtmlTextWriter())
            {
                _grdGridDocumentList.Render(writer);
            }
        }

        public void RefreshQuestionnaire()
        {
            InitializeQuestionnaireElement();

            // The questionnaire controller's initialized flag and model key are cleared, along
            // with the stored key, before it is rendered.
            DataSheetManagerController questionnaireController = GetQuestionnaireController();
            questionnaireController.Model.FlatTreeInitialized.Value = false;
            questionnaireController.ModelKey = null;
            Model.QuestionnaireModelKey.Value = null;

            using (var writer = CreateHtmlTextWriter())
            {
                _incQuestionnaire.Render(writer);
            }
        }

        private void RefreshCategorizationRow()
        {
            InitializeCategorizationRowElement();

            using (var writer = CreateHtmlTextWriter())
            {
                _divCategorizationRow.Render(writer);
            }
        }
        #endregion

        /// <summary>
        /// The approval area is initialized before the base step change runs. The base result is
        /// returned only after view models are updated and OnChangeStep has run.
        /// </summary>
        public override ActionResult StepManagerGoToDorviFen(FormCollection frmData)
        {
            InitializeApprovalAreaElement();
            var result = base.StepManagerGoToDorviFen(frmData);

            UpdateViewModelsData();

            OnChangeStep();

            return result;
        }

        /// <summary>
        /// This mirrors the forward-step override: initialize the approval area, call the base,
        /// update view models, call OnChangeStep, then return the base result.
        /// </summary>
        public override ActionResult StepManagerGoToPreviousStep(FormCollection frmData)
        {
            InitializeApprovalAreaElement();
            var result = base.StepManagerGoToPreviousStep(frmData);

            UpdateViewModelsData();

            OnChangeStep();

            return result;
        }
    }
}
