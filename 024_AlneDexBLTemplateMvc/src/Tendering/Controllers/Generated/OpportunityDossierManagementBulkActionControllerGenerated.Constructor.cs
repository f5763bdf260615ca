/*
 * Gives the bulk-action opportunity dossier management controller small private accessors for the
 * rest of its partial class. The search accessors return the text, date and select view-element
 * fields. The simple and advanced search getters return the same field instances, so one element
 * backs both panels. The condition accessors always return false. The perspective and context
 * accessors read Model, so they need a bound model when called.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Shared;
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
//add manual using references for others

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  /// <summary>
  /// This controller handles actions related to a Manage Opportunity Dossiers for bulk actions.
  /// </summary>
  public abstract partial class OpportunityDossierManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<OpportunityDossierManagementBulkActionModel>
  {
    
		/// <summary>
		/// Protected and parameterless, so only derived controllers can construct it, and nothing
		/// is set up here.
		/// </summary>
		protected OpportunityDossierManagementBulkActionControllerGenerated()
		{
		}

		/// <summary>
		/// Returns the nullable folder value from GetPerpectiveFoldersSelectedItem unchanged,
		/// without mapping or defaulting it.
		/// </summary>
		private PerpectiveFoldersEnum? GetSelectedPerspectiveFolder()
		{
			return GetPerpectiveFoldersSelectedItem();
		}

		/// <summary>
		/// The label is built from folderLabel alone, wrapped as a string value; a null label goes
		/// into the wrapper as it is.
		/// </summary>
		private static IValueWrapper<string> GetPerspectiveFolderLabel(string folderName, string folderLabel)
		{
			return new StringValueWrapper(folderLabel);
		}

		/// <summary>
		/// Compares through the static object.Equals, which boxes both enum values. The result is
		/// true only when the current perspective is Decline, and it is never null despite the
		/// nullable return type.
		/// </summary>
		private bool? IsDeclinePerspective()
		{
			return Equals(Model.CurrentPerspective, OpportunityDossierManagementBulkActionPerspectiveEnum.Decline);
		}

		/// <summary>
		/// Always false, so any caller gating on this condition never sees it set.
		/// </summary>
		private static bool GetDisabledCondition()
		{
			return false;
		}

		/// <summary>
		/// Returns the model's own wrapper instance rather than a new one.
		/// </summary>
		private UrlValueWrapper GetPreviousContextUrl()
		{
			return Model.PreviousContextUrl;
		}

		/// <summary>
		/// Each simple search getter returns its field directly, with no null check.
		/// </summary>
		private MVCViewElement GetSearchAllWords2Search()
		{
			return _txtAllWords2Search;
		}

		private MVCViewElement GetSearchAllWords2SearchAdvanced()
		{
			return _txtAllWords2SearchAdvanced;
		}

		private MVCViewElement GetSearchUniqueIdentifier()
		{
			return _txtUniqueIdentifier;
		}

		private MVCViewElement GetSearchReference()
		{
			return _txtReference;
		}

		private MVCViewElement GetSearchName()
		{
			return _txtName;
		}

		private MVCViewElement GetSearchDescription()
		{
			return _txtDescription;
		}

		private MVCViewElement GetSearchProcedureProfileLabel()
		{
			return _txtProcedureProfileLabel;
		}

		private MVCViewElement GetSearchManagingAuthorityCompanyName()
		{
			return _txtManagingAuthorityCompanyName;
		}

		private MVCViewElement GetSearchLocation()
		{
			return _txtLocation;
		}

		private MVCViewElement GetSearchReplySubmissionDeadlineFrom()
		{
			return _dtmbReplySubmissionDeadlineFrom;
		}

		private MVCViewElement GetSearchReplySubmissionDeadlineTo()
		{
			return _dtmbReplySubmissionDeadlineTo;
		}

		private MVCViewElement GetSearchCreateDateFrom()
		{
			return _dtmbCreateDateFrom;
		}

		private MVCViewElement GetSearchCreateDateTo()
		{
			return _dtmbCreateDateTo;
		}

		private MVCViewElement GetSearchBaseState()
		{
			return _selBaseState;
		}

		/// <summary>
		/// All four search-panel conditions return false regardless of model state or the selected
		/// perspective.
		/// </summary>
		private static bool GetSimpleSearchCondition()
		{
			return false;
		}

		private static bool GetSimpleSearchExpandedCondition()
		{
			return false;
		}

		private static bool GetAdvancedSearchCondition()
		{
			return false;
		}

		private static bool GetAdvancedSearchExpandedCondition()
		{
			return false;
		}

		/// <summary>
		/// Returns the same field as GetSearchAllWords2SearchAdvanced; each advanced getter pairs
		/// with a simple getter in this way, so a change to an element shows in both panels.
		/// </summary>
		private MVCViewElement GetAdvancedSearchAllWords2SearchAdvanced()
		{
			return _txtAllWords2SearchAdvanced;
		}

		private MVCViewElement GetAdvancedSearchUniqueIdentifier()
		{
			return _txtUniqueIdentifier;
		}

		private MVCViewElement GetAdvancedSearchReference()
		{
			return _txtReference;
		}

		private MVCViewElement GetAdvancedSearchName()
		{
			return _txtName;
		}

		private MVCViewElement GetAdvancedSearchDescription()
		{
			return _txtDescription;
		}

		private MVCViewElement GetAdvancedSearchProcedureProfileLabel()
		{
			return _txtProcedureProfileLabel;
		}

		private MVCViewElement GetAdvancedSearchManagingAuthorityCompanyName()
		{
			return _txtManagingAuthorityCompanyName;
		}

		private MVCViewElement GetAdvancedSearchLocation()
		{
			return _txtLocation;
		}

		private MVCViewElement GetAdvancedSearchReplySubmissionDeadlineFrom()
		{
			return _dtmbReplySubmissionDeadlineFrom;
		}

		private MVCViewElement GetAdvancedSearchReplySubmissionDeadlineTo()
		{
			return _dtmbReplySubmissionDeadlineTo;
		}

		private MVCViewElement GetAdvancedSearchCreateDateFrom()
		{
			return _dtmbCreateDateFrom;
		}

		private MVCViewElement GetAdvancedSearchCreateDateTo()
		{
			return _dtmbCreateDateTo;
		}

		private MVCViewElement GetAdvancedSearchBaseState()
		{
			return _selBaseState;
		}

		/// <summary>
		/// The nullable default yields false and never null, matching the plain default below.
		/// </summary>
		private static bool? GetDefaultNullableCondition()
		{
			return false;
		}

		private static bool GetDefaultCondition()
		{
			return false;
		}

		//No methods or properties are allowed within the Generated classes. Add your methods or properties within the non-Generated classes

    



      #region Action Methods



          
      #endregion
  }
}
