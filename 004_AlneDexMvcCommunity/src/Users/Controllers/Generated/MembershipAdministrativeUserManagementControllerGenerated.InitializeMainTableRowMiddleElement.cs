/*
 * Lazily builds the middle row of the main table on a user-management page: a row with one cell
 * holding a form table, whose first row holds a search widget wired to simple- and advanced-search
 * fields. Each Initialize method returns at once if its backing field is already set. Otherwise it
 * creates the element with its parent field as ParentElement, calls the initializer for each
 * child, and adds that child to its collection. So calling InitializeMainTableRowMiddleElement
 * once builds the whole subtree, and parents must be assigned before their children's initializers
 * read them. Both search text boxes bind to the same model value,
 * SearchCriteria.Value.AllWords2Search.
 */
using System;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	public abstract partial class MembershipAdministrativeUserManagementControllerGenerated : CommunityManagementControllerBase<global::AlneDex.Mvc.Community.Users.Models.MembershipAdministrativeUserManagementModel>
	{
		/// <summary>
		/// ParentElement is read from _tblMainTable when the row is created, so that field should
		/// already be set for the row to point at the table.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleElement()
		{
			if(_tblMainTableTrRowMiddle == null)
			{
				_tblMainTableTrRowMiddle = new MVCViewTableRow()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle",
					ParentElement = _tblMainTable,
				};
				// The collection must exist before Add, and the child initializer must run first
				// so that Add receives a built cell rather than a null field.
				_tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1Element();
				_tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
			}
		}
		
		public virtual void InitializeMainTableRowMiddleCell1Element()
		{
			if(_tblMainTableTrRowMiddleTdCell1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1",
					ParentElement = _tblMainTableTrRowMiddle,
				};
				// The cell's child collection is created here and filled with only the form table.
				_tblMainTableTrRowMiddleTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormElement();
				_tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
			}
		}
		
		/// <summary>
		/// Builds the inner table styled with the "Form" CSS class, which holds every row of the
		/// search area.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormElement()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
					CssClass = "Form",
					ParentElement = _tblMainTableTrRowMiddleTdCell1,
				};
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// Rows are added in call order, so the children end up as widget row, first
				// separator, title row, search-friendly text, grid row, second separator.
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
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
				};
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
			}
		}
		
		/// <summary>
		/// Builds the single cell, styled "SingleTD", that hosts the search widget.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
					CssClass = "SingleTD",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow,
				};
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
			}
		}
		
		/// <summary>
		/// Builds the search widget, then creates the fields it needs and wires them into its
		/// simple, top and bottom sections.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
			{
				// A single empty wrapper instance is shared by HelpText and Title; Title is
				// replaced with the real caption further down.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringEmptyValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				// The constructor argument is the same sentence code later assigned to
				// BottomSectionTitleSentenceCode.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget("Community.Users.MembershipAdministrativeUserManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?>(()=>
						{
							// Evaluated whenever visibility is read: the widget is shown while
							// CustomSearchMode is false and hidden while it is true. The double
							// Value unwraps the model property to a plain boolean.
							return !this.Model.CustomSearchMode.Value.Value;
						}),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
					HelpText = stringEmptyValue,
					Title = stringEmptyValue,
				};

				// All child elements are built before any wiring below, because the assignments
				// read the fields these calls set. The text box initializers in this file return
				// early if their field is already set.
				this.InitializeAllWords2SearchElement();

				this.InitializeAllWords2SearchAdvancedElement();

				this.InitializeCompanyNameElement();

				this.InitializeNameElement();

				this.InitializeAdministrativeUserElement();

				this.InitializeDateFromElement();

				this.InitializeDateToElement();

				this.InitializeGoButtonElement();

				this.InitializeSearchButtonElement();

				this.InitializeCollapseFieldsElement();

				this.InitializeAdvancedSearchElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Community.Users.MembershipAdministrativeUserManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Community.Users.MembershipAdministrativeUserManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Community.Users.MembershipAdministrativeUserManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search for Adminstrative Users");
				// Simple search pairs the all-words text box with the Go button. The advanced mode
				// uses the toggle link, the collapse link and the separate Search button.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = this._txtAllWords2Search;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = this._btnGoButton;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = this._lnkAdvancedSearch;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = this._lnkCollapseFields;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = this._btnSearchButton;
				// Only the fields listed below go under the "And also have these fields:" heading.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("And also have these fields:");

				// Bottom-section fields are added in this order: company name, name,
				// administrative-user radio group, date from, date to.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtCompanyName);

				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtName);

				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._rdbgAdministrativeUser);

				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._dtmbDateFrom);

				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._dtmbDateTo);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Find items that have...");

				// The top section gets the advanced all-words box. It binds to the same model
				// value as the simple box, so both show the same search words.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(this._txtAllWords2SearchAdvanced);
			}
		}
		
		/// <summary>
		/// Builds the simple-search text box, its label and its model link. The widget above uses
		/// it as SimpleSearchField.
		/// </summary>
		public virtual void InitializeAllWords2SearchElement()
		{
			if(_txtAllWords2Search == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringEmptyValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				this._txtAllWords2Search = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Users.MembershipAdministrativeUserManagement.txtAllWords2Search")
				{
					Controller = this,
					Id = "txtAllWords2Search",
					Name = "txtAllWords2Search",
					ValueNode = ()=>
					{
						// ValueNode re-reads the model each time it is invoked. The Value
						// assignment below takes the model's value only once, at build time.
						return this.Model.SearchCriteria.Value.AllWords2Search;
					},
					HelpText = stringEmptyValue,
					Title = stringEmptyValue,
				};
				this._txtAllWords2Search.Value = this.Model.SearchCriteria.Value.AllWords2Search;
				// Input is capped at 80 characters; the advanced box uses the same limit.
				this._txtAllWords2Search.MaxLength = 80;

				// The node identifier wraps the model value and is named after this text box,
				// linking model node and element by name.
				var valueNodeNodeId = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
				valueNodeNodeId.Name = "txtAllWords2Search";

				// Storing the identifier on the model value ties it to this element. The advanced
				// initializer overwrites it on the same object. In the widget initializer the
				// advanced box is built second, so NodeId ends up named
				// "txtAllWords2SearchAdvanced".
				this.Model.SearchCriteria.Value.AllWords2Search.NodeId = valueNodeNodeId;
				// The label below receives this same wrapper as its Text, so label and node
				// identifier share the caption "...all these words".
				valueNodeNodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("...all these words");
				var lblAllWords2Search = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.MembershipAdministrativeUserManagement.txtAllWords2Search")
				{
					Id = "AllWords2SearchLabel",
					Controller = this,
					Text = valueNodeNodeId.Label,
				};
				this._txtAllWords2Search.AssociatedLabel = lblAllWords2Search;
				// Registering the box in ViewData under its element name lets the view find the
				// built element.
				ViewData["txtAllWords2Search"] = _txtAllWords2Search;
				// Pressing Enter in this box fires the trigger aimed at the element whose id
				// GetId("btnGoButton") returns. The advanced box gets no such trigger.
				_txtAllWords2Search.OnKeyPress.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
			}
		}
		
		/// <summary>
		/// Builds the advanced-search copy of the all-words box, with the same binding, limit and
		/// label text as the simple box but its own ids and no Enter-key trigger.
		/// </summary>
		public virtual void InitializeAllWords2SearchAdvancedElement()
		{
			if(_txtAllWords2SearchAdvanced == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringEmptyValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				this._txtAllWords2SearchAdvanced = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Users.MembershipAdministrativeUserManagement.txtAllWords2SearchAdvanced")
				{
					Controller = this,
					Id = "txtAllWords2SearchAdvanced",
					Name = "txtAllWords2SearchAdvanced",
					ValueNode = ()=>
					{
						return this.Model.SearchCriteria.Value.AllWords2Search;
					},
					HelpText = stringEmptyValue,
					Title = stringEmptyValue,
				};
				this._txtAllWords2SearchAdvanced.Value = this.Model.SearchCriteria.Value.AllWords2Search;
				this._txtAllWords2SearchAdvanced.MaxLength = 80;

				var valueNodeNodeId = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
				valueNodeNodeId.Name = "txtAllWords2SearchAdvanced";

				// This overwrites the NodeId set by InitializeAllWords2SearchElement, because both
				// boxes share one model value.
				this.Model.SearchCriteria.Value.AllWords2Search.NodeId = valueNodeNodeId;
				valueNodeNodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("...all these words");
				var lblAllWords2SearchAdvanced = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.MembershipAdministrativeUserManagement.txtAllWords2SearchAdvanced")
				{
					Id = "AllWords2SearchAdvancedLabel",
					Controller = this,
					Text = valueNodeNodeId.Label,
				};
				this._txtAllWords2SearchAdvanced.AssociatedLabel = lblAllWords2SearchAdvanced;
				// Registered under its own name, so the view can reach both boxes separately even
				// though they share a model value.
				ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
			}
		}
	}
}
