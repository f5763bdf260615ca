/*
 * Copies Index action arguments from the controller's _given and _index fields onto the model: the
 * perspective, paging and display flags onto Model, and filter values onto
 * Model.SearchCriteria.Value. The fields must be set first, and Model and SearchCriteria.Value
 * must be non-null, since every assignment dereferences them.
 */
using System.ComponentModel;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Util;
using Fenlalio.CommonLibrary.DataAccess;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class OpportunityDossierManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementModel>
    {
		/// <summary>
		/// Being virtual, a derived controller can override how bound values reach the model.
		/// </summary>
		protected virtual void ProcessIndexBoundArguments()
        {
			// The perspective is replaced only when one was supplied; otherwise the model keeps
			// its current one.
			if(_givenPerspective != null)
				Model.CurrentPerspective = _givenPerspective.Value;
			// Every value from here on is copied unconditionally, so an unset field overwrites
			// what the model held.
			Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;
			Model.PageNumber.Value = _indexPageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;
			Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;
			Model.SearchExecuted.Value = _indexSearchExecuted;
			Model.SearchCriteria.Value.UniqueIdentifier.Value = _indexUniqueIdentifier;
			Model.SearchCriteria.Value.Reference.Value = _indexReference;
			Model.SearchCriteria.Value.Name.Value = _indexName;
			Model.SearchCriteria.Value.Description.Value = _indexDescription;
			Model.SearchCriteria.Value.ProcedureProfileLabel.Value = _indexProcedureProfileLabel;
			Model.SearchCriteria.Value.ManagingAuthorityCompanyName.Value = _indexManagingAuthorityCompanyName;
			Model.SearchCriteria.Value.Location.Value = _indexLocation;
			// Each date bound is assigned on its own, with no From-before-To check here.
			Model.SearchCriteria.Value.ReplySubmissionDeadlineFrom.Value = _indexReplySubmissionDeadlineFrom;
			Model.SearchCriteria.Value.ReplySubmissionDeadlineTo.Value = _indexReplySubmissionDeadlineTo;
			Model.SearchCriteria.Value.CreateDateFrom.Value = _indexCreateDateFrom;
			Model.SearchCriteria.Value.CreateDateTo.Value = _indexCreateDateTo;
			Model.SearchCriteria.Value.BaseState.Value = _indexBaseState;
			
        }
    }
}
