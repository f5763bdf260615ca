/*
 * Restores a saved folder's search into the model. SetSelectedFolderAdvancedSearchParameters first
 * makes sure SearchCriteria holds a query object. It then reads the name/value arguments of
 * Model.SelectedFolder and copies each recognised value into SearchCriteria or onto the model.
 * GetSelectedFolder finds a folder in Model.ExtraFolders by name and folder code, or returns null.
 * Both methods work on the shared Model, and the first needs SelectedFolder set before it runs.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class PublicOperationsRidesManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<PublicOperationsRidesManagementModel>
	{
		protected virtual void SetSelectedFolderAdvancedSearchParameters()
		{
			// With ModelStorageEnabled the criteria are replaced even when present, so the
			// folder's arguments are applied to an empty query object.
			if (this.Model.SearchCriteria.Value == null || ModelStorageEnabled)
			{
				this.Model.SearchCriteria.Value = new AlneDex.Mvc.Community.Rides.Models.PublicOperationRidesSearchQueryParametersModel();
			}
			if (!this.Model.SelectedFolder.HasValue) return;
			// A folder with no arguments, or zero of them, leaves the criteria at the new default.
			if (!this.Model.SelectedFolder.Value.Arguments.HasValue || this.Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0) return;
			foreach (var folderArgumentModel in Model.SelectedFolder.Value.Arguments.Value)
			{
				// Every argument is tested against every known name, case-insensitively under the
				// current culture. Unknown names are ignored, and if a name repeats, the later
				// argument wins.
				if (folderArgumentModel.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
				{
					// Boolean.Parse accepts only "true" or "false" in any case and throws on other
					// text, unlike the date arguments below.
					this.Model.DisplayAdvancedParams.Value = Boolean.Parse(folderArgumentModel.Value.Value.Value);
				}
				if (folderArgumentModel.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
				{
					this.Model.SearchCriteria.Value.AllWords2Search.Value = folderArgumentModel.Value.Value.Value;
				}
				if (folderArgumentModel.Value.Name.Value.Equals("PublicOperationName", StringComparison.CurrentCultureIgnoreCase))
				{
					this.Model.SearchCriteria.Value.PublicOperationName.Value = folderArgumentModel.Value.Value.Value;
				}
				if (folderArgumentModel.Value.Name.Value.Equals("Name", StringComparison.CurrentCultureIgnoreCase))
				{
					this.Model.SearchCriteria.Value.Name.Value = folderArgumentModel.Value.Value.Value;
				}
				if (folderArgumentModel.Value.Name.Value.Equals("Description", StringComparison.CurrentCultureIgnoreCase))
				{
					this.Model.SearchCriteria.Value.Description.Value = folderArgumentModel.Value.Value.Value;
				}
				// One dt serves both date checks. TryParse uses the current culture, and text that
				// fails to parse leaves the date unchanged.
				DateTime dt;
				if (folderArgumentModel.Value.Name.Value.Equals("PublishDateFrom", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(folderArgumentModel.Value.Value.Value, out dt))
				{
					this.Model.SearchCriteria.Value.PublishDateFrom.Value =  dt;
				}
				if (folderArgumentModel.Value.Name.Value.Equals("PublishDateTo", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(folderArgumentModel.Value.Value.Value, out dt))
				{
					this.Model.SearchCriteria.Value.PublishDateTo.Value =  dt;
				}
				if (folderArgumentModel.Value.Name.Value.Equals("POCompanyCode", StringComparison.CurrentCultureIgnoreCase))
				{
					this.Model.SearchCriteria.Value.POCompanyCode.Value = folderArgumentModel.Value.Value.Value;
				}
				if (folderArgumentModel.Value.Name.Value.Equals("POCompanyCodeText", StringComparison.CurrentCultureIgnoreCase))
				{
					// The *Text arguments are set on the model itself, not in SearchCriteria.
					this.Model.POCompanyCodeText.Value = folderArgumentModel.Value.Value.Value;
				}
				if (folderArgumentModel.Value.Name.Value.Equals("RideCompanyCode", StringComparison.CurrentCultureIgnoreCase))
				{
					this.Model.SearchCriteria.Value.RideCompanyCode.Value = folderArgumentModel.Value.Value.Value;
				}
				if (folderArgumentModel.Value.Name.Value.Equals("RideCompanyCodeText", StringComparison.CurrentCultureIgnoreCase))
				{
					this.Model.RideCompanyCodeText.Value = folderArgumentModel.Value.Value.Value;
				}
				if (folderArgumentModel.Value.Name.Value.Equals("CategoryCode", StringComparison.CurrentCultureIgnoreCase))
				{
					this.Model.SearchCriteria.Value.CategoryCode.Value = folderArgumentModel.Value.Value.Value;
				}
				if (folderArgumentModel.Value.Name.Value.Equals("CategoryCodeText", StringComparison.CurrentCultureIgnoreCase))
				{
					this.Model.CategoryCodeText.Value = folderArgumentModel.Value.Value.Value;
				}
			}
		}

		private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel GetSelectedFolder(string folderName, string folderCode)
		{
			Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel selectedFolder = null;
			if (Model.ExtraFolders.HasValue && this.Model.ExtraFolders.Value.ChildNodesCount > 0)
			{
				// Name is compared with ==, which is case-sensitive unlike the argument names
				// above. SingleOrDefault throws if two folders share both name and code.
				var folderModel = this.Model.ExtraFolders.Value.SingleOrDefault(f => f.Value.Name.Value == folderName && f.Value.FolderCode == folderCode);
				if (folderModel != null)
				{
					selectedFolder = folderModel.Value;
				}
			}
			// Null when there are no extra folders or none matches.
			return selectedFolder;
		}
	}
}
