#pragma warning disable 1591

using System.Linq;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	

	/// <summary>
	/// The base class for <see cref="ProcedureProfileCatalogManagementBulkActionController" />.
	/// </summary>
	public abstract partial class ProcedureProfileCatalogManagementBulkActionControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementBulkActionModel>
	{				 

	    /// <summary>
	    /// When mantainPreviousValues is false, the adapter builds a new value from null and it is
	    /// stored in MatchingResult. When it is true, the current value is passed in, the return
	    /// value is ignored, and MatchingResult keeps its current node.
	    /// </summary>
	    protected virtual void PerformSearch(bool mantainPreviousValues)
	    {
	        // Indicating that a search was performed
	        base.Model.SearchExecuted.Value = true;
	        // The using block disposes the client after the call, including when the call throws.
	        using (var service = new AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient())
	        {
	            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogIndexedSearchQueryResultSetDataContract>
	                searchResult = null;
	            var request = new AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogIndexedSearchRequestMessage(
	            Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
	            request.QueryParameters = new AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogIndexedSearchQueryParametersDataContract();
	            // Parameters must be filled before validation, because ValidateSearchParameters
	            // inspects this same object.
	            FillQueryParameters(request.QueryParameters);
	            // If validation fails, searchResult stays null and MatchingResult is left
	            // unchanged.
	            if (ValidateSearchParameters(request.QueryParameters))
	            {
	                var response = service.ProcedureProfileCatalogIndexedSearch(request);
	                searchResult = response.QueryResult;
	                if (!mantainPreviousValues)
	                    base.Model.MatchingResult.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(null, searchResult);
	                else
	                    AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(base.Model.MatchingResult.Value, searchResult);
	            }
	        }
	    }


	    /// <summary>
	    /// With nothing selected, the loop does not run, selectedIds is empty and remainingResults
	    /// is the node taken from MatchingResult with no rows removed.
	    /// </summary>
	    protected virtual void GetSelectedProcedureProfileCatalogs(out Fenlalio.CommonLibrary.Collections.CustomList<long> selectedIds, 
	            out Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogIndexedSearchQueryResultSetModelValueNode> remainingResults)
	    {
	        selectedIds = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
	        remainingResults = base.Model.MatchingResult.Value;

	        // Count() is the LINQ extension and is evaluated again on every iteration.
	        for(int i=0 ;i < base.Model.ProcedureProfileCatalogsSelected.Value.Count() ; i++)
            {
	            // The double Value unwraps the wrapper and then the nullable, so an empty page
	            // number throws InvalidOperationException.
	            var currentPage = base.Model.PageNumber.Value.Value;
	            // The setting is read and parsed on each iteration, and int.Parse throws if it is
	            // missing or not numeric.
	            var pageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
	            // For example, on page 3 with a page size of 10, i = 2 gives 2 + 2 * 10 = 22.
	            var singleSelectedIndexInPage = i + (currentPage - 1) * pageSize;

	            // The selected entry is unwrapped twice to get the long id, so an entry without a
	            // value throws.
	            selectedIds.Add(base.Model.ProcedureProfileCatalogsSelected.Value[i].Value.Value);
	            // Rows are matched on the catalog's id against the selected id. If no row
	            // matches, FirstOrDefault yields null and that null is passed to RemoveChildNode.
	            remainingResults.RemoveChildNode(remainingResults.FirstOrDefault(p => p.Value.Id.Value == base.Model.ProcedureProfileCatalogsSelected.Value[i].Value));
	        }
	    }

		/// <summary>
		/// Constructor of the <see cref="ProcedureProfileCatalogManagementBulkActionControllerGenerated"/> class.
		/// </summary>
		protected ProcedureProfileCatalogManagementBulkActionControllerGenerated()
		{
		}       


	
	
		private System.Nullable<PerpectiveFoldersEnum> GetSelectedPerspectiveFolder()
		{
			// Returns whatever GetPerpectiveFoldersSelectedItem returns, which is null when no
			// folder is selected.
			return GetPerpectiveFoldersSelectedItem();
		}


	
	private static Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> GetFolderLabel(System.String folderName, System.String folderLabel)
	{
		// Only folderLabel is used, and folderName has no effect on the result.
		return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
	}

		 private System.Nullable<System.Boolean> IsActivatePerspective()
		{
				// object.Equals gives false when CurrentPerspective is null, so the returned
				// nullable always has a value and is never null.
				return new System.Nullable<System.Boolean>(object.Equals(base.Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementBulkActionPerspectiveEnum.Activate));
		}

		 private System.Nullable<System.Boolean> IsInactivatePerspective()
		{
				return new System.Nullable<System.Boolean>(object.Equals(base.Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementBulkActionPerspectiveEnum.Inactivate));
		}

		 private System.Nullable<System.Boolean> IsReactivatePerspective()
		{
				return new System.Nullable<System.Boolean>(object.Equals(base.Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementBulkActionPerspectiveEnum.Reactivate));
		}


	/// <summary>
	/// Fixed at false, so the back-action flag does not depend on the model.
	/// </summary>
	private static System.Boolean GetBackActionFlag()
	{
		return false;
	}


		 private Fenlalio.CommonLibrary.MvcLib.Expressions.UrlValueWrapper GetPreviousContextUrl()
		{
			// Returns the model's wrapper as it is, so a null there reaches the caller.
			return base.Model.PreviousContextUrl;
		}



	
	/// <summary>
	/// Each element getter returns a field of the controller, so a field that has not been set
	/// yields null.
	/// </summary>
	private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAllWords2SearchElement()
	{
		return _txtAllWords2Search;
	}

	
	private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAllWords2SearchAdvancedElement()
	{
		return _txtAllWords2SearchAdvanced;
	}

	
	private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetNameElement()
	{
		return _txtName;
	}

	
	private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetStateElement()
	{
		return _selState;
	}

	
	private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetCatalogVersionElement()
	{
		return _txtCatalogVersion;
	}

	
	private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetDocumentsCatalogVersionElement()
	{
		return _txtDocumentsCatalogVersion;
	}

	
	private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetCreateDateFromElement()
	{
		return _dtmbCreateDateFrom;
	}

	
	private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetCreateDateToElement()
	{
		return _dtmbCreateDateTo;
	}


	/// <summary>
	/// The four search flags that follow all return the constant false, whatever the model state.
	/// </summary>
	private static System.Boolean GetSearchFlag()
	{
		return false;
	}


	private static System.Boolean GetAdvancedSearchFlag()
	{
		return false;
	}


	private static System.Boolean GetSearchValidationFlag()
	{
		return false;
	}


	private static System.Boolean GetAdvancedSearchValidationFlag()
	{
		return false;
	}


	/// <summary>
	/// The advanced-search getters return the same fields as the basic ones. For example, this one
	/// and GetAllWords2SearchAdvancedElement both return _txtAllWords2SearchAdvanced, so a change
	/// to either field affects both.
	/// </summary>
	private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAdvancedSearchAllWords2SearchAdvancedElement()
	{
		return _txtAllWords2SearchAdvanced;
	}


	/// <summary>
	/// Returns _txtName, the same field GetNameElement returns.
	/// </summary>
	private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAdvancedSearchNameElement()
	{
		return _txtName;
	}


	private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAdvancedSearchStateElement()
	{
		return _selState;
	}


	private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAdvancedSearchCatalogVersionElement()
	{
		return _txtCatalogVersion;
	}


	private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAdvancedSearchDocumentsCatalogVersionElement()
	{
		return _txtDocumentsCatalogVersion;
	}


	private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAdvancedSearchCreateDateFromElement()
	{
		return _dtmbCreateDateFrom;
	}


	private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAdvancedSearchCreateDateToElement()
	{
		return _dtmbCreateDateTo;
	}


	/// <summary>
	/// Gets whether the Task Button "New Procedure Profile Catalog is Visible"
	/// </summary>
	/// <value><c>true</c> if "New Procedure Profile Catalog" is Visible; otherwise, <c>false</c>.</value>
	private static System.Nullable<System.Boolean> IsNewProcedureProfileCatalogTaskVisible()
	{
		// Always returns a nullable that holds false, never null, so the task button is hidden.
		return new System.Nullable<System.Boolean>(false);
	}


	/// <summary>
	/// Gets whether the Main Content Organizer "Tab ProcedureProfile Catalog" is Visible
	/// </summary>
	/// <value><c>true</c> if "Tab ProcedureProfile Catalog" is Visible; otherwise, <c>false</c>.</value>
	private static System.Boolean IsTabProcedureProfileCatalogVisible()
	{
		// Constant false, so the catalog tab is never visible from this controller.
		return false;
	}
 

	}
}
