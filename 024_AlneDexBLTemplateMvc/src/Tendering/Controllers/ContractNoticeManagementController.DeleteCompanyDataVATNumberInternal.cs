/*
 * Handles contract-notice management screen actions: removing a selected company VAT entry,
 * serving main-category autocomplete suggestions, deciding whether a result row may show its buyer
 * name, and adjusting the search widget, result grid cells and default publish date range. Several
 * actions render one element straight into an HTML writer and return an EmptyResult, so the
 * response body is just that fragment. The actions share the Model and the element fields such as
 * _lkpMainCategory and _tagCompanyDataVatsTag. Each of these is initialized, or checked for null,
 * before it is read or rendered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.SessionState;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.ValueWrappers;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Marketplace.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.Mvc.Community.Contracts.Helpers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Client.Models;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.BLTemplate.Mvc.Tender.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.Common.Helpers;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using AlneDex.Archive.Common.Helpers;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Archive.Client.KeyValueStore;
using System.Web.Configuration;
using System.Web.UI;
using Fenlalio.Translator.Services.Contracts;
using System.Text.RegularExpressions;
using AlneDex.CommonBusiness.Services.Contracts.Categories;
using AlneDex.CommonBusiness.Services.Contracts.Companies;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.ServicesPlatform;
using Fenlalio.CommonLibrary.Common;
using System.ServiceModel;
using Fenlalio.ReferenceData.Services.Contracts;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Services.Contracts.Reports.BasicReport;
using AlneDex.ProcurementProcedureProfile.Engine.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.MetaModel.Enums;
using AlneDex.Mvc.Community.ProcurementProcedureProfiles.Models;
using Fenlalio.CommonLibrary.MetaModels.Hublets;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ContractNoticeManagementController : ContractNoticeManagementControllerGenerated
    {
        /// <summary>
        /// Removes the first company code node whose code equals
        /// DeleteCompanyDataVATNumberSelected, then re-renders the VAT tag element. If nothing
        /// matches, the list is unchanged but the tag is still rendered.
        /// </summary>
        protected override ActionResult DeleteCompanyDataVATNumberInternal()
        {
            foreach (var item in this.Model.SelectedCompanyCodes.Value)
            {
                // The break after removal stops the loop at the first match, so at most one node
                // is removed and enumeration does not continue over a collection that has just
                // changed.
                if (item.Value.CompanyCode.Value.Equals(this.DeleteCompanyDataVATNumberSelected))
                {
                    this.Model.SelectedCompanyCodes.Value.RemoveChildNode(item);
                    break;
                }
            }

            // The tag element is initialized after the removal so that the fragment rendered below
            // is built from the current list.
            this.InitializeCompanyDataVatsTagElement();
            using (var writer = CreateHtmlTextWriter())
            {
                // Output goes directly through the writer; the EmptyResult keeps MVC from adding
                // anything else to the response.
                _tagCompanyDataVatsTag.Render(writer);
                return new EmptyResult();
            }
        }

        /// <summary>
        /// Builds autocomplete suggestions from the category cache for the user's main
        /// categorization system and returns at most ten, in the order the cache yields them. Each
        /// suggestion keys on the category code and displays "code - description"; for example,
        /// code "A1" with description "Food" shows as "A1 - Food".
        /// </summary>
        public ActionResult MainCategoryAutoCompleteAction(string inputString)
        {
            InitializeModel();

            var autocompleteItems = new NodeBase<KeyValuePairModelValueNode>();
            var mainCategories = CategoryRefDataCache.Instance.SearchTreeNodesWithoutAncestors(inputString, CurrentUserContext.MainCategorizationSystemCode, CategorizationRulesDataContract.RootNodeIsClickable);
            var counter = 0;


            foreach (CategoryRefDataModel mainCategory in mainCategories)
            {
                // The limit is checked before a node is added, so with 25 matches only the first
                // 10 are added and the loop stops on the eleventh.
                if (counter == 10)
                    break;

                var node = new KeyValuePairModelValueNode();
                node.Value = new KeyValuePairModel();
                node.Value.Key.Value = mainCategory.Code.Value;
                node.Value.Value.Value = mainCategory.Code.Value + " - " + mainCategory.Description.Value;
                autocompleteItems.AddChildNode(node);

                counter++;
            }

            // The datasource is stored on the model before the element is initialized, so the
            // autocomplete rendered next lists these items.
            Model.MainCategoryAutoCompleteDatasource.Value = autocompleteItems;

            using (var writer = CreateHtmlTextWriter())
            {
                this.InitializeMainCategoryElement();
                _lkpMainCategory.AutoComplete.Render(writer);
                return new EmptyResult();
            }
        }

        /// <summary>
        /// Guarantees that both Model and SearchCriteria are non-null, creating defaults for the
        /// Index action and last-modified perspective. An existing model or criteria object is kept
        /// as is.
        /// </summary>
        private void InitializeModel()
        {
            if (Model == null)
                this.Model = new ContractNoticeManagementModel(ContractNoticeManagementInitActionEnum.Index, ContractNoticeManagementPerspectiveEnum.LastModifiedContractNotices);

            if (this.Model.SearchCriteria.Value == null)
                this.Model.SearchCriteria.Value = new ContractIndexedSearchQueryQueryParametersModel();
        }

        /// <summary>
        /// Looks up the chosen category, stores its "code - description" text and sets its code as
        /// the search criterion, then renders the main-category lookup into the writer.
        /// </summary>
        private void SelectMainObject(string selection, string categoryType)
        {
            var mainCategory = CategoryRefDataCache.Instance.Get(selection, categoryType);

            if (Model == null && !this.ModelStorageEnabled)
                base.InitializeModel();

            this.Model.MainCategoryText.Value = mainCategory.Code.Value + " - " + mainCategory.Description.Value;
            this.Model.SearchCriteria.Value.MainCategory.Value = mainCategory.Code.Value;

            // The lookup element is initialized only when it does not exist yet, so an element
            // built earlier in the request is reused.
            if (_lkpMainCategory == null)
                this.InitializeMainCategoryElement();

            using (var writer = base.CreateHtmlTextWriter())
            {
                _lkpMainCategory.Render(writer);
            }
        }

        /// <summary>
        /// Returns the managing authority's company name when the current user may see the notice,
        /// otherwise the literal "N/A".
        /// </summary>
        protected override string GetBuyerName(object parameter0)
        {
            var contractNotice = parameter0 as ContractIndexedSearchQueryQueryResultSetModelValueNode;

            if (HasAccessToContractNotice(contractNotice))
                return contractNotice.Value.ManagingAuthorityCompanyName.Value;

            return "N/A";
        }

        /// <summary>
        /// Grants access in this order: a public notice; a non-public notice whose invitation scope
        /// is All (a missing scope counts as Restricted); an awarded notice that allows award
        /// details on public search; a row already flagged with access. Any other row is decided by
        /// the services platform helper from the user's company, the portal and the notice's
        /// country, region, market and procedure profile. For example, a non-public row with no
        /// scope, state Awarded and ShowAwardDetailsOnPublicSearch true returns true before the
        /// helper is called.
        /// </summary>
        private bool HasAccessToContractNotice(ContractIndexedSearchQueryQueryResultSetModelValueNode item)
        {
            if(!item.Value.IsPublic.GetValueOrDefault())
            {
                if(item.Value.InvitationScope.Value.GetValueOrDefault(InvitationScopeTypeDataContract.Restricted) != InvitationScopeTypeDataContract.All)
                {
                    if(item.Value.ShowAwardDetailsOnPublicSearch.GetValueOrDefault()
                        && item.Value.ContractNoticeState.Value == ContractNoticeStateDataContract.Awarded)
                    {
                        return true;
                    }

                    if (item.Value.HasAccessToContractNotice.GetValueOrDefault())
                        return true;

                    bool hasServicesAccess;
                    // Only the helper's return value decides the result here.
                    return ServicesPlatformHelper.Instance.HasAccessToContractNoticeBasedOnServices(CurrentUserContext.GetCompanyCode(), CommonSettings.PortalCode,
                        item.Value.ProcedureCountryCode.Value, item.Value.RegionCode.Value, item.Value.Market.Value, item.Value.ProcedureProfileName.Value, out hasServicesAccess);
                }
            }

            return true;
        }

        /// <summary>
        /// Builds a translation key from the procedure name, for example "Open" gives
        /// "ProcedureProfile_Open_Label", and falls back to the raw name when no translation
        /// exists.
        /// </summary>
        protected override StringValueWrapper GetTranslatedProcedureLabel(StringValueNode Name)
        {
            var translatorValueWrapper = new TranslatorValueWrapper
            {
                ScreenCode = "ProcedureProfile_" + Name.Value + "_Label",
                ScopeCode = SentenceTypeDataContract.GlobalData,
                DefaultValue = new StringValueWrapper(Name.Value)
            };

            return new StringValueWrapper(translatorValueWrapper.Value);
        }

        /// <summary>
        /// Stores the chosen procedure type as the RequestType search criterion; nothing is
        /// rendered.
        /// </summary>
        protected override ActionResult ProcedureTypeChangeInternal()
        {
            this.Model.SearchCriteria.Value.RequestType.Value = this.ProcedureTypeChangeName;

            return new EmptyResult();
        }

        /// <summary>
        /// Moves the procedure type select into the search widget's bottom section at index 8, then
        /// removes the procedure type div from the cell between the widget and the grid.
        /// </summary>
        public override void InitializeMainTableRowMiddleCell1FormBetweenSearchWidgetAndResultsGridRowBetweenSearchWidgetAndResultsGridCellElement()
        {
            base.InitializeMainTableRowMiddleCell1FormBetweenSearchWidgetAndResultsGridRowBetweenSearchWidgetAndResultsGridCellElement();
            if (_divProcedureTypeDiv == null)
                this.InitializeProcedureTypeDivElement();

            // Index 8 puts the select after the first eight existing bottom-section fields.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Insert(8, this._selProcedureType);

            _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell.ChildElements.Remove(_divProcedureTypeDiv);
        }

        /// <summary>
        /// Sets up the flag half of the country cell at 20% width and sets its value to the first
        /// &lt;img ...&gt; tag found in the cached flag HTML. For example, "&lt;span&gt;&lt;img
        /// src='f'/&gt;&lt;/span&gt;" yields "&lt;img src='f'/&gt;". The value stays empty when the
        /// row has no country code or the HTML has no img tag.
        /// </summary>
        public override MVCViewTextBox InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListProcedureCountryCodeColCountryFlagElement(MVCViewElement procedureCountryCodeColColumn, ContractIndexedSearchQueryQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var textBox = base.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListProcedureCountryCodeColCountryFlagElement(procedureCountryCodeColColumn, item, rowIdxResultList);
            textBox.Attributes.Add("style", "width: 20%; float: none; margin-right: 10px;");
            var test = string.Empty;
            if (item.Value.ProcedureCountryCode.HasValue)
            {
                var found = LocationRefDataCache.Instance.GetFlagUrl(item.Value.ProcedureCountryCode.Value);
                var result = Regex.Matches(found, "(<img[^>]+>)");

                // Groups[0] is the whole match, which is the img tag itself.
                if (result.Count > 0)
                    if (result[0].Groups.Count > 0)
                        test = result[0].Groups[0].Value;
            }

            textBox.Value = new StringValueWrapper(test);
            return textBox;
        }

        public override MVCViewTextBox InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListProcedureCountryCodeColCountryElement(MVCViewElement procedureCountryCodeColColumn, ContractIndexedSearchQueryQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var textBox = base.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListProcedureCountryCodeColCountryElement(procedureCountryCodeColColumn, item, rowIdxResultList);
            // This 80% width pairs with the flag element's 20% so the two share one cell.
            textBox.Attributes.Add("style", "width: 80%; float: none;");

            return textBox;
        }

        public override MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCurrentPhaseColMatchingResultPhaseCodeElement(MVCViewElement currentPhaseColColumn, ContractIndexedSearchQueryQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var span = base.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCurrentPhaseColMatchingResultPhaseCodeElement(currentPhaseColColumn, item, rowIdxResultList);
            // Translates the phase using its code as the screen code and the phase name as the
            // fallback; each becomes an empty string when it has no value.
            span.Text = new TranslatorValueWrapper() { ScreenCode = item.Value.PhaseCode.HasValue ? item.Value.PhaseCode.Value : "", ScopeCode = SentenceTypeDataContract.GlobalData, DefaultValue = new StringValueWrapper(item.Value.PhaseName.HasValue ? item.Value.PhaseName.Value : "") };
            return span;
        }

        public override void InitializePublishDateFromElement()
        {
            base.InitializePublishDateFromElement();
            // The default applies only when the date wrapper exists and holds no date. It sets the
            // start to three months before the current UTC time, so a date the user entered is
            // kept.
            if (this._dtmbPublishDateFrom.Value != null)
            {
                if (!this._dtmbPublishDateFrom.Value.Value.HasValue)
                    this._dtmbPublishDateFrom.Value.Value = DateTime.UtcNow.AddMonths(-3);
            }
        }

        public override void InitializePublishDateToElement()
        {
            base.InitializePublishDateToElement();
            // Defaults the end date to the current UTC time, which together with the start default
            // gives a search window of the last three months.
            if (this._dtmbPublishDateTo.Value != null)
            {
                if (!this._dtmbPublishDateTo.Value.Value.HasValue)
                    this._dtmbPublishDateTo.Value.Value = DateTime.UtcNow;
            }
        }

        /// <summary>
        /// These accessors return the element fields as they are, so they yield null if the
        /// matching element has not been initialized.
        /// </summary>
        private MVCViewElement GetCompanyDataAdvancedElement()
        {
            return _txtCompanyDataAdvanced;
        }

        private MVCViewElement GetProcedureDataAdvancedElement()
        {
            return _txtProcedureDataAdvanced;
        }

        private MVCViewElement GetRequestReferenceElement()
        {
            return _txtRequestReference;
        }

        private MVCViewElement GetRequestNameElement()
        {
            return _txtRequestName;
        }
    }
}
