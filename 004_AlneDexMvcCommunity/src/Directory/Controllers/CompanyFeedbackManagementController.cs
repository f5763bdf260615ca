/*
 * Adds two company pickers to the generated feedback management controller, one for the author
 * company and one for the target company, and also narrows the state filter and adjusts the query
 * for the Published perspective. Each picker's button opens the Companies/CompanySearchView
 * "Single" page in a modal whose callback points back to CompanyAuthorSelected or
 * CompanyTargetSelected. Each callback reads the popup's model by key, looks the chosen company up
 * by code, rebuilds Model with that code and name, and renders the lookup element's HTML. Each
 * autocomplete action runs a wildcard company search, turns the hits into code/name pairs on a
 * fresh Model, and renders only the autocomplete list. Every action returns an EmptyResult, so the
 * HTML written through CreateHtmlTextWriter is the only output.
 */
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Directory.Controllers.Generated;
using AlneDex.Mvc.Community.Directory.Models;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Directory;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.Mvc.Community.Directory.Controllers
{
    /// <summary>
    /// The overrides in the second region change elements the generated base builds; the custom
    /// actions are the endpoints those elements call back into.
    /// </summary>
    public class CompanyFeedbackManagementController : CompanyFeedbackManagementControllerGenerated
    {
        #region Custom Code

        /// <summary>
        /// Modal callback for the author picker. When the popup model is not found, or it has no
        /// selected item, nothing is rendered and the action still returns an EmptyResult.
        /// </summary>
        public ActionResult CompanyAuthorSelected(string popupModelKey)
        {
            // Makes sure Model and its SearchCriteria exist. If the selected value is an empty
            // string, the update below returns early, and the element is then built from this
            // model.
            InitializeModel();
            CompanySearchViewModel popupModel = GetModelInstance<CompanySearchViewModel>(popupModelKey);
            if (popupModel != null)
            {
                if (popupModel.SelectedItem.HasValue)
                {
                    // Replaces Model with a new instance that holds only the chosen author code
                    // and its company name.
                    CompanyAuthorCodeUpdateModel(popupModel.SelectedItem.Value);
                    using (var htmlTextWriter = CreateHtmlTextWriter())
                    {
                        // Runs after the model update so the lookup element is built against the
                        // replaced Model.
                        InitializeCompanyAuthorCodeElement();
                        _lkpCompanyAuthorCode.Render(htmlTextWriter);
                    }
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Autocomplete endpoint for the author lookup. For null or empty input the datasource step
        /// does nothing, and the list is rendered from whatever Model the controller already holds.
        /// </summary>
        public ActionResult CompanyAuthorCodeAutoCompleteAction(string inputString)
        {
            CompanyAuthorCodeUpdateAutoCompleteDatasource(inputString);
            using (var htmlTextWriter = CreateHtmlTextWriter())
            {
                InitializeCompanyAuthorCodeElement();
                _lkpCompanyAuthorCode.AutoComplete.Render(htmlTextWriter);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Looks the company up by code and keeps only its Name as the display text. An empty code
        /// leaves Model untouched.
        /// </summary>
        private void CompanyAuthorCodeUpdateModel(string value)
        {
            if (string.IsNullOrEmpty(value)) return;
            using (var serviceContract = new CompaniesServiceClient())
            {
                var dataInput = new GetCompanyByCodeRequestMessage(CurrentUserContext);
                dataInput.Code = value;
                var dataOutput = serviceContract.GetCompanyByCode(dataInput);

                // Any earlier Model state is discarded: the new model starts with the Index init
                // action and the Default perspective, and its search criteria carry only the
                // author code.
                Model = new CompanyFeedbackManagementModel(CompanyFeedbackManagementInitActionEnum.Index, CompanyFeedbackManagementPerspectiveEnum.Default);
                Model.SearchCriteria.Value = new CompanyFeedbackSearchQueryParametersModel();
                Model.SearchCriteria.Value.CompanyAuthorCode.Value = value;
                Model.CompanyAuthorCodeText.Value = dataOutput.QueryResult.Name;
            }
        }

        /// <summary>
        /// Builds the suggestion list for the author lookup from a quick search on the typed text.
        /// </summary>
        private void CompanyAuthorCodeUpdateAutoCompleteDatasource(string value)
        {
            if (string.IsNullOrEmpty(value)) return;
            using (CompaniesServiceClient serviceContract = new CompaniesServiceClient())
            {
                CompanySearchQueryRequestMessage dataInput = new CompanySearchQueryRequestMessage(CurrentUserContext);
                dataInput.QueryParameters = new CompanySearchQueryQueryParametersDataContract();
                // Wraps the input in percent signs on both sides, so typing "acme" sends "%acme%"
                // and matches the text anywhere in the searched values.
                dataInput.QueryParameters.QuickSearch = "%" + value + "%";
                var dataOutput = serviceContract.CompanySearchQuery(dataInput);

                // Each result node becomes one key/value pair, with CompanyCode as the key and
                // Name as the shown text. The suggestions keep the order the adapter returns.
                var queryResultSetNodes = CompaniesModelsAdapter.Transform(null, dataOutput.QueryResult);
                var itemsList = new List<KeyValuePairModelValueNode>();
                foreach (var item in queryResultSetNodes)
                {
                    KeyValuePairModelValueNode modelItem = new KeyValuePairModelValueNode();
                    modelItem.Value = new KeyValuePairModel();
                    modelItem.Value.Key.Value = item.Value.CompanyCode.Value;
                    modelItem.Value.Value.Value = item.Value.Name.Value;
                    itemsList.Add(modelItem);
                }

                // A fresh model carries only the suggestions. SearchCriteria is given an empty
                // parameters object so code that reads SearchCriteria.Value finds an instance
                // instead of null.
                Model = new CompanyFeedbackManagementModel(CompanyFeedbackManagementInitActionEnum.Index, CompanyFeedbackManagementPerspectiveEnum.Default);
                Model.CompanyAuthorCodeAutoCompleteDatasource.Value = new NodeBase<KeyValuePairModelValueNode>();
                Model.CompanyAuthorCodeAutoCompleteDatasource.Value.AddRange(itemsList);
                Model.SearchCriteria.Value = new CompanyFeedbackSearchQueryParametersModel();
            }
        }

        /// <summary>
        /// Modal callback for the target picker. It follows the author flow but writes
        /// SelectedCompany and renders _lkpSelectedCompany instead.
        /// </summary>
        public ActionResult CompanyTargetSelected(string popupModelKey)
        {
            InitializeModel();
            CompanySearchViewModel popupModel = GetModelInstance<CompanySearchViewModel>(popupModelKey);
            if (popupModel != null)
            {
                if (popupModel.SelectedItem.HasValue)
                {
                    // Rebuilds Model around the selected target code before the element below is
                    // initialized from it.
                    TargetCompanyCodeUpdateModel(popupModel.SelectedItem.Value);
                    using (var htmlTextWriter = CreateHtmlTextWriter())
                    {
                        InitializeSelectedCompanyElement();
                        _lkpSelectedCompany.Render(htmlTextWriter);
                    }
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Autocomplete endpoint for the target lookup. It renders only the autocomplete part of
        /// _lkpSelectedCompany.
        /// </summary>
        public ActionResult TargetCompanyCodeAutoCompleteAction(string inputString)
        {
            TargetCompanyCodeUpdateAutoCompleteDatasource(inputString);
            using (var htmlTextWriter = CreateHtmlTextWriter())
            {
                InitializeSelectedCompanyElement();
                _lkpSelectedCompany.AutoComplete.Render(htmlTextWriter);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Like the author update, but the code goes into SearchCriteria.SelectedCompany and the
        /// name into SelectedCompanyText.
        /// </summary>
        private void TargetCompanyCodeUpdateModel(string value)
        {
            if (string.IsNullOrEmpty(value)) return;
            using (var serviceContract = new CompaniesServiceClient())
            {
                var dataInput = new GetCompanyByCodeRequestMessage(CurrentUserContext);
                dataInput.Code = value;
                var dataOutput = serviceContract.GetCompanyByCode(dataInput);

                Model = new CompanyFeedbackManagementModel(CompanyFeedbackManagementInitActionEnum.Index, CompanyFeedbackManagementPerspectiveEnum.Default);
                Model.SearchCriteria.Value = new CompanyFeedbackSearchQueryParametersModel();
                Model.SearchCriteria.Value.SelectedCompany.Value = value;
                Model.SelectedCompanyText.Value = dataOutput.QueryResult.Name;
            }
        }

        /// <summary>
        /// Same "%value%" quick search and code/name mapping as the author datasource, stored in
        /// SelectedCompanyAutoCompleteDatasource.
        /// </summary>
        private void TargetCompanyCodeUpdateAutoCompleteDatasource(string value)
        {
            if (string.IsNullOrEmpty(value)) return;
            using (CompaniesServiceClient serviceContract = new CompaniesServiceClient())
            {
                CompanySearchQueryRequestMessage dataInput = new CompanySearchQueryRequestMessage(CurrentUserContext);
                dataInput.QueryParameters = new CompanySearchQueryQueryParametersDataContract();
                dataInput.QueryParameters.QuickSearch = "%" + value + "%";
                var dataOutput = serviceContract.CompanySearchQuery(dataInput);

                var queryResultSetNodes = CompaniesModelsAdapter.Transform(null, dataOutput.QueryResult);
                var itemsList = new List<KeyValuePairModelValueNode>();
                foreach (var item in queryResultSetNodes)
                {
                    KeyValuePairModelValueNode modelItem = new KeyValuePairModelValueNode();
                    modelItem.Value = new KeyValuePairModel();
                    modelItem.Value.Key.Value = item.Value.CompanyCode.Value;
                    modelItem.Value.Value.Value = item.Value.Name.Value;
                    itemsList.Add(modelItem);
                }

                Model = new CompanyFeedbackManagementModel(CompanyFeedbackManagementInitActionEnum.Index, CompanyFeedbackManagementPerspectiveEnum.Default);
                Model.SelectedCompanyAutoCompleteDatasource.Value = new NodeBase<KeyValuePairModelValueNode>();
                Model.SelectedCompanyAutoCompleteDatasource.Value.AddRange(itemsList);
                Model.SearchCriteria.Value = new CompanyFeedbackSearchQueryParametersModel();
            }
        }

        /// <summary>
        /// Creates Model or its SearchCriteria only when they are missing, so an existing model and
        /// its criteria are kept as they are.
        /// </summary>
        private void InitializeModel()
        {
            if (Model == null)
            {
                Model = new CompanyFeedbackManagementModel();
            }
            if (Model.SearchCriteria.Value == null)
            {
                Model.SearchCriteria.Value = new CompanyFeedbackSearchQueryParametersModel();
            }
        }

        #endregion Custom Code

        #region Generated Code Extentions

        // Make selection modal span all page
        // Yet, in order to spam the page, override the creation stuff here..
        public override void InitializeCompanyAuthorCodeButtonElement()
        {
            // The base builds the button together with its generated click trigger. That trigger
            // is removed next and replaced by a modal trigger, so the button opens exactly one
            // action.
            base.InitializeCompanyAuthorCodeButtonElement();

            // Remove generated OnClick,
            _btnCompanyAuthorCodeButton.OnClick.RemoveAt(0); // There is just one click added by the generator...
            MVCViewElementTriggerCollection onClickEvents = _btnCompanyAuthorCodeButton.OnClick;
            // Opens the company search page in a modal with the id "CompanyAuthorModal". The
            // Escape key does not close it, the modal's own close control does, and the page shows
            // a title and scrolls inside its frame.
            var showModalAction = new MVCViewElementOpenPageInModalDialogBoxTrigger();
            showModalAction.ModalDialogId = "CompanyAuthorModal";                                                 // Id to be used in div of modal.
            showModalAction.ScrollBar = false;
            showModalAction.EscClose = false;
            showModalAction.ModalClose = true;
            showModalAction.ShowTitle = true;
            showModalAction.IframeScrollBar = true;
            showModalAction.AreaName = "Companies";
            showModalAction.ControllerName = "CompanySearchView";
            showModalAction.ActionName = "Single";
            // The callback URL leads back to CompanyAuthorSelected in the Directory area and is
            // built from Model.ModelKey, so Model must already exist when this button is
            // initialized.
            showModalAction.CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(Model.ModelKey.Value, "Directory", "CompanyFeedbackManagement", "CompanyAuthorSelected", false);
            onClickEvents.Add(showModalAction);
        }

        /// <summary>
        /// Mirrors the author button for the target picker. Its separate modal id,
        /// "CompanyTargetModal", and its CompanyTargetSelected callback keep the two dialogs apart.
        /// </summary>
        public override void InitializeSelectedCompanyButtonElement()
        {
            base.InitializeSelectedCompanyButtonElement();
            _btnSelectedCompanyButton.OnClick.RemoveAt(0); // There is just one click added by the generator...
            MVCViewElementTriggerCollection onClickEvents = _btnSelectedCompanyButton.OnClick;
            var showModalAction = new MVCViewElementOpenPageInModalDialogBoxTrigger();
            showModalAction.ModalDialogId = "CompanyTargetModal";                                                 // Id to be used in div of modal.
            showModalAction.ScrollBar = false;
            showModalAction.EscClose = false;
            showModalAction.ModalClose = true;
            showModalAction.ShowTitle = true;
            showModalAction.IframeScrollBar = true;
            showModalAction.AreaName = "Companies";
            showModalAction.ControllerName = "CompanySearchView";
            showModalAction.ActionName = "Single";
            showModalAction.CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(Model.ModelKey.Value, "Directory", "CompanyFeedbackManagement", "CompanyTargetSelected", false);
            onClickEvents.Add(showModalAction);
        }

        /// <summary>
        /// Builds the state filter only once per controller instance. It offers exactly four
        /// states, EvaluatedByCompany, EvaluatedBySupervisingEntity, Closed and Disputed, in that
        /// order, instead of the set the base would supply.
        /// </summary>
        public override void InitializeStateElement()
        {
            if (_selState == null)
            {
                var states = new CompanyFeedbackStateValueNodeCollection();
                states.Value = new NodeBase<CompanyFeedbackStateValueNode>();
                states.Value.AddChildNode(new CompanyFeedbackStateValueNode(CompanyFeedbackStateDataContract.EvaluatedByCompany));
                states.Value.AddChildNode(new CompanyFeedbackStateValueNode(CompanyFeedbackStateDataContract.EvaluatedBySupervisingEntity));
                states.Value.AddChildNode(new CompanyFeedbackStateValueNode(CompanyFeedbackStateDataContract.Closed));
                states.Value.AddChildNode(new CompanyFeedbackStateValueNode(CompanyFeedbackStateDataContract.Disputed));

                _selState = new MVCViewSelect()
                {
                    Controller = this,
                    Id = "selState",
                    Name = "selState",
                    ValueNode = delegate() { return this.Model.SearchCriteria.Value.State; },
                    HelpText = new TranslatorValueWrapper() { ScreenCode = "Community.Directory.CompanyFeedbackManagement.selState", ScopeCode = SentenceTypeDataContract.HelpText },
                    Title = new TranslatorValueWrapper() { ScreenCode = "Community.Directory.CompanyFeedbackManagement.selState", ScopeCode = SentenceTypeDataContract.Title },
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Above,
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<CompanyFeedbackStateValueNode, CompanyFeedbackStateDataContract?>(states, itemState =>
                    {
                        // Each option's label is looked up under
                        // "Community.Directory.CompanyFeedbackState." plus the enum name, with the
                        // name itself as the fallback text; for Closed the key is
                        // "Community.Directory.CompanyFeedbackState.Closed". The option value is
                        // the numeric enum value as a string.
                        return new MVCViewOption()
                        {
                            Text = new TranslatorValueWrapper()
                            {
                                ScreenCode = "Community.Directory.CompanyFeedbackState" + "." + itemState.Value.ToString(),
                                ScopeCode = SentenceTypeDataContract.OptionLabel,
                                DefaultValue = new StringValueWrapper(itemState.Value.ToString())
                            },
                            Value = new StringValueWrapper(((int)itemState.Value).ToString()),
                            Selected = Model.SearchCriteria.Value.State.HasValue && Model.SearchCriteria.Value.State.Value.Equals(itemState.Value)
                        };
                    })
                };

                // Gives the State model node the identifier name "selState" and a translatable
                // control label, with "State" as the fallback. That label is reused as the
                // select's associated label.
                var nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.State) { Name = "selState" };
                Model.SearchCriteria.Value.State.NodeId = nodeId;
                nodeId.Label = new TranslatorValueWrapper()
                {
                    ScreenCode = "Community.Directory.CompanyFeedbackManagement.selState",
                    ScopeCode = SentenceTypeDataContract.ControlLabel,
                    DefaultValue = new StringValueWrapper("State")
                };

                MVCViewLabel stateLabel = new MVCViewLabel()
                {
                    Id = "StateLabel",
                    Controller = this,
                    Text = nodeId.Label
                };
                _selState.AssociatedLabel = stateLabel;

                // Published through ViewData under "selState", the same key as the element's id
                // and name.
                ViewData["selState"] = _selState;
            }
        }

        /// <summary>
        /// Adjusts the filled query. OnlyNonCompliancesPublished is reset to null before the base
        /// runs, so it stays null unless the base sets it or the Published branch applies.
        /// </summary>
        protected override void FillQueryParameters(CompanyFeedbackSearchQueryParametersDataContract queryPrms)
        {
            queryPrms.OnlyNonCompliancesPublished = null;
            base.FillQueryParameters(queryPrms);
            // Runs after the base fill so these values override the base's. In the Published
            // perspective the state filter is dropped and only published non-compliances are
            // requested.
            if (Model.CurrentPerspective == CompanyFeedbackManagementPerspectiveEnum.Published)
            {
                queryPrms.State = null;
                queryPrms.OnlyNonCompliancesPublished = true;
            }
        }

        #endregion Generated Code Extentions
    }
}
