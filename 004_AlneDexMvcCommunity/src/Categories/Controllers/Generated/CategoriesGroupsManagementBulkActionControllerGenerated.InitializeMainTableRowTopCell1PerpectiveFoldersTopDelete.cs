/* AUTO-GENERATED FILE - DO NOT MODIFY GENERATED FILES
 * This file was generated from a template.  Any changes you
 * make will be lost if the template is rerun.  To customize
 * the output of this file, copy the template and provide the
 * template path in file.Custom.cs OnInitializeElements as a parameter for
 * BaseInitializeElements
 */
using System;
using System.Web;
using System.Linq;
using System.Collections.Generic;
using System.Web.Security;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using Newtonsoft.Json;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.DataModels;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Metadata;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.Translator.Mvc.Controllers;
using Fenlalio.Translator.Services.Contracts.Messages;

using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Services.Contracts.Metadata;

using Fenlalio.CommonLibrary.MvcLib;

using AlneDex.Mvc.Community;
using AlneDex.CommonBusiness.Mvc.Controllers;


/* MVC-GNR-9 */

namespace AlneDex.Mvc.Community.Categories.Controllers.Generated
{
	/* MVC-GNR-10 */

	public abstract partial class CategoriesGroupsManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsManagementBulkActionModel>
	{
		#region MainTable.Row[top].Cell[1].PerpectiveFolders.TopDelete element

		/* MVC-GNR-91 */

		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement()
			{
			// One wrapper instance is assigned to HelpText, Title and Text below, so the tooltip,
			// title and caption of the delete button all start from the same "Delete" value.
			StringValueWrapper initialHelpText = new StringValueWrapper("Delete");
			// Creates the delete button only while its field is null, so calling this method again
			// neither rebuilds the button nor adds a second click trigger. The button is visible
			// only while Model.CurrentPerspective equals the Delete perspective. A click sends an
			// Ajax POST, with the form blocked, to the DeleteCategoriesGroups action. The POST
			// carries the multi-selection of the result list grid, found through GetId, and the
			// current perspective and InitAction as strings. The button is then passed to
			// GetServiceActionConfiguration under the key
			// "CategoriesGroupsManagementBulkAction.DeleteCategoriesGroups".
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete == null)
				{
				/* MVC-GNR-92 */
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = /* MVC-GNR-93 */ new MVCViewButton("Community.Categories.CategoriesGroupsManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete") /* MVC-GNR-94 */ {Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete", CssClass = "btn btn-secondary btn-sm", /* MVC-GNR-96 */ IsVisible = new DelegateValueWrapper<Boolean?>(delegate() { return object.Equals(Model.CurrentPerspective, AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsManagementBulkActionPerspectiveEnum.Delete); }), ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = initialHelpText, Title = initialHelpText, Text = initialHelpText };

				// This block runs only when the caption is a format wrapper; a plain string
				// caption adds no data-sentencevalues attribute.
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text is StringFormatValueWrapper)
					{
					// Holds one entry per format argument, in the order of wrapper.Values, each
					// with an empty GlobalResourceAlias.
					List<Object> dataSentenceValues = new List<Object>();
					StringFormatValueWrapper wrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text as StringFormatValueWrapper;
					// Each argument is read through HasValue. With two arguments, where the first
					// holds "3" and the second has no value, the list becomes [{"", "3"}, {"",
					// ""}].
					foreach (IValueWrapper<String> value in wrapper.Values)
						{
						dataSentenceValues.Add(new { GlobalResourceAlias = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
						}
					// The list is serialized by JsonHelper for use in an HTML attribute. The
					// indexer assignment replaces any value already stored under
					// data-sentencevalues.
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
					}
				/* MVC-GNR-97 */
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.OnClick.Add(
					/* MVC-GNR-98 */ new MVCViewElementCallActionTrigger
						{
						/* MVC-GNR-99 */
						AreaName = AREA_NAME,
						ControllerName = "CategoriesGroupsManagementBulkAction",
						ActionName = "DeleteCategoriesGroups",
						/* MVC-GNR-99 */
						/* MVC-GNR-101 */
						UseAjax = true,
						/* MVC-GNR-233 */ BlockForm = true,
						Method = HttpVerbs.Post,
						Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument(){Name="tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value=new MVCViewSelectionArgumentValue(){GridId=GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection=true}},new MVCViewArgument(){Name="perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},new MVCViewArgument(){Name="initAction", Value = new StringValueWrapper(Model.InitAction.ToString())}})
						}
					/* MVC-GNR-102 */
				);
				/* MVC-GNR-103 */ 
				GetServiceActionConfiguration(new string[]{"CategoriesGroupsManagementBulkAction.DeleteCategoriesGroups"}, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
				}
			}
		/* MVC-GNR-104 */
		#endregion

		#region MainTable.Row[top].Cell[1].PerpectiveFolders.ClosePopUp element

