/*
 * Turns the buyer dossier search model into service query parameters and writes selected parts of
 * the search page straight into the HTTP response. FillQueryParameters copies the free-text words
 * and, only in some cases, the detailed filters. It then applies ordering and the current user and
 * company, overrides the state from the current perspective and sets the paging window. The
 * refresh methods share one order of steps: update the context URL, store the page number, make
 * sure the form element tree exists, set grid state, then render. Private accessors hand out
 * individual form field elements without building anything.
 */
using System;
using System.Web;
using System.Web.SessionState;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.DI;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Common;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Helpers;
using Fenlalio.CommonLibrary.Common.ExtensionMethods;
using Fenlalio.CommonLibrary.Services.Entities;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts.Search;
using Fenlalio.CommonLibrary.Common.Translations;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Translations;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Behaviors;
using Fenlalio.CommonLibrary.MvcBase.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Auto-generated controller that contains all methods
    /// related to UI action handling in model
    /// </summary>
    public abstract partial class BuyerDossierManagementControllerGenerated: BusinessLineManagementControllerBase<BuyerDossierManagementModel>
    {
        /// <summary>
        /// Protected and empty because the class is abstract, so only subclasses can construct it.
        /// </summary>
        protected BuyerDossierManagementControllerGenerated()
        {
        }

        /// <summary>
        /// Заполняет критерии запроса
        /// </summary>
        /// <param name="queryPrms">
        /// Критерии запроса
        /// </param>
        protected virtual void FillQueryParameters(AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierSearchQueryParametersDataContract queryPrms)
        {
            // The all-words text is applied on every call, trimmed but not wrapped in percent
            // signs, unlike the fields below.
            if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }
            // The detailed filters apply only when a folder is selected or the advanced parameters
            // flag is present and true. Otherwise the query carries only the free-text words,
            // ordering, user scope, perspective state and paging.
            if (Model.SelectedFolder.HasValue || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value))
            {
                if (Model.SearchCriteria.Value.Reference.HasValue)
                {
                    // Trimmed and wrapped in percent signs on both sides, so " AB12 " becomes
                    // "%AB12%".
                    queryPrms.Reference = string.Format("%{0}%", Model.SearchCriteria.Value.Reference.Value.Trim());
                }
                if (Model.SearchCriteria.Value.UniqueIdentifier.HasValue)
                {
                    queryPrms.UniqueIdentifier = string.Format("%{0}%", Model.SearchCriteria.Value.UniqueIdentifier.Value.Trim());
                }
                if (Model.SearchCriteria.Value.Name.HasValue)
                {
                    queryPrms.Name = string.Format("%{0}%", Model.SearchCriteria.Value.Name.Value.Trim());
                }
                if (Model.SearchCriteria.Value.Description.HasValue)
                {
                    queryPrms.Description = string.Format("%{0}%", Model.SearchCriteria.Value.Description.Value.Trim());
                }
                // This value and the replies, date and state values below are copied without a
                // HasValue check, so whatever each wrapper holds is passed on.
                queryPrms.BusinessOperationId = Model.SearchCriteria.Value.BusinessOperationId.Value;
                if (Model.SearchCriteria.Value.ProcedureProfileType.HasValue)
                {
                    queryPrms.ProcedureProfileType = Model.SearchCriteria.Value.ProcedureProfileType.Value;
                }
                queryPrms.TotalReplies = Model.SearchCriteria.Value.TotalReplies.Value;
                queryPrms.CreateDateFrom = Model.SearchCriteria.Value.CreateDateFrom.Value;
                queryPrms.CreateDateTo = Model.SearchCriteria.Value.CreateDateTo.Value;
                // The base state chosen here can be replaced by the perspective switch below.
                queryPrms.BaseState = Model.SearchCriteria.Value.BaseState.Value;
            }
            queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
            // Company and user codes come from the current user context on every call, whatever
            // the search criteria.
            queryPrms.LoggedCompanyCode = UserContext.CurrentUserContext.CurrentCompanyCode;
            queryPrms.UserCode = UserContext.CurrentUserContext.UserCode;
            // Every listed perspective forces its own state. For example, ActiveBuyerDossiers
            // sends Active even if another state was chosen in the advanced filters. A perspective
            // that is not listed has no default branch and keeps the earlier state.
            switch (this.Model.CurrentPerspective)
            {
                case BuyerDossierManagementPerspectiveEnum.DraftBuyerDossiers:
                    queryPrms.BaseState = AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierStateDataContract.Draft;
                    break;
                case BuyerDossierManagementPerspectiveEnum.UnderApprovalBuyerDossiers:
                    queryPrms.BaseState = AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierStateDataContract.UnderApproval;
                    break;
                case BuyerDossierManagementPerspectiveEnum.ActiveBuyerDossiers:
                    queryPrms.BaseState = AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierStateDataContract.Active;
                    break;
                case BuyerDossierManagementPerspectiveEnum.PublishedBuyerDossiers:
                    queryPrms.BaseState = AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierStateDataContract.Published;
                    break;
                case BuyerDossierManagementPerspectiveEnum.AwardedBuyerDossiers:
                    queryPrms.BaseState = AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierStateDataContract.Awarded;
                    break;
                case BuyerDossierManagementPerspectiveEnum.ReadyforAnalysisBuyerDossiers:
                    queryPrms.BaseState = AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierStateDataContract.ReadyForAnalysis;
                    break;
                case BuyerDossierManagementPerspectiveEnum.UnderAnalysisBuyerDossiers:
                    queryPrms.BaseState = AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierStateDataContract.UnderAnalysis;
                    break;
                case BuyerDossierManagementPerspectiveEnum.CanceledBuyerDossiers:
                    queryPrms.BaseState = AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierStateDataContract.Canceled;
                    break;
            }
            // Without indices on the model, the query uses a first window of 1 to 10.
            if (this.Model.StartIndex.HasValue)
            {
                queryPrms.StartIdx = this.Model.StartIndex.Value;
            }
            else
            {
                queryPrms.StartIdx = 1L;
            }
            if (this.Model.EndIndex.HasValue)
            {
                queryPrms.EndIdx = this.Model.EndIndex.Value;
            }
            else
            {
                queryPrms.EndIdx = 10L;
            }
        }

        /// <summary>
        /// Refreshes specific elements in Main Table - Form - Results grid, grid title, main grid. After user clicks search button, or paging controller.
        /// </summary>
        /// <param name="pageNumber">
        /// The number of page that will be displayed after method completes.
        /// </param>
        public virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            // The page number is stored on the model before the form tree and grid state are
            // prepared.
            this.UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;
            InitializeFieldsPartial();
            SetGridState();
            // The writer wraps the response output, so only the two elements rendered below go to
            // the client, title first and grid second.
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
            }
        }

        /// <summary>
        /// Refreshes the custom query results grid. After user clicks search button, or paging controller.
        /// </summary>
        /// <param name="pageNumber">
        /// The number of page that will be displayed after method completes.
        /// </param>
        public virtual void RefreshCustomSearchGrid(int pageNumber)
        {
            // Same order as the matching results refresh, but uses the custom search grid state
            // and renders only that grid.
            this.UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;
            InitializeFieldsPartial();
            SetCustomSearchGridState();
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _grdCustomQueryResultGrid.Render(writer);
            }
        }

        /// <summary>
        /// Resets the search widget on UI after initial loading of page and on user entering search without results.
        /// </summary>
        public virtual void ResetSearchWidget()
        {
            // The widget flag is updated before writing, so the rendered widget shows the current
            // advanced search setting.
            UpdateSearchWidget();
            WriteSearchWidget();
        }

        /// <summary>
        /// Updates the search widget on UI after initial loading of page and on user entering search without results.
        /// </summary>
        public virtual void UpdateSearchWidget()
        {
            // This reads the nested advanced flag without the HasValue check used in
            // FillQueryParameters, so the model must hold a value here.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
        }

        /// <summary>
        /// Builds the form element tree only when the form field is null, so repeated refreshes
        /// reuse the existing elements.
        /// </summary>
        protected virtual void InitializeFieldsPartial()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                InitializeMainTableRowMiddleCell1FormElement();
            }
        }

        /// <summary>
        /// Writes whole Fields Partial on UI.
        /// </summary>
        public virtual void WriteFieldsPartial()
        {
            // Does not call InitializeFieldsPartial, so the form must already be built before this
            // writes it.
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
            }
        }

        /// <summary>
        /// Writes initial search widget on UI element.
        /// </summary>
        public virtual void WriteSearchWidget()
        {
            // Renders only the search widget element into the response.
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
            }
        }

        /// <summary>
        /// Thin forwarder to the perspective folder selection.
        /// </summary>
        private Nullable<BuyerDossierManagementControllerGenerated.PerpectiveFoldersEnum> GetSelectedPerspectiveFolder()
        {
            return GetPerpectiveFoldersSelectedItem();
        }

        /// <summary>
        /// The folder name is ignored, and only the label is wrapped.
        /// </summary>
        private static IValueWrapper<string> CreateFolderLabelWrapper(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }

        /// <summary>
        /// This accessor and the ones below return their field as it stands, with no
        /// initialization.
        /// </summary>
        private MVCViewElement GetAllWords2SearchElement()
        {
            return _txtAllWords2Search;
        }

        private MVCViewElement GetAllWords2SearchAdvancedElement()
        {
            return _txtAllWords2SearchAdvanced;
        }

        private MVCViewElement GetReferenceElement()
        {
            return _txtReference;
        }

        private MVCViewElement GetUniqueIdentifierElement()
        {
            return _txtUniqueIdentifier;
        }

        private MVCViewElement GetNameElement()
        {
            return _txtName;
        }

        private MVCViewElement GetDescriptionElement()
        {
            return _txtDescription;
        }

        private MVCViewElement GetBusinessOperationIdHiddenElement()
        {
            return _hdnBusinessOperationIdHidden;
        }

        private MVCViewElement GetBusinessOperationIdTextElement()
        {
            return _txtBusinessOperationIdText;
        }

        private MVCViewElement GetProcedureProfileTypeElement()
        {
            return _selProcedureProfileType;
        }

        private MVCViewElement GetTotalRepliesElement()
        {
            return _txtTotalReplies;
        }

        private MVCViewElement GetCreateDateFromElement()
        {
            return _dtmbCreateDateFrom;
        }

        private MVCViewElement GetCreateDateToElement()
        {
            return _dtmbCreateDateTo;
        }

        private MVCViewElement GetBaseStateElement()
        {
            return _selBaseState;
        }

        /// <summary>
        /// Both this method and the next always return false.
        /// </summary>
        private static bool GetFalseCondition()
        {
            return false;
        }

        private static bool GetFalseConditionAlternate()
        {
            return false;
        }
    }
}
