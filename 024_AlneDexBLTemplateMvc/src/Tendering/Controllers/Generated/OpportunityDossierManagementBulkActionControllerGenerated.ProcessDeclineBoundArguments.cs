/*
 * Copies the controller's decline-prefixed fields into the bound model in one pass, so the model
 * holds the same paging, display and search-filter values that those fields carry. Of the twenty
 * assignments, four go to properties on the model itself and sixteen go into the nested search
 * criteria object, each through its Value wrapper.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Globalization;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// OpportunityDossierManagementBulkActionControllerGeneratedFor controller.
	/// </summary>
	public abstract partial class OpportunityDossierManagementBulkActionControllerGenerated: BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementBulkActionModel>
	{
        /// <summary>
        /// Insert the _declineXXX variable into TreeModel, so Nodes can get them according attached Namess
        /// </summary>
        protected virtual void ProcessDeclineBoundArguments()
        {
            // Each assignment replaces the model's current value without a check, so a null or
            // default field clears it; base.Model and SearchCriteria.Value must both be non-null
            // or this line throws.
            base.Model.SearchCriteria.Value.AllWords2Search.Value = this._declineAllWords2Search;
            base.Model.PageNumber.Value = this._declinePageNumber;
            // StartIdx and EndIdx are copied without being compared with each other or with
            // PageNumber.
            base.Model.SearchCriteria.Value.StartIdx.Value = this._declineStartIdx;
            base.Model.SearchCriteria.Value.EndIdx.Value = this._declineEndIdx;
            base.Model.CurrentPagingStyle.Value = this._declineCurrentPagingStyle;
            base.Model.DisplayAdvancedParams.Value = this._declineDisplayAdvancedParams;
            base.Model.SearchCriteria.Value.OrderParam.Value = this._declineOrderParam;
            base.Model.SearchExecuted.Value = this._declineSearchExecuted;
            base.Model.SearchCriteria.Value.UniqueIdentifier.Value = this._declineUniqueIdentifier;
            base.Model.SearchCriteria.Value.Reference.Value = this._declineReference;
            base.Model.SearchCriteria.Value.Name.Value = this._declineName;
            base.Model.SearchCriteria.Value.Description.Value = this._declineDescription;
            base.Model.SearchCriteria.Value.ProcedureProfileLabel.Value = this._declineProcedureProfileLabel;
            base.Model.SearchCriteria.Value.ManagingAuthorityCompanyName.Value = this._declineManagingAuthorityCompanyName;
            base.Model.SearchCriteria.Value.Location.Value = this._declineLocation;
            // Each From/To pair, here and below, is copied as is, with no check that From comes
            // before To.
            base.Model.SearchCriteria.Value.ReplySubmissionDeadlineFrom.Value = this._declineReplySubmissionDeadlineFrom;
            base.Model.SearchCriteria.Value.ReplySubmissionDeadlineTo.Value = this._declineReplySubmissionDeadlineTo;
            base.Model.SearchCriteria.Value.CreateDateFrom.Value = this._declineCreateDateFrom;
            base.Model.SearchCriteria.Value.CreateDateTo.Value = this._declineCreateDateTo;
            base.Model.SearchCriteria.Value.BaseState.Value = this._declineBaseState;
        }
	}
}
