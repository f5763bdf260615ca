/*
 * Deletes a user folder and resets the math-function management grid around the current folder or
 * custom query. DeleteFolderInternal looks up an extra folder by name and code, removes and
 * deletes it, and posts a message. It then sets FolderFolderName and calls ResetManagement, which
 * rebuilds the perspective, sort order and paging, runs a search and re-renders the middle cell.
 * SetSelectedFolderAdvancedSearchParameters copies the selected folder's stored arguments into the
 * search criteria, and ResetCustomFolderManagement does a similar reset for custom queries. The
 * state they share is Model, mainly SelectedFolder, SearchCriteria and the paging fields, plus
 * FolderFolderName.
 */
#pragma warning disable 1591

using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Caching;
using System.Xml.Linq;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Expressions.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Translator.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Expressions.System;
using Fenlalio.CommonLibrary.Expressions.Web;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.Expressions.Web.Messages;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.App;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.ReferenceData.MvcClient.Common.ViewElements;
using AlneDex.Mvc.Marketplace.TenderingSupport.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ReferenceData;
using System.Runtime.CompilerServices;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.Querybuilder.MVC.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using System.Configuration;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Mvc.Common.Filters;
using AlneDex.EvaluationManagement.Mvc.Common.ViewElements;
using System.Web.UI;
using AlneDex.Mvc.Marketplace;
using AlneDex.EvaluationManagement.Mvc.Common.Controllers;

