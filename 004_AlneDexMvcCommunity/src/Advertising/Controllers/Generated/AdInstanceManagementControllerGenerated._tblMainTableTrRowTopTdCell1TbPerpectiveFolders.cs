/*
 * Handles folder navigation for the ad instance management screen. It maps folder names to a
 * perspective and a default sort order, and redraws the folder widgets straight into the response.
 * It also copies a selected folder's stored arguments into the search criteria and deletes
 * matching extra folders. FolderInternal picks the folder, loads its arguments and then resets the
 * screen by folder type. DeleteFolderInternal removes the folder from Model.ExtraFolders, falls
 * back to the LastModified perspective, resets the screen and renders the folder box widget.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Dynamic;
using System.Web.Configuration;
using System.Web.UI;
using System.Web.Mvc;

using StarterSTSLib;

using Fenlalio.CommonLibrary.Common.Caching;
using Fenlalio.CommonLibrary.Common.Documents;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Filters;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Models.Filters;
using Fenlalio.CommonLibrary.MvcLib.Permissions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Plugins;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;


using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using AlneDex.CommonBusiness.Services.Contracts.Helpers;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Services.Community.Contracts.Advertising;
using AlneDex.Services.Community.Contracts.Common;


namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	public abstract partial class AdInstanceManagementControllerGenerated : CommunityManagementControllerBase<AdInstanceManagementModel>
	{

	    #region Widgets
	
	    /// <summary>
	    /// Toolbar of perspective folders; RefreshFolderWidget sets its selection and URL arguments
	    /// before rendering it.
	    /// </summary>
	    protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
	
	    /// <summary>
	    /// Folder link box; DeleteFolderInternal renders it after a successful delete.
	    /// </summary>
	    protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
	
	    #endregion Widgets
	  
        #region SYSTEM
        



        /// <summary>
        /// Names are matched case-sensitively, and any unmatched value, including null or an empty
        /// string, gives LastModified; DeleteFolderInternal relies on the empty-string case.
        /// </summary>
        private AdInstanceManagementPerspectiveEnum GetCurrentPerspective(string folderName)
        {
            switch (folderName)
            {
				case "LastModified": return AdInstanceManagementPerspectiveEnum.LastModified;
				case "All": return AdInstanceManagementPerspectiveEnum.All;
				case "Active": return AdInstanceManagementPerspectiveEnum.Active;
				case "Inactive": return AdInstanceManagementPerspectiveEnum.Inactive;
				default: return AdInstanceManagementPerspectiveEnum.LastModified;
            }
        }
		/// <summary>
		/// Only "All" sorts by ascending date; every other name, known or not, sorts by descending
		/// date, so "Active" and "xyz" both give DateDesc.
		/// </summary>
		private AdInstanceByCampaignIndexedSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
		{
			switch (folderName)
			{
				case "LastModified": return AdInstanceByCampaignIndexedSearchOrderParamDataContract.DateDesc;
				case "All": return AdInstanceByCampaignIndexedSearchOrderParamDataContract.Date;
				case "Active": return AdInstanceByCampaignIndexedSearchOrderParamDataContract.DateDesc;
				case "Inactive": return AdInstanceByCampaignIndexedSearchOrderParamDataContract.DateDesc;
				default: return AdInstanceByCampaignIndexedSearchOrderParamDataContract.DateDesc;
			}
		}
		/// <summary>
		/// Builds both folder widgets without setting a selection or rendering anything.
		/// </summary>
		private void InitializeFolderWidgets()
		{
			InitializeMainTableRowTopCell1PerpectiveFoldersElement();
			InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
		}
		/// <summary>
		/// AddExtraFolders runs after both widgets are rebuilt, and only then is the selection set.
		/// An unknown selection falls back to "LastModified", and the current URL's arguments are
		/// kept. Only the toolbar is written, directly to the response output.
		/// </summary>
		private void RefreshFolderWidget(string folderName)
		{
			InitializeMainTableRowTopCell1PerpectiveFoldersElement();
			InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
			AddExtraFolders();
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModified";
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(ControllerContext.HttpContext.Request.Url.ToString());
			using (HtmlTextWriter widgetHtml = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(widgetHtml);
			}
		}
		/// <summary>
		/// The search criteria are filled from the folder's arguments before either reset runs. A
		/// folder type that is neither System nor Custom triggers no reset at all.
		/// </summary>
		protected virtual ActionResult FolderInternal()
        {
            Model.SelectedFolder.Value = GetSelectedFolder(FolderFolderName, FolderFolderCode);
            SetSelectedFolderAdvancedSearchParameters();

			// Short-circuit evaluation means FolderType is read only when a folder is selected.
			if(!Model.SelectedFolder.HasValue || Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.System)
            {
				ResetManagement(true);
			}
			else if(Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Custom)
			{
				ResetCustomFolderManagement();
			}
			return new EmptyResult();
		}
		protected virtual void SetSelectedFolderAdvancedSearchParameters()
		{
			// With model storage enabled, the criteria are replaced on every call, so earlier
			// values never carry over into a folder's search.
			if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
			{
				Model.SearchCriteria.Value = new AdInstanceByCampaignIndexedSearchQueryParametersModel();
			}

			if(!Model.SelectedFolder.HasValue)
			{
				return;
			}

			// A folder with no arguments, or with an argument node that has zero children, leaves
			// the fresh criteria untouched.
			if(!Model.SelectedFolder.Value.Arguments.HasValue || (Model.SelectedFolder.Value.Arguments.HasValue && Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0))
			{
				return;
            }
            // Argument names are compared ignoring case under the current culture, and
            // unrecognised names are skipped. If a name appears twice, the later value wins. For
            // example, "displayadvancedparams" with "True" sets DisplayAdvancedParams to true.
            foreach (var argument in Model.SelectedFolder.Value.Arguments.Value)
            {
				if (argument.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
                {
					// bool.Parse accepts only "true" or "false" in any letter case and throws
					// FormatException for anything else, which aborts the whole loop.
					Model.DisplayAdvancedParams.Value = bool.Parse(argument.Value.Value.Value);
				}
				if (argument.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
				{
					Model.SearchCriteria.Value.AllWords2Search.Value = argument.Value.Value.Value;
				}
				if (argument.Value.Name.Value.Equals("Name", StringComparison.CurrentCultureIgnoreCase))
				{
					Model.SearchCriteria.Value.Name.Value = argument.Value.Value.Value;
				}
				if (argument.Value.Name.Value.Equals("Content", StringComparison.CurrentCultureIgnoreCase))
				{
					Model.SearchCriteria.Value.Content.Value = argument.Value.Value.Value;
				}
				if (argument.Value.Name.Value.Equals("TargetURL", StringComparison.CurrentCultureIgnoreCase))
				{
					Model.SearchCriteria.Value.TargetURL.Value = argument.Value.Value.Value;
				}
				if (argument.Value.Name.Value.Equals("OwnerCompany", StringComparison.CurrentCultureIgnoreCase))
				{
					Model.SearchCriteria.Value.OwnerCompany.Value = argument.Value.Value.Value;
				}
				if (argument.Value.Name.Value.Equals("State", StringComparison.CurrentCultureIgnoreCase))
                {
					// Enum.Parse here is case-sensitive and throws ArgumentException for an
					// unknown name; a numeric string is accepted as the underlying value.
					Model.SearchCriteria.Value.State.Value = ((BaseStateDataContract)Enum.Parse(typeof(BaseStateDataContract), argument.Value.Value.Value));
				}
			}
		}

		protected virtual ActionResult DeleteFolderInternal()
		{
			// When either the code or the name is empty, nothing is deleted and no message is
			// shown.
			if(!string.IsNullOrEmpty(DeleteFolderFolderCode) && !string.IsNullOrEmpty(DeleteFolderFolderName))
			{
				// SingleOrDefault throws if more than one extra folder matches both the name and
				// the code, ignoring case.
				var extraFolder = Model.ExtraFolders.Value.SingleOrDefault(folder => folder.Value.Name.Value.Equals(DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) &&
					folder.Value.FolderCode.Value.Equals(DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));
				if(extraFolder != null && extraFolder.HasValue)
                {
					// The folder is removed from the list before Delete is called, and the
					// selection is cleared afterwards so the reset does not see a deleted folder.
					Model.SelectedFolder.Value = extraFolder.Value;
					Model.ExtraFolders.Remove(Model.SelectedFolder.Value);
					Model.SelectedFolder.Value.Delete();
					Model.SelectedFolder.Value = null;
					AddMessageToPanel(MessageType.Success, string.Format(this.GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."),DeleteFolderFolderName));
					// Passing an empty string yields LastModified, so the current folder name
					// becomes "LastModified".
					FolderFolderName = GetCurrentPerspective(string.Empty).ToString();
					ResetManagement(true);
					using (HtmlTextWriter widgetHtml = CreateHtmlTextWriter())
					{
						_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(widgetHtml);
					}
				}
				else
                {
					// Reached when no extra folder matches; the list is left unchanged.
					AddMessageToPanel(MessageType.Error, string.Format(this.GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), DeleteFolderFolderName));
                }
            }
			return new EmptyResult();
        }

        #endregion SYSTEM

	}
}
