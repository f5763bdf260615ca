/*
 * Builds, refreshes and renders the folder widgets of the company type management page and handles
 * folder selection and deletion. FolderInternal looks up the requested folder among the model's
 * extra folders, copies that folder's stored arguments into the search criteria and then resets
 * either the whole management view or the custom folder view. DeleteFolderInternal removes a
 * matching extra folder, deletes it, reports the outcome in the message panel and re-renders the
 * folder box. RefreshFolderWidget and DeleteFolderInternal write widget HTML straight to the
 * response, and the actions return an EmptyResult.
 */
#region Using Directives

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Navigation;
using Fenlalio.CommonLibrary.Common.Logging;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using System.Web.Mvc;
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Helpers;
using Fenlalio.CommonLibrary.Translator.MvcLib.Models.References;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Common.EntityAttributes;
using Fenlalio.Translator.Common.Enums;
using System.Web.UI.HtmlControls;
using System.Web;
using Fenlalio.ReferenceData.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Common.UtilityClasses;
using Fenlalio.CommonLibrary.Common.SecurityMgmt;
using Fenlalio.CommonLibrary.MvcBase.Common.Helpers.Generated;
using Fenlalio.CommonLibrary.MvcLib;

#endregion

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	public abstract partial class CompanyTypeManagementControllerGenerated : CommunityManagementControllerBase<global::AlneDex.Mvc.Community.Companies.Models.CompanyTypeManagementModel>
	{
		#region Private UI Initializers

		/// <summary>
		/// Creates the perspective folder widget in the top row and the folder box in the form's
		/// bottom row; RefreshFolderWidget repeats these same two calls before it renders.
		/// </summary>
		private void InitializeFolderWidgets()
		{
			
			this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
			this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
			
		}

		#endregion
		#region RefreshFolderWidget

		/// <summary>
		/// Rebuilds both folder widgets, adds the extra folders, marks folderName as selected and
		/// renders only the perspective folder widget to the response output, so the caller
		/// receives an HTML fragment.
		/// </summary>
		private void RefreshFolderWidget(string folderName)
		{
			//First initialize folder widgets
			this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
			this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();

			AddExtraFolders();

			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
			// "LastModified" is set as the widget's default selection, alongside the requested
			// folderName.
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModified";
			// Passes the current request URL's arguments to the widget as the selected folder's
			// arguments.
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(this.ControllerContext.HttpContext.Request.Url.ToString());

			using (HtmlTextWriter htmlWriter = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(htmlWriter);
			}
		}

		#endregion

		#region Folder methods

		protected virtual ActionResult FolderInternal()
		{
			// Null when no extra folder matches both FolderFolderName and FolderFolderCode.
			this.Model.SelectedFolder.Value = GetSelectedFolder(FolderFolderName, FolderFolderCode);

			SetSelectedFolderAdvancedSearchParameters();

			// The negated test is true when no folder is selected or the selected folder is a
			// perspective, so both cases reset the whole management view; every other folder type
			// goes to the else branch.
			if (!(this.Model.SelectedFolder.HasValue && this.Model.SelectedFolder.Value.FolderType.Value != Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.Perpective))
			{
				ResetManagement(true);
			}
			else
			{
				// Only custom folders get their own reset; a selected folder of any other
				// non-perspective type leaves the view unchanged.
				if (this.Model.SelectedFolder.HasValue && this.Model.SelectedFolder.Value.FolderType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.CustomFolder)
				{
					this.ResetCustomFolderManagement();
				}
			}

			return new EmptyResult();
		}

		protected virtual ActionResult DeleteFolderInternal()
		{
			// When either the folder code or the name is empty, nothing changes and no message is
			// shown.
			if (!string.IsNullOrEmpty(DeleteFolderFolderCode) && !string.IsNullOrEmpty(DeleteFolderFolderName))
			{
				//Get folder
				FolderModelValueNode deleteFolder =  this.Model.ExtraFolders.Value.SingleOrDefault(folder => folder.Value.Name.Value.Equals(DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase)
					&& folder.Value.FolderCode.Value.Equals(DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));
				// Name and code are matched ignoring case under the current culture;
				// SingleOrDefault throws if two extra folders match, and a missing or empty node
				// leads to the error message below.
				if (deleteFolder != null && deleteFolder.HasValue)
				{
					//First set the current folder
					this.Model.SelectedFolder.Value = deleteFolder.Value;

					//Remove the folder from extra folders
					this.Model.ExtraFolders.Remove(this.Model.SelectedFolder.Value);

					//Now delete the folder
					this.Model.SelectedFolder.Value.Delete();

					//Make the selected folder NULL
					this.Model.SelectedFolder.Value = null;

					this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Information, 
						String.Format(GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), DeleteFolderFolderName)
						);

					// Points FolderFolderName at the current perspective, read with an empty
					// default, since the deleted folder can no longer be selected.
					this.FolderFolderName = GetCurrentPerspective(string.Empty).ToString();

					this.ResetManagement(true);
					
					#region Rebuild folders

					// Only the folder box is re-rendered, so the client receives the updated
					// folder list without the deleted folder.
					using (HtmlTextWriter htmlWriter = this.CreateHtmlTextWriter())
					{
						this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(htmlWriter);
					}

					#endregion
				}
				else
				{
					this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, 
						String.Format(GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), DeleteFolderFolderName));
				}
			}
			return new EmptyResult();
		}

		/// <summary>
		/// Copies the selected folder's stored arguments into the search criteria, matching each
		/// argument name case-insensitively; unknown names are ignored and, for a repeated name,
		/// the last value wins.
		/// </summary>
		protected virtual void SetSelectedFolderAdvancedSearchParameters()
		{
			#region SearchCriteria

			// With model storage enabled the criteria are always replaced by a new instance, so
			// values from earlier requests don't carry over.
			if (this.Model.SearchCriteria.Value == null || this.ModelStorageEnabled)
			{
				this.Model.SearchCriteria.Value = new global::AlneDex.Mvc.Community.Companies.Models.CompanyTypeSearchQueryParametersModel();
			}

			if (this.Model.SelectedFolder.HasValue && this.Model.SelectedFolder.Value.Arguments.HasValue && this.Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount > 0)
			{
				foreach (var argument in this.Model.SelectedFolder.Value.Arguments.Value)
				{
				if (argument.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
				{
					// Boolean.Parse accepts only "true" or "false" in any letter case, with
					// surrounding white space, and throws FormatException otherwise.
					this.Model.DisplayAdvancedParams.Value = Boolean.Parse(argument.Value.Value.Value);
				}
				if (argument.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
				{
					this.Model.SearchCriteria.Value.AllWords2Search.Value = argument.Value.Value.Value;
				}
				if (argument.Value.Name.Value.Equals("Reference", StringComparison.CurrentCultureIgnoreCase))
				{
					// For example, an argument named "reference" with value "ABC" sets
					// SearchCriteria.Reference to "ABC".
					this.Model.SearchCriteria.Value.Reference.Value = argument.Value.Value.Value;
				}
				if (argument.Value.Name.Value.Equals("Name", StringComparison.CurrentCultureIgnoreCase))
				{
					this.Model.SearchCriteria.Value.Name.Value = argument.Value.Value.Value;
				}
				if (argument.Value.Name.Value.Equals("Description", StringComparison.CurrentCultureIgnoreCase))
				{
					this.Model.SearchCriteria.Value.Description.Value = argument.Value.Value.Value;
				}
				if (argument.Value.Name.Value.Equals("CompanyTypeProfile", StringComparison.CurrentCultureIgnoreCase))
				{
					this.Model.SearchCriteria.Value.CompanyTypeProfile.Value = argument.Value.Value.Value;
				}
				if (argument.Value.Name.Value.Equals("State", StringComparison.CurrentCultureIgnoreCase))
				{
					// Enum.Parse takes a member name, matched case-sensitively, or a numeric
					// string, and throws ArgumentException for an unknown name.
					this.Model.SearchCriteria.Value.State.Value = (Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract)Enum.Parse(typeof(Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract), argument.Value.Value.Value);
				}
				}
			}
			#endregion
		}

		/// <summary>
		/// Returns the extra folder whose name equals folderName exactly and whose code equals
		/// folderCode, or null when there are no extra folders or none matches.
		/// </summary>
		private FolderModel GetSelectedFolder(string folderName, string folderCode)
		{
			FolderModel result = null;

			if (this.Model.ExtraFolders.HasValue && this.Model.ExtraFolders.Value.ChildNodesCount > 0)
			{
				// Unlike the lookup in DeleteFolderInternal, the name comparison here is
				// case-sensitive; SingleOrDefault throws InvalidOperationException when more than
				// one folder matches.
				FolderModelValueNode topFolderNode = this.Model.ExtraFolders.Value.SingleOrDefault(folder => folder.Value.Name.Value == folderName && folder.Value.FolderCode == folderCode);
				if (topFolderNode != null)
				{
					result = topFolderNode.Value;
				}
			}
			return result;
		}

		#endregion

	}
}
