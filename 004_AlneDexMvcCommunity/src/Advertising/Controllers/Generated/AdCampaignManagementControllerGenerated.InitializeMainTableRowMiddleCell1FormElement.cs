/*
 * Builds the form table in the middle cell of the ad campaign management page's main table. It
 * holds a widget row with a search widget, then two separator rows, a title row, a search-text row
 * and a grid row. Each Initialize method creates its element only while the backing field is null,
 * sets the element's ParentElement from the parent's field, then initializes its children and adds
 * their fields to its own collection. A parent's field is therefore assigned before its children
 * are built. The search widget ties a simple search box and button to an advanced section split
 * into top and bottom field lists.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Navigation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Types;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Util;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Nodes;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Mvc;
using System.Linq.Expressions;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Mvc.Community.Advertising.Controllers;
using AlneDex.Services.Community.Contracts.Advertising;


using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Advertising;
using AlneDex.Mvc.Community.Shared;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	/// Do not modify the content of this template unless you understand what you are doing. Instead, use the extensibility methods available in the inheriting partial class.
	public abstract partial class AdCampaignManagementControllerGenerated : CommunityManagementControllerBase<AdCampaignManagementModel>
	{
		/// <summary>
		/// Initializes the MVCViewTable element with ID tblMainTable_trRowMiddle_tdCell1_tblForm
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormElement()
		{
			// The null guard means a repeat call does nothing, so children are never added twice
			// to the same collection.
			if(_tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				// ParentElement is read from _tblMainTableTrRowMiddleTdCell1 at this moment, so
				// that cell's initializer has to run first or the table gets a null parent.
				_tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable(null)
				{ 
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
					CssClass = "Form",
					ParentElement = _tblMainTableTrRowMiddleTdCell1
				};
				// The collection must exist before the child Adds below, and their order sets the
				// form's row order: widget row, separator, title, search text, grid, separator.
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Each initializer fills its field before the Add that follows reads it; if the
				// field was already set, the initializer skips and the existing element is added.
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
		/// Initializes the MVCViewTableRow element with ID tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
			{
				// This works only because the form table's field was assigned before this
				// initializer was called from it.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow(null)
				{ 
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
				};
				// The widget row gets a single cell, added below.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();

				InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
			}
		}

		/// <summary>
		/// Initializes the MVCViewTableCell element with ID tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell(null)
				{ 
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
					CssClass = "SingleTD",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow
				};
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
			}
		}

		/// <summary>
		/// Initializes the MVCViewSearchWidget element with ID tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
		{
			// Guarded like the others, so the field reads and BottomSectionFields/TopSectionFields
			// Adds below run once per widget instance.
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
			{
				// One empty wrapper serves as both help text and title; Title is replaced further
				// down, so only HelpText keeps it.
				StringValueWrapper helpTextx = new StringValueWrapper("");
				// The constructor receives the same bottom-section sentence code that is assigned
				// to BottomSectionTitleSentenceCode below.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("Community.Advertising.AdCampaignManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
				{ 
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
					IsVisible = new DelegateValueWrapper<bool?>(() => 
					{
						// The delegate is re-evaluated each time visibility is read, so the widget
						// hides whenever the model's CustomSearchMode is true and shows again when
						// it becomes false.
						return !Model.CustomSearchMode.Value.Value;
					}),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
					HelpText = helpTextx,
					Title = helpTextx
				};

				// These calls fill the element fields that the assignments below read; an element
				// whose initializer leaves its field null would be attached to the widget as null.
				InitializeAllWords2SearchElement();
				InitializeAllWords2SearchAdvancedElement();
				InitializeNameElement();
				InitializeOwnerNameElement();
				InitializeTargetElement();
				InitializeStartDateFromElement();
				InitializeStartDateToElement();
				InitializeEndDateFromElement();
				InitializeEndDateToElement();
				InitializeStateElement();
				InitializeGoButtonElement();
				InitializeSearchButtonElement();
				InitializeCollapseFieldsElement();
				InitializeAdvancedSearchElement();
				// The three sentence codes follow the same pattern of page prefix plus element id,
				// with BottomSection or TopSection appended for the sections.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Community.Advertising.AdCampaignManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Community.Advertising.AdCampaignManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Community.Advertising.AdCampaignManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
				// This replaces the empty title wrapper set in the initializer, while HelpText
				// stays empty.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Campaigns");
				// Simple mode pairs the all-words box with the Go button, while the advanced mode
				// uses the separate Search button set below.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
				// BottomSectionFields is never assigned here, so the widget must provide the
				// collection itself; the Add order sets the order of the bottom fields.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtName);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtOwnerName);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selTarget);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbStartDateFrom);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbStartDateTo);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbEndDateFrom);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbEndDateTo);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selState);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
				// The top section holds the advanced all-words box, which edits the same criterion
				// as the simple box.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
			}
		}

		/// <summary>
		/// Initializes the MVCViewTextBox element with ID txtAllWords2Search
		/// </summary>
		public virtual void InitializeAllWords2SearchElement()
		{
			if(_txtAllWords2Search == null)
			{
				StringValueWrapper helpTextx = new StringValueWrapper("");
				// Value copies the criterion once, now, while the ValueNode delegate reads Model
				// each time it is called, so it follows later changes to SearchCriteria.
				_txtAllWords2Search = new MVCViewTextBox("Community.Advertising.AdCampaignManagement.txtAllWords2Search")
				{ 
					Controller = this,
					Id = "txtAllWords2Search",
					Name = "txtAllWords2Search",
					ValueNode = delegate { return Model.SearchCriteria.Value.AllWords2Search; },
					HelpText = helpTextx,
					Title = helpTextx,
					Value = Model.SearchCriteria.Value.AllWords2Search,
					MaxLength = 80
				};
				MVCViewElementNodeIdentifier valueNodeIdentifierx;
				// The identifier wraps the criterion and takes the box's name, and is then stored
				// on the criterion so it points back to this element.
				valueNodeIdentifierx = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
				valueNodeIdentifierx.Name = "txtAllWords2Search";
				// The advanced box writes the same NodeId, and the search widget initializes it
				// right after this one, so in that order the advanced identifier is the one left
				// on the criterion.
				Model.SearchCriteria.Value.AllWords2Search.NodeId = valueNodeIdentifierx;
				valueNodeIdentifierx.Label = new StringValueWrapper("...all these words");
				// The label reuses the identifier's Label wrapper rather than a copy, so both show
				// the same text object.
				MVCViewLabel associatedLabelx = new MVCViewLabel("Community.Advertising.AdCampaignManagement.txtAllWords2Search")
				{ 
					Id = "AllWords2SearchLabel",
					Controller = this,
					Text = valueNodeIdentifierx.Label
				};
				_txtAllWords2Search.AssociatedLabel = associatedLabelx;
				// ViewData is keyed by the element id, so views can fetch the box under that name.
				ViewData["txtAllWords2Search"] = _txtAllWords2Search;

				// Pressing Enter in this box fires a trigger aimed at the id GetId returns for
				// btnGoButton, so simple search submits with the keyboard.
				_txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
			}
		}

		/// <summary>
		/// Initializes the MVCViewTextBox element with ID txtAllWords2SearchAdvanced
		/// </summary>
		public virtual void InitializeAllWords2SearchAdvancedElement()
		{
			if(_txtAllWords2SearchAdvanced == null)
			{
				StringValueWrapper helpTextx = new StringValueWrapper("");
				// Same binding, label text and 80-character limit as the simple box, with its own
				// id, name and sentence code so both can exist on one page.
				_txtAllWords2SearchAdvanced = new MVCViewTextBox("Community.Advertising.AdCampaignManagement.txtAllWords2SearchAdvanced")
				{ 
					Controller = this,
					Id = "txtAllWords2SearchAdvanced",
					Name = "txtAllWords2SearchAdvanced",
					ValueNode = delegate { return Model.SearchCriteria.Value.AllWords2Search; },
					HelpText = helpTextx,
					Title = helpTextx,
					Value = Model.SearchCriteria.Value.AllWords2Search,
					MaxLength = 80
				};
				MVCViewElementNodeIdentifier valueNodeIdentifierx;
				valueNodeIdentifierx = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
				valueNodeIdentifierx.Name = "txtAllWords2SearchAdvanced";
				// Replaces the identifier set by the simple box when that one ran first, so the
				// criterion's NodeId then names txtAllWords2SearchAdvanced.
				Model.SearchCriteria.Value.AllWords2Search.NodeId = valueNodeIdentifierx;
				valueNodeIdentifierx.Label = new StringValueWrapper("...all these words");
				MVCViewLabel associatedLabelx = new MVCViewLabel("Community.Advertising.AdCampaignManagement.txtAllWords2SearchAdvanced")
				{ 
					Id = "AllWords2SearchAdvancedLabel",
					Controller = this,
					Text = valueNodeIdentifierx.Label
				};
				// Unlike the simple box, no Enter-key trigger is attached, so pressing Enter here
				// is not wired to the Go or Search button.
				_txtAllWords2SearchAdvanced.AssociatedLabel = associatedLabelx;
				// Stored under its own key, so both text boxes stay reachable through ViewData.
				ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
			}
		}
	}
}
