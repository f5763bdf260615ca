/*
 * Builds, on demand, part of the view element tree for this management page: the bottom row of the
 * main table, holding a form table whose single row lays out link boxes side by side with narrow
 * separator cells between them, plus one separator cell of the form above. Each Initialize method
 * creates its element only while its backing field is null, sets Controller, Id and ParentElement,
 * then runs the initializers of its children and adds their fields to its own Cells, ChildElements
 * or Fields collection. A parent field is always assigned before its children are initialized, so
 * each child's ParentElement points at the new parent. Link initializers also attach click
 * triggers built from Model values, store the link in ViewData and pass it with an action key to
 * GetServiceActionConfiguration.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Results;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Web.Mvc;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Web;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager;

using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.CommonBusiness.Services.Contracts;

// This code is generated. Do not modify !
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{	
	public abstract partial class TermsOfUseManagementControllerGenerated : CommunityManagementControllerBase<TermsOfUseManagementModel>
	{
		#region Initialization

		/// <summary>
		/// Creates the separator cell once, with no child collection; ParentElement reads the
		/// parent row field at this moment, so calling this while that row field is still null
		/// leaves the cell with a null parent.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
					CssClass = "FormSeparator",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2
				};
			}
		}

		/// <summary>
		/// Builds the bottom row of the main table, which holds exactly one cell.
		/// </summary>
		public virtual void InitializeMainTableRowBottomElement()
		{
			if (_tblMainTableTrRowBottom == null)
			{
				_tblMainTableTrRowBottom = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom",
					ParentElement = this._tblMainTable
				};
				// The Cells collection must exist before the child is added; the row field is
				// already assigned, so the new cell's ParentElement refers to this row.
				_tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowBottomCell1Element();
				// If the cell field was set by an earlier call, its initializer skips creation and
				// that existing instance is the one added here.
				_tblMainTableTrRowBottom.Cells.Add(this._tblMainTableTrRowBottomTdCell1);
			}
		}

		public virtual void InitializeMainTableRowBottomCell1Element()
		{
			if (_tblMainTableTrRowBottomTdCell1 == null)
			{
				_tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1",
					ParentElement = this._tblMainTableTrRowBottom
				};
				// ChildElements is created before the form table initializer runs, so the add
				// below has a collection to go into.
				_tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowBottomCell1FormElement();
				_tblMainTableTrRowBottomTdCell1.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblForm);
			}
		}

		public virtual void InitializeMainTableRowBottomCell1FormElement()
		{
			if (_tblMainTableTrRowBottomTdCell1TblForm == null)
			{
				// The LinksContainer CSS class marks this inner table as the holder of the link
				// boxes.
				_tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm",
					CssClass = "LinksContainer",
					ParentElement = this._tblMainTableTrRowBottomTdCell1
				};
				_tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowBottomCell1FormBoxesElement();
				_tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
			}
		}

		/// <summary>
		/// Cells are added in the order their initializers run, which sets their left-to-right
		/// order in the rendered row: options box, separator, folders box, separator, tools box.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
		{
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
			{
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",
					ParentElement = this._tblMainTableTrRowBottomTdCell1TblForm
				};
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
				InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
				InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
				InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
				InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
			}
		}

		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
		{
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
			{
				// Width is a percentage of the row; with the 2% separators and the 32% folders
				// cell, the cells shown here take 32 + 2 + 32 + 2 = 68%.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
					Width = new Unit("32%"),
					ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes
				};
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
			}
		}

		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
		{
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
			{
				// One empty wrapper is shared by HelpText and Title; only Title is replaced later,
				// so HelpText keeps this empty value.
				var boxText1 = new StringValueWrapper("");
				// The constructor argument is a dotted key made of the area path, the page name
				// and the element Id.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("Community.Administration.TermsOfUseManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions")
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",
					ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell,
					HelpText = boxText1,
					Title = boxText1
				};
				// The link must exist before it is added to Fields below; because its initializer
				// is guarded, repeated calls reuse the same link.
				InitializeCreateTermsOfUseBoxLinkElement();
				// Replaces the Title wrapper instead of changing the shared one, so HelpText is
				// not affected.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options");
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(this._lnkCreateTermsOfUseBoxLink);
			}
		}

		public virtual void InitializeCreateTermsOfUseBoxLinkElement()
		{
			if (_lnkCreateTermsOfUseBoxLink == null)
			{
				// One wrapper serves as HelpText, Title and Text, so all three show the same
				// string.
				IValueWrapper<string> temp6 = new StringValueWrapper("Create");
			_lnkCreateTermsOfUseBoxLink = new MVCViewLink("Community.Administration.TermsOfUseManagement.lnkCreateTermsOfUseBoxLink")
				{
					Controller = this,
					Id = "lnkCreateTermsOfUseBoxLink",
					HelpText = temp6,
					Title = temp6,
					Text = temp6,
					OpenInNewWindow = new DelegateValueWrapper<bool>(delegate()
					{
						return false;
					}) 
				};
				// Sets the sentence values
				{
					// The data-sentencevalues attribute is written only when Text is a
					// StringFormatValueWrapper; otherwise the cast gives null and the block does
					// nothing.
					var sentenceExpression = _lnkCreateTermsOfUseBoxLink.Text as StringFormatValueWrapper;
					var sentenceValues = new List<object>();
					if (sentenceExpression != null)
					{
						foreach (var value in sentenceExpression.Values)
						{
							// Each value becomes a pair of an empty string and its text, or an
							// empty string when it has no value; for example values "a" and an
							// empty one give [("", "a"), ("", "")].
							sentenceValues.Add(new System.Tuple<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
						}
						_lnkCreateTermsOfUseBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
					}
				}
				// A click redirects to the Create action of TermsOfUseEdit in this area, passing
				// the current URL and page name as prevCtxUrl and prevCtxLbl; the Model is read
				// here, so it must already be loaded when this initializer runs.
				_lnkCreateTermsOfUseBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger
					{
						Controller = this,
						AreaName = AREA_NAME,
						ControllerName = "TermsOfUseEdit",
						ActionName = "Create",
						Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
						{
							new MVCViewArgument()
								{
									Name = "prevCtxUrl",
									Value = this.Model.CurrentUrl
								}, 
							new MVCViewArgument()
								{
									Name = "prevCtxLbl",
									Value = this.Model.CurrentPageName
								}
						})
					}
				);
				// Stores the link in ViewData under the same name as its Id, so the view can find
				// it by that key.
				ViewData[@"lnkCreateTermsOfUseBoxLink"] = _lnkCreateTermsOfUseBoxLink;
				// The key names the same controller and action as the redirect trigger above,
				// pairing the link with that action.
				this.GetServiceActionConfiguration(new string[] { "TermsOfUseEdit.Create" }, this._lnkCreateTermsOfUseBoxLink);

			}
		}

		/// <summary>
		/// A narrow 2% spacer between the options and folders boxes, with no children.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
		{
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
			{
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",
					Width = new Unit("2%"),
					ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes
				};
			}
		}

		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
		{
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
			{
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",
					Width = new Unit("32%"),
					ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes
				};
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
			}
		}

		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
		{
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
			{
				var boxText2 = new StringValueWrapper("");
				// ReleaseName and TranslatedTextFunction are set only on this folders box, not on
				// the options box.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget("Community.Administration.TermsOfUseManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders")
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",
					ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,
					HelpText = boxText2,
					Title = boxText2,
					ReleaseName = "Community",
					TranslatedTextFunction = 
								(folderName, folderLabel) =>
								{
									// The folder name is ignored and the label is used as is; for
									// example ("LastModified", "Last Modified") shows "Last
									// Modified".
									return new StringValueWrapper(folderLabel);
								}

				};
				// Both links are created before either is added, and the two Add calls below set
				// their display order: Last Modified first, then All.
				InitializeLastModifiedPerspectiveBoxLinkElement();
				InitializeAllPerspectiveBoxLinkElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Views");
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkLastModifiedPerspectiveBoxLink);
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkAllPerspectiveBoxLink);
			}
		}

		public virtual void InitializeLastModifiedPerspectiveBoxLinkElement()
		{
			if (_lnkLastModifiedPerspectiveBoxLink == null)
			{
				// As with the Create link, one wrapper serves as HelpText, Title and Text.
				IValueWrapper<string> temp9 = new StringValueWrapper("Last Modified");
			_lnkLastModifiedPerspectiveBoxLink = new MVCViewLink("Community.Administration.TermsOfUseManagement.lnkLastModifiedPerspectiveBoxLink")
				{
					Controller = this,
					Id = "lnkLastModifiedPerspectiveBoxLink",
					HelpText = temp9,
					Title = temp9,
					Text = temp9,
					OpenInNewWindow = new DelegateValueWrapper<bool>(delegate()
					{
						return false;
					}) 
				};
				// Sets the sentence values
				{
					var sentenceExpression = _lnkLastModifiedPerspectiveBoxLink.Text as StringFormatValueWrapper;
					var sentenceValues = new List<object>();
					if (sentenceExpression != null)
					{
						foreach (var value in sentenceExpression.Values)
						{
							sentenceValues.Add(new System.Tuple<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
						}
						_lnkLastModifiedPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
					}
				}
				// Unlike the Create link's redirect, this trigger calls the Folder action of this
				// same controller through an Ajax GET while blocking the form.
				MVCViewElementTriggerCollection trigger2 = _lnkLastModifiedPerspectiveBoxLink.OnClick;
				var action5 = new MVCViewElementCallActionTrigger();
				action5.AreaName = AREA_NAME;
				action5.ControllerName = "TermsOfUseManagement";
				action5.ActionName = "Folder";
				action5.UseAjax = true;
				action5.BlockForm = true;
				action5.Method = System.Web.Mvc.HttpVerbs.Get;
				action5.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
				{
					new MVCViewArgument()
						{
							// CurrentPerspective and InitAction are turned into strings now, so
							// the trigger keeps the values the Model had at initialization and
							// later Model changes do not reach it.
							Name = "perspective",
							Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
						}, 
					new MVCViewArgument()
						{
							Name = "initAction",
							Value = new StringValueWrapper(this.Model.InitAction.ToString())
						}, 
					new MVCViewArgument()
						{
							Name = "folderName",
							Value = new StringValueWrapper("LastModified")
						}
				});
				// The trigger is added only after all of its properties and arguments are set.
				trigger2.Add(action5);
				ViewData[@"lnkLastModifiedPerspectiveBoxLink"] = _lnkLastModifiedPerspectiveBoxLink;
				// The key adds the folder name to controller and action, so each folder link is
				// paired with its own configuration entry.
				this.GetServiceActionConfiguration(new string[] { "TermsOfUseManagement.Folder.LastModified" }, this._lnkLastModifiedPerspectiveBoxLink);

			}
		}



		#endregion


	}
}
