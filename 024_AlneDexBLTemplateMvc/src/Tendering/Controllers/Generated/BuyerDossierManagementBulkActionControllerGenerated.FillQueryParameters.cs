/*
 * Turns the search criteria held in the model into query parameters for a buyer dossier search,
 * sends that search to the tendering service, and stores the results in the model, either as a new
 * tree or merged into the current one. PerformSearch builds the request, has FillQueryParameters
 * fill it, and calls the service only when ValidateSearchParameters returns true.
 * RefreshMatchingResultsGrid and WriteFieldsPartial render parts of the form straight to the HTTP
 * response for partial refreshes. Shared state is the Model and the view element fields; many
 * small private methods just return one of those elements, the model URL or a fixed false.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Caching;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Data.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Util;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Generated;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.HtmlControls;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Marketplace.Marketplace.Models;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Configuration;
using Fenlalio.CommonLibrary.MvcBase.Controllers.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;
using AlneDex.Services.Marketplace.Contracts.Marketplace;
using AlneDex.Services.Community.Contracts.Marketplace;
using Action = System.Action;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierManagementBulkActionControllerGenerated: BusinessLineManagementControllerBase<BuyerDossierManagementBulkActionModel>
    {
        /// <summary>
        /// Copies the free-text words whenever they are set, but copies the detailed criteria only
        /// in folder or advanced mode; ordering, user identity and paging are always set, with
        /// paging falling back to defaults.
        /// </summary>
        protected virtual void FillQueryParameters(BuyerDossierSearchQueryParametersDataContract queryPrms)
        {
            if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                // Trimmed so surrounding spaces typed in the box do not become part of the search
                // term.
                queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }
            
            // Detailed criteria count only when a folder is selected or the advanced panel flag is
            // present and true; otherwise they are left unset on the request even if the model
            // holds values for them.
            if (Model.SelectedFolder.HasValue || ((Model.DisplayAdvancedParams.HasValue) && Model.DisplayAdvancedParams.Value.Value))
            {
                if (Model.SearchCriteria.Value.Reference.HasValue)
                {
                    // Trims the text and wraps it in percent signs, the form of a LIKE-style
                    // pattern; for example " ABC-12 " becomes "%ABC-12%". The identifier, name and
                    // description below follow the same rule.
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
                
                // Unlike the text fields, this value is copied with no HasValue check, so whatever
                // the wrapper holds is passed on, including an empty value. TotalReplies, the two
                // creation dates and BaseState below are copied the same way.
                queryPrms.BusinessOperationId = Model.SearchCriteria.Value.BusinessOperationId.Value;
                if (Model.SearchCriteria.Value.ProcedureProfileType.HasValue)
                {
                    queryPrms.ProcedureProfileType = Model.SearchCriteria.Value.ProcedureProfileType.Value;
                }
                
                queryPrms.TotalReplies = Model.SearchCriteria.Value.TotalReplies.Value;
                queryPrms.CreateDateFrom = Model.SearchCriteria.Value.CreateDateFrom.Value;
                queryPrms.CreateDateTo = Model.SearchCriteria.Value.CreateDateTo.Value;
                queryPrms.BaseState = Model.SearchCriteria.Value.BaseState.Value;
            }
            
            // Sort order is set in every mode, so the simple search also respects the chosen
            // ordering.
            queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
            // Company and user codes come from the signed-in user context, not from the form, so
            // the request carries the caller's identity.
            queryPrms.LoggedCompanyCode = Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentCompanyCode;
            queryPrms.UserCode = Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.UserCode;
            // A present wrapper whose inner value is null gives a null StartIdx. A missing wrapper
            // gives 1, and EndIdx below falls back to 10, so a first request with no indices asks
            // for rows 1 to 10.
            if (Model.StartIndex.HasValue)
            {
                queryPrms.StartIdx = Model.StartIndex.Value.HasValue ? (long?)System.Convert.ToInt64(Model.StartIndex.Value) : new long?();
            }
            else
            {
                queryPrms.StartIdx = 1;
            }
            
            if (Model.EndIndex.HasValue)
            {
                queryPrms.EndIdx = Model.EndIndex.Value.HasValue ? (long?)System.Convert.ToInt64(Model.EndIndex.Value) : new long?();
            }
            else
            {
                queryPrms.EndIdx = 10;
            }
        }
        
        /// <summary>
        /// The order matters: the page number is stored before the form is ensured and the grid
        /// state is set, so that the grid title and the result list rendered to the response
        /// reflect the requested page.
        /// </summary>
        protected virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;
            InitializeFieldsPartial();
            SetGridState();
            // Both elements are written directly into the response output, so this action's HTML
            // consists of just the title span followed by the grid.
            using (System.Web.UI.HtmlTextWriter htmlTextWriter = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(htmlTextWriter);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(htmlTextWriter);
            }
        }
        
        /// <summary>
        /// Builds the form element tree only if it has not been built yet, so repeated calls on the
        /// same controller reuse the existing elements.
        /// </summary>
        protected virtual void InitializeFieldsPartial()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                InitializeMainTableRowMiddleCell1FormElement();
            }
        }
        
        /// <summary>
        /// Renders the form field directly, so the form must already have been initialized, for
        /// example through InitializeFieldsPartial.
        /// </summary>
        protected virtual void WriteFieldsPartial()
        {
            using (System.Web.UI.HtmlTextWriter htmlTextWriter = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblForm.Render(htmlTextWriter);
            }
        }
        
        /// <summary>
        /// Each call appends one message to the message list; earlier messages are kept and
        /// identical ones are not merged.
        /// </summary>
        protected virtual void RefreshMessagePanel(Fenlalio.CommonLibrary.Messages.MessageType msgType, string msgText)
        {
            this.Messages.Add(new  MVCViewMessage
                        {
                            MessageType = msgType,
                            Text = msgText
                        });
        }
        
        protected virtual void PerformSearch(bool mantainPreviousValues)
        {
            // The executed flag is set before validation, so it stays true even when validation
            // fails and no service call is made.
            Model.SearchExecuted.Value = true;
            using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient sAgent = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
            {
                CustomListDataContract<BuyerDossierSearchQueryResultSetDataContract> queryResult = null;
                BuyerDossierSearchRequestMessage buyerdossiersearchRequest = new  BuyerDossierSearchRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
                buyerdossiersearchRequest.QueryParameters = new BuyerDossierSearchQueryParametersDataContract();
                FillQueryParameters(buyerdossiersearchRequest.QueryParameters);
                // When validation fails, the service is not called and MatchingResult keeps its
                // previous contents.
                if (ValidateSearchParameters(buyerdossiersearchRequest.QueryParameters) == true)
                {
                    BuyerDossierSearchResponseMessage searchResult = sAgent.BuyerDossierSearch(buyerdossiersearchRequest);
                    queryResult = searchResult.QueryResult;
                    if (mantainPreviousValues == false)
                    {
                        // A fresh result tree is built from the service result and replaces the
                        // model's current results.
                        Model.MatchingResult.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(null, queryResult);
                    }
                    else
                    {
                        // The service result is merged into the existing tree, and the return
                        // value is not used, so earlier pages stay in the model.
                        AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.MatchingResult.Value, queryResult);
                    }
                }
                
            }
        }
        
        /// <summary>
        /// Gathers the ids of the ticked dossiers and removes each matching row, same id on the
        /// current page, from the result tree.
        /// </summary>
        protected virtual void GetSelectedBuyerDossiers(out CustomList<long> selectedIds, out  Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BuyerDossierSearchQueryResultSetModelValueNode> remainingResults)
        {
            selectedIds = new CustomList<long>();
            // This is the same tree referenced by Model.MatchingResult, not a copy, so each
            // removal below also changes the model's results.
            remainingResults = Model.MatchingResult.Value;
            for (int i = 0; i < Model.BuyerDossiersSelected.Value.Count(); i++)
            {
                int currentPageNumber = Model.PageNumber.Value.Value;
                selectedIds.Add(Model.BuyerDossiersSelected.Value[i].Value.Value);
                // A row is removed only if both its page number equals the model's current page
                // and its id equals the selected id; rows with that id on other pages remain.
                remainingResults.RemoveChildNode(Model.MatchingResult.Value.FirstOrDefault(rr => rr.Value.PageNumber.Value == Model.PageNumber.Value && rr.Value.BuyerDossierId.Value == Model.BuyerDossiersSelected.Value[i].Value.Value));
            }
        }
        private PerpectiveFoldersEnum? GetSelectedPerspectiveFolder()
        {
            // Delegates to the folder-selection helper; null means no perspective folder is
            // chosen.
            return this.GetPerpectiveFoldersSelectedItem();
        }
        private static Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> GetFolderLabel(string folderName, string folderLabel)
        {
            // Only the label is wrapped and returned as the displayed value.
            return new StringValueWrapper(folderLabel);
        }
        private bool? IsDeletePerspective()
        {
            // Compares the current perspective with Delete using object.Equals, so the result is
            // true or false and never null despite the nullable return type.
            return object.Equals(Model.CurrentPerspective, BuyerDossierManagementBulkActionPerspectiveEnum.Delete);
        }
        private static bool GetFalseCondition()
        {
            // Always returns false and can be used wherever a fixed false condition is needed.
            return false;
        }
        private Fenlalio.CommonLibrary.MvcLib.Expressions.UrlValueWrapper GetPreviousContextUrl()
        {
            // Returns the model's stored URL wrapper as is, with no copy or check.
            return Model.PreviousContextUrl;
        }
        /// <summary>
        /// Returns the field itself, so callers get the live element that the form tree renders.
        /// The getters that follow do the same for their own field.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAllWords2SearchElement()
        {
            return this._txtAllWords2Search;
        }
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAllWords2SearchAdvancedElement()
        {
            return this._txtAllWords2SearchAdvanced;
        }
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetReferenceElement()
        {
            return this._txtReference;
        }
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetUniqueIdentifierElement()
        {
            return this._txtUniqueIdentifier;
        }
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetNameElement()
        {
            return this._txtName;
        }
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetDescriptionElement()
        {
            return this._txtDescription;
        }
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetBusinessOperationIdHiddenElement()
        {
            return this._hdnBusinessOperationIdHidden;
        }
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetBusinessOperationIdTextElement()
        {
            return this._txtBusinessOperationIdText;
        }
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetProcedureProfileTypeElement()
        {
            return this._selProcedureProfileType;
        }
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetTotalRepliesElement()
        {
            return this._txtTotalReplies;
        }
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetCreateDateFromElement()
        {
            return this._dtmbCreateDateFrom;
        }
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetCreateDateToElement()
        {
            return this._dtmbCreateDateTo;
        }
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetBaseStateElement()
        {
            return this._selBaseState;
        }
        /// <summary>
        /// Like GetFalseCondition, this always returns false.
        /// </summary>
        private static bool GetSecondFalseCondition()
        {
            return false;
        }
    }
}
