/*
 * Builds part of the view element tree for the event subscription bulk action page: the Cancel
 * link at the top, then the middle row with its cell, the form table, the page title row and the
 * search widget row. Every Initialize method first checks its backing field and creates the
 * element only while that field is null, so calling it again returns without change. Each element
 * reads its parent from the parent's field when it is constructed, so a parent has to be built
 * before its children. Each parent method assigns its own field, then calls the child's Initialize
 * method and only then adds the child's field to its collection. The fields are the only shared
 * state, and later methods read the fields that earlier calls filled.
 */
using System;
using System.Collections.Generic;
using System.Web;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

using AlneDex.Mvc.Community.Events.Models;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
	public abstract partial class EventSubscriptionCommunityManagementBulkActionControllerGenerated : CommunityManagementControllerBase<EventSubscriptionCommunityManagementBulkActionModel>
	{
		/// <summary>
		/// Builds the Cancel link that returns to the previous page, falling back to the
		/// subscription list.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
		{
			// One wrapper instance serves as help text, title and link text, so all three show the
			// same string.
			StringValueWrapper local_StringValueWrapper1 = new StringValueWrapper("Cancel");
			
			// Each Initialize method builds its element only once. A repeated call leaves the
			// existing element and its children untouched and adds no duplicates.
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
			{
				// Controller = this binds the link to this controller instance. The parent is the
				// perspective folders element, which has to be built before this method runs or
				// ParentElement stays null. OpenInNewWindow is a delegate that always yields
				// false, so the link opens in the same window.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("Community.Events.EventSubscriptionCommunityManagementBulkAction.nullCancel")
				{
					Controller = this, 
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
					CssClass = "LinkBack", 
					ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
					HelpText = local_StringValueWrapper1,
					Title = local_StringValueWrapper1,
					Text = local_StringValueWrapper1,
					
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				// Sentence values are serialized only when the link text is a format wrapper. The
				// values go into the data-sentencevalues attribute in placeholder order, each with
				// an empty translation context.
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
				{
					// The values are collected in the wrapper's own order, so the position of each
					// entry matches the placeholder it fills.
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper sentenceValueWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
					foreach (var underlyingValue in sentenceValueWrapper.Values)
					{
						// A value whose HasValue is false is written as an empty string rather
						// than skipped. For three values where the second has none, the list still
						// has three entries, and the second has Value set to "".
						sentenceValues.Add(new
												{
													TranslationContext = string.Empty,    
													Value = underlyingValue.HasValue ? underlyingValue.Value : string.Empty
												});
					}
					// The whole list is serialized once, after the loop, so the attribute holds a
					// single array for all sentence values.
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Referer is a lambda, so Model.PreviousContextUrl is read when the trigger runs
				// rather than when the link is built. This lets the model be filled after the
				// element tree exists. The fallback targets the Index action of the
				// EventSubscriptionCommunityManagement controller in this controller's area.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger
														{
															Controller = this, 
															
															Referer = () => Model.PreviousContextUrl,
													
															FallBackAction = new MVCViewElementRedirectToActionTrigger
															{
																Controller = this, 
																AreaName = AREA_NAME,
																ControllerName = "EventSubscriptionCommunityManagement",
																ActionName = "Index"
															}
														});

				// Service action configuration is looked up under the same Index action that the
				// fallback redirect uses.
				GetServiceActionConfiguration(new [] { "EventSubscriptionCommunityManagement.Index" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
			}
		}

		/// <summary>
		/// Builds the middle row of the main table. Its ParentElement is taken from _tblMainTable
		/// at construction time, so the main table must already be initialized when this runs.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleElement()
		{
			if (_tblMainTableTrRowMiddle == null)
			{
				_tblMainTableTrRowMiddle = new MVCViewTableRow()
				{
					Controller = this, 
					Id = "tblMainTable_trRowMiddle", 
					ParentElement = _tblMainTable,
					Cells = new MVCViewTableCellCollection()
				};
				// The child must be initialized before it is added, or a null cell would be placed
				// in the row.
				InitializeMainTableRowMiddleCell1Element();
				_tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
			}
		}
		
		/// <summary>
		/// Builds the single cell of the middle row. The cell's only child is the form table.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell()
				{
					Controller = this, 
					Id = "tblMainTable_trRowMiddle_tdCell1", 
					ParentElement = _tblMainTableTrRowMiddle,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				// The form table takes this cell as its parent, so the cell field has to be
				// assigned before this call. Calling it earlier would give the form a null parent.
				InitializeMainTableRowMiddleCell1FormElement();
				_tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
			}
		}
		
		/// <summary>
		/// Builds the form table with the "Form" CSS class. Its seven child rows are created and
		/// appended in sequence below.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable()
				{
					Controller = this, 
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm", 
					CssClass = "Form" , 
					ParentElement = _tblMainTableTrRowMiddleTdCell1,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				// The order of these Add calls sets the order of the form rows: page title, search
				// widget, separator, title row, search summary text, grid, and a closing
				// separator.
				InitializeMainTableRowMiddleCell1FormPageTitleRowElement();
				// Each Add appends the child's field right after its initializer filled it.
				// Swapping a pair would insert the row in a different position.
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow);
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
		
		/// <summary>
		/// The page title row holds exactly one cell, and that cell holds the title span.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = new MVCViewTableRow()
				{
					Controller = this, 
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow", 
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
					Cells = new MVCViewTableCellCollection()
				};
				InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1);
			}
		}
		
		/// <summary>
		/// Builds the cell that wraps the page title span.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = new MVCViewTableCell()
				{
					Controller = this, 
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1", 
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
			}
		}
		
		/// <summary>
		/// Builds the page title span with the "PageTitle" CSS class. The help text and tooltip
		/// come from the helpers at construction time, while the text is assigned after
		/// construction because its helper takes the span itself as an argument.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = new MVCViewSpan()
				{
					Controller = this, 
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle", 
					CssClass = "PageTitle" , 
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1,
					HelpText = InitializePerspectivePlaceholderHelpText("Title"),
					Title = InitializePerspectivePlaceholderToolTip("Title")
				};
				// The page title text, help text and tooltip all come from the perspective
				// placeholder keyed "Title".
				_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Text = InitializePerspectivePlaceholderValue("Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
				InitializePerspectivePlaceholderValue("Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
			}
		}
		
		/// <summary>
		/// Builds the widget row. It has one cell, and that cell holds the search widget.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow()
				{
					Controller = this, 
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow", 
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
					Cells = new MVCViewTableCellCollection()
				};
				InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
			}
		}
		
		/// <summary>
		/// Builds the widget row's cell with the "SingleTD" CSS class. The cell's only child is the
		/// search widget.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell()
				{
					Controller = this, 
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1", 
					CssClass = "SingleTD" , 
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
			}
		}
		
		/// <summary>
		/// Builds the search widget, fills its simple, top and bottom sections with fields, and
		/// wires its buttons and links.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
		{
			// This empty wrapper fills help text and title at construction. The title is replaced
			// further down, while the help text stays empty.
			StringValueWrapper local_StringValueWrapper1 = new StringValueWrapper(string.Empty);
			
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
			{
				// IsVisible is a delegate, so it reads Model.CustomSearchMode each time visibility
				// is evaluated. The widget shows only while that flag is false and hides as soon
				// as custom search mode is on.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("Community.Events.EventSubscriptionCommunityManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
				{
					Controller = this, 
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
					IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value), 
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
					HelpText = local_StringValueWrapper1,
					Title = local_StringValueWrapper1
				};
				// Every search field, button and link must be created before the widget slots
				// below are filled. Otherwise those slots would receive null fields.
				InitializeAllWords2SearchElement();
				// The advanced all-words field is a separate element from the simple one, and only
				// this one goes into the top section.
				InitializeAllWords2SearchAdvancedElement();
				InitializeNameElement();
				InitializeEventNameElement();
				InitializeDescriptionElement();
				InitializeJobTypeElement();
				InitializeBeginDateElement();
				InitializeEndDateElement();
				InitializeStateElement();
				// Both buttons are built here. The Go button serves the simple search and the
				// Search button serves the advanced search.
				InitializeGoButtonElement();
				InitializeSearchButtonElement();
				// The collapse and advanced search links are created here because the widget takes
				// them as its CollapseFieldsLink and AdvancedSearchToggleLink below.
				InitializeCollapseFieldsElement();
				InitializeAdvancedSearchElement();
				// The widget title, top section and bottom section each have their own sentence
				// code. The three codes differ only in their suffix after the widget id.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Community.Events.EventSubscriptionCommunityManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
				// This sentence code is the same one passed to the constructor above.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Community.Events.EventSubscriptionCommunityManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Community.Events.EventSubscriptionCommunityManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
				
				// Title gets a new wrapper instead of the shared empty one. The shared wrapper is
				// not modified, so HelpText still points at it.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Event Subscription");
				// The simple search uses the plain all-words field and the Go button. The advanced
				// search uses its own all-words field and the Search button.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
				// The advanced search toggle and the collapse link are separate elements that the
				// widget keeps in two distinct slots.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
				// The bottom section title is a fixed literal string, and its sentence code was
				// set above.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
				// Fields are added in the order they should appear in the "And also have these
				// fields" section.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtName);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtEventName);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtDescription);
				// Each element added to BottomSectionFields is read from its field as it is now. A
				// field still null at this point would be added as a null entry.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selJobType);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbBeginDate);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbEndDate);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selState);
				// The top section title is a fixed literal string. The section's only field is
				// added on the next line.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
				// The top section holds only the advanced all-words field, separate from the
				// simple search box.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
			}
		}
	}
}
