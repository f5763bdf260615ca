/*
 * Builds, on first call, part of the SmartyTip management page's view element tree: a grid link
 * that posts a paging-style change, a separator row inside the middle form table, and the bottom
 * row whose links container holds a row of boxes. Each Initialize method checks its backing field
 * for null, creates the element with its controller, id and parent, then calls its child
 * initializers and adds their fields to its own collection. Parents are created top-down and
 * children are attached in call order. Calling a method again leaves an existing element and its
 * children untouched.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Community.Advertising.Models;
#endregion

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	public abstract partial class SmartyTipManagementControllerGenerated: CommunityManagementControllerBase<SmartyTipManagementModel>
	{
		#region Methods
		/// <summary>
		/// Creates the grid's "Change paging style" link, which on click posts the current search
		/// and paging state to the ChangePagingStyle action by Ajax.
		/// </summary>
		public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
		{
			// The null check makes repeat calls no-ops, so the trigger and its arguments are built
			// only once per controller instance.
			if (_grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same caption.
				StringValueWrapper lCurrentValueWrapper = new StringValueWrapper("Change paging style");
			
				// ParentElement takes _grdCustomQueryResultGrid as it is at this moment; if the
				// grid has not been built yet, the parent stays null.
				_grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("Community.Advertising.SmartyTipManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle")
				{
					Controller = this,
					Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle",
					IsVisible = new DelegateValueWrapper<bool?>(() => true),
					ParentElement = _grdCustomQueryResultGrid,
					HelpText = lCurrentValueWrapper,
					Title = lCurrentValueWrapper,
					Text = lCurrentValueWrapper,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
					
				};
				// This branch runs only when Text is a StringFormatValueWrapper; it then turns
				// each inner value into a description entry for the client.
				if (_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
				{
					List<object> lDescriptions = new List<object>();
					StringFormatValueWrapper lValuesWrapper = _grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> lValueWrapper in lValuesWrapper.Values)
					{
						// A value without HasValue becomes an empty string, so the inner values
						// "10" and unset yield
						// [{Description:"",Value:"10"},{Description:"",Value:""}].
						lDescriptions.Add(new { Description = string.Empty, Value = (lValueWrapper.HasValue ? lValueWrapper.Value : string.Empty)});
					}
					// The list is serialized for an HTML attribute and stored as
					// data-sentencevalues on the link.
					_grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lDescriptions);
				}
				// The trigger targets the SmartyTipManagement controller in AREA_NAME with a POST,
				// uses Ajax, and blocks the form while the call runs.
				MVCViewElementCallActionTrigger lCurrentTrigger = new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "SmartyTipManagement",
					ActionName = "ChangePagingStyle",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Post,
					
				};
				// StringValueWrapper arguments copy Model values as strings now, at build time,
				// while MVCViewFormElementArgumentValue arguments hold lambdas, so the fields such
				// as _txtTitle and _selState are read when the value is needed rather than here.
				// displayAdvancedParams is a literal jQuery expression, evaluated in the browser,
				// with encoding and commas avoided. The orderParam cast throws
				// InvalidCastException if SearchCriteria is not a ValueNodeBase of the search
				// query parameters model.
				lCurrentTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
				{
					new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
					new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
					new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2SearchAdvanced } },
					new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) },
					new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) },
					new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) },
					new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) },
					new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas = true}, AvoidEncode = true },
					new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(((ValueNodeBase<SmartyTipIndexedSearchQueryParametersModel, INode>)Model.SearchCriteria).Value.OrderParam.ToString()) },
					new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) },
					new MVCViewArgument() { Name = "title", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtTitle } },
					new MVCViewArgument() { Name = "tipDescription", Value = new MVCViewFormElementArgumentValue() { Element = () => _hdnTipDescription } },
					new MVCViewArgument() { Name = "languageCode", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtLanguageCode } },
					new MVCViewArgument() { Name = "state", Value = new MVCViewFormElementArgumentValue() { Element = () => _selState } },
				});
				// The trigger is attached to OnClick before the link is passed on for service
				// action configuration.
				_grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(lCurrentTrigger);
				// The key "SmartyTipManagement.ChangePagingStyle" names the same controller and
				// action that the trigger calls.
				GetServiceActionConfiguration(new  String[]{ "SmartyTipManagement.ChangePagingStyle" }, _grdCustomQueryResultGridLnkLinkChangePagingStyle);
			}
					
		}

		/// <summary>
		/// Creates the second separator row of the middle form table, holding a single cell.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
					
				};
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
				// The row field is already assigned when this runs, so the child cell can take it
				// as its ParentElement; calling the child first would leave that parent null.
				InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();	
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
			}
					
		}

		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
			{
				// A lone cell styled with the FormSeparator class, with no child elements.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
					CssClass = @"FormSeparator",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2,
					
				};
			}
					
		}

		/// <summary>
		/// Creates the bottom row of the main table and nests within it one cell, then the links
		/// container table, then the boxes row.
		/// </summary>
		public virtual void InitializeMainTableRowBottomElement()
		{
			if (_tblMainTableTrRowBottom == null)
			{
				_tblMainTableTrRowBottom = new MVCViewTableRow()
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom",
					ParentElement = _tblMainTable,
					
				};
				// The collection must exist before the child cell is added to it in the next two
				// steps.
				_tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowBottomCell1Element();	
				_tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
			}
					
		}

		public virtual void InitializeMainTableRowBottomCell1Element()
		{
			if (_tblMainTableTrRowBottomTdCell1 == null)
			{
				_tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1",
					ParentElement = _tblMainTableTrRowBottom,
					
				};
				// Cells hold ChildElements rather than Cells, so the form table is added as a
				// child element here.
				_tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowBottomCell1FormElement();	
				_tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblForm);
			}
					
		}

		public virtual void InitializeMainTableRowBottomCell1FormElement()
		{
			if (_tblMainTableTrRowBottomTdCell1TblForm == null)
			{
				// The bottom form table carries the LinksContainer class.
				_tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable()
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm",
					CssClass = @"LinksContainer",
					ParentElement = _tblMainTableTrRowBottomTdCell1,
					
				};
				_tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowBottomCell1FormBoxesElement();	
				_tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
			}
					
		}

		/// <summary>
		/// Cells are added in this order: options box, separator, folders box, separator, tools
		/// box; each is initialized just before it is added.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
		{
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
			{
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow()
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",
					ParentElement = _tblMainTableTrRowBottomTdCell1TblForm,
					
				};
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();	
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
				InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();	
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
				InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();	
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
				InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();	
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
				InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();	
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
			}
					
		}

		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
		{
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
			{
				// The options cell takes 32% of the row width; its only child is the options link
				// box.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
					Width = new System.Web.UI.WebControls.Unit(@"32%"),
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
					
				};
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();	
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
			}
					
		}

		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
		{
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
			{
				// An empty caption wrapper serves as HelpText and as the first Title; Title is
				// replaced once the links exist.
				StringValueWrapper lCurrentValueWrapper = new StringValueWrapper(@"");
			
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("Community.Advertising.SmartyTipManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions")
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell,
					HelpText = lCurrentValueWrapper,
					Title = lCurrentValueWrapper,
					
				};
				// The four link initializers run first, because their fields are read by the
				// Fields.Add calls below.
				InitializeCreateBoxLinkElement();
				InitializeActivateBoxLinkElement();
				InitializeDeactivateBoxLinkElement();
				InitializeDeleteBoxLinkElement();
				// Setting Title replaces the empty wrapper given in the initializer only for
				// Title; HelpText keeps the empty one.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper(@"Options");
				// Links appear in the box in this order: create, activate, deactivate, delete.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkCreateBoxLink);
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkActivateBoxLink);
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkDeactivateBoxLink);
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkDeleteBoxLink);
			}
					
		}

		#endregion
	}
}
