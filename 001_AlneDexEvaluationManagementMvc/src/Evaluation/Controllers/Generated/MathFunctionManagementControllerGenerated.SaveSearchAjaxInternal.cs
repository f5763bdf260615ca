/*
 * Saves the current search as a new search folder owned by the user or the company, persists it,
 * and writes the refreshed folder widgets straight to the response. It also maps the
 * "LastModified" and "All" folder names to perspective values and back, gives each folder a
 * default sort order, and handles selecting a folder. The methods share this.Model.ExtraFolders
 * and the two folder widget fields. SaveSearchAjaxInternal and RefreshFolderWidget both call the
 * widget initialization methods, then AddExtraFolders, before rendering, so saved folders are in
 * the widgets when their HTML is written.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Types;
using Fenlalio.CommonLibrary.Common.Types.Converters;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.ExpressionParser;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.HtmlExtensions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Structures;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.ReferenceData.Services.Contracts.MasterData;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.MasterData;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.MasterData.Models;
using Fenlalio.ReferenceData.Mvc.MasterData.Models.Generated;
using Fenlalio.Translator.Mvc.Models;
using Fenlalio.Translator.Mvc.Models.Generated;
using AlneDex.Services.Community.Contracts.Administration;
using AlneDex.Services.Community.Contracts.Profile;
using AlneDex.Services.Marketplace.Contracts.BusinessManagement;
using AlneDex.Services.Marketplace.Contracts.Favourites;
using AlneDex.Services.Marketplace.Contracts.GlobalManagement;
using AlneDex.Services.Marketplace.Contracts.Marketplace;
using AlneDex.Services.Marketplace.Contracts.SpecificationMgt;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.Mvc.Marketplace.Common.Helpers;
using AlneDex.Mvc.Marketplace.Common.Models;
using AlneDex.Mvc.Marketplace.Common.Models.Generated;
using AlneDex.Mvc.Marketplace.Common.Models.Lists;
using AlneDex.Mvc.Marketplace.Common.SearchTemplates;
using AlneDex.Mvc.Marketplace.Common.ViewElements.Elements;
using AlneDex.Mvc.Marketplace.Generated.Common.Controllers;
using AlneDex.Mvc.Marketplace.Generated.Common.Models.Generated;
using Fenlalio.BI.MvcLib.Portal.Generated.Controllers;
using Fenlalio.BI.MvcLib.Portal.Models;
using AlneDex.EvaluationManagement.Services.Contracts.TenderingSupport;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated;


namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated {
	/// <summary>Base class for MVC Controllers</summary>
	public abstract partial class MathFunctionManagementControllerGenerated : AlneDex.EvaluationManagement.Mvc.EvaluationManagementManagementControllerBase<MathFunctionManagementModel>
	{
			/// <summary>Saves the current search as a custom folder and renders the refreshed folder widgets.</summary>
      protected virtual ActionResult SaveSearchAjaxInternal()
      {
          // The popup model is looked up by its key, and its NewFolder wrapper holds the folder
          // being created, which is filled in below.
          FolderEditModel actionModelSaveSearch = this.GetModelInstance<FolderEditModel>(this.SaveSearchAjaxPopupModelKey);
          var actionModelWrapperSaveSearch = ((FolderEditModelGenerated)actionModelSaveSearch).NewFolder;
          var actionModelWrapperValueSaveSearch = actionModelWrapperSaveSearch.Value;

          // The owner code comes from the current user context, not from the posted data. Any
          // owner type other than User or Company leaves OwnerCode as it was submitted.
          switch (actionModelWrapperValueSaveSearch.Owner.Value.OwnerType.Value.Value)
          {
              case OwnerTypeDataContract.User:
              {
                  actionModelWrapperValueSaveSearch.Owner.Value.OwnerCode.Value = this.CurrentUserContext.UserCode;
                  break;
              }

              case OwnerTypeDataContract.Company:
              {
                  actionModelWrapperValueSaveSearch.Owner.Value.OwnerCode.Value = this.CurrentUserContext.CurrentCompanyCode;
                  break;
              }
          }

          // A new GUID is used as the folder code on every save, so saving twice under the same
          // name creates two separate folders.
          actionModelWrapperValueSaveSearch.FolderCode.Value = Guid.NewGuid().ToString();
          actionModelWrapperValueSaveSearch.ScreenCode.Value = this.ScreenCode;
          actionModelWrapperValueSaveSearch.FolderType.Value = FolderTypeDataContract.Search;
          // Label falls back to Name when no label was entered. For example, Name "Open items"
          // with no Label stores Label "Open items".
          actionModelWrapperValueSaveSearch.Label.Value = actionModelWrapperValueSaveSearch.Label.HasValue ? actionModelWrapperValueSaveSearch.Label.Value : actionModelWrapperValueSaveSearch.Name.Value;

				  // The query arguments of the current context URL become the folder's stored
				  // arguments. When this returns null, Arguments is left as it was.
				  var variableArguments = MVCHelper.GetUrlArguments(this.CurrentContextUrl.Value);
          if (variableArguments != null)
          {
              // A fresh node replaces any earlier argument tree, so only the arguments from the
              // current URL are stored.
              actionModelWrapperValueSaveSearch.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();

              foreach (var item in variableArguments)
              {
                  var newArgument = new FolderArgumentModel();
                  newArgument.Name.Value = item.Name;
                  // Each argument value is read as the string held by a StringValueWrapper.
                  newArgument.Value.Value = (item.Value as StringValueWrapper).Value;
                  var nodeArgument = new FolderArgumentModelValueNode(newArgument);
                  actionModelWrapperValueSaveSearch.Arguments.Value.AddChildNode(nodeArgument);
              }
          }
					
          // The folder is persisted before the success message is added and before the widgets are
          // rebuilt.
          actionModelWrapperValueSaveSearch.Persist();

          // The global sentence is used as a format string, and {0} is replaced by the folder
          // name. The English text is the fallback.
          this.AddMessageToPanel(MessageType.Success, String.Format(this.GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), actionModelWrapperValueSaveSearch.Name.Value));

          // The widgets are rebuilt first, and the saved folders are added back to them afterwards
          // by AddExtraFolders.
          this.InitializeFolderWidgets();

          // ExtraFolders is created on the first save when the model has no extra folders yet.
          if (!this.Model.ExtraFolders.HasValue)
          {
            this.Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();
          }

          // The new folder is appended to the model, so the following AddExtraFolders call places
          // it in both widgets along with the earlier ones.
          this.Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(actionModelWrapperValueSaveSearch));

          this.AddExtraFolders();

          // Both widgets are rendered directly into the response output. That is why an
          // EmptyResult is returned, since the HTML has already been written.
          using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
          {
              this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
              this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
          }
          return new EmptyResult();
      }
      /// <summary>
      /// Adds each folder in Model.ExtraFolders to both widgets. The perspective widget gets the
      /// folder's argument list, and the folder box gets a link with an edit flag. When there are
      /// no extra folders, nothing is added.
      /// </summary>
      private void AddExtraFolders()
      {
          if (this.Model.ExtraFolders.HasValue)
          {
              var allowEdit = true;

              foreach (var folder in this.Model.ExtraFolders.Value)
              {
                  // Arguments are turned into a CUD list only when present; otherwise null is
                  // passed to the widget.
                  var folderArgumentList = folder.Value.Arguments.HasValue ? folder.Value.Arguments.TransformToCUDList() : null;
                  // User-owned folders are always editable. A company-owned folder is editable
                  // only when the current user created it. For example, a Company folder created
                  // by another user's code gets allowEdit false.
                  allowEdit = folder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.User ||
                              (folder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.Company &&
                               folder.Value.Owner.Value.OwnerType.HasValue &&
                               folder.Value.Owner.Value.CreatedByUserCode.Value == this.CurrentUserContext.UserCode);

                  this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(folder.Value.Name.Value, folder.Value.FolderCode.Value, folderArgumentList);
                  this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(folder.Value.Name.Value, folder.Value.FolderCode.Value, allowEdit);
              }
          }
      }
      /// <summary>
      /// Maps the current perspective to its folder name. Any perspective other than LastModified
      /// and All returns null.
      /// </summary>
      protected virtual string GetCurrentActionName()
      {
          switch (this.Model.CurrentPerspective)
          {
                  case AlneDex.EvaluationManagement.Mvc.Evaluation.Models.MathFunctionManagementPerspectiveEnum.LastModified:
                  {
                      return "LastModified";
                  }
                  case AlneDex.EvaluationManagement.Mvc.Evaluation.Models.MathFunctionManagementPerspectiveEnum.All:
                  {
                      return "All";
                  }
              default: return null;
          }
      }
      /// <summary>
      /// Reverse of GetCurrentActionName. Any unmatched name, including null, falls back to
      /// LastModified.
      /// </summary>
      private AlneDex.EvaluationManagement.Mvc.Evaluation.Models.MathFunctionManagementPerspectiveEnum GetCurrentPerspective(string folderName)
      {
          switch (folderName)
          {
                  case "LastModified":
                  {
                      return AlneDex.EvaluationManagement.Mvc.Evaluation.Models.MathFunctionManagementPerspectiveEnum.LastModified;
                  }
                  case "All":
                  {
                      return AlneDex.EvaluationManagement.Mvc.Evaluation.Models.MathFunctionManagementPerspectiveEnum.All;
                  }
              default:
              {
                  return AlneDex.EvaluationManagement.Mvc.Evaluation.Models.MathFunctionManagementPerspectiveEnum.LastModified;
              }
          }
      }
      /// <summary>
      /// All three branches return NameDESC, so the sort order is currently the same for every
      /// folder name.
      /// </summary>
      private MathFunctionSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
      {
          switch (folderName)
          {
                  case "LastModified":
                  {
                      return MathFunctionSearchOrderParamDataContract.NameDESC;
                  }
                  case "All":
                  {
                      return MathFunctionSearchOrderParamDataContract.NameDESC;
                  }
              default:
              {
                  return MathFunctionSearchOrderParamDataContract.NameDESC;
              }
          }
      }
      /// <summary>
      /// Rebuilds both folder widgets, the perspective folders and the folder box, without adding
      /// the saved extra folders.
      /// </summary>
      private void InitializeFolderWidgets()
      {
          this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
          this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
      }
      /// <summary>
      /// Rebuilds both widgets and re-adds the extra folders, marks folderName as selected, and
      /// then renders only the perspective folders widget to the response.
      /// </summary>
      private void RefreshFolderWidget(string folderName)
      {
          this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
          this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
          this.AddExtraFolders();

          this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
          // When no folder is selected, the widget falls back to LastModified.
          this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModified";
          // Unlike SaveSearchAjaxInternal, which reads CurrentContextUrl, the selected arguments
          // here come from the actual request URL.
          this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(this.ControllerContext.HttpContext.Request.Url.ToString());
          using (var writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
          {
              this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
          }
      }
      
      /// <summary>
      /// Resolves the selected folder from FolderFolderName and FolderFolderCode and applies its
      /// advanced search parameters. It then resets the view according to the folder type.
      /// </summary>
      protected virtual ActionResult FolderInternal()
      {
            this.Model.SelectedFolder.Value = this.GetSelectedFolder(this.FolderFolderName, this.FolderFolderCode);

            this.SetSelectedFolderAdvancedSearchParameters();
            
            // With no folder, or a search folder, the full management reset runs. A report folder
            // gets the custom folder reset. Any other folder type resets nothing.
            if (!this.Model.SelectedFolder.HasValue || (this.Model.SelectedFolder.HasValue && this.Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Search))
            {
                this.ResetManagement(true);
            }
            else if (this.Model.SelectedFolder.HasValue && this.Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Report)
            {
                this.ResetCustomFolderManagement();
            }

          // Nothing is rendered here, so the action returns an EmptyResult.
          return new EmptyResult();
      }
	}
}