		/* MVC-GNR-107 */

		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
			{
			// One "Close" wrapper is shared by the help text, title and caption of the close
			// button.
			StringValueWrapper initialHelpText = new StringValueWrapper("Close");
			// Builds the close button once per field. The button shows when the model's popup
			// display flag is true or when IsSupportController is true. Its click only calls the
			// client-side CloseModalSupportView method. Because there is no server action, no
			// GetServiceActionConfiguration call follows, unlike the delete button and the back
			// link.
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
				{
				/* MVC-GNR-108 */
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = /* MVC-GNR-109 */ new MVCViewButton("Community.Categories.CategoriesGroupsManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp") /* MVC-GNR-110 */ {Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp", /* MVC-GNR-112 */ IsVisible = new DelegateValueWrapper<Boolean?>(delegate() { return Model.DisplayViewAsPopup.Value.Value || IsSupportController; }), ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = initialHelpText, Title = initialHelpText, Text = initialHelpText };

				// The same format-argument export as for the delete button, applied to the close
				// button caption.
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
					{
					List<Object> dataSentenceValues = new List<Object>();
					StringFormatValueWrapper wrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
					// A value without HasValue is written as an empty string, so the attribute
					// keeps one entry per argument position.
					foreach (IValueWrapper<String> value in wrapper.Values)
						{
						dataSentenceValues.Add(new { GlobalResourceAlias = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
						}
					// Stores the serialized argument list on the close button, overwriting any
					// earlier data-sentencevalues entry.
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
					}
				/* MVC-GNR-113 */
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(
					/* MVC-GNR-114 */ new MVCViewElementJavascriptMethodCallTrigger
						{
						/* MVC-GNR-115 */
						MethodName = "CloseModalSupportView"
						/* MVC-GNR-116 */
						}
					/* MVC-GNR-117 */
				);
				}
			}
		/* MVC-GNR-118 */
		#endregion

		#region MainTable.Row[top].Cell[1].PerpectiveFolders.Back element

		/* MVC-GNR-121 */

		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
			{
			// The back link shows "Cancel" as its help text, title and caption, through one shared
			// wrapper.
			StringValueWrapper initialHelpText = new StringValueWrapper("Cancel");
			// Creates the back link once per field. A click redirects to Model.PreviousContextUrl.
			// If the redirect trigger falls back, it goes to the Index action of the
			// CategoriesGroupsManagement controller in the same area. OpenInNewWindow is a
			// delegate that returns false, so the link stays in the current window. The link is
			// then configured under the "CategoriesGroupsManagement.Index" key.
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
				{
				/* MVC-GNR-122 */
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = /* MVC-GNR-123 */ new MVCViewLink("Community.Categories.CategoriesGroupsManagementBulkAction.nullCancel") /* MVC-GNR-124 */ {Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack", CssClass = "LinkBack", /* MVC-GNR-128 */ ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = initialHelpText, Title = initialHelpText, Text = initialHelpText, OpenInNewWindow = new DelegateValueWrapper<bool>(delegate() { return false; }) };

				// Exports the caption's format arguments only when the link text is a format
				// wrapper.
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
					{
					List<Object> dataSentenceValues = new List<Object>();
					StringFormatValueWrapper wrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
					// Each format value becomes one anonymous entry. A missing value becomes an
					// empty string rather than being skipped.
					foreach (IValueWrapper<String> value in wrapper.Values)
						{
						dataSentenceValues.Add(new { GlobalResourceAlias = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
						}
					// Writes the JSON list to the link's data-sentencevalues attribute.
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
					}
				/* MVC-GNR-129 */
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(
				/* MVC-GNR-130 */ new MVCViewElementRedirectToRefererTrigger { Controller = this, Referer = delegate() { return Model.PreviousContextUrl; }, FallBackAction = new MVCViewElementRedirectToActionTrigger { Controller = this, AreaName = AREA_NAME, ControllerName = "CategoriesGroupsManagement", ActionName = "Index"} }
					/* MVC-GNR-135 */
				);
				/* MVC-GNR-136 */
				GetServiceActionConfiguration(new string[]{"CategoriesGroupsManagement.Index"}, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
				}
			}
		/* MVC-GNR-137 */
		#endregion

		#region MainTable.Row[middle] element

		/* MVC-GNR-138 */

		public virtual void InitializeMainTableRowMiddleElement()
			{
			// Builds the middle row once. The order matters: the Cells collection must exist, and
			// the cell initializer must run, before the Add call. If the cell field were still
			// null at that point, a null entry would be added.
			if (_tblMainTableTrRowMiddle == null)
				{
				/* MVC-GNR-139 */
				_tblMainTableTrRowMiddle = new MVCViewTableRow(){Controller=this, Id="tblMainTable_trRowMiddle", ParentElement = _tblMainTable};
				// Must come before the Add call below, which would otherwise run on a null
				// collection.
				_tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
				/* MVC-GNR-140 */
				InitializeMainTableRowMiddleCell1Element();
				/* MVC-GNR-141 */
				_tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
				}
			}
		/* MVC-GNR-142 */
		#endregion

		#region MainTable.Row[middle].Cell[1] element

		/* MVC-GNR-143 */

		public virtual void InitializeMainTableRowMiddleCell1Element()
			{
			// Builds the middle cell once and attaches its child collection. The form table is
			// created by its own initializer first, so a non-null element is added as the cell's
			// only child.
			if (_tblMainTableTrRowMiddleTdCell1 == null)
				{
				/* MVC-GNR-144 */
				_tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell(){Controller=this, Id="tblMainTable_trRowMiddle_tdCell1", ParentElement = _tblMainTableTrRowMiddle};
				/* MVC-GNR-147 */
				_tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				/* MVC-GNR-272 */
				InitializeMainTableRowMiddleCell1FormElement();
				/* MVC-GNR-273 */
				_tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
				}
			}
		/* MVC-GNR-274 */
		#endregion

		#region MainTable.Row[middle].Cell[1].Form element

		/* MVC-GNR-275 */

		public virtual void InitializeMainTableRowMiddleCell1FormElement()
			{
			// Builds the form table once. Each child row follows the same pattern: its initializer
			// runs, then the resulting field is added. The Add calls fix the ChildElements order
			// as page title row, widget row, first separator, title row, search text row, grid
			// row, second separator. Moving an initializer below its Add would add a null field.
			if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
				{
				/* MVC-GNR-276 */
				_tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable(){Controller=this, Id="tblMainTable_trRowMiddle_tdCell1_tblForm", CssClass = "Form", ParentElement = _tblMainTableTrRowMiddleTdCell1};
				/* MVC-GNR-279 */
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				/* MVC-GNR-316 */
				InitializeMainTableRowMiddleCell1FormPageTitleRowElement();
				/* MVC-GNR-317 */
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow);
				/* MVC-GNR-318 */
				InitializeMainTableRowMiddleCell1FormWidgetRowElement();
				/* MVC-GNR-319 */
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
				/* MVC-GNR-320 */
				InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
				/* MVC-GNR-321 */
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
				/* MVC-GNR-324 */
				InitializeMainTableRowMiddleCell1FormTitleRowElement();
				/* MVC-GNR-325 */
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
				/* MVC-GNR-326 */
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
				/* MVC-GNR-327 */
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
				/* MVC-GNR-328 */
				InitializeMainTableRowMiddleCell1FormGridRowElement();
				/* MVC-GNR-329 */
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
				/* MVC-GNR-330 */
				InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
				/* MVC-GNR-331 */
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
				}
			}
		/* MVC-GNR-332 */
		#endregion

		#region MainTable.Row[middle].Cell[1].Form.PageTitleRow element

		/* MVC-GNR-333 */

		public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowElement()
			{
			// Creates the page title row once, with a fresh cell collection, then adds the cell
			// built by the next initializer.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow == null)
				{
				/* MVC-GNR-334 */
				_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = new MVCViewTableRow(){Controller=this, Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm};
				// The cell collection has to exist before the cell is added to it two steps later.
				_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells = new MVCViewTableCellCollection();
				/* MVC-GNR-346 */
				InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element();
				/* MVC-GNR-347 */
				_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1);
				}
			}
		/* MVC-GNR-348 */
		#endregion

		#region MainTable.Row[middle].Cell[1].Form.PageTitleRow.Cell[1] element

		/* MVC-GNR-349 */

		public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element()
			{
			// Creates the page title cell once. Its ChildElements collection must be assigned
			// before the span is added.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 == null)
				{
				/* MVC-GNR-350 */
				_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = new MVCViewTableCell(){Controller=this, Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow};
				/* MVC-GNR-353 */
				_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				/* MVC-GNR-358 */
				InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement();
				/* MVC-GNR-359 */
				_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
				}
			}
		/* MVC-GNR-360 */
		#endregion

		#region MainTable.Row[middle].Cell[1].Form.PageTitleRow.Cell[1].PageTitle element

		/* MVC-GNR-387 */

		public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement()
			{
			// The title span takes its help text and tooltip from the perspective placeholder
			// helpers keyed "Title". Those helpers take only the key, so they can run inside the
			// object initializer.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle == null)
				{
				/* MVC-GNR-388 */
				_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = new MVCViewSpan(){Controller=this, Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle", CssClass = "PageTitle", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1, HelpText = InitializePerspectivePlaceholderHelpText("Title"), Title = InitializePerspectivePlaceholderToolTip("Title") };
				// Text is assigned after construction because this placeholder helper also takes
				// the span itself as an argument, and the span cannot be referenced inside its own
				// object initializer.
				_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Text = InitializePerspectivePlaceholderValue("Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
				InitializePerspectivePlaceholderValue("Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
				/* MVC-GNR-419 */
				}
			}
		/* MVC-GNR-420 */
		#endregion
		}
	}
