/*
 * Builds the bulk-action view's UI element tree on demand, one element per method, for a
 * controller tied to OperationTypeManagementBulkActionModel. Each method creates its element only
 * when its field is still null, so repeated calls reuse the first instance. Parents are read from
 * fields when a child is created, so a parent must be initialized before its children. The top
 * toolbar holds Deactivate and Delete buttons, each shown only in its matching perspective and
 * each posting the grid selection by AJAX. It also holds a Close button that calls a JavaScript
 * handler and a Cancel link that returns to the previous page. The middle row and its first cell
 * are wired as a parent-then-child chain.
 */
namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
    using global::Fenlalio.CommonLibrary.Collections;
    using global::Fenlalio.CommonLibrary.Helpers;
    using global::Fenlalio.CommonLibrary.MvcLib.Controllers;
    using global::Fenlalio.CommonLibrary.MvcLib.Expressions;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Converters;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using global::AlneDex.Mvc.Community.Operations.Models;
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Drawing;
    using global::System.Linq;
    using global::System.Web.Mvc;

    using Newtonsoft.Json;
    using System.Web.Routing;

    public abstract partial class OperationTypeManagementBulkActionControllerGenerated : CommunityManagementControllerBase<OperationTypeManagementBulkActionModel>
    {
		
		#region Private fields
		#endregion
		
		#region Public properties        
		#endregion 
		
		#region Public members
		
		/// <summary>
		/// Creates the Deactivate toolbar button, which posts the rows selected in the result grid
		/// to DeactivateOperationTypes.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement()
		{
			// The null check makes this a one-time build: a second call leaves the existing button
			// and its OnClick triggers as they are, so no trigger is added twice.
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same caption.
				var __tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate_Title = new StringValueWrapper("Deactivate");
				
				// IsVisible wraps a lambda, so Model.CurrentPerspective is read each time the
				// delegate is evaluated rather than now. ParentElement copies the toolbar field's
				// current value, which is null if the toolbar has not been built yet.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate = new MVCViewButton("Community.Operations.OperationTypeManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate")
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentPerspective, OperationTypeManagementBulkActionPerspectiveEnum.Deactivate)),
					ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
					HelpText = __tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate_Title,
					Title = __tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate_Title,
					Text = __tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate_Title,

				};
				// This block runs only when Text is a StringFormatValueWrapper. It turns each
				// format value into a Domain/Key pair for the client.
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text as StringFormatValueWrapper != null)
				{
					var __values = new List<object>();
					var __format = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text as StringFormatValueWrapper;
					foreach (var value in __format.Values) 
					{ 
						// A value with no content becomes an empty Key. For example, values ("X",
						// none) produce [{Domain:"", Key:"X"}, {Domain:"", Key:""}].
						__values.Add(new { Domain = string.Empty, Key = value.HasValue ? value.Value : string.Empty });
					}
					// The list is serialized into the data-sentencevalues HTML attribute.
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__values);
				}
				// The click posts through AJAX and blocks the form while the request runs. Unlike
				// IsVisible, the perspective and initAction arguments are turned into strings
				// here, so they keep the model values from the time of this call. The selection
				// argument points at the multi-select result grid by its resolved id.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "OperationTypeManagementBulkAction",
					ActionName = "DeactivateOperationTypes",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(new[] 
					{
						new MVCViewArgument() { Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue() { GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true } },
						new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
						new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
					})
				});
				// Passes the action key this button triggers to the base-class configuration step,
				// together with the button.
				GetServiceActionConfiguration(new string[] { "OperationTypeManagementBulkAction.DeactivateOperationTypes" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);
			} 
		}

		/// <summary>
		/// Same construction as the Deactivate button, but visible only in the Delete perspective,
		/// and it posts the selection to DeleteOperationTypes.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement()
		{
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete == null)
			{
				var __tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete_Title = new StringValueWrapper("Delete");
				
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = new MVCViewButton("Community.Operations.OperationTypeManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete")
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentPerspective, OperationTypeManagementBulkActionPerspectiveEnum.Delete)),
					ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
					HelpText = __tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete_Title,
					Title = __tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete_Title,
					Text = __tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete_Title,

				};
				// Same Domain/Key serialization as for Deactivate, applied only when Text is a
				// StringFormatValueWrapper.
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text as StringFormatValueWrapper != null)
				{
					var __values = new List<object>();
					var __format = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text as StringFormatValueWrapper;
					foreach (var value in __format.Values) 
					{ 
						__values.Add(new { Domain = string.Empty, Key = value.HasValue ? value.Value : string.Empty });
					}
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__values);
				}
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "OperationTypeManagementBulkAction",
					ActionName = "DeleteOperationTypes",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(new[] 
					{
						new MVCViewArgument() { Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue() { GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true } },
						new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
						new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
					})
				});
				// The key matches the DeleteOperationTypes action the trigger calls.
				GetServiceActionConfiguration(new string[] { "OperationTypeManagementBulkAction.DeleteOperationTypes" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
			} 
		}

		/// <summary>
		/// Creates the Close button, which is shown when the view is displayed as a popup or when
		/// IsSupportController is true.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
		{
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
			{
				var __tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp_Title = new StringValueWrapper("Close");
				
				// The popup flag is evaluated first, so IsSupportController is consulted only when
				// that flag is false. No CssClass is set, unlike the two action buttons.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("Community.Operations.OperationTypeManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
					ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
					HelpText = __tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp_Title,
					Title = __tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp_Title,
					Text = __tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp_Title,

				};
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper != null)
				{
					var __values = new List<object>();
					var __format = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach (var value in __format.Values) 
					{ 
						__values.Add(new { Domain = string.Empty, Key = value.HasValue ? value.Value : string.Empty });
					}
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__values);
				}
				// The click runs the client-side CloseModalSupportView function with no server
				// request, so no service action configuration follows.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "CloseModalSupportView"
				});
			} 
		}

		/// <summary>
		/// Creates the Cancel link, which navigates back instead of calling an action.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
		{
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
			{
				var __tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack_Title = new StringValueWrapper("Cancel");
				
				// OpenInNewWindow is a delegate that always yields false, so the redirect stays in
				// the current window.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("Community.Operations.OperationTypeManagementBulkAction.nullCancel")
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
					CssClass = "LinkBack",
					ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
					HelpText = __tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack_Title,
					Title = __tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack_Title,
					Text = __tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack_Title,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
				};
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper != null)
				{
					var __values = new List<object>();
					var __format = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
					foreach (var value in __format.Values) 
					{ 
						__values.Add(new { Domain = string.Empty, Key = value.HasValue ? value.Value : string.Empty });
					}
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__values);
				}
				// On click, the link goes to Model.PreviousContextUrl, read when the click trigger
				// evaluates it. If no referer is usable, it falls back to
				// OperationTypeManagement's Index action.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
				{
					Controller = this,
					Referer = () => Model.PreviousContextUrl,
					FallBackAction = new MVCViewElementRedirectToActionTrigger() { Controller = this, AreaName = AREA_NAME, ControllerName = "OperationTypeManagement", ActionName = "Index" }
				});
				// The key names the fallback action, not a bulk operation.
				GetServiceActionConfiguration(new string[] { "OperationTypeManagement.Index" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
			} 
		}

		/// <summary>
		/// Creates the middle table row and its single cell.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleElement()
		{
			if (_tblMainTableTrRowMiddle == null)
			{
				
				// The row field is assigned before the cell is initialized, so the cell's
				// ParentElement reads a non-null row.
				_tblMainTableTrRowMiddle = new MVCViewTableRow()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle",
					ParentElement = _tblMainTable,
				};
				// The collection is created before the cell is added to it, so the Add below has a
				// target.
				_tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
				// If the cell field was already set by an earlier direct call, this call does
				// nothing and that existing cell is added.
				InitializeMainTableRowMiddleCell1Element();
				_tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
			} 
		}

		/// <summary>
		/// Creates the row's first cell and then the form inside it, in the same parent-first order
		/// as the row.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1 == null)
			{
				
				// ParentElement is copied from the row field now. If this method runs before
				// InitializeMainTableRowMiddleElement, the cell keeps a null parent, because the
				// row's later call skips rebuilding it.
				_tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1",
					ParentElement = _tblMainTableTrRowMiddle,
				};
				// The child collection must exist before the form element is added below.
				_tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Builds the form element, which the next line places inside this cell.
				InitializeMainTableRowMiddleCell1FormElement();
				_tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
			} 
		}

		#endregion 
	} 
}
