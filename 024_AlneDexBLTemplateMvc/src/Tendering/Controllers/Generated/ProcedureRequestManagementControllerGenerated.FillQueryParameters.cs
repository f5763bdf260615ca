/*
 * Turns the page model's search criteria into a query contract and re-renders parts of the
 * procedure request management page as HTML fragments. FillQueryParameters copies free text,
 * advanced filters, dates, ordering and paging bounds into the contract it is given, and the
 * current perspective can override the state filter. Each refresh method updates the context URL,
 * stores the page number, builds the form elements if they are missing, sets the grid state and
 * then writes the rendered elements straight into the response output. The SearchWidget region
 * holds small accessors that hand back the form element fields one by one.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Configuration;
    using System.Web.UI;

    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Companies.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewWidgets;

    /// <summary>
    /// The abstract part of the ProcedureRequestManagementController class.
    /// </summary>
    public abstract partial class ProcedureRequestManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureRequestManagementModel>
    {
        /// <summary>
        /// Fills a contract owned by the caller; any field this method does not assign keeps the
        /// value it already had, so text filters whose criteria are empty stay untouched.
        /// </summary>
        protected virtual void FillQueryParameters(ProcedureRequestSearchQueryParametersDataContract queryPrms)
        {
            // The free-text search applies whatever the folder or advanced flag, and it is only
            // trimmed, never wrapped in percent signs like the advanced text filters.
            if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }

            // The advanced filters are copied only when a folder is selected or the advanced flag
            // both has a value and is true; otherwise only free text, ordering, perspective state
            // and paging reach the query.
            if (Model.SelectedFolder.HasValue
                || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value))
            {
                if (Model.SearchCriteria.Value.Reference.HasValue)
                {
                    // Each text filter is trimmed and then surrounded by percent signs, so a
                    // reference typed as " AB-12 " is sent as "%AB-12%".
                    queryPrms.Reference = string.Format("%{0}%", Model.SearchCriteria.Value.Reference.Value.Trim());
                }

                if (Model.SearchCriteria.Value.Name.HasValue)
                {
                    queryPrms.Name = string.Format("%{0}%", Model.SearchCriteria.Value.Name.Value.Trim());
                }

                if (Model.SearchCriteria.Value.UniqueIdentifier.HasValue)
                {
                    queryPrms.UniqueIdentifier = string.Format("%{0}%", Model.SearchCriteria.Value.UniqueIdentifier.Value.Trim());
                }

                if (Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier.HasValue)
                {
                    queryPrms.BuyerDossierUniqueIdentifier = string.Format("%{0}%", Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier.Value.Trim());
                }

                if (Model.SearchCriteria.Value.ProcedureType.HasValue)
                {
                    queryPrms.ProcedureType = string.Format("%{0}%", Model.SearchCriteria.Value.ProcedureType.Value.Trim());
                }

                // Country, the four date bounds and the base state are copied without a HasValue
                // check, so an empty criterion passes on whatever its Value holds.
                queryPrms.ProcedureCountry = Model.SearchCriteria.Value.ProcedureCountry.Value;

                if (Model.SearchCriteria.Value.BusinessOperation.HasValue)
                {
                    queryPrms.BusinessOperation = string.Format("%{0}%", Model.SearchCriteria.Value.BusinessOperation.Value.Trim());
                }

                queryPrms.CreateDateFrom = Model.SearchCriteria.Value.CreateDateFrom.Value;

                queryPrms.CreateDateTo = Model.SearchCriteria.Value.CreateDateTo.Value;

                queryPrms.DueDateForReceivingRepliesFrom = Model.SearchCriteria.Value.DueDateForReceivingRepliesFrom.Value;

                queryPrms.DueDateForReceivingRepliesTo = Model.SearchCriteria.Value.DueDateForReceivingRepliesTo.Value;

                // The base state chosen here is not final: the perspective switch below replaces
                // it for every perspective it lists.
                queryPrms.BaseState = Model.SearchCriteria.Value.BaseState.Value;
            }

            // Ordering is copied on every call, whether or not the advanced block ran.
            queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;

            // Each listed perspective forces its matching state. For example, with the Published
            // perspective and an advanced base state of INITIAL, the query is sent with PUBLISHED.
            // A perspective not listed here keeps the base state from the criteria, or no base
            // state if the advanced block was skipped.
            switch (Model.CurrentPerspective)
            {
                case ProcedureRequestManagementPerspectiveEnum.InEdition:
                    queryPrms.BaseState = ProcedureRequestStateDataContract.INITIAL;
                    break;

                case ProcedureRequestManagementPerspectiveEnum.UnderApproval:
                    queryPrms.BaseState = ProcedureRequestStateDataContract.TO_BE_APPROVED;
                    break;

                case ProcedureRequestManagementPerspectiveEnum.Approved:
                    queryPrms.BaseState = ProcedureRequestStateDataContract.APPROVED;
                    break;

                case ProcedureRequestManagementPerspectiveEnum.Published:
                    queryPrms.BaseState = ProcedureRequestStateDataContract.PUBLISHED;
                    break;

                case ProcedureRequestManagementPerspectiveEnum.ReadyToOpen:
                    queryPrms.BaseState = ProcedureRequestStateDataContract.READY_TO_OPEN;
                    break;

                case ProcedureRequestManagementPerspectiveEnum.Opened:
                    queryPrms.BaseState = ProcedureRequestStateDataContract.OPENED;
                    break;

                case ProcedureRequestManagementPerspectiveEnum.Awarded:
                    queryPrms.BaseState = ProcedureRequestStateDataContract.AWARDED;
                    break;

                case ProcedureRequestManagementPerspectiveEnum.Negotiation:
                    queryPrms.BaseState = ProcedureRequestStateDataContract.NEGOTIATION;
                    break;

                case ProcedureRequestManagementPerspectiveEnum.Suspended:
                    queryPrms.BaseState = ProcedureRequestStateDataContract.SUSPENDED;
                    break;

                case ProcedureRequestManagementPerspectiveEnum.Canceled:
                    queryPrms.BaseState = ProcedureRequestStateDataContract.CANCELED;
                    break;
            }

            // Paging bounds come from the model when present; otherwise the query starts at index
            // 1.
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
                // With no end index, the page size comes from the DefaultGridPageSize app setting;
                // for a value of "20" the query gets StartIdx 1 and EndIdx 20. int.Parse throws if
                // the setting is missing or not an integer, so that setting must be configured.
                queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        /// <summary>
        /// Refresh the MatchingResults grid with new parameters.
        /// </summary>
        /// <param name="pageNumber">The page number to display.</param>
        public virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            // The order matters: the URL and page number are updated first, then the form elements
            // are made to exist before SetGridState works on them and before they are rendered.
            this.UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;
            InitializeFieldsPartial();
            SetGridState();

            // The elements render into the live response writer, so this action's output is the
            // HTML fragment itself, not a view result.
            using (var htmlWriter = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                // The grid title is written before the result grid, and the client receives them
                // in that order as one fragment.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(htmlWriter);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(htmlWriter);
            }
        }

        /// <summary>
        /// Refresh the CustomSearch grid with new parameters.
        /// </summary>
        /// <param name="pageNumber">The page number to display.</param>
        public virtual void RefreshCustomSearchGrid(int pageNumber)
        {
            // Follows the same sequence as RefreshMatchingResultsGrid, but sets the custom search
            // grid state and renders only the custom query result grid.
            this.UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;
            InitializeFieldsPartial();
            SetCustomSearchGridState();

            using (var htmlWriter = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _grdCustomQueryResultGrid.Render(htmlWriter);
            }
        }

        /// <summary>
        /// Updates the SearchWidget and renders it again
        /// </summary>
        public virtual void ResetSearchWidget()
        {
            // The widget's advanced-search setting must be updated before rendering, or the
            // fragment would show the previous state.
            UpdateSearchWidget();
            WriteSearchWidget();
        }

        /// <summary>
        /// Updates the view elements in the search widget partial
        /// </summary>
        public virtual void UpdateSearchWidget()
        {
            // Copies the model's advanced-parameters flag onto the widget, so the next render
            // shows or hides the advanced fields to match the model.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;

        }

        protected virtual void InitializeFieldsPartial()
        {
            // The form element is built only when it is null, so repeated partial requests on the
            // same controller reuse the existing element tree rather than rebuilding it.
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            { 
                InitializeMainTableRowMiddleCell1FormElement();
            }
        }

        /// <summary>
        /// Updates the FIELDS section of the view.
        /// </summary>
        public virtual void WriteFieldsPartial()
        {
            // Renders the whole form table into the response; the form element must already exist,
            // for example through InitializeFieldsPartial.
            using (var htmlWriter = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblForm.Render(htmlWriter);
            }
        }


        /// <summary>
        /// Updates the search widget section of the view.
        /// </summary>
        public virtual void WriteSearchWidget()
        {
            // Renders only the search widget, with whatever ShowAdvancedSearch value was last set
            // on it.
            using (var htmlWriter = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(htmlWriter);
            }
        }
        #region SearchWidget

        /// <summary>
        /// The nullable return type lets the caller tell that no perspective folder is selected.
        /// </summary>
        private ProcedureRequestManagementControllerGenerated.PerpectiveFoldersEnum? GetSelectedPerspectiveFolder()
        {
            return GetPerpectiveFoldersSelectedItem();
        }

        /// <summary>
        /// Wraps the label in a StringValueWrapper so it can be passed wherever an
        /// IValueWrapper&lt;string&gt; is expected.
        /// </summary>
        private static Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> GetFolderLabel(string folderName, string folderLabel)
        {
            return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
        }

        /// <summary>
        /// This and the accessors below return the backing element field for one search criterion,
        /// so code in the widget region can reach each text box, select or date box through a
        /// method.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAllWords2SearchElement()
        {
            return this._txtAllWords2Search;
        }

        /// <summary>
        /// The advanced free-text box is a separate field from the simple one above, so each search
        /// mode has its own input.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAllWords2SearchAdvancedElement()
        {
            return this._txtAllWords2SearchAdvanced;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetReferenceElement()
        {
            return this._txtReference;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetNameElement()
        {
            return this._txtName;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetUniqueIdentifierElement()
        {
            return this._txtUniqueIdentifier;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetBuyerDossierUniqueIdentifierElement()
        {
            return this._txtBuyerDossierUniqueIdentifier;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetProcedureTypeElement()
        {
            return this._txtProcedureType;
        }

        /// <summary>
        /// Country and base state are select elements rather than text boxes, which matches
        /// FillQueryParameters copying their values without trimming or wrapping.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetProcedureCountryElement()
        {
            return this._selProcedureCountry;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetBusinessOperationElement()
        {
            return this._txtBusinessOperation;
        }

        /// <summary>
        /// The create-date and due-date filters each use a pair of date boxes, one for the lower
        /// bound and one for the upper bound of the range.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetCreateDateFromElement()
        {
            return this._dtmbCreateDateFrom;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetCreateDateToElement()
        {
            return this._dtmbCreateDateTo;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetDueDateForReceivingRepliesFromElement()
        {
            return this._dtmbDueDateForReceivingRepliesFrom;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetDueDateForReceivingRepliesToElement()
        {
            return this._dtmbDueDateForReceivingRepliesTo;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetBaseStateElement()
        {
            return this._selBaseState;
        }

        /// <summary>
        /// Returns false on every call, for any caller that needs a condition that never holds.
        /// </summary>
        private static bool AlwaysFalseCondition()
        {
            return false;
        }

        #endregion
    }
}
