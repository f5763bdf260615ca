/*
 * Builds and serves a modal search screen for companies: the user types text, presses Search,
 * ticks rows in a multi-select grid of VAT numbers and names, then presses Select or Cancel. The
 * public actions Index, Search, SelectIndex and Cancel share one pattern: optionally update the
 * stored model from their arguments, check credits, run the before meta action, call the matching
 * *Internal method, run the after meta action and record the credit when the action succeeded. The
 * view is a tree of MVCView elements held in protected fields, which InitializeElements builds
 * top-down through lazy Initialize*Element methods that each create their element only while its
 * field is null. The grid reads Model.Companies through a lambda, so the model must exist and be
 * filled, by InitModelInternal from the companies service response, before the elements are built.
 */
#pragma warning disable
using System;
using System.Linq;
using System.Web.Mvc;
using System.Text;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Presenter;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Trees;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Trees.Nodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Trees.Decorators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attachments;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.BaseControllers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Languages;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.PackageManagement.Services;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeView.Decorators;
using Fenlalio.CommonLibrary.MvcLib.Transforms;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Companies;
#region AlneDex.Mvc.Community.Companies.Controllers.Generated.CompanyVATSearchViewControllerGenerated
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class CompanyVATSearchViewControllerGenerated : CommunityControllerBase<CompanyVATSearchViewModel>
	{
		#region Constants
		/// <summary>
		/// These names are returned by the AreaName, ControllerName and ViewName overrides and are
		/// also put into every button trigger and the paginator post-back, so client calls come
		/// back to actions of this same controller.
		/// </summary>
		private const string AREA_NAME = "Companies";
		private const string CONTROLLER_NAME = "CompanyVATSearchView";
		private const string VIEW_NAME = "CompanyVATSearchView";
		#endregion
		
		#region Attributes
		/// <summary>
		/// Stays null unless SelectResultsGoToPage sets it from the posted perspective. Index falls
		/// back to the Index perspective when it is null, while CreateModel passes it through
		/// unchanged, possibly null.
		/// </summary>
		private CompanyVATSearchViewPerspectiveEnum? _currentPerspective;
		#endregion
		
		#region Visual Elements
		// Visual Elements
		protected MVCViewForm _frmMainForm;
		/// <summary>
		/// Each field holds one node of the view tree, and its name traces the path from the form
		/// down to that node. A field is null until its Initialize method runs, and CleanElements
		/// sets every one back to null so the next build starts fresh.
		/// </summary>
		protected MVCViewFieldSet _frmMainFormFdsSearchSectionFieldSet;
		protected MVCViewTable _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable;
		protected MVCViewTableRow _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0;
		protected MVCViewTableCell _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1;
		protected MVCViewLabel _lblSearchInputTextLabel;
		protected MVCViewTableCell _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2;
		protected MVCViewTextBox _txtSearchInputText;
		protected MVCViewTableCell _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3;
		protected MVCViewTableRow _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1;
		protected MVCViewTableCell _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1;
		protected MVCViewDiv _divMainButtons;
		protected MVCViewButton _btnCancel;
		protected MVCViewButton _btnSearch;
		protected MVCViewDiv _frmMainFormDivMultipleSelectResultsSection;
		protected MVCViewGrid _grdSelectResults;
		protected MVCViewDiv _frmMainFormDivMultipleSelectResultsSectionDivSelectButton;
		protected MVCViewButton _btnSelectGen;
		#endregion
		
		#region Attributes
		/// <summary>
		/// Written by Index before the model is created, because ProcessIndexBoundArguments copies
		/// it into Model.InAdminMode during model setup.
		/// </summary>
		private bool? _indexInAdminMode;
		/// <summary>
		/// Receives the Search action's inputText argument. ProcessSearchBoundArguments is empty
		/// here, so within this class the text is only kept in this field and exposed through
		/// SearchInputText.
		/// </summary>
		private string _searchInputText;
		#endregion
		
		#region Constructors
		/// <summary>
		/// The class is abstract with a protected constructor, so only a derived controller can be
		/// instantiated.
		/// </summary>
		protected CompanyVATSearchViewControllerGenerated() : base()
		{
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// Controller's release name
		/// </summary>
		public override string ReleaseName
		{
			get { return "Community"; }
		}
		
		/// <summary>
		/// Get the Area name
		/// </summary>
		public override string AreaName
		{
			get
			{
				return AREA_NAME;
			}
		}
		
		/// <summary>
		/// Get the Controller name
		/// </summary>
		public override string ControllerName
		{
			get
			{
				return CONTROLLER_NAME;
			}
		}
		
		/// <summary>
		/// Get the View name
		/// </summary>
		public override string ViewName
		{
			get
			{
				return VIEW_NAME;
			}
		}
		
		/// <summary>
		/// Get the Screen code
		/// </summary>
		public override string ScreenCode
		{ 
			// Also serves as the prefix of the credit names recorded after each action, for
			// example Index records
			// "Community.Companies.CompanyVATSearchView.CompanyVATSearchView.Index", and as the
			// key for the page name label in InitModelInternal.
			get { return "Community.Companies.CompanyVATSearchView"; }
		}
		/// <summary>
		/// Master Page.
		/// </summary>
		protected override string MasterPageName
		{ 
			get { return "Support"; }
		}

		/// <summary>
		/// Holds the last text passed to the Search action; it is not read from the model.
		/// </summary>
		public string SearchInputText
		{
			get { return _searchInputText; }
			set
			{
				_searchInputText = value;
			}
		}
		#endregion

		#region Comments Properties
		#region BreadCrumb
		/// <summary>
		/// Created on first request and never filled in this class, so callers get the same empty
		/// list instance on every call unless someone adds to it.
		/// </summary>
		private List<string> availableScreenCodes;
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
			}

			return availableScreenCodes;
		}
		#endregion
		#endregion
		
		#region Methods
		/// <summary>
		/// Answers the base class's access-validation hook with true for this screen.
		/// </summary>
		protected override bool DisableAccessValidation()
		{
			return true;
		}
		#region Initialize
		///<summary>
		///Initializes the MainForm element.
		///
		///</summary>
		public virtual void InitializeMainFormElement()
		{
			// The null guard means repeated calls within one controller instance reuse the
			// existing tree instead of rebuilding it.
			if (_frmMainForm == null)
			{
				// Children are added in the order they are initialized, so the search fieldset
				// renders above the results section; each child's Initialize call must come before
				// its Add because Add reads the field it sets.
				_frmMainForm = new MVCViewForm() { Controller = this, Id = "frmMainForm" };
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormSearchSectionFieldSetElement();
				_frmMainForm.ChildElements.Add(_frmMainFormFdsSearchSectionFieldSet);
				InitializeMainFormMultipleSelectResultsSectionElement();
				_frmMainForm.ChildElements.Add(_frmMainFormDivMultipleSelectResultsSection);
				// Publishing the form in ViewData is how the view finds the element tree to
				// render.
				ViewData["frmMainForm"] = _frmMainForm;
				// Pressing Enter inside the form fires the Search button's trigger, resolved
				// through GetId so it matches the button's rendered id.
				_frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearch")));
			}
		}
		///<summary>
		///Initializes the MainFormSearchSectionFieldSet element.
		///
		///</summary>
		public virtual void InitializeMainFormSearchSectionFieldSetElement()
		{
			if (_frmMainFormFdsSearchSectionFieldSet == null)
			{
				// The fieldset's help text, tooltip and legend come from the perspective
				// placeholder methods: in the Index perspective the legend is "Select companies"
				// and help text and tooltip are empty wrappers, while in the Default perspective
				// all three are null.
				_frmMainFormFdsSearchSectionFieldSet = new MVCViewFieldSet() { Controller = this, Id = "frmMainForm_fdsSearchSectionFieldSet", ParentElement = _frmMainForm, HelpText = InitializePerspectivePlaceholderHelpText("SearchTitle"), Title = InitializePerspectivePlaceholderToolTip("SearchTitle") };
				// The legend call receives the fieldset itself so the placeholder method can also
				// attach the translation sentence code to it.
				_frmMainFormFdsSearchSectionFieldSet.Legend = InitializePerspectivePlaceholderValue("SearchTitle", _frmMainFormFdsSearchSectionFieldSet);
				_frmMainFormFdsSearchSectionFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormSearchSectionFieldSetSearchSectionTableElement();
				_frmMainFormFdsSearchSectionFieldSet.ChildElements.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable);
			}
		}
		///<summary>
		///Initializes the MainFormSearchSectionFieldSetSearchSectionTable element.
		///
		///</summary>
		public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableElement()
		{
			if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable == null)
			{
				// The table has two rows: row 0 for the label, text box and validation cell, row 1
				// for the Cancel and Search buttons.
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable = new MVCViewTable() { Controller = this, Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable", CssClass = "Form", ParentElement = _frmMainFormFdsSearchSectionFieldSet };
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Element();
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable.ChildElements.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0);
				InitializeMainFormSearchSectionFieldSetSearchSectionTableRow1Element();
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable.ChildElements.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1);
			}
		}
		///<summary>
		///Initializes the MainFormSearchSectionFieldSetSearchSectionTableRow0 element.
		///
		///</summary>
		public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Element()
		{
			if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0 == null)
			{
				// The three cells follow a label, field and validation layout, matched by the
				// CssClass values Label, Field and Validation set on each cell.
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0 = new MVCViewTableRow() { Controller = this, Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0", ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable };
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0.Cells = new MVCViewTableCellCollection();
				// Cell 1 is built before cell 2 on purpose: cell 1 creates the label, and cell 2's
				// text box reads that label field to set its AssociatedLabel.
				InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell1Element();
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0.Cells.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1);
				InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell2Element();
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0.Cells.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2);
				InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell3Element();
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0.Cells.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3);
			}
		}
		///<summary>
		///Initializes the MainFormSearchSectionFieldSetSearchSectionTableRow0Cell1 element.
		///
		///</summary>
		public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell1Element()
		{
			if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1 == null)
			{
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1 = new MVCViewTableCell() { Controller = this, Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0_tdCell1", CssClass = "Label", ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0 };
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSearchInputTextLabelElement();
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1.ChildElements.Add(_lblSearchInputTextLabel);
			}
		}
		///<summary>
		///Initializes the SearchInputTextLabel element.
		///
		///</summary>
		public virtual void InitializeSearchInputTextLabelElement()
		{
			if (_lblSearchInputTextLabel == null)
			{
				// One wrapper instance with the fixed text "Search for" is shared as help text,
				// title and visible text.
				IValueWrapper<string> sentenceWrapperSearchInputTextLabel = new StringValueWrapper("Search for");
				// AssociatedElementId ties the label to the text box by its id
				// "txtSearchInputText", set in InitializeSearchInputTextElement.
				_lblSearchInputTextLabel = new MVCViewLabel("Community.Companies.CompanyVATSearchView.lblSearchInputTextLabel") { Controller = this, Id = "lblSearchInputTextLabel", ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1, HelpText = sentenceWrapperSearchInputTextLabel, Title = sentenceWrapperSearchInputTextLabel, Text = sentenceWrapperSearchInputTextLabel, AssociatedElementId = "txtSearchInputText" };
				// The block runs only when Text holds a StringFormatValueWrapper; it then turns
				// each format value into a pair with empty contexts and the value, or an empty
				// string when the value is missing, and serializes the list into the
				// data-sentencevalues attribute. The same block recurs for each button and grid
				// span below.
				if (_lblSearchInputTextLabel.Text is StringFormatValueWrapper)
				{
					List<object> sentenceWrapperValues_lblSearchInputTextLabel = new List<object>();
					StringFormatValueWrapper wrapperLblSearchInputTextLabel = (_lblSearchInputTextLabel.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> wrapperValueLblSearchInputTextLabel in wrapperLblSearchInputTextLabel.Values)
					{
						sentenceWrapperValues_lblSearchInputTextLabel.Add(new
						{
							contexts = String.Empty,
							value = wrapperValueLblSearchInputTextLabel.HasValue ? wrapperValueLblSearchInputTextLabel.Value : String.Empty
						});
					}
					_lblSearchInputTextLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceWrapperValues_lblSearchInputTextLabel);
				}
			}
		}
		///<summary>
		///Initializes the MainFormSearchSectionFieldSetSearchSectionTableRow0Cell2 element.
		///
		///</summary>
		public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell2Element()
		{
			if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2 == null)
			{
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2 = new MVCViewTableCell() { Controller = this, Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0_tdCell2", CssClass = "Field", ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0 };
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSearchInputTextElement();
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2.ChildElements.Add(_txtSearchInputText);
			}
		}
		///<summary>
		///Initializes the SearchInputText element.
		///
		///</summary>
		public virtual void InitializeSearchInputTextElement()
		{
			if (_txtSearchInputText == null)
			{
				// Id and Name are both "txtSearchInputText"; the Search button reads the value
				// from this element through its trigger argument rather than from a posted form
				// field.
				_txtSearchInputText = new MVCViewTextBox("Community.Companies.CompanyVATSearchView.txtSearchInputText")
				{
					Controller = this,
					Id = "txtSearchInputText",
					Name = "txtSearchInputText",
					ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2,
					HelpText = new StringValueWrapper(""),
					Title = new StringValueWrapper("")
				};
				// Relies on the label already existing; on the normal path through
				// InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Element the label
				// is created first, otherwise this assigns null.
				_txtSearchInputText.AssociatedLabel = _lblSearchInputTextLabel;
			}
		}
		///<summary>
		///Initializes the MainFormSearchSectionFieldSetSearchSectionTableRow0Cell3 element.
		///
		///</summary>
		public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell3Element()
		{
			if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3 == null)
			{
				// This cell gets no child collection or children here; it only reserves the
				// validation column of row 0.
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3 = new MVCViewTableCell() { Controller = this, Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0_tdCell3", CssClass = "Validation", ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0 };
			}
		}
		///<summary>
		///Initializes the MainFormSearchSectionFieldSetSearchSectionTableRow1 element.
		///
		///</summary>
		public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow1Element()
		{
			if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1 == null)
			{
				// Row 1 holds a single cell that carries the button bar.
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1 = new MVCViewTableRow() { Controller = this, Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow1", ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable };
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeMainFormSearchSectionFieldSetSearchSectionTableRow1Cell1Element();
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1.Cells.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1);
			}
		}
		///<summary>
		///Initializes the MainFormSearchSectionFieldSetSearchSectionTableRow1Cell1 element.
		///
		///</summary>
		public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow1Cell1Element()
		{
			if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1 == null)
			{
				// A column span of 3 lets the button cell stretch across the three cells of row 0;
				// the same span is assigned again after the buttons are added.
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1 = new MVCViewTableCell() { Controller = this, Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow1_tdCell1", ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1, ColumnSpan = new IntValueWrapper(3) };
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainButtonsElement();
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1.ChildElements.Add(_divMainButtons);
				_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1.ColumnSpan = new IntValueWrapper(3);
			}
		}
		///<summary>
		///Initializes the MainButtons element.
		///
		///</summary>
		public virtual void InitializeMainButtonsElement()
		{
			if (_divMainButtons == null)
			{
				// Cancel is added before Search, so it renders first in the button line.
				_divMainButtons = new MVCViewDiv() { Controller = this, Id = "divMainButtons", CssClass = "FenlalioButtonLine", ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1 };
				_divMainButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCancelElement();
				_divMainButtons.ChildElements.Add(_btnCancel);
				InitializeSearchElement();
				_divMainButtons.ChildElements.Add(_btnSearch);
			}
		}
		///<summary>
		///Initializes the Cancel element.
		///
		///</summary>
		public virtual void InitializeCancelElement()
		{
			if (_btnCancel == null)
			{
				// The fixed text "Cancel and close" serves as help text, title and visible text of
				// the button.
				IValueWrapper<string> sentenceWrapperCancel = new StringValueWrapper("Cancel and close");
				_btnCancel = new MVCViewButton("Community.Companies.CompanyVATSearchView.btnCancel") { Controller = this, Id = "btnCancel", ParentElement = _divMainButtons, HelpText = sentenceWrapperCancel, Title = sentenceWrapperCancel, Text = sentenceWrapperCancel };
				if (_btnCancel.Text is StringFormatValueWrapper)
				{
					List<object> sentenceWrapperValues_btnCancel = new List<object>();
					StringFormatValueWrapper wrapperCancel = (_btnCancel.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> wrapperValueCancel in wrapperCancel.Values)
					{
						sentenceWrapperValues_btnCancel.Add(new
						{
							contexts = String.Empty,
							value = wrapperValueCancel.HasValue ? wrapperValueCancel.Value : String.Empty
						});
					}
					_btnCancel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceWrapperValues_btnCancel);
				}
				// A click makes an Ajax GET to the Cancel action of this controller and blocks the
				// form until it answers; no arguments are sent.
				_btnCancel.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = "Cancel", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get });
				// Hands the action key "CompanyVATSearchView.Cancel" and the button to the base
				// helper so it can apply that service action's configuration to the button.
				GetServiceActionConfiguration(new List<string>() { "CompanyVATSearchView.Cancel" }, _btnCancel);
			}
		}
		///<summary>
		///Initializes the Search element.
		///
		///</summary>
		public virtual void InitializeSearchElement()
		{
			if (_btnSearch == null)
			{
				// The fixed text "Search" serves as help text, title and visible text of the
				// button.
				IValueWrapper<string> sentenceWrapperSearch = new StringValueWrapper("Search");
				_btnSearch = new MVCViewButton("Community.Companies.CompanyVATSearchView.btnSearch") { Controller = this, Id = "btnSearch", ParentElement = _divMainButtons, HelpText = sentenceWrapperSearch, Title = sentenceWrapperSearch, Text = sentenceWrapperSearch };
				if (_btnSearch.Text is StringFormatValueWrapper)
				{
					List<object> sentenceWrapperValues_btnSearch = new List<object>();
					StringFormatValueWrapper wrapperSearch = (_btnSearch.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> wrapperValueSearch in wrapperSearch.Values)
					{
						sentenceWrapperValues_btnSearch.Add(new
						{
							contexts = String.Empty,
							value = wrapperValueSearch.HasValue ? wrapperValueSearch.Value : String.Empty
						});
					}
					_btnSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceWrapperValues_btnSearch);
				}
				// A click makes an Ajax GET to the Search action, blocking the form meanwhile.
				_btnSearch.OnClick.Add(new MVCViewElementCallActionTrigger()

    				{
    					AreaName = AREA_NAME,
    					ControllerName = CONTROLLER_NAME,
    					ActionName = "Search",
    					UseAjax = true,
    					BlockForm = true,
    					Method = HttpVerbs.Get,
    					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{ new MVCViewArgument()
    					{
    						// The argument name must match the Search action's parameter name
    						// inputText for model binding; the value is read from the text box
    						// when the trigger fires, because Element is a lambda, and is
    						// URI-encoded since it travels in the query string.
    						Name = "inputText",
    						Value = new MVCViewFormElementArgumentValue()
    						{
    							Element = () => _txtSearchInputText, AddEncodeUri = true
    						}
    					}
    					})
    				});
    			// Same configuration hook as for Cancel, keyed by "CompanyVATSearchView.Search".
    			GetServiceActionConfiguration(new List<string>() { "CompanyVATSearchView.Search" }, _btnSearch);
			}
		}
		///<summary>
		///Initializes the MainFormMultipleSelectResultsSection element.
		///
		///</summary>
		public virtual void InitializeMainFormMultipleSelectResultsSectionElement()
		{
			if (_frmMainFormDivMultipleSelectResultsSection == null)
			{
				// The results section holds the grid followed by the Select button bar, in that
				// order.
				_frmMainFormDivMultipleSelectResultsSection = new MVCViewDiv() { Controller = this, Id = "frmMainForm_divMultipleSelectResultsSection", ParentElement = _frmMainForm };
				_frmMainFormDivMultipleSelectResultsSection.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSelectResultsElement();
				_frmMainFormDivMultipleSelectResultsSection.ChildElements.Add(_grdSelectResults);
				InitializeMainFormMultipleSelectResultsSectionSelectButtonElement();
				_frmMainFormDivMultipleSelectResultsSection.ChildElements.Add(_frmMainFormDivMultipleSelectResultsSectionDivSelectButton);
			}
		}
		///<summary>
		///Initializes the SelectResults element.
		///
		///</summary>
		public virtual void InitializeSelectResultsElement()
		{
			if (_grdSelectResults == null)
			{
				// One empty wrapper is shared as the grid's help text and title.
				IValueWrapper<string> sentenceWrapperSelectResults = new StringValueWrapper("");
				// The grid binds to Model.Companies through a lambda, so it reads the node when it
				// is evaluated; IsSelectable and IsMultiSelection allow several rows to be ticked
				// at once.
				_grdSelectResults = new MVCViewGrid("Community.Companies.CompanyVATSearchView.grdSelectResults"){Controller=this,Id="grdSelectResults",ValueNode=()=>Model.Companies,ParentElement=_frmMainFormDivMultipleSelectResultsSection,HelpText=sentenceWrapperSelectResults,Title=sentenceWrapperSelectResults,TableCssClass="FenlalioGrid",IsSelectable=true,IsMultiSelection=true};
				// A paginator is attached only when the companies collection has a value; it is
				// sized from the node's child count and its more-children flag, and page changes
				// post back to SelectResultsGoToPage.
				if (Model.Companies.Value!=null)
				{
					MVCViewGradualBindPaginatorGrid pSelectResults=new MVCViewGradualBindPaginatorGrid(Model.Companies.Value.ChildNodesCount,Model.Companies.Value.HasMoreChildNodes,_grdSelectResults);
					pSelectResults.PostBackTrigger=new MVCViewElementPostBackTrigger(){AreaName=AREA_NAME,ActionName="SelectResultsGoToPage",ControllerName=CONTROLLER_NAME};
					_grdSelectResults.Paginators.Add(pSelectResults);
					_grdSelectResults.ActivePaginator = pSelectResults;
				}
				#region Header Columns
				// Three header columns are defined: an untitled 5% wide checkbox column, then VAT
				// Number and Name; none offers ordering. Their Ids are the HeaderId values the row
				// columns refer to below.
				MVCViewGridHeaderColumn checkHeaderColumn=new MVCViewGridHeaderColumn("checkHeaderColumn"){Id="grdSelectResults_thCheck",Text=new StringValueWrapper(string.Empty),DisplayOrderBy=false,Width=new System.Web.UI.WebControls.Unit("5%")};
				_grdSelectResults.HeaderColumns.Add(checkHeaderColumn);
				MVCViewGridHeaderColumn grdSelectResults_thVATNumberColHeaderColumn=new MVCViewGridHeaderColumn("Community.Companies.CompanyVATSearchView.tdVATNumberColP2Gen@"){Id="grdSelectResults_thVATNumberCol",Text=new StringValueWrapper("VAT Number"),DisplayOrderBy=false};
				_grdSelectResults.HeaderColumns.Add(grdSelectResults_thVATNumberColHeaderColumn);
				MVCViewGridHeaderColumn grdSelectResults_thNameColHeaderColumn=new MVCViewGridHeaderColumn("Community.Companies.CompanyVATSearchView.tdNameColP2Gen@"){Id="grdSelectResults_thNameCol",Text=new StringValueWrapper("Name"),DisplayOrderBy=false};
				_grdSelectResults.HeaderColumns.Add(grdSelectResults_thNameColHeaderColumn);
				#endregion
				#region Row Creator
				// The row creator is called once per company node with its row index and builds a
				// row with the same three columns, each pointing at its header through HeaderId.
				MVCViewGridRowCreator<CompanyVATSearchQueryQueryResultSetModelValueNode> grdSelectResultsRowCreator=new MVCViewGridRowCreator<CompanyVATSearchQueryQueryResultSetModelValueNode>((int rowIdxSelectResults,AlneDex.Mvc.Community.Companies.Models.CompanyVATSearchQueryQueryResultSetModelValueNode item) =>{
				var grdSelectResultsRow=new MVCViewGridRow(_grdSelectResults,rowIdxSelectResults,null){Controller=this,IsVisible=_grdSelectResults.IsVisible};
				#region Check Column
				MVCViewGridColumn grdSelectResults_tdCheckColumn=new MVCViewGridColumn(grdSelectResultsRow,null){Id="grdSelectResults_tdCheck",HeaderId="grdSelectResults_thCheck",CssClass="GridSelectionCell"};
				grdSelectResultsRow.Columns.Add(grdSelectResults_tdCheckColumn);
				// Checkbox ids carry the row index, so row 2 gets "grdSelectResults_chkCheck_2",
				// while every checkbox shares one Name. A box is checked when any value in
				// Model.SelectedItems equals this row's VAT value, which keeps earlier selections
				// visible after paging or re-rendering.
				MVCViewCheckBox grdSelectResults_tdCheck_chkCheck=new MVCViewCheckBox(){Id=string.Format("grdSelectResults_chkCheck_{0}",rowIdxSelectResults),IsVisible=BooleanValueWrapper.TRUE,Name="grdSelectResults_chkCheck",IsChecked=Model.SelectedItems.HasValue && Model.SelectedItems.Value.Any(obj=>obj.Value.Equals(item.Value.VAT.Value)),Controller=this};
				grdSelectResults_tdCheckColumn.Elements.Add(grdSelectResults_tdCheck_chkCheck);
				// The hidden field stores the row's VAT wrapper as the row value, so a selected
				// row is identified by its VAT number.
				MVCViewHidden grdSelectResults_tdCheck_hdfRowValue=new MVCViewHidden(){Id=string.Format("grdSelectResults_tdCheck_{0}_chkCheck_hdfRowValue",rowIdxSelectResults),Name="grdSelectResults_hdfRowValue",Value=item.Value.VAT,Controller=this};
				grdSelectResults_tdCheckColumn.Elements.Add(grdSelectResults_tdCheck_hdfRowValue);
				#endregion
				#region VATNumberCol Column
				// These column Ids do not include the row index, so every row repeats the same id.
				MVCViewGridColumn grdSelectResults_tdVATNumberColColumn=new MVCViewGridColumn(grdSelectResultsRow,null){Id="grdSelectResultstd_thVATNumberCol",HeaderId="grdSelectResults_thVATNumberCol"};
				grdSelectResultsRow.Columns.Add(grdSelectResults_tdVATNumberColColumn);
				// The span builder receives the column, the item and the row index so it can set
				// the parent and a row-specific id.
				MVCViewSpan spnVATNumberElement=InitializeVATNumberColP2GenVATNumberElement(grdSelectResults_tdVATNumberColColumn,item,rowIdxSelectResults);
				grdSelectResults_tdVATNumberColColumn.Elements.Add(spnVATNumberElement);
				#endregion
				#region NameCol Column
				MVCViewGridColumn grdSelectResults_tdNameColColumn=new MVCViewGridColumn(grdSelectResultsRow,null){Id="grdSelectResultstd_thNameCol",HeaderId="grdSelectResults_thNameCol"};
				grdSelectResultsRow.Columns.Add(grdSelectResults_tdNameColColumn);
				MVCViewSpan spnNameElement=InitializeNameColP2GenNameElement(grdSelectResults_tdNameColColumn,item,rowIdxSelectResults);
				grdSelectResults_tdNameColColumn.Elements.Add(spnNameElement);
				#endregion
				return grdSelectResultsRow;});
				// Wraps the per-row creator in a creator that walks the child nodes of
				// Model.Companies and builds one row for each.
				_grdSelectResults.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<CompanyVATSearchQueryQueryResultSetModelValueNode,CompanyVATSearchQueryQueryResultSetModel>(Model.Companies,grdSelectResultsRowCreator);
				// Only an enabled Companies node is given a node identifier named
				// "grdSelectResults".
				if(Model.Companies != null && Model.Companies.IsEnabled)
				{
					var grdSelectResultsMVCViewElementNodeIdentifier=new MVCViewElementNodeIdentifier(Model.Companies);
					grdSelectResultsMVCViewElementNodeIdentifier.Name="grdSelectResults";
					Model.Companies.NodeId=grdSelectResultsMVCViewElementNodeIdentifier;
				}
				#endregion
			}
		}
		///<summary>
		///Initializes the tdVATNumberColP2GenVATNumber element.
		///
		///</summary>
		public virtual MVCViewSpan InitializeVATNumberColP2GenVATNumberElement(MVCViewElement vATNumberColColumn,AlneDex.Mvc.Community.Companies.Models.CompanyVATSearchQueryQueryResultSetModelValueNode item,int rowIdxSelectResults)
		{
			// The span shows the item's VAT wrapper when both the item and its VAT have a value,
			// otherwise its Text is null; with row index 4 its id is
			// "tdVATNumberColP2Gen_spnVATNumber_4".
			var spn=new MVCViewSpan(){Controller=this,Id=string.Format("tdVATNumberColP2Gen_spnVATNumber_{0}",rowIdxSelectResults),ParentElement=vATNumberColColumn,Text=(item.HasValue && item.Value.VAT.HasValue)?item.Value.VAT:null};
			if (spn.Text is StringFormatValueWrapper)
			{
				List<object> sentenceWrapperValues_spn = new List<object>();
				StringFormatValueWrapper wrapper = (spn.Text as StringFormatValueWrapper);
				foreach (IValueWrapper<string> wrapperValue in wrapper.Values)
				{
					sentenceWrapperValues_spn.Add(new
					{
						contexts = String.Empty,
						value = wrapperValue.HasValue ? wrapperValue.Value : String.Empty
					});
				}
				spn.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceWrapperValues_spn);
			}
			// The caller adds the returned span to the column; this method only sets the span's
			// ParentElement.
			return spn;
		}
		///<summary>
		///Initializes the tdNameColP2GenName element.
		///
		///</summary>
		public virtual MVCViewSpan InitializeNameColP2GenNameElement(MVCViewElement nameColColumn,AlneDex.Mvc.Community.Companies.Models.CompanyVATSearchQueryQueryResultSetModelValueNode item,int rowIdxSelectResults)
		{
			// Same pattern as the VAT span, with the Name wrapper and ids such as
			// "tdNameColP2Gen_spnName_4".
			var spn=new MVCViewSpan(){Controller=this,Id=string.Format("tdNameColP2Gen_spnName_{0}",rowIdxSelectResults),ParentElement=nameColColumn,Text=(item.HasValue && item.Value.Name.HasValue)?item.Value.Name:null};
			if (spn.Text is StringFormatValueWrapper)
			{
				List<object> sentenceWrapperValues_spn = new List<object>();
				StringFormatValueWrapper wrapper = (spn.Text as StringFormatValueWrapper);
				foreach (IValueWrapper<string> wrapperValue in wrapper.Values)
				{
					sentenceWrapperValues_spn.Add(new
					{
						contexts = String.Empty,
						value = wrapperValue.HasValue ? wrapperValue.Value : String.Empty
					});
				}
				spn.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceWrapperValues_spn);
			}
			return spn;
		}
		///<summary>
		///Initializes the MainFormMultipleSelectResultsSectionSelectButton element.
		///
		///</summary>
		public virtual void InitializeMainFormMultipleSelectResultsSectionSelectButtonElement()
		{
			if (_frmMainFormDivMultipleSelectResultsSectionDivSelectButton == null)
			{
				// This div holds only the Select button and uses the same button-line class as the
				// main buttons.
				_frmMainFormDivMultipleSelectResultsSectionDivSelectButton = new MVCViewDiv() { Controller = this, Id = "frmMainForm_divMultipleSelectResultsSection_divSelectButton", CssClass = "FenlalioButtonLine", ParentElement = _frmMainFormDivMultipleSelectResultsSection };
				_frmMainFormDivMultipleSelectResultsSectionDivSelectButton.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSelectGenElement();
				_frmMainFormDivMultipleSelectResultsSectionDivSelectButton.ChildElements.Add(_btnSelectGen);
			}
		}
		///<summary>
		///Initializes the SelectGen element.
		///
		///</summary>
		public virtual void InitializeSelectGenElement()
		{
			if (_btnSelectGen == null)
			{
				// The fixed text "Select" serves as help text, title and visible text of the
				// button.
				IValueWrapper<string> sentenceWrapperSelectGen = new StringValueWrapper("Select");
				_btnSelectGen = new MVCViewButton("Community.Companies.CompanyVATSearchView.btnSelectGen") { Controller = this, Id = "btnSelectGen", ParentElement = _frmMainFormDivMultipleSelectResultsSectionDivSelectButton, HelpText = sentenceWrapperSelectGen, Title = sentenceWrapperSelectGen, Text = sentenceWrapperSelectGen };
				if (_btnSelectGen.Text is StringFormatValueWrapper)
				{
					List<object> sentenceWrapperValues_btnSelectGen = new List<object>();
					StringFormatValueWrapper wrapperSelectGen = (_btnSelectGen.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> wrapperValueSelectGen in wrapperSelectGen.Values)
					{
						sentenceWrapperValues_btnSelectGen.Add(new
						{
							contexts = String.Empty,
							value = wrapperValueSelectGen.HasValue ? wrapperValueSelectGen.Value : String.Empty
						});
					}
					_btnSelectGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceWrapperValues_btnSelectGen);
				}
				// A click makes an Ajax POST to SelectIndex; the argument name matches that
				// action's parameter, and its value is the grid's current multi-row selection,
				// taken from the grid's resolved id.
				_btnSelectGen.OnClick.Add(new MVCViewElementCallActionTrigger(){AreaName=AREA_NAME,ControllerName=CONTROLLER_NAME,ActionName="SelectIndex",UseAjax=true,BlockForm=true,Method=HttpVerbs.Post,Arguments=new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument(){Name="grdSelectResultsSelection",Value=new MVCViewSelectionArgumentValue()
						{
							GridId = GetId("grdSelectResults"), MultiSelection = true
						}}})});
				// Same configuration hook as the other buttons, keyed by
				// "CompanyVATSearchView.SelectIndex".
				GetServiceActionConfiguration(new List<string>() { "CompanyVATSearchView.SelectIndex" }, _btnSelectGen);
			}
		}
		///<summary>
		///Initializes the elements.
		///
		///</summary>
		public override void InitializeElements()
		{
			// Base elements are set up first, then this screen's form tree, and
			// OnAfterInitializeElements runs last so it can adjust elements that already exist.
			base.InitializeElements();
			InitializeMainFormElement();
			OnAfterInitializeElements();
		}
		#region Assync Attachment
		#endregion
		/// <summary>
		/// Only the Index perspective with key "SearchTitle" produces a value, "Select companies",
		/// and also sets the sentence code on the element when one is given; any other key, or the
		/// Default perspective, returns null.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> placeholder = null;
			switch (Model.CurrentPerspective)
			{
				case CompanyVATSearchViewPerspectiveEnum.Index:
				{
					if (key == "SearchTitle")
					{
						placeholder = new StringValueWrapper("Select companies");
						if (element != null)
						{
							element.SetSentenceCode("Community.Companies.CompanyVATSearchView.Index_SearchTitle");
						}
					}
				}
				break;
				case CompanyVATSearchViewPerspectiveEnum.Default:
				{
				}
				break;
			}
			return placeholder;
		}
		/// <summary>
		/// Returns an empty wrapper only for "SearchTitle" in the Index perspective and null in
		/// every other case.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> placeholder = null;
			switch (Model.CurrentPerspective)
			{
				case CompanyVATSearchViewPerspectiveEnum.Index:
				{
					if (key == "SearchTitle")
					{
						placeholder = new StringValueWrapper("");
					}

				}
				break;
				case CompanyVATSearchViewPerspectiveEnum.Default:
				{
				}
				break;
			}
			return placeholder;
		}
		/// <summary>
		/// Same cases as the help-text method: an empty wrapper for "SearchTitle" in the Index
		/// perspective, null otherwise.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> placeholder = null;
			switch (Model.CurrentPerspective)
			{
				case CompanyVATSearchViewPerspectiveEnum.Index:
				{
					if (key == "SearchTitle")
					{
						placeholder = new StringValueWrapper("");
					}

				}
				break;
				case CompanyVATSearchViewPerspectiveEnum.Default:
				{
				}
				break;
			}
			return placeholder;
		}
		#endregion
		#region Methods CleanElements
		/// <summary>
		/// After this call every Initialize*Element null guard passes again, so the next
		/// InitializeElements builds a completely new element tree.
		/// </summary>
		protected virtual void CleanElements()
		{
			_frmMainForm = null;
			_frmMainFormFdsSearchSectionFieldSet = null;
			_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable = null;
			_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0 = null;
			_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1 = null;
			_lblSearchInputTextLabel = null;
			_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2 = null;
			_txtSearchInputText = null;
			_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3 = null;
			_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1 = null;
			_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1 = null;
			_divMainButtons = null;
			_btnCancel = null;
			_btnSearch = null;
			_frmMainFormDivMultipleSelectResultsSection = null;
			_grdSelectResults = null;
			_frmMainFormDivMultipleSelectResultsSectionDivSelectButton = null;
			_btnSelectGen = null;
		}
		#endregion
		#region Set ModelDefaultValues
		/// <summary>
		/// Left empty: Index calls this after binding arguments, and this screen sets no defaults
		/// here.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
		}
		#endregion
		#region Initialize ModelAttributes
		/// <summary>
		/// Left empty here, though Index calls it right after the model is created.
		/// </summary>
		protected override void InitializeModelAttributes(){
		}
		#endregion
		#region Methods FillModel
		#region Form Filling
		/// <summary>
		/// No form data is copied into the model here; the screen's inputs reach the actions as
		/// trigger arguments instead.
		/// </summary>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}
		#endregion
		#region Extended Attribute filling
		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}
		private void MainFormExtensibleAttributesUpdate()
		{
		}
		#endregion
		#endregion
		#region Create Model
		/// <summary>
		/// Builds the model for the Index init action with the stored perspective, which may be
		/// null.
		/// </summary>
		protected override CompanyVATSearchViewModel CreateModel()
		{
			return new CompanyVATSearchViewModel(CompanyVATSearchViewInitActionEnum.Index, _currentPerspective);
		}
		#endregion
		#region Methods Actions
		/// <summary>
		/// GET entry point for the screen; inAdminMode is bound from the query string.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index(bool? inAdminMode)
		{
			// Stored before the model exists because ProcessIndexBoundArguments, called below,
			// reads it.
			_indexInAdminMode = inAdminMode;
			// With model storage enabled each Index call starts from a fresh model; the order is
			// before hook, creation, after hook, attributes, bound arguments, defaults and context
			// URL, so the defaults step runs after the admin flag is bound.
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				// A null stored perspective falls back to Index, so a plain first visit opens in
				// the Index perspective.
				Model = new CompanyVATSearchViewModel(CompanyVATSearchViewInitActionEnum.Index, (_currentPerspective.HasValue)?_currentPerspective.Value:CompanyVATSearchViewPerspectiveEnum.Index);
				AfterModelInstanciation();
				InitializeModelAttributes();
				ProcessIndexBoundArguments();
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}
			// Stays an empty result for Ajax requests that fail the credit or before-action
			// checks, so only messages come back.
			ActionResult res = new EmptyResult();
			// The action first needs credits for "CompanyVATSearchView.Index"; without them a
			// message is added and, for non-Ajax requests, the view is still rendered.
			if (HasCreditsToPerformAction("CompanyVATSearchView.Index"))
			{
				if (ExecuteBeforeActionMetaAction("Index"))
				{
					res = IndexInternal();
					ExecuteAfterActionMetaAction("Index");
					// The view credit is recorded only when the action reports success, after the
					// after meta action has run.
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyVATSearchView.Index", "CompanyVATSearchView", "Community");
					}
				}
				else
				{
					// On a failed before-action check a full request still gets the rendered view
					// so the failure message can be shown.
					AddExecuteBeforeActionFailedMessage("Index");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						res = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					res = View(ViewName, Model);
				}
			}
			return res;
		}
		/// <summary>
		/// The model is initialized before any element is built, because the grid and its paginator
		/// read Model.Companies while they are being created.
		/// </summary>
		protected virtual ActionResult IndexInternal()
		{
			InitModel();
			// When initialization started a redirect, nothing is built and an empty result lets
			// the redirect proceed.
			if (IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
			// Elements and view actions are skipped when AvoidInitializingElements is set, but the
			// view is still returned.
			if (!AvoidInitializingElements)
			{
				InitializeElements();
				InitializeViewActions();
			}
			return View(ViewName, Model);
		}
		/// <summary>
		/// Copies the admin flag captured by Index into the model's InAdminMode node.
		/// </summary>
		protected virtual void ProcessIndexBoundArguments()
		{
			Model.InAdminMode.Value=_indexInAdminMode;
		}
		/// <summary>
		/// Builds a relative link from the current perspective and admin flag; since
		/// firstFilterArgument starts false and is never set true, the admin part is always joined
		/// with '&amp;'. With the Index perspective and an admin flag set, the result reads
		/// "Companies/CompanyVATSearchView/Index?Perspective=Index&amp;InAdminMode=" followed by
		/// the flag's string form.
		/// </summary>
		protected virtual string GetIndexHyperLink()
		{
			StringBuilder link = new StringBuilder();
			link.Append("Companies/CompanyVATSearchView/Index");
			link.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			bool firstFilterArgument = false;
			if (Model.InAdminMode.HasValue)
			{
				link.Append(firstFilterArgument ? '?' : '&');
				link.AppendFormat("InAdminMode={0}", Model.InAdminMode);
				firstFilterArgument = false;
			}
			return link.ToString();
		}
		/// <summary>
		/// Only a model started by the Index init action yields a link; a null model or any other
		/// init action returns null.
		/// </summary>
		protected override string GetHyperLink()
		{
			string link = null;
			if (Model != null)
			{
				switch (Model.InitAction)
				{
					case CompanyVATSearchViewInitActionEnum.Index:
					{
						link = GetIndexHyperLink();
						break;
					}
					default:
						break;
				}
			}
			return link;
		}
		/// <summary>
		/// Maps each perspective to its own fixed page id; a null model gets the Default
		/// perspective's id, and a perspective without a case leaves the result null.
		/// </summary>
		protected override string GetPageId()
		{
			string pageId = null;
			if (Model != null)
			{
				switch (Model.CurrentPerspective)
				{
					case CompanyVATSearchViewPerspectiveEnum.Default:
					{
						pageId = "12001969";
						break;
					}
					case CompanyVATSearchViewPerspectiveEnum.Index:
					{
						pageId = "12001978";
						break;
					}
				}
			}
			else
			{
				pageId = "12001969";
			}
			return pageId;
		}
		/// <summary>
		/// Returns the page id prefixed with "companies." for the same two perspectives, but unlike
		/// GetPageId a null model gives null.
		/// </summary>
		protected override string GetPackageId()
		{
			string packageId = null;
			if (Model != null)
			{
				switch (Model.CurrentPerspective)
				{
					case CompanyVATSearchViewPerspectiveEnum.Default:
					{
						packageId = "companies.12001969";
						break;
					}
					case CompanyVATSearchViewPerspectiveEnum.Index:
					{
						packageId = "companies.12001978";
						break;
					}
				}
			}
			return packageId;
		}
		/// <summary>
		/// POST target of the Select button; grdSelectResultsSelection is the grid selection string
		/// sent by its trigger.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult SelectIndex(string grdSelectResultsSelection)
		{
			if (ModelStorageEnabled)
			{
				// With model storage enabled the posted selection replaces Model.SelectedItems
				// before the credit and meta-action checks run.
				ProcessSelectIndexSelectionArguments(grdSelectResultsSelection);
				UpdateCurrentContextUrl();
			}
			ActionResult res = new EmptyResult();
			if (HasCreditsToPerformAction("CompanyVATSearchView.SelectIndex"))
			{
				if (ExecuteBeforeActionMetaAction("SelectIndex"))
				{
					res = SelectIndexInternal();
					ExecuteAfterActionMetaAction("SelectIndex");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyVATSearchView.SelectIndex", "CompanyVATSearchView", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("SelectIndex");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						res = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					res = View(ViewName, Model);
				}
			}
			return res;
		}
		/// <summary>
		/// Rebuilds the elements and re-renders the view, so the checkboxes reflect the selection
		/// just stored.
		/// </summary>
		protected virtual ActionResult SelectIndexInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		protected virtual void ProcessSelectIndexSelectionArguments(string grdSelectResultsSelection)
		{
			// ParseGridSelection turns the posted string into a selection list, and
			// SetValueFromSelectionList writes it into the SelectedItems node that the row
			// checkboxes compare against.
			Model.SelectedItems.SetValueFromSelectionList(ParseGridSelection(grdSelectResultsSelection));
		}
		/// <summary>
		/// GET target of the Search button; inputText arrives URI-encoded from the text box.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Search(string inputText)
		{
			// Stored before the storage check, so the text is kept even when model storage is
			// disabled.
			_searchInputText=inputText;
			if (ModelStorageEnabled)
			{
				ProcessSearchBoundArguments();
				UpdateCurrentContextUrl();
			}
			ActionResult res = new EmptyResult();
			if (HasCreditsToPerformAction("CompanyVATSearchView.Search"))
			{
				if (ExecuteBeforeActionMetaAction("Search"))
				{
					// SearchInternal re-renders the current model; no service call with the search
					// text happens in this class.
					res = SearchInternal();
					ExecuteAfterActionMetaAction("Search");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyVATSearchView.Search", "CompanyVATSearchView", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Search");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						res = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					res = View(ViewName, Model);
				}
			}
			return res;
		}
		protected virtual ActionResult SearchInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		/// <summary>
		/// Left empty, so with model storage enabled the search text is not bound into the model
		/// here.
		/// </summary>
		protected virtual void ProcessSearchBoundArguments()
		{
		}
		/// <summary>
		/// Unlike the other actions, Cancel touches no model state before the credit check.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Cancel()
		{
			ActionResult res = new EmptyResult();
			if (HasCreditsToPerformAction("CompanyVATSearchView.Cancel"))
			{
				if (ExecuteBeforeActionMetaAction("Cancel"))
				{
					res = CancelInternal();
					ExecuteAfterActionMetaAction("Cancel");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyVATSearchView.Cancel", "CompanyVATSearchView", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Cancel");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						res = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					res = View(ViewName, Model);
				}
			}
			return res;
		}
		/// <summary>
		/// Closes the modal through the base controller's CloseModal and returns its result.
		/// </summary>
		protected virtual ActionResult CancelInternal()
		{
			return CloseModal();
		}
		///<summary>
		/// Handles the PageIndex changed event from the SelectResults grid element.
		///
		/// 
		///	Grid Element SelectResults Grid element...
		///
		/// 	
		/// </summary>
		/// <param name="startIdx">The start  index for the rows</param>
		/// <param name="endIdx">The end index for the rows</param>
		/// <param name="pageNumber">The target page number</param>
		/// <param name = "currentPerspective">The current perspective</param>
		/// <param name = "currentInitAction">The current action responsible for starting the model</param>
		/// <param name = "grdSelectResultsSelection">The selection done in the ValueNodes collection CompanyVATSearchQueryQueryResultSetModelValueNode</param>
		/// <returns>The result.</returns>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult SelectResultsGoToPage(int startIdx, int endIdx, int pageNumber, CompanyVATSearchViewPerspectiveEnum? currentPerspective, CompanyVATSearchViewInitActionEnum? currentInitAction, string grdSelectResultsSelection)
		{
			// When the model is neither stored nor present it is rebuilt on the spot with the
			// posted perspective; AvoidCallingInitTransaction makes InitModelInternal skip the
			// service call for this rebuild.
			if (!ModelStorageEnabled && Model == null)
			{
				_currentPerspective = currentPerspective;
				AvoidCallingInitTransaction = true;
				InitializeModel();
			}
			// The posted selection is applied before the page change, so rows ticked on the
			// previous page stay selected.
			Model.SelectedItems.SetValueFromSelectionList(ParseGridSelection(grdSelectResultsSelection));
			return SelectResultsGoToPageInternal(startIdx, endIdx, pageNumber);
		}
		/// <summary>
		/// Returns an empty result in this class; actual paging is left to an override.
		/// </summary>
		protected virtual ActionResult SelectResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
		{
			return new EmptyResult();
		}
		///<summary>
		/// Handles the order by event from the SelectResults grid element.
		///
		/// 
		///	Grid Element SelectResults Grid element...
		///
		/// 	
		/// </summary>
		/// <param name="columnId">The columns identifier</param>
		/// <param name="startIdx">The sorted rows start index</param>
		/// <param name="endIdx">The sorted rows end index</param>
		/// <returns>The result.</returns>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult SelectResultsOrderBy(string columnId, string sort, string grdSelectResultsSelection)
		{
			// Passes the column id, sort and selection straight through; the internal method
			// returns an empty result in this class.
			return SelectResultsOrderByInternal(columnId, sort, grdSelectResultsSelection);
		}
		protected virtual ActionResult SelectResultsOrderByInternal(string columnId, string sort, string grdSelectResultsSelection)
		{
			return new EmptyResult();
		}
		#endregion
		#region Methods Init Screen Elements
		/// <summary>
		/// Loads the initial model data from the companies service unless
		/// AvoidCallingInitTransaction is set, as it is during a page-change rebuild.
		/// </summary>
		protected override void InitModelInternal()
		{
			if (!AvoidCallingInitTransaction)
            {
				InitCompanyVATSearchViewModelResponseMessage resp;
				// The client lives in a using block, so it is disposed right after the single
				// call, before the response is applied.
				using (var cli = new CompaniesServiceClient())
				{
					var req = new InitCompanyVATSearchViewModelRequestMessage(this.CurrentUserContext);
					// The request carries the current user context and is tagged with the init
					// action before it is sent.
					FillInitModelRequestMessage(req);
					resp = cli.InitCompanyVATSearchViewModel(req);
				}
				FillModel(resp);
				// Sets the page name from the label stored under this screen's code.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, ""));
			}
		}
		/// <summary>
		/// Each response field is copied only when present (non-null, or non-empty for
		/// collections), and Value and OriginalValue get the same value, so a freshly loaded field
		/// starts out unchanged.
		/// </summary>
		protected virtual void FillModel(InitCompanyVATSearchViewModelResponseMessage resp)
		{
			if (resp.Companies != null && resp.Companies.Count>0)
			{
				// The adapter merges the service's company list into the existing Companies value,
				// which is what the grid and paginator later read.
				Model.Companies.Value = CompaniesModelsAdapter.Transform(Model.Companies.Value, resp.Companies);
				Model.Companies.OriginalValue = Model.Companies.Value;
			}
			if (resp.SelectedItem != null)
			{
				Model.SelectedItem.Value = resp.SelectedItem;
				Model.SelectedItem.OriginalValue = Model.SelectedItem.Value;
			}
			if (resp.SelectedItems != null && resp.SelectedItems.Count>0)
			{
				// The selected items are rebuilt as a node of string children; a response holding
				// "A" and "B" yields two children, and grid rows whose VAT equals "A" or "B"
				// render as checked.
				Model.SelectedItems.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
				Model.SelectedItems.OriginalValue = Model.SelectedItems.Value;
				foreach(var Items in resp.SelectedItems.Items)
				{
					Model.SelectedItems.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(Items));
				}
			}
			if (resp.IsSelectedAll != null)
			{
				Model.IsSelectedAll.Value = resp.IsSelectedAll;
				Model.IsSelectedAll.OriginalValue = Model.IsSelectedAll.Value;
			}
			if (resp.StartIndex != null)
			{
				Model.StartIndex.Value = resp.StartIndex;
				Model.StartIndex.OriginalValue = Model.StartIndex.Value;
			}
			if (resp.EndIndex != null)
			{
				Model.EndIndex.Value = resp.EndIndex;
				Model.EndIndex.OriginalValue = Model.EndIndex.Value;
			}
			if (resp.PageNumber.HasValue)
			{
				Model.PageNumber.Value = resp.PageNumber;
				Model.PageNumber.OriginalValue = Model.PageNumber.Value;
			}
			if (resp.InAdminMode.HasValue)
			{
				Model.InAdminMode.Value = resp.InAdminMode;
				Model.InAdminMode.OriginalValue = Model.InAdminMode.Value;
			}
			// The hook runs after every field has been copied, so an override sees the complete
			// model.
			OnAfterFillModel();
		}
		protected virtual void FillInitModelRequestMessage(InitCompanyVATSearchViewModelRequestMessage req)
		{
			// Only the Index init action sets ControllerInitActionName, to "Index"; any other init
			// action sends the request without it.
			switch (Model.InitAction)
			{
				case CompanyVATSearchViewInitActionEnum.Index:
				{
					req.ControllerInitActionName = CompanyVATSearchViewInitActionEnum.Index.ToString();
					break;
				}
			}
		}
		#endregion
	}
	#endregion
}
#endregion
#pragma warning restore
