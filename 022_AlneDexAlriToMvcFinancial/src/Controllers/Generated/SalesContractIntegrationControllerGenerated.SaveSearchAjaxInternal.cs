/*
 * Saves the current search as a new user-custom folder through an AJAX call, and maps folder names
 * to perspectives, default sort orders and action names. SaveSearchAjaxInternal fills the folder
 * from the popup model, the user context and the current URL's arguments, then persists it. It
 * then rebuilds both folder widgets, appends every entry of Model.ExtraFolders to them and writes
 * their HTML straight into the response. AddExtraFolders appends to the widgets, so the widget
 * initializers must run before it, as they do in both callers.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.MenuModels;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.LayoutElements;

namespace AlneDex.AlriTo.Mvc.Financial.Controllers.Generated
{
	using System;
    using System.Web.Mvc;
	using System.Web.UI;
    using AlneDex.AlriTo.Mvc.Financial.Models;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.Services.Contracts.LocalizationService;
	using Fenlalio.CommonLibrary.Services.Contracts.LocalizationService.Common;
	using Fenlalio.CommonLibrary.Services.Contracts.UserManagementService;
	using Fenlalio.CommonLibrary.Services.Contracts.UserManagementService.Common;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models.ItemHandlerModels;
public abstract partial class SalesContractIntegrationControllerGenerated : AlriToManagementControllerBase<SalesContractIntegrationModel>
{


    
	protected virtual ActionResult SaveSearchAjaxInternal()
	{
		var temp_118_18_1_saveAjaxPopupModel = GetModelInstance<FolderEditModel>(SaveSearchAjaxPopupModelKey);
		var temp_118_18_2_newFolder = temp_118_18_1_saveAjaxPopupModel.NewFolder.Value;
		// Only the Me and Company owner types get an owner code set here; any other type keeps
		// whatever code the popup posted.
		switch (temp_118_18_2_newFolder.Owner.Value.OwnerType.Value)
		{
			case Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.Me:
				temp_118_18_2_newFolder.Owner.Value.OwnerCode.Value = CurrentUserContext.UserCode;
				break;
			case Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.Company:
				temp_118_18_2_newFolder.Owner.Value.OwnerCode.Value = CurrentUserContext.CurrentCompanyCode;
				break;
		}
		// A fresh GUID on each save gives every saved search its own folder code, so saving the
		// same search twice creates two folders.
		temp_118_18_2_newFolder.FolderCode.Value = System.Guid.NewGuid().ToString();
		temp_118_18_2_newFolder.ScreenCode.Value = ScreenCode;
		temp_118_18_2_newFolder.FolderType.Value = Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.UserCustom;
		// The label falls back to the name when none was given, e.g. name "Open" with no label
		// gets the label "Open".
		temp_118_18_2_newFolder.Label.Value = temp_118_18_2_newFolder.Label.HasValue ? temp_118_18_2_newFolder.Label.Value : temp_118_18_2_newFolder.Name.Value;
		var temp_126_3_urlArguments = CurrentContextUrl.Value.GetUrlArguments();
		// With no URL arguments, Arguments is left untouched and the folder is saved without any.
		if (temp_126_3_urlArguments != null)
		{
			temp_118_18_2_newFolder.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();
			foreach (var temp_131_5__formatCollectionParam_0 in temp_126_3_urlArguments)
			{
				var temp_129_5_folderArgument = new FolderArgumentModel();
				temp_129_5_folderArgument.Name.Value = temp_131_5__formatCollectionParam_0.Name;
				// Each URL argument value must be a StringValueWrapper for this cast to succeed.
				temp_129_5_folderArgument.Value.Value = ((StringValueWrapper)temp_131_5__formatCollectionParam_0.Value).Value;
				var temp_130_5_folderArgumentNode = new FolderArgumentModelValueNode(temp_129_5_folderArgument);
				temp_118_18_2_newFolder.Arguments.Value.AddChildNode(temp_130_5_folderArgumentNode);
			}
		}
		temp_118_18_2_newFolder.Persist();
		AddMessageToPanel(MessageType.Success, (string.Format(GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), temp_118_18_2_newFolder.Name.Value)));
		// The widgets are rebuilt before AddExtraFolders appends the extra folders, which by then
		// include the one just created.
		InitializeFolderWidgets();
		if (!(Model.ExtraFolders.HasValue))
		{
			Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();
		}
		Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(temp_118_18_2_newFolder));
		AddExtraFolders();
		// The HTML goes directly into the response output, so the AJAX caller receives both
		// widgets' markup even though the action returns an EmptyResult.
		using (var writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
		{
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
		}
		return new EmptyResult();
	}
	
	private void AddExtraFolders()
	{
		if (Model.ExtraFolders.HasValue)
		{
			// The initial value is overwritten on each pass, so it only matters if the loop never
			// runs.
			var temp_147_4_currentUserOwned = true;
			foreach (var temp_144_4_folder in Model.ExtraFolders.Value)
			{
				// A folder without arguments is added to the toolbar with null arguments.
				var temp_145_4_arguments = (temp_144_4_folder.Value.Arguments.HasValue ? temp_144_4_folder.Value.Arguments.TransformToCUDList() : (Fenlalio.CommonLibrary.Services.Contracts.Common.FolderArgumentCUDListDataContract)null);
				// A folder counts as the current user's when its owner type is Me, or when it is
				// Company and this user created it; a company folder made by another user gets
				// false.
				temp_147_4_currentUserOwned = temp_144_4_folder.Value.Owner.Value.OwnerType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.Me || (temp_144_4_folder.Value.Owner.Value.OwnerType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.Company && temp_144_4_folder.Value.Owner.Value.CreatedByUserCode.Value == CurrentUserContext.UserCode);
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(temp_144_4_folder.Value.Name.Value, temp_144_4_folder.Value.FolderCode.Value, temp_145_4_arguments);
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(temp_144_4_folder.Value.Name.Value, temp_144_4_folder.Value.FolderCode.Value, temp_147_4_currentUserOwned);
			}
		}
	}
	/// <summary>
	/// Any perspective other than LastModified or All yields null.
	/// </summary>
	protected virtual String GetCurrentActionName()
	{
		switch (Model.CurrentPerspective)
		{
			case SalesContractIntegrationPerspectiveEnum.LastModified:
				return "LastModified";
			case SalesContractIntegrationPerspectiveEnum.All:
				return "All";
			default:
				return null;
		}
	}
	private SalesContractIntegrationPerspectiveEnum GetCurrentPerspective(string folderName)
	{
		switch (folderName)
		{
			case "LastModified":
				return SalesContractIntegrationPerspectiveEnum.LastModified;
			case "All":
				return SalesContractIntegrationPerspectiveEnum.All;
		}
		// Unknown folder names, and null, fall back to the LastModified perspective.
		return SalesContractIntegrationPerspectiveEnum.LastModified;
	}
	private SalesContractIntegrationSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
	{
		switch (folderName)
		{
			case "LastModified":
				return SalesContractIntegrationSearchOrderParamDataContract.UpdateDate;
			case "All":
				return SalesContractIntegrationSearchOrderParamDataContract.Code;
		}
		// Unknown folder names, and null, fall back to ordering by update date, matching the
		// LastModified default.
		return SalesContractIntegrationSearchOrderParamDataContract.UpdateDate;
	}
	private void InitializeFolderWidgets()
	{
		InitializeMainTableRowTopCell1PerpectiveFoldersElement();
		InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
	}
	
	/// <summary>
	/// Rebuilds both widgets and re-adds the extra folders, but renders only the perspective
	/// toolbar into the response.
	/// </summary>
	private void RefreshFolderWidget(string folderName)
	{
		InitializeMainTableRowTopCell1PerpectiveFoldersElement();
		InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
		AddExtraFolders();
		_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
		_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModified";
		// The selected arguments come from the full request URL, so the highlighted folder keeps
		// the query that is currently applied.
		_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = ControllerContext.HttpContext.Request.Url.ToString().GetUrlArguments();
		using (var writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
		{
		    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
		}
	}
	protected virtual ActionResult FolderInternal()
	{
		Model.SelectedFolder.Value = GetSelectedFolder(FolderFolderName, FolderFolderCode);
		// The advanced search parameters are set from the selected folder before any reset runs.
		SetSelectedFolderAdvancedSearchParameters();
		// If no folder was found or it is user-custom, a full reset runs; a Custom folder gets the
		// custom reset; other folder types get no reset.
		if (!Model.SelectedFolder.HasValue || Model.SelectedFolder.Value.FolderType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.UserCustom)
		{
			ResetManagement(true);
		}
		else
		{
			if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.FolderType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.Custom)
			{
				ResetCustomFolderManagement();
			}
		}
		return new EmptyResult();
	}
}
}
