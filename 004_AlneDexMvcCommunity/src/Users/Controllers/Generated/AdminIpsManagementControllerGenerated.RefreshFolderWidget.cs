/*
 * Handles folder actions for the admin IP management screen: switching to a folder, deleting one
 * of the extra folders, and re-rendering the affected parts of the page as HTML written straight
 * to the response. FolderInternal looks up the requested folder among Model.ExtraFolders, copies
 * its stored arguments into the search criteria, then picks the grid-query or the custom-query
 * reset path by folder type. Both reset paths reset paging, run the search, clear SearchExecuted
 * and render the folder widget and the grid cell. The actions return EmptyResult because their
 * output is already written. State passes through Model and the request-bound folder name and code
 * properties.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Security.Principal;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.Security;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	
	using Fenlalio.CommonLibrary.MvcLib.Common;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Constants;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.EventHandling;
	using Fenlalio.CommonLibrary.MvcLib.Views;
	using Fenlalio.CommonLibrary.MvcLib.Components;
	using Fenlalio.CommonLibrary.MvcLib.Interfaces;
	
	using Fenlalio.CommonLibrary.Messages;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;
	using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using AlneDex.Mvc.Community.Users.Models;
	using AlneDex.Mvc.Community.Users.Models.Generated;
	using AlneDex.Mvc.Community.Users.Controllers;
	using AlneDex.Services.Community.Contracts.Users;
	using AlneDex.Services.Community.Contracts.Users.Generated;
	
	public abstract partial class AdminIpsManagementControllerGenerated 
						: CommunityManagementControllerBase<AdminIpsManagementModel>
	{
		
		/// <summary>
		/// Extra folders are added after the widget elements are rebuilt and before the selection
		/// is set, so a folder name can match an extra folder. The widget also gets "All" as its
		/// default selection and the query arguments of the current URL, then renders itself into
		/// the response output.
		/// </summary>
		private void RefreshFolderWidget(string folderName)
		{
			InitializeMainTableRowTopCell1PerpectiveFoldersElement();
			InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
			AddExtraFolders();
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName; 
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "All"; 
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(ControllerContext.HttpContext.Request.Url.ToString()); 
			using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
			}
		}
		
		
		/// <summary>
		/// GetSelectedFolder must run first because the argument copying reads
		/// Model.SelectedFolder. No match leaves it null, which takes the grid-query path. A folder
		/// that is neither GridQuery nor Custom gets its arguments copied, but nothing is reset or
		/// rendered.
		/// </summary>
		protected virtual ActionResult FolderInternal()
		{
			Model.SelectedFolder.Value = this.GetSelectedFolder(FolderFolderName, FolderFolderCode);
			SetSelectedFolderAdvancedSearchParameters();
			
			if (!Model.SelectedFolder.HasValue || Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.GridQuery)
			{
				ResetManagement(true);
			}
			else
			if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Custom)
			{
				ResetCustomFolderManagement();
			}
			return new System.Web.Mvc.EmptyResult();
		}
		
		/// <summary>
		/// Does nothing unless both the folder code and the name are non-empty. Folders are matched
		/// case-insensitively under the current culture, unlike the exact comparison in
		/// GetSelectedFolder. SingleOrDefault throws if two extra folders match.
		/// </summary>
		protected virtual ActionResult DeleteFolderInternal()
		{
			if (!string.IsNullOrEmpty(DeleteFolderFolderCode) && !string.IsNullOrEmpty(DeleteFolderFolderName))
			{
				// find folder and set it into selected folder
				FolderModelValueNode folderNode = Model.ExtraFolders.Value.SingleOrDefault(folder => folder.Value.Name.Value.Equals(DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) && folder.Value.FolderCode.Value.Equals(DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));
				if (folderNode != null && folderNode.HasValue)
				{
					Model.SelectedFolder.Value = folderNode.Value;
					
					// The folder leaves the list before Delete is called, and the selection is
					// cleared afterwards, so the reset below treats the page as having no folder
					// and keeps the grid title as it is.
					Model.ExtraFolders.Remove(Model.SelectedFolder.Value);
					// delete folder
					Model.SelectedFolder.Value.Delete();	
					
					Model.SelectedFolder.Value = null; 
					
					AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Info, string.Format(this.GetGlobalSentenceValue("Global.Messages.DeletedFolder", @"Folder {0} deleted."), DeleteFolderFolderName));
	
					// The current perspective for an empty name becomes the folder name, so
					// ResetManagement computes the perspective and the default ordering for it and
					// the widget selects it.
					FolderFolderName = GetCurrentPerspective(string.Empty).ToString(); 
					ResetManagement(true);
					// ResetManagement has already written the folder widget and the grid cell; the
					// folder box is rendered after them.
					using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
					{
						_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
					}
				}
				else 
				{
					AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, string.Format(this.GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", @"Folder {0} not deleted!"), DeleteFolderFolderName));
				}
			}
			return new System.Web.Mvc.EmptyResult();
		}

		/// <summary>
		/// With model storage enabled, the criteria are always replaced, so only the folder's own
		/// arguments survive into the search.
		/// </summary>
		protected virtual void SetSelectedFolderAdvancedSearchParameters()
		{
			
			if (Model.SearchCriteria.Value == null || this.ModelStorageEnabled)				
			{
				Model.SearchCriteria.Value = new AdminIpsSearchQueryParametersModel();
			}
	
			#region New Code
			
			// Arguments are matched by name case-insensitively, and unknown names are ignored.
			// bool.Parse accepts only "true" or "false" in any casing, so a value such as "1"
			// throws FormatException.
			if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Arguments.HasValue && Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount > 0)
			{
				foreach (FolderArgumentModelValueNode folderArgument in Model.SelectedFolder.Value.Arguments.Value)
				{
					if (folderArgument.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
					{
						Model.DisplayAdvancedParams.Value = bool.Parse(folderArgument.Value.Value.Value);
					}
					if (folderArgument.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
					{
						Model.SearchCriteria.Value.AllWords2Search.Value = folderArgument.Value.Value.Value;
					}
					if (folderArgument.Value.Name.Value.Equals("IP", StringComparison.CurrentCultureIgnoreCase))
					{
						Model.SearchCriteria.Value.IP.Value = folderArgument.Value.Value.Value;
					}
				}
			}
			
			
			#endregion	
			
		}
		
		/// <summary>
		/// Uses exact, case-sensitive equality on both name and code. It returns null when there
		/// are no extra folders or none match, and throws if more than one matches.
		/// </summary>
		private FolderModel GetSelectedFolder(string folderName, string folderCode)
		{
			FolderModel result = null;
	
			#region New code
			
			if (Model.ExtraFolders.HasValue && Model.ExtraFolders.Value.ChildNodesCount > 0)
			{
				FolderModelValueNode extraFolder = Model.ExtraFolders.Value.SingleOrDefault(folder => folder.Value.Name.Value == folderName && (string)folder.Value.FolderCode == folderCode);
				if (extraFolder != null)
				{
					result = extraFolder.Value;
				}
			}
			
			
			#endregion	
			
			return result;
		}
		
		/// <summary>
		/// Paging restarts at page 0 with indices 1 to 8 before the search runs. SearchExecuted is
		/// set to false after PerformSearch, whatever that call left in it. The title is replaced
		/// with the uppercased folder label only when the folder has an owner and the title span
		/// exists.
		/// </summary>
		private void ResetManagement(bool updatePerspective)
		{
			if (updatePerspective)
			{
				if (this.ModelStorageEnabled)
				{
					Model.DisplayAdvancedParams.Value = false;
				}
				Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
			}
			 
			Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(FolderFolderName);
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = 8;
			 
			PerformSearch(false);
			Model.SearchExecuted.Value = false;
			
			if (updatePerspective)
			{
			   RefreshFolderWidget(FolderFolderName);
			}
			
			InitializeMainTableRowMiddleCell1Element();
			if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper()); 
			}
			using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
			{
				WriteCell(writer, _tblMainTableTrRowMiddleTdCell1);
			}
		}
		
		/// <summary>
		/// The result container is replaced with an empty node before PerformCustomSearch fills it.
		/// The folder widget is always refreshed here, and the grid title is set to a fixed "CUSTOM
		/// SEARCH" after CleanUpTitleFields.
		/// </summary>
		private void ResetCustomFolderManagement()
		{
			Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = 8;
			Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
			PerformCustomSearch();
			Model.SearchExecuted.Value = false;
			InitializeFieldsPartial();
			RefreshCustomSearchGrid(0);
			RefreshFolderWidget(FolderFolderName);
			CleanUpTitleFields();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");
			WriteFieldsPartial();
		}
			
			
	}
}
