/*
 * Contract notice search page logic that lets the user pick a main category, feeds the choice into
 * the search criteria and runs the search against the tendering service. A button opens a category
 * tree view in a modal dialog, and the dialog posts back to MainCategorySingleSelected, which
 * stores the chosen code in the model and re-renders the category lookup.
 * MainCategoryAutoCompleteAction serves typed-in searches with at most ten suggestions.
 * PerformSearch builds and validates query parameters before calling the service, then replaces or
 * merges the results. The methods share Model and element fields such as _btnMainCategoryButton
 * and _lkpMainCategory, which are created on demand right before they are rendered.
 */
#region Using section


using System;
using System.Linq;
using System.Web.Mvc;
using System.Web;
using System.Drawing.Printing;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Model;
using Fenlalio.CommonLibrary.Types;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Trace;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Builders;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Calendar;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.ReferenceData.Mvc.Client.Helpers;

using AlneDex.CommonBusiness.Mvc.Categories;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using AlneDex.CommonBusiness.Mvc.Companies;
using AlneDex.CommonBusiness.Services.Contracts.Categories;

using AlneDex.Services.Community.Contracts.Tendering;


using AlneDex.CertificateValidator.Client;


using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Controllers.Generated;
using AlneDex.Mvc.Community.Companies.Models;

#endregion

namespace AlneDex.Mvc.Community.Tendering.Controllers
{
    /// <summary>
    /// This class is used to handle events in the view 'ContractNoticeManagement' that belongs to the Controller 'ContractNoticeManagement' from the Area 'Tendering'.
    /// </summary>
    public partial class ContractNoticeManagementController : ContractNoticeManagementControllerGenerated
    {
        #region ContractNoticeManagement categories methods
        /**
        *  Initialize Main CategoryButton.
        * 
        */
        public override void InitializeMainCategoryButtonElement()
        {
            // The button is built only once per controller instance, so repeated calls keep the
            // existing button and do not add a second click trigger.
            if (_btnMainCategoryButton == null)
            {
                // Reading Model.MainCategorizationSystem.Value here needs Model to exist already;
                // the resolved catalog version is sent to the tree view as a string argument.
                string categoryVersion =
                  CurrentCategorizationCatalogVersionResolver.GetCurrentCatalogVersionAsString(this.CurrentUserContext,
                                                                              Model.MainCategorizationSystem.Value);


                // The button is attached to the main category lookup through ParentElement.
                _btnMainCategoryButton = new MVCViewButton() { Controller = this, Id = "btnMainCategoryButton", ParentElement = _lkpMainCategory};

                // Only a format-string text gets the data-sentencevalues attribute; any other text
                // leaves the button without it.
                if (_btnMainCategoryButton.Text is StringFormatValueWrapper)
                {
                    var sentenceParts = new List<dynamic>();
                    var valueWrapper = _btnMainCategoryButton.Text as StringFormatValueWrapper;
                    foreach (var text in (valueWrapper).Values)
                    {
                        // An unset format value becomes an empty string so that positions stay
                        // aligned; for example, values "A" and unset give
                        // [{Condition:"",Value:"A"},{Condition:"",Value:""}].
                        sentenceParts.Add(new { Condition = string.Empty, Value = (text.HasValue ? text.Value : string.Empty) });
                    }

                    _btnMainCategoryButton.Attributes["data-sentencevalues"] =
                        JsonHelper.SerializeToHtmlAttribute(sentenceParts);
                }

                // On click, CategoryTreeView Index opens in a 760 by 550 iframe dialog. Both
                // categTypeCode and extraCallBackArgument carry the main categorization system,
                // and the latter comes back as ExtraCallBackArgument in the callback. The
                // selection rule is the same soloNoAncestorsBlockSave used by the autocomplete
                // search. CallBackUrl targets MainCategorySingleSelected under this model's key.
                _btnMainCategoryButton.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
                {

                    ModalDialogId = "CategoryTreeViewModal",

                    DialogHeight = 550,
                    DialogWidth = 760,
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true,

                    AreaName = "Categories",
                    ControllerName = "CategoryTreeView",
                    ActionName = "Index",
                    Arguments = new MVCViewArgumentCollection()
            {
                new MVCViewArgument() { Name = "categTypeCode", Value = Model.MainCategorizationSystem },
                new MVCViewArgument() { Name = "categSelectionRule", Value = new StringValueWrapper(((int)CategorizationRulesDataContract.soloNoAncestorsBlockSave).ToString()) },
                new MVCViewArgument() { Name = "extraCallBackArgument", Value = Model.MainCategorizationSystem },
                new MVCViewArgument() { Name = "categorizationCatalogVersion", Value = new StringValueWrapper(categoryVersion)}
            },
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, "Tendering", "ContractNoticeManagement", "MainCategorySingleSelected", false)
                });

