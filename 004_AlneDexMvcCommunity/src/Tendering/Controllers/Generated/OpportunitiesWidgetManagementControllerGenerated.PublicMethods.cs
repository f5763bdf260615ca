/*
 * Builds the view-element tree for the opportunities widget management screen, one element per
 * method, and creates each element lazily: a method does nothing when its backing field is already
 * set. A parent initializer creates its element and assigns the field first. It then calls each
 * child initializer and adds the child to its collection. Because of that order, a child's
 * ParentElement reads an already-assigned field. If a child method runs on its own first, it
 * captures whatever the parent field holds at that moment. The search widget section wires its
 * fields to the widget's slots, and the all-words text box is bound to the model's search criteria
 * and registered in ViewData.
 */
#pragma warning disable 1591
#region AlneDex.Mvc.Community.Tendering.Controllers.Generated.OpportunitiesWidgetManagementControllerGenerated
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.SessionState;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Contracts;
	using Fenlalio.CommonLibrary.Filtering;
	using AlneDex.Mvc.Community.Common.Controllers;
	using AlneDex.Mvc.Community.Tendering.Models;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Bindings;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	public abstract partial class OpportunitiesWidgetManagementControllerGenerated: CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel>
	{
		#region Public Methods
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
		{
			// The null check makes repeated calls harmless and keeps the first instance, with its
			// triggers, rather than stacking new ones.
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
			{
				// One wrapper instance backs both HelpText and Title, so they always show the same
				// value.
				StringValueWrapper tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBackTextAndTitle = new StringValueWrapper("Back");
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("Community.Tendering.OpportunitiesWidgetManagement.nullBrowser")
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
					CssClass = "LinkBack",
					ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
					HelpText = tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBackTextAndTitle,
					Title = tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBackTextAndTitle,
					Text = new StringBuilderValueWrapper() { Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
new StringValueWrapper("Back")}) },
					OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
					{
						return false;
					}),
				};
				// When Text is a format wrapper, its arguments are exposed to the client as a JSON
				// attribute.
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new System.Collections.Generic.List<object>();
					var formatString = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
					foreach (var arg in formatString.Values)
					{
						// Each argument becomes an entry with an empty Key, and an argument
						// without a value is written as an empty string rather than null.
						sentenceValues.Add(new { Key = string.Empty, Value = arg.HasValue ? arg.Value : string.Empty });
					}
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// The URL is tested once, when the link is built, to choose the trigger type. The
				// Referer lambda, however, reads Model.PreviousContextUrl again at click time.
				if (Model.PreviousContextUrl != null)
				{
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() { Controller = this, Referer = () => Model.PreviousContextUrl });
				}
				else
				{
					// With no previous context URL, clicking Back goes to the all-options redirect
					// instead.
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToAllOptionsTrigger());
				}
			}
		}
		
		public virtual void InitializeMainTableRowMiddleElement()
		{
			if (_tblMainTableTrRowMiddle == null)
			{
				// Assigned before the cells are built so that the cell initializer's ParentElement
				// sees this row rather than null.
				_tblMainTableTrRowMiddle = new MVCViewTableRow()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle",
					ParentElement = _tblMainTable
				};
				// The collection must exist before the Add below, or adding the child cell would
				// fail on a null collection.
				_tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1Element();
				_tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
			}
		}
		
		public virtual void InitializeMainTableRowMiddleCell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1",
					ParentElement = _tblMainTableTrRowMiddle
				};
				_tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection();
				InitializeMainTableRowMiddleCell1FormElement();
				_tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
			}
		}
		
		public virtual void InitializeMainTableRowMiddleCell1FormElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				// Same pattern one level deeper: the form table is the parent that every row below
				// points back to.
				_tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
					CssClass = "Form",
					ParentElement = _tblMainTableTrRowMiddleTdCell1
				};
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection();
				// Rows are added in this order, which fixes their order in the form: widget row,
				// first separator, title row, search-friendly text, grid row, second separator.
				InitializeMainTableRowMiddleCell1FormWidgetRowElement();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
				InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
				InitializeMainTableRowMiddleCell1FormTitleRowElement();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
				InitializeMainTableRowMiddleCell1FormGridRowElement();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
				InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
			}
		}
		
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
				};
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
			}
		}
		
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
			{
				// The widget row has a single cell, styled with the SingleTD class, which holds
				// only the search widget.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
					CssClass = "SingleTD",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow
				};
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection();
				InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
			}
		}
		
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
			{
				// An empty wrapper is shared by HelpText and Title. Title is replaced further down
				// by "Widgets Search", so only HelpText stays empty.
				StringValueWrapper tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidgetHelpText = new StringValueWrapper("");
				// The constructor code and BottomSectionTitleSentenceCode below are the same
				// string.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("Community.Tendering.OpportunitiesWidgetManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
					IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
					HelpText = tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidgetHelpText,
					Title = tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidgetHelpText,
				};
				// All field and button initializers must run before the assignments below, which
				// read their backing fields; a field that was never created would be attached as
				// null.
				InitializeAllWords2SearchElement();
				InitializeAllWords2SearchAdvancedElement();
				InitializeTitleElement();
				InitializeDescriptionElement();
				InitializeWidgetCodeElement();
				InitializeCompanyCodeElement();
				InitializeMarketCodeElement();
				InitializeProcedureProfileNameElement();
				InitializeGoButtonElement();
				InitializeSearchButtonElement();
				InitializeCollapseFieldsElement();
				InitializeAdvancedSearchElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = @"Community.Tendering.OpportunitiesWidgetManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = @"Community.Tendering.OpportunitiesWidgetManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = @"Community.Tendering.OpportunitiesWidgetManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Widgets Search");
				// The simple search is the all-words box plus the Go button. The advanced mode
				// uses the separate search button, the toggle link and the collapse link.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
				// Bottom-section fields appear in the order added: title, description, widget
				// code, company code lookup, market code and procedure profile name.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtTitle);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtDescription);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtWidgetCode);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_lkpCompanyCode);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selMarketCode);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selProcedureProfileName);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
				// The top section holds only the advanced copy of the all-words field, distinct
				// from the simple-search box.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
			}
		}
		
		public virtual void InitializeAllWords2SearchElement()
		{
			if (_txtAllWords2Search == null)
			{
				StringValueWrapper txtAllWords2SearchHelpText = new StringValueWrapper("");
				// ValueNode is a lambda, so later reads follow the model's current node, while
				// Value is taken once from the node at construction time.
				_txtAllWords2Search = new MVCViewTextBox("Community.Tendering.OpportunitiesWidgetManagement.txtAllWords2Search")
				{
					Controller = this,
					Id = "txtAllWords2Search",
					Name = @"txtAllWords2Search",
					ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,
					HelpText = txtAllWords2SearchHelpText,
					Title = txtAllWords2SearchHelpText,
					Value = Model.SearchCriteria.Value.AllWords2Search,
					MaxLength = 80,
				};
				// The identifier is built for the model node itself and stored back on it as
				// NodeId. The node and the text box therefore share the name "txtAllWords2Search".
				var tNodeId0 = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
				tNodeId0.Name = @"txtAllWords2Search";
				Model.SearchCriteria.Value.AllWords2Search.NodeId = tNodeId0;
				// The label's Text is the same wrapper as the node identifier's Label, so "...all
				// these words" is held in one place.
				tNodeId0.Label = new StringValueWrapper("...all these words");
				var tLabel0 = new MVCViewLabel("Community.Tendering.OpportunitiesWidgetManagement.txtAllWords2Search")
				{
					Id = "AllWords2SearchLabel",
					Controller = this,
					Text = tNodeId0.Label
				};
				_txtAllWords2Search.AssociatedLabel = tLabel0;
				// Registered in ViewData under its Id so views can look the element up by that
				// key.
				this.ViewData["txtAllWords2Search"] = _txtAllWords2Search;
				// Pressing Enter in the box fires the element whose id GetId returns for
				// "btnGoButton", the same Go button used as SimpleSearchButton.
				_txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
			}
		}
		#endregion
	}
}
#endregion
#pragma warning restore 1591
