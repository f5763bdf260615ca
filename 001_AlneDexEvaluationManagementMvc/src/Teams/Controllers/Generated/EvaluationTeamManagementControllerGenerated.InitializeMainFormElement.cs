/*
 * Builds the main form of the team management page as a tree of view elements: a form holding a
 * table with top, middle and bottom rows, where the top row's one cell holds a folder toolbar with
 * a back link on the left and Create and Close buttons on the right. Each Initialize method does
 * its work only when its backing field is still null. It creates the element with Controller set
 * to this and ParentElement set to the parent's field, then calls each child's initializer and
 * adds the resulting field to its own collection. A parent must therefore be created before its
 * children, because they read the parent field when they are built. The finished form is published
 * to the view through ViewData under "frmMainForm".
 */
using AlneDex.EvaluationManagement.Services.Contracts;
using AlneDex.EvaluationManagement.Mvc.Teams.Models;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.EvaluationManagement.Mvc.Teams.Controllers;
using AlneDex.EvaluationManagement.Mvc.Teams.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ListConfigurations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.ListConfigurations;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.DataQueries;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.EvaluationManagement.Mvc.Teams.Controllers.Generated
{
	public abstract partial class EvaluationTeamManagementControllerGenerated : EvaluationManagementManagementControllerBase<EvaluationTeamManagementModel>
	{
		/// <summary>
		/// Entry point for the tree; a second call does nothing once _frmMainForm is set.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if (_frmMainForm == null)
			{
				_frmMainForm = new MVCViewForm() { Controller = this, Id = "frmMainForm" };
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The form field is assigned before the table is initialized because the table
				// reads _frmMainForm as its ParentElement; the other order would give the table a
				// null parent.
				InitializeMainTableElement();
				_frmMainForm.ChildElements.Add(_tblMainTable);

				ViewData["frmMainForm"] = _frmMainForm;
				// Pressing Enter inside the form fires the trigger aimed at the id that GetId
				// returns for "btnSearchButton".
				_frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
			}
		}

		public virtual void InitializeMainTableElement()
		{
			if (_tblMainTable == null)
			{
				// Calling this directly before InitializeMainFormElement leaves ParentElement
				// null, and the table is then not re-created later because the field is no longer
				// null.
				_tblMainTable = new MVCViewTable() { Controller = this, Id = "tblMainTable", CssClass = "FormContainer", ParentElement = _frmMainForm };
				_tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Each row is initialized and then added, so the collection ends up holding top,
				// middle and bottom in that order.
				InitializeMainTableRowTopElement();
				_tblMainTable.ChildElements.Add( _tblMainTableTrRowTop );
				InitializeMainTableRowMiddleElement();
				_tblMainTable.ChildElements.Add( _tblMainTableTrRowMiddle );
				InitializeMainTableRowBottomElement();
				_tblMainTable.ChildElements.Add( _tblMainTableTrRowBottom );
			}
		}

		public virtual void InitializeMainTableRowTopElement()
		{
			if (_tblMainTableTrRowTop == null)
			{
				_tblMainTableTrRowTop = new MVCViewTableRow() { Controller = this, Id = "tblMainTable_trRowTop", ParentElement = _tblMainTable }; // tr
				// Rows keep their children in Cells, not in ChildElements as the form, table and
				// cell do.
				_tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();

				InitializeMainTableRowTopCell1Element();
				_tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
			}
		}

		public virtual void InitializeMainTableRowTopCell1Element()
		{
			if (_tblMainTableTrRowTopTdCell1 == null)
			{
				_tblMainTableTrRowTopTdCell1 = new MVCViewTableCell() { Controller = this, Id = "tblMainTable_trRowTop_tdCell1", ParentElement = _tblMainTableTrRowTop }; // td
				_tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeMainTableRowTopCell1PerpectiveFoldersElement();
				_tblMainTableTrRowTopTdCell1.ChildElements.Add( _tblMainTableTrRowTopTdCell1TbPerpectiveFolders );
			}
		}

		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
		{
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
			{
				// Selected is a lambda, so GetPerpectiveFoldersSelectedItem runs each time the
				// toolbar reads it rather than once here; CreateTopButton is the fallback
				// selection.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("") { Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders", ParentElement = _tblMainTableTrRowTopTdCell1, DefaultSelected = PerpectiveFoldersEnum.CreateTopButton, Selected = () => GetPerpectiveFoldersSelectedItem() };
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModified";
				// The selected folder name is null when the model has no folder selected;
				// otherwise the Value of the folder's Name wrapper is read directly.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = base.Model.SelectedFolder.HasValue ? base.Model.SelectedFolder.Value.Name.Value : null;
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.ReleaseName = "EvaluationManagement";
				// Labels are shown as they are: the folder name is ignored and the label is
				// wrapped unchanged.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel);
                // The only folder added, whose Name matches DefaultSelectedFolderName above.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
                {
                       FolderCode = "Folder",
                       Name = "LastModified",
                       Label = "Last Modified",
                       SentenceCode = "EvaluationManagement.Teams.EvaluationTeamManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModified"
                });
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements =  new MVCViewElementCollection();

				InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
				// The script hides the back link when the browser history has one entry, meaning
				// there is no page to go back to; the selector must match the Id the back link is
				// given.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement() { Content = @"<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>" });
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements =  new MVCViewElementCollection();

				InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
				InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);

				// The hook runs after the left and right elements are in place, so it sees the
				// toolbar in its finished state.
				OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}

		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement()
		{
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton == null)
			{
				// One wrapper instance serves as HelpText, Title and Text, so all three show the
				// same "Create" string.
				StringValueWrapper title = new StringValueWrapper("Create"); _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = new MVCViewButton("EvaluationManagement.Teams.EvaluationTeamManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton") { Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton", CssClass = "btn btn-secondary btn-sm", ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = title, Title = title, Text = title };
				// Only when Text is a format wrapper does each format value become an entry with
				// an empty Key and a Value, with missing values as empty strings; the entries are
				// serialized into the data-sentencevalues attribute.
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text is StringFormatValueWrapper)
				{ List<object> values = new List<object>(); var value = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text as StringFormatValueWrapper; foreach (var val in value.Values) values.Add(new { Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty }); _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values); }
				// The click goes to Teams/EvaluationTeamEdit/Create and passes the current URL and
				// page name as prevCtxUrl and prevCtxLbl, so the edit page receives where it came
				// from.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger() { Controller = this, AreaName = "Teams", ControllerName = "EvaluationTeamEdit", ActionName = "Create", Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name = "prevCtxUrl", Value = base.Model.CurrentUrl }, new MVCViewArgument() { Name = "prevCtxLbl", Value = base.Model.CurrentPageName }) });
				// The button is passed along with the service action key
				// "EvaluationTeamEdit.Create".
				GetServiceActionConfiguration(new string[] { "EvaluationTeamEdit.Create" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
			}
		}

		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
		{
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
			{
				StringValueWrapper title = new StringValueWrapper("Close"); _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("EvaluationManagement.Teams.EvaluationTeamManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp") { Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp", ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = title, Title = title, Text = title };
				// Same format-value handling as for the Create button.
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
				{ List<object> values = new List<object>(); var value = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper; foreach (var val in value.Values) values.Add(new { Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty }); _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values); }
				// Visibility is worked out each time it is read: the button shows when the view is
				// shown as a popup or the controller is a support controller. DisplayViewAsPopup
				// must hold a value at that moment, since both Value accessors are read; when it
				// is true, IsSupportController is not evaluated.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.IsVisible = new DelegateValueWrapper<bool?>(() => base.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController);
				// Clicking calls the client-side function CloseModalSupportView instead of posting
				// back.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView" });
			}
		}
	}
}
