/*
 * Builds, on first call, the view elements for the bulk-action page's top toolbar and the middle
 * row of its main table. The toolbar holds Activate, Deactivate, Close and Cancel controls. Each
 * Initialize method creates its element only while the backing field is still null, so repeated
 * calls keep the first instance. Activate and Deactivate post the grid's multi-selection to their
 * controller actions by AJAX. Close calls a client-side script, and Cancel redirects to the
 * previous page. The row and cell initializers call the next initializer down, then add the
 * element it stored to their own child collection.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.BLTemplate.Mvc.DataSheet.Models;

namespace AlneDex.BLTemplate.Mvc.DataSheet.Controllers.Generated
{
	/// <summary>
	/// Base class for the <see cref="DataSheetTemplateManagementBulkActionController"/>.
	/// </summary>
	public abstract partial class DataSheetTemplateManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<DataSheetTemplateManagementBulkActionModel>
	{
		#region InitializeMethods
		/// <summary>
		/// Creates the Activate button, which is shown only in the Activate perspective and posts
		/// the selected grid rows to ActivateDataSheetTemplates.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement()
		{
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate == null)
			{
				StringValueWrapper sentence = new StringValueWrapper("Activate");
				List<object> valuesList;
				StringFormatValueWrapper stringFormatValueWrapper;
				{
					var __mvcViewButton = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = new MVCViewButton("BusinessLine.DataSheet.DataSheetTemplateManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate");
					__mvcViewButton.Controller = this;
					__mvcViewButton.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate";
					__mvcViewButton.CssClass = "btn btn-secondary btn-sm";
					// The delegate is evaluated whenever visibility is read, not now, so a
					// perspective change made after initialization still shows or hides the
					// button.
					__mvcViewButton.IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentPerspective, DataSheetTemplateManagementBulkActionPerspectiveEnum.Activate));
					// Reads the toolbar field as it is at this moment, so the toolbar must already
					// be built for the button to get a parent.
					__mvcViewButton.ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
					// The same wrapper instance serves as help text, title and visible text.
					__mvcViewButton.HelpText = sentence;
					__mvcViewButton.Title = sentence;
					__mvcViewButton.Text = sentence;
					// Only when the text is a format wrapper are its placeholder values written
					// out. For example, two values "A" and an empty wrapper give [{context:"",
					// value:"A"}, {context:"", value:""}] in data-sentencevalues.
					if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text is StringFormatValueWrapper)
					{
						valuesList = new List<object>();
						stringFormatValueWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text as StringFormatValueWrapper;
						foreach (IValueWrapper<string> sentenceValue in stringFormatValueWrapper.Values)
						{
							valuesList.Add(new { context = string.Empty, value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
						}

						__mvcViewButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
					}
				}
				var __mvcViewElementCallActionTrigger = new MVCViewElementCallActionTrigger();
				__mvcViewElementCallActionTrigger.AreaName = AREA_NAME;
				__mvcViewElementCallActionTrigger.ControllerName = "DataSheetTemplateManagementBulkAction";
				__mvcViewElementCallActionTrigger.ActionName = "ActivateDataSheetTemplates";
				__mvcViewElementCallActionTrigger.UseAjax = true;
				__mvcViewElementCallActionTrigger.BlockForm = true;
				__mvcViewElementCallActionTrigger.Method = HttpVerbs.Post;
				// Sends three arguments: the multi-selection of the result grid, located by its
				// resolved id, and the perspective and init action. Unlike the visibility
				// delegate, the last two are converted to strings here, once, at initialization
				// time.
				__mvcViewElementCallActionTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument(){Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",Value =new MVCViewSelectionArgumentValue(){GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true }}, new MVCViewArgument(){Name = "perspective",Value =new StringValueWrapper(Model.CurrentPerspective.ToString())},new MVCViewArgument(){Name = "initAction",Value =new StringValueWrapper(Model.InitAction.ToString())}});
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.OnClick.Add(__mvcViewElementCallActionTrigger);
				// Passes the button with the same Controller.Action key that the trigger above
				// calls.
				GetServiceActionConfiguration(new string[]{"DataSheetTemplateManagementBulkAction.ActivateDataSheetTemplates"}, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);
			}
		}

		/// <summary>
		/// Mirrors the Activate initializer, but shows the button only in the Deactivate
		/// perspective and posts to DeactivateDataSheetTemplates.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement()
		{
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate == null)
			{
				StringValueWrapper sentence = new StringValueWrapper("Deactivate");
				List<object> valuesList;
				StringFormatValueWrapper stringFormatValueWrapper;
				{
					var __mvcViewButton = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate = new MVCViewButton("BusinessLine.DataSheet.DataSheetTemplateManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate");
					__mvcViewButton.Controller = this;
					__mvcViewButton.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate";
					__mvcViewButton.CssClass = "btn btn-secondary btn-sm";
					// Also evaluated lazily, so exactly one of Activate and Deactivate is visible
					// for either of those two perspectives, and neither is visible for any other
					// value.
					__mvcViewButton.IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentPerspective, DataSheetTemplateManagementBulkActionPerspectiveEnum.Deactivate));
					__mvcViewButton.ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
					__mvcViewButton.HelpText = sentence;
					__mvcViewButton.Title = sentence;
					__mvcViewButton.Text = sentence;
					if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text is StringFormatValueWrapper)
					{
						valuesList = new List<object>();
						stringFormatValueWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text as StringFormatValueWrapper;
						foreach (IValueWrapper<string> sentenceValue in stringFormatValueWrapper.Values)
						{
							valuesList.Add(new { context = string.Empty, value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
						}

						__mvcViewButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
					}
				}
				var __mvcViewElementCallActionTrigger = new MVCViewElementCallActionTrigger();
				__mvcViewElementCallActionTrigger.AreaName = AREA_NAME;
				__mvcViewElementCallActionTrigger.ControllerName = "DataSheetTemplateManagementBulkAction";
				__mvcViewElementCallActionTrigger.ActionName = "DeactivateDataSheetTemplates";
				__mvcViewElementCallActionTrigger.UseAjax = true;
				__mvcViewElementCallActionTrigger.BlockForm = true;
				__mvcViewElementCallActionTrigger.Method = HttpVerbs.Post;
				// The argument list matches Activate's, so both actions receive the same
				// selection, perspective and init-action values.
				__mvcViewElementCallActionTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument(){Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",Value =new MVCViewSelectionArgumentValue(){GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true }}, new MVCViewArgument(){Name = "perspective",Value =new StringValueWrapper(Model.CurrentPerspective.ToString())},new MVCViewArgument(){Name = "initAction",Value =new StringValueWrapper(Model.InitAction.ToString())}});
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.OnClick.Add(__mvcViewElementCallActionTrigger);
				GetServiceActionConfiguration(new string[]{"DataSheetTemplateManagementBulkAction.DeactivateDataSheetTemplates"}, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);
			}
		}

		/// <summary>
		/// Creates the Close button, which closes the modal view on the client and makes no server
		/// request.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
		{
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
			{
				StringValueWrapper sentence = new StringValueWrapper("Close");
				List<object> valuesList;
				StringFormatValueWrapper stringFormatValueWrapper;
				{
					var __mvcViewButton = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("BusinessLine.DataSheet.DataSheetTemplateManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp");
					__mvcViewButton.Controller = this;
					__mvcViewButton.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp";
					// Visible when the view is displayed as a popup or the controller runs as a
					// support controller. It is evaluated each time visibility is read.
					__mvcViewButton.IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController);
					__mvcViewButton.ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
					__mvcViewButton.HelpText = sentence;
					__mvcViewButton.Title = sentence;
					__mvcViewButton.Text = sentence;
					if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
					{
						valuesList = new List<object>();
						stringFormatValueWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
						foreach (IValueWrapper<string> sentenceValue in stringFormatValueWrapper.Values)
						{
							valuesList.Add(new { context = string.Empty, value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
						}

						__mvcViewButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
					}
				}
				// Unlike the other controls, this trigger names a JavaScript method and no service
				// action configuration is requested for it.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){MethodName = "CloseModalSupportView"});
			}
		}

		/// <summary>
		/// Creates the Cancel link, which returns the user to the page they came from.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
		{
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
			{
				StringValueWrapper sentence = new StringValueWrapper("Cancel");
				List<object> valuesList;
				StringFormatValueWrapper stringFormatValueWrapper;
				{
					var __mvcViewLink = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("BusinessLine.DataSheet.DataSheetTemplateManagementBulkAction.nullCancel");
					__mvcViewLink.Controller = this;
					__mvcViewLink.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack";
					__mvcViewLink.CssClass = "LinkBack";
					__mvcViewLink.ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
					__mvcViewLink.HelpText = sentence;
					__mvcViewLink.Title = sentence;
					__mvcViewLink.Text = sentence;
					// The delegate always yields false, so the redirect stays in the current
					// window.
					__mvcViewLink.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
					if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
					{
						valuesList = new List<object>();
						stringFormatValueWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
						foreach (IValueWrapper<string> sentenceValue in stringFormatValueWrapper.Values)
						{
							valuesList.Add(new { context = string.Empty, value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
						}

						__mvcViewLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
					}
				}
				var __mvcViewElementRedirectToRefererTrigger = new MVCViewElementRedirectToRefererTrigger();
				__mvcViewElementRedirectToRefererTrigger.Controller = this;
				// The referer is a delegate, so the URL in the model is read when the link is used
				// rather than when it is built.
				__mvcViewElementRedirectToRefererTrigger.Referer = () => Model.PreviousContextUrl;
				// Used instead of the referer redirect, targeting the management Index action of
				// this area.
				__mvcViewElementRedirectToRefererTrigger.FallBackAction = new MVCViewElementRedirectToActionTrigger(){Controller = this, AreaName = AREA_NAME, ControllerName = "DataSheetTemplateManagement", ActionName = "Index"};
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(__mvcViewElementRedirectToRefererTrigger);
				// The key names the fallback's controller and action, not this controller.
				GetServiceActionConfiguration(new string[]{"DataSheetTemplateManagement.Index"}, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
			}
		}

		/// <summary>
		/// Creates the middle row of the main table and fills it with its single cell.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleElement()
		{
			if (_tblMainTableTrRowMiddle == null)
			{
				{
					var __mvcViewTableRow = _tblMainTableTrRowMiddle = new MVCViewTableRow(null);
					__mvcViewTableRow.Controller = this;
					__mvcViewTableRow.Id = "tblMainTable_trRowMiddle";
					// Reads the main table field at this point, so the table must be initialized
					// first for the parent link to be set.
					__mvcViewTableRow.ParentElement = _tblMainTable;
				}
				// The collection must exist before the cell is added. The cell initializer must
				// run before Add, because Add takes whatever the cell field holds afterwards.
				_tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1Element();
				// Because this block runs only while the row field is null, the cell is added once
				// per row instance even if the cell initializer is called again elsewhere.
				_tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
			}
		}

		/// <summary>
		/// Creates the row's only cell, whose content is the form element built by the next
		/// initializer.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1 == null)
			{
				{
					var __mvcViewTableCell = _tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell(null);
					__mvcViewTableCell.Controller = this;
					__mvcViewTableCell.Id = "tblMainTable_trRowMiddle_tdCell1";
					// Links back to the row field. When called from the row initializer, that
					// field is already assigned, because the row is stored before its cells are
					// built.
					__mvcViewTableCell.ParentElement = _tblMainTableTrRowMiddle;
				}
				// Created before the form initializer runs, so the form stored in its field can be
				// added immediately after.
				_tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormElement();
				_tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
			}
		}

		#endregion InitializeMethods
	}
}
