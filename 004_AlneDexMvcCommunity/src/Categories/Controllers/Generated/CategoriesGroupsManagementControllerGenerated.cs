/*
 * Builds the control tree of the categories groups management view: a form holding a table of top,
 * middle and bottom rows, where the top row's one cell holds a folder toolbar with four folders, a
 * back link, a Create button and a Close button. Each Initialize method builds its element only
 * while its field is null, then calls the initializers of its children and adds the results, so
 * calling InitializeMainFormElement builds the whole chain once and later calls change nothing.
 * Each parent field is assigned before its children are built, which gives each child a non-null
 * ParentElement when the chain starts at the form.
 */
using System.Web.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using AlneDex.Mvc.Community.Categories.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Categories.Controllers.Generated
{
	/// <summary>
	/// Represents the generated base class for the <i>CategoriesGroupsManagementController</i> class.
	/// Contains the implementation of the logic for rendering the view, <see cref="AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsManagementModel"/>.
	/// </summary>
	public abstract partial class CategoriesGroupsManagementControllerGenerated
		: CommunityManagementControllerBase<global::AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsManagementModel>
	{
		/// <summary>
		/// Entry point of the chain; calling a lower initializer first would leave that element's
		/// ParentElement null, because its parent field is still unset.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if (_frmMainForm == null)
			{
				_frmMainForm = new MVCViewForm(null) { Controller = this, Id = "frmMainForm" };
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The table is built before it is added, so the collection receives a filled
				// element rather than null.
				InitializeMainTableElement();
				_frmMainForm.ChildElements.Add(_tblMainTable);

				// Publishes the finished form through ViewData under its own id so the view can
				// render it.
				ViewData["frmMainForm"] = _frmMainForm;

				// Pressing Enter inside the form is routed to the element whose id GetId resolves
				// for "btnSearchButton".
				_frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
			}
		}
		/// <summary>
		/// Adds the three rows in top, middle, bottom order; that order is the order of
		/// ChildElements.
		/// </summary>
		public virtual void InitializeMainTableElement()
		{
			if (_tblMainTable == null)
			{
				_tblMainTable = new MVCViewTable(null) { Controller = this, Id = "tblMainTable", CssClass = "FormContainer", ParentElement = _frmMainForm };
				_tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Each row initializer runs just before its row is added, so the field it fills is
				// set when Add reads it.
				InitializeMainTableRowTopElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
				InitializeMainTableRowMiddleElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
				InitializeMainTableRowBottomElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
			}
		}
		/// <summary>
		/// The top row has a single cell.
		/// </summary>
		public virtual void InitializeMainTableRowTopElement()
		{
			if (_tblMainTableTrRowTop == null)
			{
				_tblMainTableTrRowTop = new MVCViewTableRow(null) { Controller = this, Id = "tblMainTable_trRowTop", ParentElement = _tblMainTable };
				_tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowTopCell1Element();
				_tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
			}
		}
		/// <summary>
		/// The single top cell holds only the folder toolbar.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1Element()
		{
			if (_tblMainTableTrRowTopTdCell1 == null)
			{
				_tblMainTableTrRowTopTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "tblMainTable_trRowTop_tdCell1", ParentElement = _tblMainTableTrRowTop };
				_tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowTopCell1PerpectiveFoldersElement();
				_tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}
		/// <summary>
		/// Configures the toolbar: selection defaults, four folders, a left back link with a script
		/// that may hide it, and the Create and Close buttons on the right, then hands the finished
		/// toolbar to OnPageToolBarInitialize.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
		{
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
			{
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("") { Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders", ParentElement = _tblMainTableTrRowTopTdCell1 };
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected = PerpectiveFoldersEnum.CreateTopButton;
				// Selected is a delegate, so the selected item is read from
				// GetPerpectiveFoldersSelectedItem each time the toolbar asks, not once here.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected = () => GetPerpectiveFoldersSelectedItem();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModified";
				// Uses the model's folder name when one is chosen; with no selected folder the
				// value is null and only DefaultSelectedFolderName remains set.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = Model.SelectedFolder.HasValue ? Model.SelectedFolder.Value.Name.Value : null;
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.ReleaseName = "Community";
				// Returns the folder label unchanged as display text; the folder name argument is
				// not used.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.TranslatedTextFunction = (folderName, folderLabel) => { return new StringValueWrapper(folderLabel); };
				// The four folders are added in display order; each Name is the key that
				// SelectedFolderName and DefaultSelectedFolderName refer to.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract { FolderCode = @"Folder", Name = @"LastModified", Label = @"Last Modified Groups", SentenceCode = @"Community.Categories.CategoriesGroupsManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModified" });
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract { FolderCode = @"Folder", Name = @"All", Label = @"ALL CATEGORIES GROUPS", SentenceCode = @"Community.Categories.CategoriesGroupsManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAll" });
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract { FolderCode = @"Folder", Name = @"Active", Label = @"Active Categories Groups", SentenceCode = @"Community.Categories.CategoriesGroupsManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrActive" });
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract { FolderCode = @"Folder", Name = @"Inactive", Label = @"Inactive Categories Groups", SentenceCode = @"Community.Categories.CategoriesGroupsManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrInactive" });
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
				InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
				// Client-side script that hides the element with the back link's id when browser
				// history holds only one entry.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement(null) { Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>" });
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
				InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
				InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);

				// Runs last, after every toolbar child and setting is in place, so the hook sees
				// the complete toolbar.
				OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement()
		{
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton == null)
			{
				// One wrapper instance is shared by help text, title and text, so all three show
				// "Create".
				StringValueWrapper sentVals_item = new StringValueWrapper("Create");
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = new MVCViewButton("Community.Categories.CategoriesGroupsManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton")
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton",
					CssClass = "btn btn-secondary btn-sm",
					ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
					HelpText = sentVals_item,
					Title = sentVals_item,
					Text = sentVals_item
				};

				// Only when Text is a format wrapper are its values written to a
				// data-sentencevalues attribute, each as an entry with an empty key and a missing
				// value turned into "", e.g. values "a" and missing give two entries with values
				// "a" and "".
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text is StringFormatValueWrapper)
				{
					List<object> sentVals = new List<object>();

					StringFormatValueWrapper strFormat = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> txtVal in strFormat.Values)
						sentVals.Add(new { key = "", value = txtVal.HasValue ? txtVal.Value : "" });

					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentVals);
				}


				// A click redirects to the Create action of CategoriesGroupEdit in this area,
				// passing the current URL and page name from the model as prevCtxUrl and
				// prevCtxLbl.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger
				{
					Controller = this,
					AreaName = AREA_NAME,
					ControllerName = @"CategoriesGroupEdit",
					ActionName = @"Create",
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument
					{
						Name = @"prevCtxUrl",
						Value = Model.CurrentUrl
					}
					, new MVCViewArgument
					{
						Name = @"prevCtxLbl",
						Value = Model.CurrentPageName
					})
				});

				// Applies the service action configuration for the "CategoriesGroupEdit.Create"
				// key to this button.
				GetServiceActionConfiguration(new[] { "CategoriesGroupEdit.Create" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
			}
		}
		/// <summary>
		/// Builds the Close button in the same way as Create, with a visibility rule and a client
		/// script call instead of a redirect.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
		{
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
			{
				StringValueWrapper sentVals_item = new StringValueWrapper("Close");
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("Community.Categories.CategoriesGroupsManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
					IsVisible = new DelegateValueWrapper<bool?>(() => (Model.DisplayViewAsPopup.Value.Value || IsSupportController)),
					ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
					HelpText = sentVals_item,
					Title = sentVals_item,
					Text = sentVals_item
				};

				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					List<object> sentVals = new List<object>();

					StringFormatValueWrapper strFormat = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> txtVal in strFormat.Values)
						sentVals.Add(new { key = "", value = txtVal.HasValue ? txtVal.Value : "" });

					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentVals);
				}


				// A click calls the client function CloseModalSupportView and does not go back to
				// the server.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "CloseModalSupportView"
				});
			}
		}
	}
}
