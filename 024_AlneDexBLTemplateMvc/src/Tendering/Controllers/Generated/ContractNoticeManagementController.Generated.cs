/*
 * Turns the contract notice search criteria held in the model into a query data contract, and
 * writes parts of the page as HTML straight to the response output. FillQueryParameters always
 * copies the free text, sort order, perspective filter and paging bounds, but copies the detailed
 * criteria only when a folder is selected or advanced parameters are shown. The refresh methods
 * each update the context URL, store the requested page, build the form element tree if it is
 * missing, apply grid state and then render one grid. The getter methods at the end return the
 * view element fields behind the search inputs.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using System.Configuration;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Renderers;
using Fenlalio.CommonLibrary.Documents;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Outputs.MvcLib;
using Fenlalio.CommonLibrary.SOA.DataContract;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Models.Header;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Profile;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filtering;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FixedExpressions;

using AlneDex.Mvc.Marketplace.ViewElements.Controls;
using AlneDex.DataSheetManager.ViewElements.Controls;
using AlneDex.Mvc.Marketplace.ViewElements.Controls.Generated;
using AlneDex.DataSheetManager.ViewElements.Controls.Generated;
using AlneDex.CommonBusiness.Mvc.ViewElements.Controls.Generated;
using AlneDex.CommonBusiness.Mvc.ViewElements.Controls.PopupControls;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.ViewElements.Controls;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.ViewElements.Controls.Generated;
using Fenlalio.BI.MvcLib.Solid.AnalyticalDataSource.MetaModels.Queries;
using Fenlalio.Translator.Services.ExceptionHandlingDataContract;
using Fenlalio.CommonLibrary.MvcLib.EntityActions;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeManagementModel>
    {
        /// <summary>
        /// Only fields that carry a value are set on queryPrms, so criteria the user left empty
        /// stay unset in the query.
        /// </summary>
        protected virtual void FillQueryParameters(AlneDex.Services.Community.Contracts.Tendering.ContractIndexedSearchQueryQueryParametersDataContract queryPrms)
        {
            // The free text is only trimmed and gets no surrounding % characters, unlike the
            // reference, name, description, region and market fields below.
            if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }
            // Without a selected folder and with advanced parameters hidden, this block is skipped
            // and any detailed criteria still held in the model are not sent.
            // DisplayAdvancedParams needs a double Value because the wrapper holds a nullable
            // flag, and it is read only after HasValue is checked.
            if (Model.SelectedFolder.HasValue || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value))
            {
                if (Model.SearchCriteria.Value.RequestReference.HasValue)
                {
                    // The trimmed text is wrapped in % characters, so an input of " AB12 " is sent
                    // as "%AB12%". Region and market below use the same pattern.
                    queryPrms.RequestReference = string.Format("%{0}%", Model.SearchCriteria.Value.RequestReference.Value.Trim());
                }
                if (Model.SearchCriteria.Value.RequestName.HasValue)
                {
                    queryPrms.RequestName = string.Format("%{0}%", Model.SearchCriteria.Value.RequestName.Value.Trim());
                }
                if (Model.SearchCriteria.Value.RequestDescription.HasValue)
                {
                    queryPrms.RequestDescription = string.Format("%{0}%", Model.SearchCriteria.Value.RequestDescription.Value.Trim());
                }
                if (Model.SearchCriteria.Value.MainCategory.HasValue)
                {
                    // The category is passed through unchanged, with no trim and no % wrapping.
                    queryPrms.MainCategory = Model.SearchCriteria.Value.MainCategory.Value;
                }
                if (Model.SearchCriteria.Value.Region.HasValue)
                {
                    queryPrms.Region = string.Format("%{0}%", Model.SearchCriteria.Value.Region.Value.Trim());
                }
                // Unlike the fields around it, the status is assigned without a HasValue check, so
                // whatever the wrapper holds, empty included, is copied.
                queryPrms.RequestStatus = Model.SearchCriteria.Value.RequestStatus.Value;
                if (Model.SearchCriteria.Value.Market.HasValue)
                {
                    queryPrms.Market = string.Format("%{0}%", Model.SearchCriteria.Value.Market.Value.Trim());
                }
                // The date range bounds are copied without HasValue checks, so an empty bound in
                // the model is passed to the query as it stands.
                queryPrms.PublishDateFrom = Model.SearchCriteria.Value.PublishDateFrom.Value;
                queryPrms.PublishDateTo = Model.SearchCriteria.Value.PublishDateTo.Value;
                queryPrms.RepliesDeadlineFrom = Model.SearchCriteria.Value.RepliesDeadlineFrom.Value;
                queryPrms.RepliesDeadlineTo = Model.SearchCriteria.Value.RepliesDeadlineTo.Value;
                queryPrms.PublishDateDrFrom = Model.SearchCriteria.Value.PublishDateDrFrom.Value;
                queryPrms.PublishDateDrTo = Model.SearchCriteria.Value.PublishDateDrTo.Value;
                queryPrms.PublishDateJoueFrom = Model.SearchCriteria.Value.PublishDateJoueFrom.Value;
                queryPrms.PublishDateJoueTo = Model.SearchCriteria.Value.PublishDateJoueTo.Value;
                queryPrms.EstimatedOpeningDateFrom = Model.SearchCriteria.Value.EstimatedOpeningDateFrom.Value;
                queryPrms.EstimatedOpeningDateTo = Model.SearchCriteria.Value.EstimatedOpeningDateTo.Value;
            }
            // The sort order is applied outside the advanced block, so it is sent in every case.
            queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
            // Only the Favorite perspective adds filters: the query is limited to starred items
            // for the current user's company code. Every other perspective leaves CompanyCode and
            // Starred unset.
            switch (Model.CurrentPerspective)
            {
                case ContractNoticeManagementPerspectiveEnum.Favorite:
                    queryPrms.CompanyCode = UserContext.CurrentUserContext.CurrentCompanyCode;
                    queryPrms.Starred = true;
                    break;
            }
            // The start index defaults to 1 when the model has none. The end index falls back to
            // the DefaultGridPageSize app setting, so a setting of "20" with no indices in the
            // model asks for indices 1 to 20. int.Parse throws if that setting is missing or not a
            // number.
            if (Model.StartIndex.HasValue)
            {
                queryPrms.StartIdx = Model.StartIndex.Value;
            }
            else
            {
                queryPrms.StartIdx = 1;
            }
            if (Model.EndIndex.HasValue)
            {
                queryPrms.EndIdx = Model.EndIndex.Value;
            }
            else
            {
                queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }
        /// <summary>
        /// The page number is stored before SetGridState runs, so the grid state is computed for
        /// the requested page. InitializeFieldsPartial comes before rendering because the form
        /// elements may not exist yet on a partial request. The grid title is written first and the
        /// result grid second, in that order in the response body.
        /// </summary>
        public virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;
            InitializeFieldsPartial();
            SetGridState();
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
            }
        }
        /// <summary>
        /// This follows the same order as RefreshMatchingResultsGrid but applies the custom search
        /// grid state and renders only the custom query grid.
        /// </summary>
        public virtual void RefreshCustomSearchGrid(int pageNumber)
        {
            UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;
            InitializeFieldsPartial();
            SetCustomSearchGridState();
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _grdCustomQueryResultGrid.Render(writer);
            }
        }
        /// <summary>
        /// The widget's advanced flag is synced with the model first, so the HTML written next
        /// reflects the current DisplayAdvancedParams value.
        /// </summary>
        public virtual void ResetSearchWidget()
        {
            UpdateSearchWidget();
            WriteSearchWidget();
        }
        /// <summary>
        /// This does not call InitializeFieldsPartial, so the search widget field must already be
        /// built before it is called.
        /// </summary>
        public virtual void UpdateSearchWidget()
        {
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
        }
        /// <summary>
        /// The form field serves as the marker that the element tree exists, so repeated calls
        /// build the tree only once.
        /// </summary>
        protected virtual void InitializeFieldsPartial()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                InitializeMainTableRowMiddleCell1FormElement();
            }
        }
        /// <summary>
        /// This renders the whole form element tree. It does not initialize the tree, so
        /// InitializeFieldsPartial or an earlier full build must have run first.
        /// </summary>
        public virtual void WriteFieldsPartial()
        {
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
            }
        }
        public virtual void WriteSearchWidget()
        {
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
            }
        }
        /// <summary>
        /// This passes through whatever GetPerpectiveFoldersSelectedItem returns, null included,
        /// without change.
        /// </summary>
        private PerpectiveFoldersEnum? GetSelectedPerspectiveFolder()
        {
            return GetPerpectiveFoldersSelectedItem();
        }
        /// <summary>
        /// The returned wrapper holds only folderLabel.
        /// </summary>
        private static IValueWrapper<string> GetFolderLabel(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }
        /// <summary>
        /// These getters return the control currently stored in each backing field and never create
        /// one, so they reflect whatever initialization has already run.
        /// </summary>
        private MVCViewElement GetAllWords2SearchElement()
        {
            return this._txtAllWords2Search;
        }
        private MVCViewElement GetAllWords2SearchAdvancedElement()
        {
            return this._txtAllWords2SearchAdvanced;
        }
        private MVCViewElement GetRequestReferenceElement()
        {
            return this._txtRequestReference;
        }
        private MVCViewElement GetRequestNameElement()
        {
            return this._txtRequestName;
        }
        private MVCViewElement GetRequestDescriptionElement()
        {
            return this._txtRequestDescription;
        }
        private MVCViewElement GetMainCategoryHiddenElement()
        {
            return this._hdnMainCategoryHidden;
        }
        private MVCViewElement GetMainCategoryTextElement()
        {
            return this._txtMainCategoryText;
        }
        private MVCViewElement GetRegionElement()
        {
            return this._txtRegion;
        }
        private MVCViewElement GetRequestStatusElement()
        {
            return this._txtRequestStatus;
        }
        private MVCViewElement GetMarketElement()
        {
            return this._txtMarket;
        }
        private MVCViewElement GetPublishDateFromElement()
        {
            return this._dtmbPublishDateFrom;
        }
        private MVCViewElement GetPublishDateToElement()
        {
            return this._dtmbPublishDateTo;
        }
        private MVCViewElement GetRepliesDeadlineFromElement()
        {
            return this._dtmbRepliesDeadlineFrom;
        }
        private MVCViewElement GetRepliesDeadlineToElement()
        {
            return this._dtmbRepliesDeadlineTo;
        }
        /// <summary>
        /// The Dr publish date pickers are returned the same way as the other date bounds above.
        /// </summary>
        private MVCViewElement GetPublishDateDrFromElement()
        {
            return this._dtmbPublishDateDrFrom;
        }
        private MVCViewElement GetPublishDateDrToElement()
        {
            return this._dtmbPublishDateDrTo;
        }
    }
}