/* PLEASE DO NOT MODIFY - Source template used: /Mvc/Controllers/ServiceBasedMvcManagementControllerGenerated.cs.st *//* PLEASE DO NOT MODIFY - Source template used: /Mvc/Controllers/MvcControllerBase.cs.st */
/* PLEASE DO NOT MODIFY - Source template used: /Mvc/Controllers/MvcInstanceController.cs.st */
/* PLEASE DO NOT MODIFY - Source template used: /Mvc/Controllers/MvcController.cs.st */

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
	public abstract partial class MathFunctionManagementControllerGenerated: EvaluationManagementManagementControllerBase<MathFunctionManagementModel> {

		protected virtual ActionResult DeleteFolderInternal()
		{
			// Both request values must be non-empty; otherwise no folder is touched, no message is
			// posted and only an empty result is returned.
			if (!string.IsNullOrEmpty(DeleteFolderFolderCode) && !string.IsNullOrEmpty(DeleteFolderFolderName))
			{
				// Name and code are compared case-insensitively in the current culture, and
				// SingleOrDefault throws if more than one folder matches both.
				var folder = Model.ExtraFolders.Value.SingleOrDefault(f => f.Value.Name.Value.Equals(DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) && f.Value.FolderCode.Value.Equals(DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));
				if(folder != null && folder.HasValue)
				{
					// SelectedFolder is pointed at the match so Remove and Delete act on the same
					// node, then set to null before the reset below, which checks SelectedFolder
					// when it sets the grid title.
					Model.SelectedFolder.Value = folder.Value;
					Model.ExtraFolders.Remove(Model.SelectedFolder.Value);
					Model.SelectedFolder.Value.Delete();
					Model.SelectedFolder.Value = null;
					AddMessageToPanel(	MessageType.Info, String.Format(GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), DeleteFolderFolderName));
					// ResetManagement(true) reads FolderFolderName to pick the perspective, the
					// default sort order and the folder widget, so it must be assigned first.
					FolderFolderName = GetCurrentPerspective(string.Empty).ToString();
					ResetManagement(true);
					// Writes the refreshed folders box to the response writer, while the action
					// itself still returns an EmptyResult.
					using (var wrt = CreateHtmlTextWriter()) {
						_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(wrt);
					}
				}
				else
				{
					// Reached when no extra folder matches both the name and the code.
					AddMessageToPanel(	MessageType.Error, String.Format(GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), DeleteFolderFolderName));
				}
			}
			return new EmptyResult();
		}


		protected virtual void SetSelectedFolderAdvancedSearchParameters()
		{
			// With model storage enabled, any earlier criteria are discarded, so only the folder's
			// arguments below carry over.
			if(Model.SearchCriteria.Value == null || ModelStorageEnabled)
			{
				Model.SearchCriteria.Value = new MathFunctionSearchQueryParametersModel();
			}
			
			if (!Model.SelectedFolder.HasValue)
			{
				return;
			}
			
			if (!Model.SelectedFolder.Value.Arguments.HasValue || Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0)
			{
				return;
			}

			// Arguments are matched by name case-insensitively, unknown names are ignored, and a
			// repeated name overwrites the earlier value.
			foreach (var argument in Model.SelectedFolder.Value.Arguments.Value)
			{
				if (argument.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
				{
					// Boolean.Parse throws on anything other than "true" or "false" in any case,
					// for example "yes".
					Model.DisplayAdvancedParams.Value = Boolean.Parse(argument.Value.Value.Value);
				}
				if (argument.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
				{
					Model.SearchCriteria.Value.AllWords2Search.Value = argument.Value.Value.Value;
				}
				
				if (argument.Value.Name.Value.Equals("Label", StringComparison.CurrentCultureIgnoreCase))
				{
					Model.SearchCriteria.Value.Label.Value = argument.Value.Value.Value;
				}
				
				if (argument.Value.Name.Value.Equals("TemplateSharingType", StringComparison.CurrentCultureIgnoreCase))
				{
					// Enum.Parse accepts a member name or a numeric string and throws on any other
					// value.
					Model.SearchCriteria.Value.TemplateSharingType.Value = (TemplateSharingTypeDataContract)Enum.Parse(typeof(TemplateSharingTypeDataContract), argument.Value.Value.Value);
				}
				
			}
		}
		

		/// <summary>
		/// Returns null when there are no extra folders or none match; the name is compared
		/// case-sensitively here, unlike in DeleteFolderInternal.
		/// </summary>
		private FolderModel GetSelectedFolder(string folderName, string folderCode)
		{
			FolderModel selectedFolder = null;
			if (Model.ExtraFolders.HasValue && Model.ExtraFolders.Value.ChildNodesCount > 0)
			{
				FolderModelValueNode matchingFolder = Model.ExtraFolders.Value.SingleOrDefault(f => f.Value.Name.Value == folderName && f.Value.FolderCode == folderCode);
				if (matchingFolder != null)
				{
					selectedFolder = matchingFolder.Value;
				}
			}
			return selectedFolder;
		}

		private void ResetManagement(bool updatePerspective)
		{
			if (updatePerspective)
			{
				if(ModelStorageEnabled)
				{
					// With model storage on, a change of perspective hides the advanced search
					// parameters.
					Model.DisplayAdvancedParams.Value = false;	
				}	
				Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
			}
			
            Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(FolderFolderName);
            
            // Paging restarts at page 0 with rows 1 to DefaultGridPageSize, so a setting of "25"
            // gives StartIndex 1 and EndIndex 25; Int32.Parse throws if the setting is missing or
            // not numeric.
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            
            PerformSearch(false);
			// The flag is set after PerformSearch, so it reads false when this method returns even
			// though a search ran.
			Model.SearchExecuted.Value = false;
			
			if(updatePerspective)
			{
				RefreshFolderWidget(FolderFolderName);
			}
			
			// The middle cell is rebuilt before its title is set, and the title is replaced by the
			// upper-cased folder label only when the selected folder has an owner and the title
			// element exists.
			InitializeMainTableRowMiddleCell1Element();
			if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text	= new StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper());
			}
			using (var wrt	= CreateHtmlTextWriter()) {
				WriteCell(wrt, _tblMainTableTrRowMiddleTdCell1		);
			}
		}

		private void ResetCustomFolderManagement()
		{
			Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
			Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // Earlier custom results are cleared before PerformCustomSearch runs, and the grid
            // below is refreshed starting at page 0.
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            
            PerformCustomSearch();
            Model.SearchExecuted.Value = false;
            
            InitializeFieldsPartial();
            RefreshCustomSearchGrid(0);
            RefreshFolderWidget(FolderFolderName);
            
            CleanUpTitleFields();
            // The title is cleared by CleanUpTitleFields and then given fixed text, ignoring any
            // folder label.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text	= new StringValueWrapper("CUSTOM SEARCH");
            
            WriteFieldsPartial();
		}
	}
}

#pragma warning restore 1591
