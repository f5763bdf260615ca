/*
 * Copies the saved arguments of the currently selected folder into the model's search criteria, so
 * that opening a folder reproduces a stored advanced search. The method first makes sure a
 * criteria object exists, then walks the folder's name/value argument pairs and writes each
 * recognised name into the matching criteria field or model property.
 */
using System;
using System.Web;

using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class ContractNoticeManagementControllerGenerated : CommunityManagementControllerBase<ContractNoticeManagementModel> {
		///<summary>Applies the arguments of the selected folder to the search parameters</summary>
		protected virtual void SetSelectedFolderAdvancedSearchParameters() {

			// instantiate search criteria if null, or always when model storage is enabled
            if(this.Model.SearchCriteria.Value == null || this.ModelStorageEnabled) {
                // Any values already in the criteria are dropped here, so folder arguments are
                // applied to a fresh object. Because this comes before the early returns, the
                // criteria is non-null after the call even when no folder is selected.
                this.Model.SearchCriteria.Value = new ContractNoticePublicSearchQueryParametersModel();
            }

			// With no selected folder, or a folder without arguments, the method ends leaving the
			// criteria as created or found above.
			if(!this.Model.SelectedFolder.HasValue) {
				return;
			}

			if(!this.Model.SelectedFolder.Value.Arguments.HasValue || this.Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0) {
				return;
			}

			// Shared by all date branches; it is only read right after a successful TryParse, so a
			// stale value from an earlier argument is never written.
			DateTime dt;

			// Each name is tested against every branch with no else, so an unknown name is ignored
			// and a repeated name is applied each time, leaving its last value in place.
			foreach(FolderArgumentModelValueNode arg in this.Model.SelectedFolder.Value.Arguments.Value) {

				// DisplayAdvancedParams
				if(arg.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase)) {
					// Lands on the model rather than the criteria; bool.Parse accepts only true or
					// false, ignoring case, and throws on any other text, which stops the
					// remaining arguments.
					this.Model.DisplayAdvancedParams.Value = bool.Parse(arg.Value.Value.Value);
				}

				// AllWords2Search
				if(arg.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase)) {
					this.Model.SearchCriteria.Value.AllWords2Search.Value = arg.Value.Value.Value;
				}

				// Reference
				if(arg.Value.Name.Value.Equals("Reference", StringComparison.CurrentCultureIgnoreCase)) {
					this.Model.SearchCriteria.Value.Reference.Value = arg.Value.Value.Value;
				}

				// Description
				if(arg.Value.Name.Value.Equals("Description", StringComparison.CurrentCultureIgnoreCase)) {
					this.Model.SearchCriteria.Value.Description.Value = arg.Value.Value.Value;
				}

				// CategorizationSystemCode
				if(arg.Value.Name.Value.Equals("CategorizationSystemCode", StringComparison.CurrentCultureIgnoreCase)) {
					this.Model.SearchCriteria.Value.CategorizationSystemCode.Value = arg.Value.Value.Value;
				}

				// Region
				if(arg.Value.Name.Value.Equals("Region", StringComparison.CurrentCultureIgnoreCase)) {
					this.Model.SearchCriteria.Value.Region.Value = arg.Value.Value.Value;
				}

				// Regulation
				if(arg.Value.Name.Value.Equals("Regulation", StringComparison.CurrentCultureIgnoreCase)) {
					this.Model.SearchCriteria.Value.Regulation.Value = arg.Value.Value.Value;
				}

				// RequestStatus
				if(arg.Value.Name.Value.Equals("RequestStatus", StringComparison.CurrentCultureIgnoreCase)) {
					// Enum.Parse is case-sensitive here and also accepts a numeric string; an
					// unknown member name throws instead of being skipped.
					this.Model.SearchCriteria.Value.RequestStatus.Value = (ContractNoticeStateDataContract)Enum.Parse(typeof(ContractNoticeStateDataContract), arg.Value.Value.Value);
				}

				// PublishDateFrom
				if(arg.Value.Name.Value.Equals("PublishDateFrom", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(arg.Value.Value.Value, out dt)) {
					// Unlike the enum and bool branches, dates that fail to parse under the
					// current culture are skipped silently, e.g. a value of "soon" leaves
					// PublishDateFrom at its default.
					this.Model.SearchCriteria.Value.PublishDateFrom.Value = dt;
				}

				// PublishDateTo
				if(arg.Value.Name.Value.Equals("PublishDateTo", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(arg.Value.Value.Value, out dt)) {
					this.Model.SearchCriteria.Value.PublishDateTo.Value = dt;
				}

				// TendersDeadlineFrom
				if(arg.Value.Name.Value.Equals("TendersDeadlineFrom", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(arg.Value.Value.Value, out dt)) {
					this.Model.SearchCriteria.Value.TendersDeadlineFrom.Value = dt;
				}

				// TendersDeadlineTo
				if(arg.Value.Name.Value.Equals("TendersDeadlineTo", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(arg.Value.Value.Value, out dt)) {
					this.Model.SearchCriteria.Value.TendersDeadlineTo.Value = dt;
				}

				// OpenDateFrom
				if(arg.Value.Name.Value.Equals("OpenDateFrom", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(arg.Value.Value.Value, out dt)) {
					this.Model.SearchCriteria.Value.OpenDateFrom.Value = dt;
				}

				// OpenDateTo
				if(arg.Value.Name.Value.Equals("OpenDateTo", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(arg.Value.Value.Value, out dt)) {
					this.Model.SearchCriteria.Value.OpenDateTo.Value = dt;
				}

				// MainCategory
				if(arg.Value.Name.Value.Equals("MainCategory", StringComparison.CurrentCultureIgnoreCase)) {
					this.Model.SearchCriteria.Value.MainCategory.Value = arg.Value.Value.Value;
				}

				// MainCategoryText
				if(arg.Value.Name.Value.Equals("MainCategoryText", StringComparison.CurrentCultureIgnoreCase)) {
					// Stored on the model, not in the criteria, alongside MainCategory.
					this.Model.MainCategoryText.Value = arg.Value.Value.Value;
				}
			}
		}
	}
}
