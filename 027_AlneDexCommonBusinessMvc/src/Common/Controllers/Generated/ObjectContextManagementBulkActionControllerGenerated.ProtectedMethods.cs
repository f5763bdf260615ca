/*
 * Protected helpers for a bulk-action screen over meta object contexts. They fill model defaults,
 * turn the model's search criteria into service query parameters, run the search through a
 * CommonServiceClient and write rendered view elements straight to the HTTP response.
 * PerformSearch feeds the output of FillQueryParameters to the service and stores the transformed
 * result set in Model.MatchingResult. InvokeMultipleMetaObjectContextService runs a
 * caller-supplied service delegate on the selected ids, then clears the selection and paging,
 * searches again and redraws the grid. All output goes through view element fields, and
 * RefreshMatchingResultsGrid builds the form elements first so those fields exist before
 * rendering.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.UI;
using AlneDex.CommonBusiness.Mvc.Common.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Attributes;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Gettext;
using Fenlalio.CommonLibrary.Gettext.ServiceWrappers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Filters;
using Fenlalio.CommonLibrary.MvcBase.Common.Presenter;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models.NodeHandlers;
using Fenlalio.CommonLibrary.MvcLib.Models.Validation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.MetaElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.NavigationSystem.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{
    public abstract partial class ObjectContextManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<ObjectContextManagementBulkActionModel>
    {
        #region Protected Methods

        /// <summary>
        /// Writes the search widget markup directly into the response output, so the widget field
        /// must already be built when this is called.
        /// </summary>
        protected virtual void WriteSearchWidget()
        {
            using (HtmlTextWriter output = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(output);
            }
        }

        /// <summary>
        /// The spans are rendered in a fixed order: filtering notice, grid title, quick and
        /// advanced search titles, title end, then the friendly search-result text. Changing the
        /// order changes the order of the markup in the response.
        /// </summary>
        protected virtual void WriteGridTitleFields()
        {
            using (HtmlTextWriter output = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Render(output);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(output);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Render(output);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Render(output);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Render(output);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Render(output);
            }
        }

        /// <summary>
        /// Only unset values are filled, so values posted with the request are kept. The defaults
        /// are a first window from 1 to the configured page size, for example 1 to 20 when
        /// DefaultGridPageSize is 20.
        /// </summary>
        protected virtual void SetCommonDefaultModelValues()
        {
            if (!this.Model.DisplayAdvancedParams.HasValue)
            {
                this.Model.DisplayAdvancedParams.Value = false;
            }
            if (!this.Model.StartIndex.HasValue)
            {
                this.Model.StartIndex.Value = 1;
            }
            if (!this.Model.EndIndex.HasValue)
            {
                // int.Parse throws if the DefaultGridPageSize app setting is missing or not an
                // integer.
                this.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            // PageNumber is tested through Value.HasValue, unlike the checks above. The default 0
            // is the same page number that InvokeMultipleMetaObjectContextService passes when it
            // redraws the grid.
            if (!this.Model.PageNumber.Value.HasValue)
            {
                this.Model.PageNumber.Value = 0;
            }
        }

        /// <summary>
        /// The delegate receives an open client and the selected ids, and the client is disposed as
        /// soon as the delegate returns. With no selection, no service call is made and only the
        /// warning is queued. The method always returns EmptyResult because its markup has already
        /// been written to the response.
        /// </summary>
        protected virtual ActionResult InvokeMultipleMetaObjectContextService(ServiceInvoker del, string successMsg, string warningMsg)
        {
            if (this.Model.MetaObjectContextsSelected.HasValue)
            {
                CustomList<long> metaObjectContextsIdsList;
                NodeBase<MetaObjectContextSearchQueryResultSetModelValueNode> metaObjectContextSearchQueryResultSetModel;
                // Fills both the id list and the selected result-set node. Only the id list is
                // used here.
                GetSelectedMetaObjectContexts(out metaObjectContextsIdsList, out metaObjectContextSearchQueryResultSetModel);
                using (Fenlalio.CommonLibrary.Services.Contracts.Common.CommonServiceClient client = new Fenlalio.CommonLibrary.Services.Contracts.Common.CommonServiceClient())
                {
                    del(client, metaObjectContextsIdsList);
                }
                // The selection is cleared so the same ids are not submitted again. The paging
                // bounds are nulled before the fresh search, which replaces the previous results
                // rather than keeping them.
                this.Model.MetaObjectContextsSelected.Value.ClearChildNodes();
                this.Model.StartIndex.Value = null;
                this.Model.EndIndex.Value = null;
                this.PerformSearch(false);
                this.RefreshMatchingResultsGrid(0);
                this.RefreshMessagePanel(Fenlalio.CommonLibrary.Messages.MessageType.Info, successMsg);
            }
            else
            {
                this.RefreshMessagePanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, warningMsg);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// The minimum-length rule applies only when SimpleSearchMinCharacters is positive. For
        /// example, with a minimum of 3: in advanced mode, empty text passes but "ab" fails. In
        /// simple mode, missing text fails, "ab" fails and "abc" passes.
        /// </summary>
        protected virtual bool ValidateSearchModel()
        {
            if (Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters > 0)
            {
                if ((this.Model.DisplayAdvancedParams.Value.GetValueOrDefault() && this.Model.SearchCriteria.Value.AllWords2Search.HasValue && (this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters)) || (!this.Model.DisplayAdvancedParams.Value.GetValueOrDefault() && (!this.Model.SearchCriteria.Value.AllWords2Search.HasValue || (this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters))))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Copies the model's criteria into the data contract. Filters that are unset in the model
        /// leave their contract properties untouched.
        /// </summary>
        protected virtual void FillQueryParameters(Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextSearchQueryParametersDataContract queryPrms)
        {
            if (this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                // The free-text words are only trimmed and are not wrapped in wildcards.
                queryPrms.AllWords2Search = this.Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }
            // The name, field and class filters are applied only when a folder is selected or the
            // advanced parameters are shown. Otherwise they are ignored even if filled in.
            if (this.Model.SelectedFolder.HasValue || (this.Model.DisplayAdvancedParams.HasValue && (this.Model.DisplayAdvancedParams.Value.Value == true)))
            {
                if (this.Model.SearchCriteria.Value.Name.HasValue)
                {
                    // Each value is trimmed and wrapped in % on both sides, so " foo " becomes
                    // "%foo%".
                    queryPrms.Name = string.Format("%{0}%", this.Model.SearchCriteria.Value.Name.Value.Trim());
                }
                if (this.Model.SearchCriteria.Value.FieldName.HasValue)
                {
                    queryPrms.FieldName = string.Format("%{0}%", this.Model.SearchCriteria.Value.FieldName.Value.Trim());
                }
                if (this.Model.SearchCriteria.Value.ObjectClassName.HasValue)
                {
                    queryPrms.ObjectClassName = string.Format("%{0}%", this.Model.SearchCriteria.Value.ObjectClassName.Value.Trim());
                }
            }
            // The perspective picks which state to search: Activate and Delete look for inactive
            // contexts, and Deactivate looks for active ones. Any other perspective leaves State
            // unset.
            if (this.Model.CurrentPerspective == AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionPerspectiveEnum.Activate)
            {
                queryPrms.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Inactive;
            }
            else if (this.Model.CurrentPerspective == AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionPerspectiveEnum.Deactivate)
            {
                queryPrms.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active;
            }
            else if (this.Model.CurrentPerspective == AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionPerspectiveEnum.Delete)
            {
                queryPrms.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Inactive;
            }
            queryPrms.OrderParam = this.Model.SearchCriteria.Value.OrderParam.Value;
            if (this.Model.StartIndex.HasValue)
            {
                // The inner null test gives a null StartIdx when the wrapper reports a value but
                // its Value is null.
                queryPrms.StartIdx = ((this.Model.StartIndex == null) || (this.Model.StartIndex.Value == null)) ? ((long?)null) : ((long)this.Model.StartIndex.Value.Value);
            }
            else
            {
                queryPrms.StartIdx = 1;
            }
            if (this.Model.EndIndex.HasValue)
            {
                queryPrms.EndIdx = ((this.Model.EndIndex == null) || (this.Model.EndIndex.Value == null)) ? ((long?)null) : ((long)this.Model.EndIndex.Value.Value);
                // Returning here skips the configured page-size fallback below, which is reached
                // only when no end index is set.
                return;
            }
            // Reads and parses DefaultGridPageSize on every call, and throws just as
            // SetCommonDefaultModelValues does when the setting is missing or not numeric.
            queryPrms.EndIdx = (long)int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
        }

        /// <summary>
        /// The steps run in order: update the context URL, set the page, make sure the form
        /// elements exist, apply the grid state, and only then render the grid title and the grid
        /// into the response.
        /// </summary>
        protected virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            this.UpdateCurrentContextUrl();
            this.Model.PageNumber.Value = pageNumber;
            this.InitializeFieldsPartial();
            this.SetGridState();
            using (HtmlTextWriter output = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(output);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(output);
            }
        }

        /// <summary>
        /// A null form field is the signal that the form elements have not been built yet. They are
        /// therefore built only once per controller instance.
        /// </summary>
        protected virtual void InitializeFieldsPartial()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                this.InitializeMainTableRowMiddleCell1FormElement();
            }
        }

        /// <summary>
        /// Assumes the form has already been built, for example by InitializeFieldsPartial.
        /// </summary>
        protected virtual void WriteFieldsPartial()
        {
            using (HtmlTextWriter output = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblForm.Render(output);
            }
        }

        /// <summary>
        /// Only queues the message in the Messages collection; nothing is written to the response
        /// here.
        /// </summary>
        protected virtual void RefreshMessagePanel(Fenlalio.CommonLibrary.Messages.MessageType msgType, string msgText)
        {
            this.Messages.Add(new MVCViewMessage()
                {
                    MessageType = msgType,
                    Text = msgText
                });
        }

        /// <summary>
        /// Builds a request carrying the current user context, fills and checks the query
        /// parameters, and calls the service only when ValidateSearchParameters accepts them.
        /// </summary>
        protected virtual void PerformSearch(bool mantainPreviousValues)
        {
            // SearchExecuted is set before validation, so it stays true even when the search is
            // refused and no service call is made.
            this.Model.SearchExecuted.Value = true;
            using (Fenlalio.CommonLibrary.Services.Contracts.Common.CommonServiceClient client = new Fenlalio.CommonLibrary.Services.Contracts.Common.CommonServiceClient())
            {
                CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextSearchQueryResultSetDataContract> metaObjectContextSearchQueryResultSetDataContractCustomList = null;
                Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextSearchRequestMessage metaObjectContextSearchRequestMessage = new Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextSearchRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
                metaObjectContextSearchRequestMessage.QueryParameters = new Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextSearchQueryParametersDataContract();
                this.FillQueryParameters(metaObjectContextSearchRequestMessage.QueryParameters);
                // When validation fails, MatchingResult keeps its previous value.
                if (this.ValidateSearchParameters(metaObjectContextSearchRequestMessage.QueryParameters))
                {
                    Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextSearchResponseMessage metaObjectContextSearchResponseMessage = client.MetaObjectContextSearch(metaObjectContextSearchRequestMessage);
                    metaObjectContextSearchQueryResultSetDataContractCustomList = metaObjectContextSearchResponseMessage.QueryResult;
                    // When mantainPreviousValues is false, Transform starts from a null node. When
                    // it is true, the existing result node is passed to Transform along with the
                    // new rows.
                    if (!mantainPreviousValues)
                    {
                        this.Model.MatchingResult.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform((NodeBase<MetaObjectContextSearchQueryResultSetModelValueNode>)null, metaObjectContextSearchQueryResultSetDataContractCustomList);
                    }
                    else
                    {
                        this.Model.MatchingResult.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(this.Model.MatchingResult.Value, metaObjectContextSearchQueryResultSetDataContractCustomList);
                    }
                }
            }
        }
        #endregion
    }
}
