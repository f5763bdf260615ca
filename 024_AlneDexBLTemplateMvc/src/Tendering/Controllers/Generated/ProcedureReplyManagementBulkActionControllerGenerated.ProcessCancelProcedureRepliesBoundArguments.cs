/*
 * Restores the state of a procedure-reply bulk-action page by writing a set of saved
 * `_cancelProcedureReplies…` field values back into the controller's model. The values cover the
 * document identifier, paging and display settings, and every search filter under
 * `SearchCriteria`, so the page's search and paging state can be rebuilt for the cancel action.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web;  
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MetaModels.Entities;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.LoggingUtils;
    using System.Linq.Expressions;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System.Drawing.Imaging;
    using System.Drawing.Drawing2D;
    using System.Xml.Serialization;

    public abstract partial class ProcedureReplyManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementBulkActionModel>
    {
        /// <summary>
        /// Plain one-to-one assignments that overwrite whatever the model held, with no conversion
        /// or validation. Being protected virtual, a derived controller can override it to add or
        /// skip values.
        /// </summary>
        protected virtual void ProcessCancelProcedureRepliesBoundArguments()
        {
            // Page-level values sit directly on the model, while the filters further down are
            // nested inside `SearchCriteria.Value`.
            this.Model.DocUniqueIdentifier.Value = _cancelProcedureRepliesDocUniqueIdentifier;
            // Every `SearchCriteria.Value` line dereferences that object, so it must already be
            // non-null or the first nested write throws a `NullReferenceException`.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _cancelProcedureRepliesAllWords2Search;
            this.Model.PageNumber.Value = _cancelProcedureRepliesPageNumber;
            // `StartIdx` and `EndIdx` are copied independently, so nothing here ensures the start
            // does not exceed the end.
            this.Model.SearchCriteria.Value.StartIdx.Value = _cancelProcedureRepliesStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = _cancelProcedureRepliesEndIdx;
            this.Model.CurrentPagingStyle.Value = _cancelProcedureRepliesCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = _cancelProcedureRepliesDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = _cancelProcedureRepliesOrderParam;
            this.Model.SearchExecuted.Value = _cancelProcedureRepliesSearchExecuted;
            this.Model.SearchCriteria.Value.UniqueIdentifier.Value = _cancelProcedureRepliesUniqueIdentifier;
            this.Model.SearchCriteria.Value.ReplyReference.Value = _cancelProcedureRepliesReplyReference;
            this.Model.SearchCriteria.Value.Name.Value = _cancelProcedureRepliesName;
            this.Model.SearchCriteria.Value.RequestUniqueIdentifier.Value = _cancelProcedureRepliesRequestUniqueIdentifier;
            // Each From/To date pair is assigned as given, and an inverted range passes through
            // unchanged.
            this.Model.SearchCriteria.Value.CreateDateFrom.Value = _cancelProcedureRepliesCreateDateFrom;
            this.Model.SearchCriteria.Value.CreateDateTo.Value = _cancelProcedureRepliesCreateDateTo;
            this.Model.SearchCriteria.Value.RequestName.Value = _cancelProcedureRepliesRequestName;
            this.Model.SearchCriteria.Value.OpportunityType.Value = _cancelProcedureRepliesOpportunityType;
            this.Model.SearchCriteria.Value.ReplySubmissionDeadlineFrom.Value = _cancelProcedureRepliesReplySubmissionDeadlineFrom;
            this.Model.SearchCriteria.Value.ReplySubmissionDeadlineTo.Value = _cancelProcedureRepliesReplySubmissionDeadlineTo;
            this.Model.SearchCriteria.Value.ReplyType.Value = _cancelProcedureRepliesReplyType;
            this.Model.SearchCriteria.Value.BuyerCompany.Value = _cancelProcedureRepliesBuyerCompany;
            this.Model.SearchCriteria.Value.SubmissionDateFrom.Value = _cancelProcedureRepliesSubmissionDateFrom;
            this.Model.SearchCriteria.Value.SubmissionDateTo.Value = _cancelProcedureRepliesSubmissionDateTo;
            // A new search filter would need its own field and a matching assignment in this list
            // to be restored.
            this.Model.SearchCriteria.Value.BaseState.Value = _cancelProcedureRepliesBaseState;
        }
    }
}
