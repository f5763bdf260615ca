/*
 * Builds, on first use, part of the bottom row of a management page form: an "Options" cell and a
 * "Views" cell, each holding a link box, plus a narrow separator cell. Each Initialize method
 * checks its backing field for null and builds its element once, so repeated calls return without
 * changes. Cells call their box initializer, and boxes call their link initializers, before adding
 * the results as children or fields. Each link gets its text, a click trigger whose arguments are
 * read from Model, an entry in ViewData under its Id, and a service action key passed to
 * GetServiceActionConfiguration.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class SupplierEvaluationQuestManagementControllerGenerated: BusinessLineManagementControllerBase<SupplierEvaluationQuestManagementModel>
	{
		/// <summary>
		/// ParentElement takes whatever the boxes row field holds when this runs, so the row must
		/// be built first for the parent link to be set.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
		{
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
			{
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
					Width = new Unit("32%"),
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
				};
				// A new child collection is assigned only on first build; the null guard above
				// keeps the box from being added twice.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The box must be built before the Add below, or a null field would be added as
				// the cell's child.
				InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
			}
		}

		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
		{
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
			{
				// Title starts empty and is replaced with "Options" once the links exist.
				StringValueWrapper emptyStringValue = new StringValueWrapper(string.Empty);
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("BusinessLine.Tendering.SupplierEvaluationQuestManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions")
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell,
					HelpText = emptyStringValue,
					Title = emptyStringValue
				};
				// Both links are built before the Fields.Add calls, so real elements are added,
				// with Create placed before Delete.
				InitializeCreateBoxLinkElement();
				InitializeDeleteBoxLinkElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options");
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkCreateBoxLink);
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkDeleteBoxLink);
			}
		}

		public virtual void InitializeCreateBoxLinkElement()
		{
			if (_lnkCreateBoxLink == null)
			{
				// Despite its name, this wrapper holds "Create" and is shared as HelpText, Title
				// and Text.
				StringValueWrapper emptyStringValue = new StringValueWrapper("Create");
				this._lnkCreateBoxLink = new MVCViewLink("BusinessLine.Tendering.SupplierEvaluationQuestManagement.lnkCreateBoxLink")
				{
					Controller = this,
					Id = "lnkCreateBoxLink",
					HelpText = emptyStringValue,
					Title = emptyStringValue,
					Text = emptyStringValue,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
					{
						return false;
					})
				};
				// Runs only when Text is a StringFormatValueWrapper; each format value becomes a
				// pair with an empty Key, a value without HasValue becomes an empty string, and
				// the list is serialized into the data-sentencevalues attribute.
				if (_lnkCreateBoxLink.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper textSentence = _lnkCreateBoxLink.Text as StringFormatValueWrapper;
					
					foreach(IValueWrapper<string> value in textSentence.Values)
					{
						sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					
					_lnkCreateBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Clicking redirects to the Create action of SupplierEvaluationQuestEdit, passing
				// the current URL and page name so that page can link back here; both are read
				// from Model when this method runs.
				_lnkCreateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					AreaName = AREA_NAME,
					ControllerName = "SupplierEvaluationQuestEdit",
					ActionName = "Create",
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
					{
						new MVCViewArgument()
						{
							Name = "prevCtxUrl",
							Value = Model.CurrentUrl
						},
						new MVCViewArgument()
						{
							Name = "prevCtxLbl",
							Value = Model.CurrentPageName
						}
					}),
				}
				);

				// The ViewData key matches the link's Id, so a view can fetch the link by that Id.
				ViewData["lnkCreateBoxLink"] = _lnkCreateBoxLink;
				// The key uses the "Controller.Action" form of the redirect target.
				GetServiceActionConfiguration(new string[] { "SupplierEvaluationQuestEdit.Create" }, _lnkCreateBoxLink);
			}
		}

		public virtual void InitializeDeleteBoxLinkElement()
		{
			if (_lnkDeleteBoxLink == null)
			{
				// Holds "Delete", shared as HelpText, Title and Text, as in the Create link.
				StringValueWrapper emptyStringValue = new StringValueWrapper("Delete");
				this._lnkDeleteBoxLink = new MVCViewLink("BusinessLine.Tendering.SupplierEvaluationQuestManagement.lnkDeleteBoxLink")
				{
					Controller = this,
					Id = "lnkDeleteBoxLink",
					HelpText = emptyStringValue,
					Title = emptyStringValue,
					Text = emptyStringValue,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
					{
						return false;
					})
				};
				// Same sentence-values step as the Create link, applied to the Delete link's Text.
				if (_lnkDeleteBoxLink.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper textSentence = _lnkDeleteBoxLink.Text as StringFormatValueWrapper;
					
					foreach(IValueWrapper<string> value in textSentence.Values)
					{
						sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					
					_lnkDeleteBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Unlike Create, the Delete redirect also carries the current perspective and
				// initAction, each turned into a string with ToString, so the bulk action receives
				// the page's current view state.
				_lnkDeleteBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					AreaName = AREA_NAME,
					ControllerName = "SupplierEvaluationQuestManagementBulkAction",
					ActionName = "Delete",
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
					{
						new MVCViewArgument()
						{
							Name = "prevCtxUrl",
							Value = Model.CurrentUrl
						},
						new MVCViewArgument()
						{
							Name = "prevCtxLbl",
							Value = Model.CurrentPageName
						},
						new MVCViewArgument()
						{
							Name = "perspective",
							Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
						},
						new MVCViewArgument()
						{
							Name = "initAction",
							Value = new StringValueWrapper(Model.InitAction.ToString())
						}
					}),
				}
				);

				ViewData["lnkDeleteBoxLink"] = _lnkDeleteBoxLink;
				// The key names the bulk-action controller and its Delete action, matching the
				// redirect target above.
				GetServiceActionConfiguration(new string[] { "SupplierEvaluationQuestManagementBulkAction.Delete" }, _lnkDeleteBoxLink);
			}
		}

		/// <summary>
		/// The separator gets no child collection or content; its width fills the gap between the
		/// two 32% cells, giving 32% + 2% + 32% = 66% of the row.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
		{
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
			{
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",
					Width = new Unit("2%"),
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
				};
			}
		}

		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
		{
			// Same pattern as the options cell: built once, parented to the boxes row, with the
			// folders box as its only child.
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
			{
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",
					Width = new Unit("32%"),
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
				};
				// The box initializer below must run before the Add, or a null field would be
				// added.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
			}
		}

		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
		{
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
			{
				// Title starts empty and becomes "Views" after the perspective links are built.
				StringValueWrapper emptyStringValue = new StringValueWrapper(string.Empty);
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget("BusinessLine.Tendering.SupplierEvaluationQuestManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders")
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,
					HelpText = emptyStringValue,
					Title = emptyStringValue,
					ReleaseName = "BusinessLine",
					TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
				};
				// Both perspective links are built before being added; Last Modified is placed
				// first in Fields.
				InitializeLastModifiedSupplierEvaluationQuestsPerspectiveBoxLinkElement();
				InitializeAllSupplierEvaluationQuestsPerspectiveBoxLinkElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Views");
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkLastModifiedSupplierEvaluationQuestsPerspectiveBoxLink);
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkAllSupplierEvaluationQuestsPerspectiveBoxLink);
			}
		}

		public virtual void InitializeLastModifiedSupplierEvaluationQuestsPerspectiveBoxLinkElement()
		{
			if (_lnkLastModifiedSupplierEvaluationQuestsPerspectiveBoxLink == null)
			{
				// Holds the link's display text and is shared as HelpText, Title and Text.
				StringValueWrapper emptyStringValue = new StringValueWrapper("Last Modified Supplier Evaluation Quests");
				this._lnkLastModifiedSupplierEvaluationQuestsPerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.SupplierEvaluationQuestManagement.lnkLastModifiedSupplierEvaluationQuestsPerspectiveBoxLink")
				{
					Controller = this,
					Id = "lnkLastModifiedSupplierEvaluationQuestsPerspectiveBoxLink",
					HelpText = emptyStringValue,
					Title = emptyStringValue,
					Text = emptyStringValue,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
					{
						return false;
					})
				};
				// Same sentence-values step as the Create link, applied to this link's Text.
				if (_lnkLastModifiedSupplierEvaluationQuestsPerspectiveBoxLink.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper textSentence = _lnkLastModifiedSupplierEvaluationQuestsPerspectiveBoxLink.Text as StringFormatValueWrapper;
					
					foreach(IValueWrapper<string> value in textSentence.Values)
					{
						sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					
					_lnkLastModifiedSupplierEvaluationQuestsPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Instead of redirecting, this trigger calls this controller's Folder action by
				// Ajax GET with BlockForm set; it passes the current perspective and initAction
				// plus the fixed folderName "LastModifiedSupplierEvaluationQuests".
				this._lnkLastModifiedSupplierEvaluationQuestsPerspectiveBoxLink.OnClick.Add(
					new MVCViewElementCallActionTrigger()
					{
						AreaName = AREA_NAME,
						ControllerName = "SupplierEvaluationQuestManagement",
						ActionName = "Folder",
						UseAjax = true,
						BlockForm = true,
						Method = System.Web.Mvc.HttpVerbs.Get,
						Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
						{
							new MVCViewArgument()
							{
								Name = "perspective",
								Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
							},
							new MVCViewArgument()
							{
								Name = "initAction",
								Value = new StringValueWrapper(Model.InitAction.ToString())
							},
							new MVCViewArgument()
							{
								Name = "folderName",
								Value = new StringValueWrapper("LastModifiedSupplierEvaluationQuests")
							}
						})
					}
				);

				// Stored under its Id, like the other links.
				ViewData["lnkLastModifiedSupplierEvaluationQuestsPerspectiveBoxLink"] = _lnkLastModifiedSupplierEvaluationQuestsPerspectiveBoxLink;
				// The key adds the folder name to "Controller.Action", so each folder link gets
				// its own entry.
				GetServiceActionConfiguration(new string[] { "SupplierEvaluationQuestManagement.Folder.LastModifiedSupplierEvaluationQuests" }, _lnkLastModifiedSupplierEvaluationQuestsPerspectiveBoxLink);
			}
		}
	}
}