                //Configure Service and Action Access
                GetServiceActionConfiguration(new List<string>() { "CategoryTreeView.Index" }, _btnMainCategoryButton);
            }
        }

        /// <summary>
        /// Callback from the category dialog: it loads the popup's model by the key it was given
        /// and copies its selected categories into a node list.
        /// </summary>
        public ActionResult MainCategorySingleSelected(string popupModelKey)
        {
            CategoryTreeViewModel model = GetModelInstance<CategoryTreeViewModel>(popupModelKey);
            StringValueNode selection = new StringValueNode();
            // With no selected categories the list stays empty, so the next check returns without
            // touching Model.
            if (model.SelectedCategories.HasValue)
            {
                model.SelectedCategories.Value.Each(
                    item => selection.AddChildNode(item)
                    );
            }

            if (selection.ChildNodesCount < 1)
                return new EmptyResult();

            // Only the first selected category is applied, even if the dialog returned several;
            // the second argument is the categorization system sent out as extraCallBackArgument.
            SelectMainObject(selection[0].ToString(), model.ExtraCallBackArgument.Value);
            return new EmptyResult();
        }

        private void SelectMainObject(string selection, string categoryType)
        {
            // The category is looked up by code and categorization type in the current catalog
            // version held by the cache.
            var selectedItem = CategoryRefDataCache.Instance.GetCurrentCatalogVersion(selection, categoryType);
            
            // The base model is initialized only when there is no model and model storage is off;
            // with storage on and no model, the lines below run against a null Model.
            if (Model == null && !this.ModelStorageEnabled)
                base.InitializeModel(false, null, null, null);
            // The display text joins code and description, so code X1 with description Roads
            // becomes "X1 - Roads", while the search criterion at the next step keeps only "X1".
            Model.MainCategoryText.Value = selectedItem.Code.Value + " - " + selectedItem.Description.Value;
            Model.SearchCriteria.Value.MainCategory.Value = selectedItem.Code.Value;

            // The lookup must exist before it can be rendered.
            if (_lkpMainCategory == null)
                InitializeMainCategoryElement();

            // The lookup markup is written through the writer from CreateHtmlTextWriter rather
            // than returned as the action result, which is why the callers return EmptyResult.
            using (var wrt = CreateHtmlTextWriter())
            {
                _lkpMainCategory.Render(wrt);
            }
        }

        /**
       * method that will execute when a value will be entered in the autocomplete textbox
        */
        public ActionResult MainCategoryAutoCompleteAction(string inputString)
        {
            // This makes sure Model and its SearchCriteria exist before the datasource and
            // categorization system are used.
            InitializeModel();
            // The datasource is replaced on every call, so suggestions from an earlier keystroke
            // are dropped.
            Model.MainCategoryAutoCompleteDatasource.Value = new NodeBase<KeyValuePairModelValueNode>();

            // The cache search itself is unbounded (Int32.MaxValue) and uses the same selection
            // rule as the tree dialog; the cap is applied in the loop below.
            var resultCatalog =
             CategoryRefDataCache.Instance.SearchTreeNodesWithoutAncestorsCurrentCatalogVersion(inputString,
                                                                                                Model.MainCategorizationSystem.Value,
                                                                                                CategorizationRulesDataContract.soloNoAncestorsBlockSave,
                                                                                                Int32.MaxValue,
                                                                                                false);

            int count = 0;

            foreach (var category in resultCatalog)
            {
                // This caps suggestions at ten; for example, 25 matches yield only the first ten
                // in the order the cache returned them.
                if (count == 10)
                    break;
                KeyValuePairModelValueNode kvp = new KeyValuePairModelValueNode();
                kvp.Value = new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModel();
                kvp.Value.Key.Value = category.Code.Value;
                kvp.Value.Value.Value = category.Code.Value + " - " + category.Description.Value;
                Model.MainCategoryAutoCompleteDatasource.Value.AddChildNode(kvp);
                count++;
            }


            using (var wrt = CreateHtmlTextWriter())
            {
                // The lookup is initialized before only its AutoComplete part is rendered with the
                // new datasource.
                InitializeMainCategoryElement();
                _lkpMainCategory.AutoComplete.Render(wrt);
            }
            return new EmptyResult();
        }

        #endregion

        /// <summary>
        /// The model is created with the Index action and All perspective only when absent, and
        /// empty search criteria are supplied so that later writes to SearchCriteria.Value do not
        /// meet null.
        /// </summary>
        private void InitializeModel()
        {
            if (Model == null)
                Model = new ContractNoticeManagementModel(initAction: ContractNoticeManagementInitActionEnum.Index,
                                                          initPerspective: ContractNoticeManagementPerspectiveEnum.All);

            if (Model.SearchCriteria.Value == null)
                Model.SearchCriteria.Value = new ContractNoticePublicSearchQueryParametersModel();
        }

        /// <summary>
        /// Without model storage, the page state cannot be rebuilt, so the user is redirected to
        /// Index; otherwise the elements are rebuilt and the view is rendered again under the new
        /// skin.
        /// </summary>
        public override ActionResult ToggleHighContrastMode()
        {
            LoadSkinManifest();

            if (!this.ModelStorageEnabled)
            {
                return this.RedirectToAction(this.AreaName, this.ControllerName, "Index");
            }

            InitializeElements();

            return View(this.ViewName);
        }

        public override void PerformSearch(bool mantainPreviousValues)
        {
            // SearchExecuted is set before validation, so it is true even when validation fails
            // and no service call is made.
            Model.SearchExecuted.Value = true;

            using (var proxy = new TenderingServiceClient())
            {
                CustomListDataContract<ContractNoticePublicSearchQueryResultSetDataContract> queryResultSet = null;

                var requestMessage =
                  new ContractNoticePublicSearchRequestMessage(UserContext.CurrentUserContext);

                requestMessage.QueryParameters = new ContractNoticePublicSearchQueryParametersDataContract();
                FillQueryParameters(requestMessage.QueryParameters);

                // When validation fails, MatchingResult keeps its previous value.
                if (ValidateSearchParameters(requestMessage.QueryParameters))
                {
                    var response = proxy.ContractNoticePublicSearch(requestMessage);
                    queryResultSet = response.QueryResult;


                    // With mantainPreviousValues false, the results are built from scratch;
                    // otherwise the existing results are passed to Transform together with the new
                    // result set.
                    if (!mantainPreviousValues)
                    {
                        Model.MatchingResult.Value = TenderingModelsAdapter.Transform(null, queryResultSet);
                    }
                    else
                    {
                        Model.MatchingResult.Value = TenderingModelsAdapter.Transform(Model.MatchingResult.Value, queryResultSet);
                    }
                }
            }
        }

        public override void InitializeMainTableRowMiddleCell1FormBetweenSearchWidgetAndResultsGridRowBetweenSearchWidgetAndResultsGridCellElement()
        {
            base.InitializeMainTableRowMiddleCell1FormBetweenSearchWidgetAndResultsGridRowBetweenSearchWidgetAndResultsGridCellElement();
            InitializeProcedureTypeElement();
            // The procedure type field is moved into the search widget at position 9 of the bottom
            // section, and both it and the VAT tag div are taken out of the cell between the
            // widget and the results grid, so each appears in only one place.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Insert(9,_selProcedureType);
            _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell.ChildElements.Remove(_divVatsTagDiv);
            _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell.ChildElements.Remove(_selProcedureType);
           
        }

        #region Companies methods

        /// <summary>
        /// This removes the first selected company whose code equals
        /// DeleteCompanyDataVATNumberSelected. The loop stops right after the removal, so
        /// duplicates stay and the changed collection is not iterated further. The VAT tag is then
        /// re-rendered.
        /// </summary>
        protected override ActionResult DeleteCompanyDataVATNumberInternal()
        {
            foreach (var selectedCompany in Model.SelectedCompanyCodes.Value)
            {
                if (selectedCompany.Value.CompanyCode.Value.Equals(this.DeleteCompanyDataVATNumberSelected))
                {
                    Model.SelectedCompanyCodes.Value.RemoveChildNode(selectedCompany);
                    break;
                }
            }

            InitializeCompanyDataVatsTagElement();

            using (var wrt = CreateHtmlTextWriter())
            {
                _tagCompanyDataVatsTag.Render(wrt);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// This concatenates company codes, each followed by a semicolon; codes A and B give
        /// "A;B;". A null or empty list returns null, and string concatenation with the initial
        /// null starts cleanly at the first code.
        /// </summary>
        private string createJsonStringCompany(NodeBase<CompanyModelValueNode> companyList)
        {
            string vat = null;
            if (companyList != null && companyList.ChildNodesCount > 0)
            {

                foreach (var company in companyList)
                {
                    vat = vat + company.Value.Code.Value + ";";
                }
            }

            return vat;

        }



        #endregion
        public override void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            base.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();

            // In CCE mode the regulation field is dropped from the bottom section.
            if (MVCControllerBase.IsCCE())
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Remove(_txtRegulation);
            }

            // The company lookup, the selected company container and the advanced procedure field
            // are added to the top section in that order, after each is initialized.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget != null)
            {
                InitializeCompanyDataElement();
                InitializeContainer_SelectedCompanyInfoContainerElement2();
                InitializeProcedureDataAdvancedElement();

                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_lkpCompanyData);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_divContainer_SelectedCompanyInfoContainer2);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtProcedureDataAdvanced);
            }
        }
    }

}
