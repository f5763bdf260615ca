using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Common.Interfaces;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Decorators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Forms;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Companies.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.IO.Compression;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.Routing;
using System.Web.Mvc;
using System.Xml.Serialization;
using System.Xml.Schema;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Mvc.Models;
using AlneDex.ReferenceData.Mvc.Client;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	/// <summary>
	/// User partners list search.
	/// </summary>
	public abstract partial class ConnectUsersManagementControllerGenerated : CommunityManagementControllerBase<ConnectUsersManagementModel>
	{
		/// <summary>
		/// Refreshes the blade client view on action executed.
		/// </summary>
		/// <param name="folderName">Folder name.</param>
		private void RefreshFolderWidget(string folderName)
		{
			//Update blind side information
			InitializeMainTableRowTopCell1PerpectiveFoldersElement();
			//Initialize container view
			InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
			//Add any extra folders into folder group views, if such action was executed
			AddExtraFolders();
			//Refresh widget
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "All";
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(ControllerContext.HttpContext.Request.Url.ToString());
			using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
			}
		}

		/// <summary>
		/// Folder action.
		/// </summary>
		/// <returns>Empty result.</returns>
		protected virtual ActionResult FolderInternal()
		{
			//Set selected folder to search by
			Model.SelectedFolder.Value = GetSelectedFolder(FolderFolderName, FolderFolderCode);
			//Set selected folder advanced search parameters
			SetSelectedFolderAdvancedSearchParameters();
			//Do nomal folder management
			if ((Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Normal) || (!Model.SelectedFolder.HasValue))
				ResetManagement(true);
			//Custom folder management
			else if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.CustomSearch)
				ResetCustomFolderManagement();	
			//Return empty
			return new EmptyResult();
		}
	
		/// <summary>
		/// Deletes folder.
		/// </summary>
		/// <returns>Empty result.</returns>
		protected virtual ActionResult DeleteFolderInternal()
		{
			// Both the code and the name are required. If either is empty, nothing is deleted and
			// no message is shown.
			if (!string.IsNullOrEmpty(DeleteFolderFolderCode) && !string.IsNullOrEmpty(DeleteFolderFolderName))
			{
				// The name and code are matched case-insensitively under the current culture.
				// SingleOrDefault returns null when nothing matches and throws if more than one
				// folder matches.
				FolderModelValueNode extraFolder = Model.ExtraFolders.Value.SingleOrDefault(folder => folder.Value.Name.Value.Equals(DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) && folder.Value.FolderCode.Value.Equals(DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));
				// When no match is found, the error message is shown and nothing is rendered.
				if ((extraFolder != null) && extraFolder.HasValue)
				{
					// The folder is made the selection first, so the removal from the list and
					// Delete act on the same instance.
					Model.SelectedFolder.Value = extraFolder.Value;
					Model.ExtraFolders.Remove(Model.SelectedFolder.Value);
					Model.SelectedFolder.Value.Delete();
					// The selection is cleared before ResetManagement, which only retitles the
					// grid when a selected folder has a value.
					Model.SelectedFolder.Value = null;
					AddMessageToPanel(MessageType.Success, string.Format(GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), DeleteFolderFolderName));
					// The deleted folder's name is replaced, because ResetManagement reads
					// FolderFolderName to resolve the perspective and the default sort order.
					FolderFolderName = GetCurrentPerspective(string.Empty).ToString();
					ResetManagement(true);
					// This writes the folder box to the response after ResetManagement has already
					// written the grid cell and the folder widget.
					using (HtmlTextWriter writer = CreateHtmlTextWriter())
					{
						_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
					}

				}
				else
					AddMessageToPanel(MessageType.Error, string.Format(GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), DeleteFolderFolderName));
			}
			//Empty result
			return new EmptyResult();
		}

		/// <summary>
		/// Sets properties of selected folder.
		/// </summary>
		protected virtual void SetSelectedFolderAdvancedSearchParameters()
		{
			//Initialize the parameters model
			if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
				Model.SearchCriteria.Value = new GetCompanyNameByResourcesQueryParametersModel();
			//Set properties
			if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Arguments.HasValue
				&& Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount != 0)
				foreach (FolderArgumentModelValueNode argument in Model.SelectedFolder.Value.Arguments.Value)
				{
					// Argument names match case-insensitively, and unknown names are ignored.
					// bool.Parse throws FormatException unless the stored value is true or false,
					// in any casing.
					if (argument.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
						Model.DisplayAdvancedParams.Value = bool.Parse(argument.Value.Value.Value);
					// When the same name appears more than once, the last argument wins.
					if (argument.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
						Model.SearchCriteria.Value.AllWords2Search.Value = argument.Value.Value.Value;
					if (argument.Value.Name.Value.Equals("Name", StringComparison.CurrentCultureIgnoreCase))
						Model.SearchCriteria.Value.Name.Value = argument.Value.Value.Value;
				}

		}

		/// <summary>
		/// Gets selected folder.
		/// </summary>
		/// <param name="folderName">Folder name.</param>
		/// <param name="folderCode">Folder code.</param>
		/// <returns>Selected folder.</returns>
		private FolderModel GetSelectedFolder(string folderName, string folderCode)
		{
			//New selected folder
			FolderModel selectedFolder = null;
			//Start the auto-generated perspective folder content management
			if (Model.ExtraFolders.HasValue && Model.ExtraFolders.Value.ChildNodesCount > 0)
			{
				// Unlike the delete lookup, the name comparison here is ordinal and
				// case-sensitive. SingleOrDefault throws if several folders match.
				FolderModelValueNode extraFolder = Model.ExtraFolders.Value.SingleOrDefault(f => f.Value.Name.Value == folderName && f.Value.FolderCode == folderCode);
				if (extraFolder != null)
				{
					selectedFolder = extraFolder.Value;
				}
			}
			// Null is returned when there are no extra folders or none match. FolderInternal
			// handles a null selection like a normal folder.
			return selectedFolder;
		}

		/// <summary>
		/// Resets the folder management.
		/// </summary>
		/// <param name="updatePerspective">if set to <c>true</c> update perspective.</param>
		private void ResetManagement(bool updatePerspective)
		{
			//Update the folder selection
			if (updatePerspective)
			{
				//Initialize model storage
				if(ModelStorageEnabled)
					Model.DisplayAdvancedParams.Value = false;
				//Set current folder perspective
				Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
			}
			//Set default sort and search criteria
			Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(FolderFolderName);
			// Paging restarts at the first page, showing rows 1 through 10.
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = 10;
			//Search the grid results
			PerformSearch(false);
			//Set search as not issues
			Model.SearchExecuted.Value = false;
			//Refresh folder widget
			if (updatePerspective)
				RefreshFolderWidget(FolderFolderName);
			//Render search transformed view
			InitializeMainTableRowMiddleCell1Element();
			// The title is changed only for a selected folder that has an owner. Otherwise the
			// span keeps its previous text.
			if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
			{
				// ToUpper uses the current culture.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper());
			}
				// The middle cell is rendered whether or not the title was changed.
				using (HtmlTextWriter writer = CreateHtmlTextWriter())
				{
					WriteCell(writer, _tblMainTableTrRowMiddleTdCell1);
				}
		}

		/// <summary>
		/// Resets the custom folder management.
		/// </summary>
		private void ResetCustomFolderManagement ()
		{
			//Set current folder perspective
			Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
			//Set search criteria pagination parameters
			Model.PageNumber.Value = 0;
			// These values match the paging reset in ResetManagement. Keep the two in step.
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = 10;
			//Set query results to empty
			Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
			//Search the query
			PerformCustomSearch();
			//Set search as not issues
			Model.SearchExecuted.Value = false;
			//Initialize fields elements
			InitializeFieldsPartial();
			//Show panel with results.
			RefreshCustomSearchGrid(0);
			//Refresh widget
			RefreshFolderWidget(FolderFolderName);
			//Clean UP title area
			CleanUpTitleFields();
			// Custom searches always show this fixed title instead of the folder label.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");
			//Render fields
			WriteFieldsPartial();
		}
	}
}
