/*
 * Part of an abstract partial controller that turns the current search screen state held in Model
 * into a procedure reply search query parameter object. FillQueryParameters copies the free-text
 * search and the sort order in every case. It copies the detailed criteria only when a folder is
 * selected or the advanced panel is shown. Then it applies the filters of the current perspective
 * and the paging bounds. The switch on the perspective runs after the criteria are copied, so the
 * state a perspective fixes takes precedence over the state the user picked.
 */
using System;
using System.Configuration;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.ReferenceData.Mvc.Client;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller for managing procedures replies collection - generated code. The generated code doesn't contains the actions methods
    /// </summary >
    public abstract partial class ProcedureReplyManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureReplyManagementModel>
    {            
        /// <summary>
        /// Fills queryPrms in place and returns nothing. It is virtual, so a derived controller can
        /// override it to add or change filters. Most text criteria are trimmed and wrapped in
        /// percent signs, as in a SQL LIKE pattern, so they match anywhere in the field. For
        /// example, " ABC-12 " becomes "%ABC-12%".
        /// </summary>
        protected virtual void FillQueryParameters(ProcedureReplyIndexedSearchQueryParametersDataContract queryPrms)
        {            
            // The all-words search is trimmed but not wrapped in wildcards, and it is applied even
            // when the advanced criteria below are skipped.
            if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }            
            // When no folder is selected and the advanced panel is hidden, none of the criteria in
            // this block are copied, even if the model still holds them.
            if (Model.SelectedFolder.HasValue || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value))
            {

                if (Model.SearchCriteria.Value.UniqueIdentifier.HasValue)
                {
                    // Each text criterion is copied only when it has a value; otherwise the
                    // matching query field is left as it was.
                    queryPrms.UniqueIdentifier = string.Format("%{0}%", Model.SearchCriteria.Value.UniqueIdentifier.Value.Trim());
                }                

                if (Model.SearchCriteria.Value.ReplyReference.HasValue)
                {
                    queryPrms.ReplyReference = string.Format("%{0}%", Model.SearchCriteria.Value.ReplyReference.Value.Trim());
                }                

                if (Model.SearchCriteria.Value.Name.HasValue)
                {
                    queryPrms.Name = string.Format("%{0}%", Model.SearchCriteria.Value.Name.Value.Trim());
                }                

                if (Model.SearchCriteria.Value.RequestUniqueIdentifier.HasValue)
                {
                    queryPrms.RequestUniqueIdentifier = string.Format("%{0}%", Model.SearchCriteria.Value.RequestUniqueIdentifier.Value.Trim());
                }                

                // Date ranges are copied without a HasValue check, so the query gets whatever
                // value the model holds for both ends of the range.
                queryPrms.CreateDateFrom = Model.SearchCriteria.Value.CreateDateFrom.Value;                
                queryPrms.CreateDateTo = Model.SearchCriteria.Value.CreateDateTo.Value;                

                if (Model.SearchCriteria.Value.RequestName.HasValue)
                {
                    queryPrms.RequestName = string.Format("%{0}%", Model.SearchCriteria.Value.RequestName.Value.Trim());
                }                

                if (Model.SearchCriteria.Value.OpportunityType.HasValue)
                {
                    queryPrms.OpportunityType = string.Format("%{0}%", Model.SearchCriteria.Value.OpportunityType.Value.Trim());
                }                

                queryPrms.ReplySubmissionDeadlineFrom = Model.SearchCriteria.Value.ReplySubmissionDeadlineFrom.Value;                
                queryPrms.ReplySubmissionDeadlineTo = Model.SearchCriteria.Value.ReplySubmissionDeadlineTo.Value;                
                // Reply type is also copied without a HasValue check, unlike the text criteria.
                queryPrms.ReplyType = Model.SearchCriteria.Value.ReplyType.Value;                

                if (Model.SearchCriteria.Value.BuyerCompany.HasValue)
                {
                    queryPrms.BuyerCompany = string.Format("%{0}%", Model.SearchCriteria.Value.BuyerCompany.Value.Trim());
                }                
                queryPrms.SubmissionDateFrom = Model.SearchCriteria.Value.SubmissionDateFrom.Value;                
                queryPrms.SubmissionDateTo = Model.SearchCriteria.Value.SubmissionDateTo.Value;                
                // The BaseState copied here can be replaced by the perspective switch below.
                queryPrms.BaseState = Model.SearchCriteria.Value.BaseState.Value;                
            }            
            // Sort order is copied on every call, whatever the folder or panel state.
            queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;            
            // Every listed perspective scopes the query to the current user's company. A
            // perspective that is not listed sets neither the company code nor the state.
            switch (Model.CurrentPerspective)
            {
                // These perspectives leave BaseState as the search criteria set it.
                case ProcedureReplyManagementPerspectiveEnum.LastModifiedProcedureReplies:
                    queryPrms.LoggedCompanyCode = UserContext.CurrentUserContext.CurrentCompanyCode;
                    break;
                case ProcedureReplyManagementPerspectiveEnum.AllProcedureReplies:
                    queryPrms.LoggedCompanyCode = UserContext.CurrentUserContext.CurrentCompanyCode;
                    break; 
                // From here through Canceled, each perspective forces BaseState to its own reply
                // state. For example, the Draft perspective searches only DRAFT replies even if
                // the user chose a different state above.
                case ProcedureReplyManagementPerspectiveEnum.DraftProcedureReplies:
                    queryPrms.BaseState = ReplyStateDataContract.DRAFT;
                    queryPrms.LoggedCompanyCode = UserContext.CurrentUserContext.CurrentCompanyCode;
                    break;                 
                case ProcedureReplyManagementPerspectiveEnum.UnderApprovalProcedureReplies:
                    queryPrms.BaseState = ReplyStateDataContract.UNDER_APPROVAL;
                    queryPrms.LoggedCompanyCode = UserContext.CurrentUserContext.CurrentCompanyCode;
                    break;                 
                case ProcedureReplyManagementPerspectiveEnum.ApprovedProcedureReplies:
                    queryPrms.BaseState = ReplyStateDataContract.APPROVED;
                    queryPrms.LoggedCompanyCode = UserContext.CurrentUserContext.CurrentCompanyCode;
                    break;                 
                case ProcedureReplyManagementPerspectiveEnum.RejectedProcedureReplies:
                    queryPrms.BaseState = ReplyStateDataContract.REJECTED;
                    queryPrms.LoggedCompanyCode = UserContext.CurrentUserContext.CurrentCompanyCode;
                    break;                 
                case ProcedureReplyManagementPerspectiveEnum.AcceptedProcedureReplies:
                    queryPrms.BaseState = ReplyStateDataContract.ACCEPTED;
                    queryPrms.LoggedCompanyCode = UserContext.CurrentUserContext.CurrentCompanyCode;
                    break;                 
                case ProcedureReplyManagementPerspectiveEnum.DeliveredProcedureReplies:
                    queryPrms.BaseState = ReplyStateDataContract.DELIVERED;
                    queryPrms.LoggedCompanyCode = UserContext.CurrentUserContext.CurrentCompanyCode;
                    break;                 
                case ProcedureReplyManagementPerspectiveEnum.OpenProcedureReplies:
                    queryPrms.BaseState = ReplyStateDataContract.OPEN;
                    queryPrms.LoggedCompanyCode = UserContext.CurrentUserContext.CurrentCompanyCode;
                    break;                 
                case ProcedureReplyManagementPerspectiveEnum.CanceledProcedureReplies:
                    queryPrms.BaseState = ReplyStateDataContract.CANCELED;
                    queryPrms.LoggedCompanyCode = UserContext.CurrentUserContext.CurrentCompanyCode;
                    break;                 
                // Ready to submit, submitted and withdrawn replies are not limited by state here,
                // only by company.
                case ProcedureReplyManagementPerspectiveEnum.ReadyToSubmitProcedureReplies:
                    queryPrms.LoggedCompanyCode = UserContext.CurrentUserContext.CurrentCompanyCode;
                    break;                 
                case ProcedureReplyManagementPerspectiveEnum.SubmittedProcedureReplies:
                    queryPrms.LoggedCompanyCode = UserContext.CurrentUserContext.CurrentCompanyCode;
                    break;                 
                case ProcedureReplyManagementPerspectiveEnum.WithdrawnProcedureReplies:
                    queryPrms.LoggedCompanyCode = UserContext.CurrentUserContext.CurrentCompanyCode;
                    break;
            }            
            // The start index comes from the model when it is set. Otherwise it defaults to 1, so
            // the first page starts at row 1.
            if (Model.StartIndex.HasValue)
            {
                queryPrms.StartIdx = Model.StartIndex.HasValue ? (long?)Model.StartIndex.Value : null;
            }
            else
            {
                queryPrms.StartIdx = 1;
            }
            // The end index comes from the model when it is set. Otherwise it defaults to the
            // configured grid page size. For example, with DefaultGridPageSize set to 20 and no
            // indices in the model, rows 1 to 20 are requested.
            if (Model.EndIndex.HasValue)
            {
                queryPrms.EndIdx = Model.EndIndex.HasValue ? (long?)Model.EndIndex.Value : null;
            }
            else
            {
                // int.Parse throws if the DefaultGridPageSize app setting is missing or not an
                // integer.
                queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }
    }    
}
