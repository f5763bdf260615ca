/*
 * Serves a market search screen that lets the user pick one market or several. Single, Multiple
 * and MultipleFiltered create a model with an init action and a perspective, load it from the
 * administration service in InitModelInternal, and render a view from a tree of view elements.
 * Each tree node lives in a field that its Initialize method fills once while the field is null,
 * and CleanElements clears them all. The perspective decides the legend and which of the two
 * result grids shows. Buttons and links carry triggers that call back Search, Cancel,
 * SelectSingle, SelectMultiple, ChangePagingStyle and the GoToPage actions. The main actions share
 * one sequence: a credit check, a before hook, the internal step, an after hook, then a credit
 * record on success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Filtering;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
	public abstract partial class MarketSearchViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Administration.Models.MarketSearchViewModel>
	{			
		/// <summary>
		/// AREA_NAME key.
		/// </summary>
		private const string AREA_NAME = "Administration";
		
		/// <summary>
		/// CONTROLLER_NAME key.
		/// </summary>
		private const string CONTROLLER_NAME = "MarketSearchView";
		
		/// <summary>
		/// VIEW_NAME key.
		/// </summary>
		private const string VIEW_NAME = "MarketSearchView";
		
		/// <summary> 
		/// Holds a local variable for CurrentPerspective property. 
		/// </summary> 
		private AlneDex.Mvc.Community.Administration.Models.MarketSearchViewPerspectiveEnum? _currentPerspective;
		
		/// <summary> 
		/// Holds a local variable for CurrentInitAction property. 
		/// </summary> 
		private AlneDex.Mvc.Community.Administration.Models.MarketSearchViewInitActionEnum? _currentInitAction;
				
		/// <summary>
		/// Getter for ReleaseName property override.
		/// </summary>		
		public override string ReleaseName
		{
			get
			{
				return "Community";
			}
		}
		
		/// <summary>
		/// Getter for AreaName property override.
		/// </summary>		
		public override string AreaName
		{
			get
			{
				return AREA_NAME;
			}
		}
		
		/// <summary>
		/// Getter for ControllerName property override.
		/// </summary>		
		public override string ControllerName
		{
			get
			{
				return CONTROLLER_NAME;
			}
		}
		
		/// <summary>
		/// Getter for ViewName property override.
		/// </summary>		
		public override string ViewName
		{
			get
			{
				return VIEW_NAME;
			}
		}
		
		/// <summary>
		/// Getter for ScreenCode property override.
		/// </summary>		
		public override string ScreenCode
		{
			get
			{
				// ScreenCode is the prefix of the credit keys recorded by the actions. It is also
				// the key for the screen label that InitModelInternal turns into the page name.
				return "Community.Administration.MarketSearchView";
			}
		}
										
		/// <summary>
		/// Holds a local variable for MultipleFilteredParentModelKey property.
		/// </summary>
		private string _multipleFilteredParentModelKey;
		
		/// <summary>
		/// Holds a local variable for SelectSingleElementNAme property.
		/// </summary>
		private string _selectSingleElementNAme;
						
		/// <summary>
		/// Holds a local variable for SearchSearchInputText property.
		/// </summary>
		private string _searchSearchInputText;
		
		/// <summary>
		/// Holds a local variable for SearchInputText property.
		/// </summary>
		private string _searchInputText;
		
		/// <summary>
		/// Getter for SelectSingleElementNAme property.
		/// </summary>		
		public string SelectSingleElementNAme
		{
			// Reads the field that SelectSingle fills from its elementNAme argument. The Select
			// link sends the clicked row's Name, so after that action this holds the chosen
			// market's name. Before that action runs it is null.
			get
			{
				return _selectSingleElementNAme;
			}
			set
			{
				_selectSingleElementNAme = value;
			}
		}
						
		/// <summary>
		/// Getter for SearchInputText property.
		/// </summary>		
		public string SearchInputText
		{
			// Exposes the field that Search fills from its inputText argument. The search button's
			// trigger sends searchInputText instead, and that value goes into
			// Model.SearchInputText. This property therefore holds whatever inputText the query
			// string carried, or null when there was none.
			get
			{
				return _searchInputText;
			}
			set
			{
				_searchInputText = value;
			}
		}
				
		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}
				
		private void MainFormExtensibleAttributesUpdate()
		{
		}
				
		/// <summary>
		/// Filled lazily by BreadCrumbAvailabledScreenCodes. Nothing in this class adds entries, so
		/// the breadcrumb gets an empty list unless a caller adds to the returned instance.
		/// </summary>
		private List<string> availableScreenCodes;
		
		/// <summary>
		/// Gets the related screens for current view mapping.
		/// </summary>
		/// <returns></returns>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{			
			// Because of the lazy creation, every call returns the same list instance. Codes added
			// by one caller are seen by later callers for the life of this controller object.
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
			}
			
			return availableScreenCodes;
		}
		
		/// <summary>
		/// Disables the access validation for this screen.
		/// </summary>
		/// <returns></returns>
		protected override bool DisableAccessValidation()
		{
			return true;
		}
		
		#region Form Elements	
                
        /// <summary>
        /// These fields hold the form's element tree. Each Initialize method builds its element
        /// only while its field is null, and a non-null field makes a later call a no-op. For that
        /// reason CleanElements must reset every field before the tree can be rebuilt.
        /// </summary>
        protected MVCViewForm _frmMainForm = null;
        protected MVCViewFieldSet _frmMainFormFdsSearchSectionFieldSet = null;
        protected MVCViewTable _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable = null;
        protected MVCViewTableRow _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0 = null;
        protected MVCViewTableCell _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1 = null;
        protected MVCViewLabel _lblSearchInputTextLabel = null;
        protected MVCViewTableCell _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2 = null;
        protected MVCViewTextBox _txtSearchInputText = null;
        protected MVCViewTableCell _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3 = null;
        protected MVCViewTableRow _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1 = null;
        protected MVCViewTableCell _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1 = null;
        protected MVCViewDiv _divMainButtons = null;
        protected MVCViewButton _btnCancel = null;
        protected MVCViewButton _btnSearch = null;
        protected MVCViewDiv _frmMainFormDivSingleSelectResultsSection = null;
        protected MVCViewGrid _grdSingleSelectResults = null;
        protected MVCViewLink _grdSingleSelectResultsLnkLinkChangePagingStyle = null;
        protected MVCViewDiv _frmMainFormDivMultipleSelectResultsSection = null;
        protected MVCViewGrid _grdMultipleSelectResults = null;
        protected MVCViewLink _grdMultipleSelectResultsLnkLinkChangePagingStyle = null;
        protected MVCViewDiv _frmMainFormDivMultipleSelectResultsSectionDivSelectButton = null;
        protected MVCViewButton _btnSelectGen = null;
                                                                                                                        
        /// <summary>
        /// frmMainForm ViewElement instance initialization.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // The null guard keeps InitializeElements idempotent. A second call reuses the tree
            // built by the first call instead of adding duplicate children to the collections.
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm(null);
                _frmMainForm.Controller = this; 
                _frmMainForm.Id = @"frmMainForm";
                
                // Each Initialize call must come before its Add, because the Add reads the field
                // that the call has just filled. Children are added in render order: the search
                // fieldset, then the single-select section, then the multiple-select section.
                _frmMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();                                            
                InitializeMainFormSearchSectionFieldSetElement();
                _frmMainForm.ChildElements.Add(_frmMainFormFdsSearchSectionFieldSet);
                InitializeMainFormSingleSelectResultsSectionElement();
                _frmMainForm.ChildElements.Add(_frmMainFormDivSingleSelectResultsSection);
                InitializeMainFormMultipleSelectResultsSectionElement();
                _frmMainForm.ChildElements.Add(_frmMainFormDivMultipleSelectResultsSection);
                // The view receives the tree through ViewData under the form Id. A later run of
                // this method after CleanElements overwrites the entry with the new form.
                ViewData["frmMainForm"] = _frmMainForm;
                
                // Pressing Enter in the form fires the search button's trigger, which is found by
                // GetId("btnSearch"). _btnSearch already exists at this point, because the
                // fieldset chain above built it through InitializeMainButtonsElement.
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearch")));
                
            }
        }

        /// <summary>
        /// fdsSearchSection FieldSet ViewElement instance initialization.
        /// </summary>
        public virtual void InitializeMainFormSearchSectionFieldSetElement()
        {
            if (_frmMainFormFdsSearchSectionFieldSet == null)
            {
                _frmMainFormFdsSearchSectionFieldSet = new MVCViewFieldSet(null);
                _frmMainFormFdsSearchSectionFieldSet.Controller = this; 
                _frmMainFormFdsSearchSectionFieldSet.Id = @"frmMainForm_fdsSearchSectionFieldSet";
                _frmMainFormFdsSearchSectionFieldSet.ParentElement = _frmMainForm;
                // The legend, help text and title all depend on Model.CurrentPerspective, so the
                // model must exist before the form is built. Under the Default perspective all
                // three helpers return null. The fieldset is passed to the legend helper so that
                // it can also set a perspective-specific sentence code.
                _frmMainFormFdsSearchSectionFieldSet.Legend = InitializePerspectivePlaceholderValue("SearchTitle",_frmMainFormFdsSearchSectionFieldSet);
                _frmMainFormFdsSearchSectionFieldSet.HelpText = InitializePerspectivePlaceholderHelpText("SearchTitle");
                _frmMainFormFdsSearchSectionFieldSet.Title = InitializePerspectivePlaceholderToolTip("SearchTitle");
                
                _frmMainFormFdsSearchSectionFieldSet.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();                                            
                InitializeMainFormSearchSectionFieldSetSearchSectionTableElement();
                _frmMainFormFdsSearchSectionFieldSet.ChildElements.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable);
            }
        }
        
        /// <summary>
        /// tblSearchSection Table ViewElement instance initialization.
        /// </summary>
        public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableElement()
        {
            if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable == null)
            {
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable = new MVCViewTable(null);
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable.Controller = this; 
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable.Id = @"frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable";
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable.CssClass = @"Form";
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable.ParentElement = _frmMainFormFdsSearchSectionFieldSet;
                
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();                                            
                // Row 0 holds the label, text box and validation cells. Row 1 holds one cell with
                // the button line, spanning the three cells of row 0.
                InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Element();
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable.ChildElements.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0);
                InitializeMainFormSearchSectionFieldSetSearchSectionTableRow1Element();
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable.ChildElements.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1);
            }
        }
                        
        /// <summary>
        /// tblSearchSection TableRow ViewElement instance initialization.
        /// </summary>
        public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Element()
        {
            if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0 == null)
            {
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0 = new MVCViewTableRow(null);
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0.Controller = this; 
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0.Id = @"frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0";
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0.ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable;
                
                // A row keeps its cells in a dedicated cell collection, not in ChildElements, so
                // the cells are added through Cells.
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();                
                InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell1Element();
                ((MVCViewTableRow)_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0).Cells.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1);                
                InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell2Element();
                ((MVCViewTableRow)_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0).Cells.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2);                
                InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell3Element();
                ((MVCViewTableRow)_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0).Cells.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3);                                
            }
        }
                
        /// <summary>
        /// tblSearchSection TableRow Cell ViewElement instance initialization. 
        /// </summary>
        public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell1Element()
        {
            if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1 == null)
            {
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1 = new MVCViewTableCell(null);
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1.Controller = this; 
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1.Id = @"frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0_tdCell1";
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1.CssClass = @"Label";
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1.ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0;
                
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();                                            
                InitializeSearchInputTextLabelElement();
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1.ChildElements.Add(_lblSearchInputTextLabel);
            }
        }
                        
        /// <summary>
        /// lblSearchInputTextLabel ViewElement instance initialization.
        /// </summary>
        public virtual void InitializeSearchInputTextLabelElement()
        {
            if (_lblSearchInputTextLabel == null)
            {
                                
                // The same wrapper object is shared by HelpText, Title and Text, so all three show
                // "Search for".
                var _lblSearchInputTextLabelValue = new StringValueWrapper(((string)("Search for")));
                
                // The constructor argument is ScreenCode plus the element Id, the pattern used by
                // every element here that has text. Structural elements built with null get no
                // such code.
                _lblSearchInputTextLabel = new MVCViewLabel(@"Community.Administration.MarketSearchView.lblSearchInputTextLabel");
                _lblSearchInputTextLabel.Controller = this; 
                _lblSearchInputTextLabel.Id = @"lblSearchInputTextLabel";
                _lblSearchInputTextLabel.ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1;
                _lblSearchInputTextLabel.HelpText = _lblSearchInputTextLabelValue;
                _lblSearchInputTextLabel.Title = _lblSearchInputTextLabelValue;
                _lblSearchInputTextLabel.Text = _lblSearchInputTextLabelValue;
                // AssociatedElementId links the label to the text box by Id. The text box in turn
                // gets this label as its AssociatedLabel.
                _lblSearchInputTextLabel.AssociatedElementId = @"txtSearchInputText";
                                
                // When the text is a format wrapper, its values are serialised into a
                // data-sentencevalues attribute as objects with an empty Name. Any value that is
                // unset becomes an empty string. For example, values "A" and unset give two
                // entries, one with Value "A" and one with an empty Value.
                if(_lblSearchInputTextLabel.Text is StringFormatValueWrapper)
                {
                    var lblSearchInputTextLabelParams = new List<object>();
                    var lblSearchInputTextLabelStringFormat = _lblSearchInputTextLabel.Text as StringFormatValueWrapper;
                    foreach (var formatValue in lblSearchInputTextLabelStringFormat.Values)
                    {
                        lblSearchInputTextLabelParams.Add(new { Name = string.Empty, Value = formatValue.HasValue ? formatValue.Value : string.Empty });
                    }
                    _lblSearchInputTextLabel.Attributes.Add("data-sentencevalues", JsonHelper.SerializeToHtmlAttribute(lblSearchInputTextLabelParams));
                }
            }
        }
                                						                        
        /// <summary>
        /// tblSearchSection TableRow Cell ViewElement instance initialization. 
        /// </summary>
        public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell2Element()
        {
            if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2 == null)
            {
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2 = new MVCViewTableCell(null);
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2.Controller = this; 
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2.Id = @"frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0_tdCell2";
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2.CssClass = @"Field";
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2.ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0;
                
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();                                            
                InitializeSearchInputTextElement();
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2.ChildElements.Add(_txtSearchInputText);
            }
        }
                        
        /// <summary>
        /// txtSearchInputText ViewElement instance initialization.
        /// </summary>
        public virtual void InitializeSearchInputTextElement()
        {
            if (_txtSearchInputText == null)
            {
                                
                // The empty wrapper gives the text box a blank help text and title. No Value is
                // assigned, so the model's SearchInputText is not bound to the box here.
                var _txtSearchInputTextValue = new StringValueWrapper(((string)("")));
                
                _txtSearchInputText = new MVCViewTextBox(@"Community.Administration.MarketSearchView.txtSearchInputText");
                _txtSearchInputText.Controller = this; 
                _txtSearchInputText.Id = @"txtSearchInputText";
                // Name is the key under which a regular form post would carry this box. The Search
                // trigger instead reads the element directly and sends its value as
                // searchInputText.
                _txtSearchInputText.Name = @"txtSearchInputText";
                _txtSearchInputText.ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2;
                _txtSearchInputText.HelpText = _txtSearchInputTextValue;
                _txtSearchInputText.Title = _txtSearchInputTextValue;
                // This depends on cell 1 of row 0 being built before cell 2. If that order
                // changed, _lblSearchInputTextLabel would still be null at this point.
                _txtSearchInputText.AssociatedLabel = _lblSearchInputTextLabel;
                
            }
        }
                        
        /// <summary>
        /// tblSearchSection TableRow Cell ViewElement instance initialization. 
        /// </summary>
        public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell3Element()
        {
            if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3 == null)
            {
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3 = new MVCViewTableCell(null);
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3.Controller = this; 
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3.Id = @"frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0_tdCell3";
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3.CssClass = @"Validation";
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3.ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0;
                
            }
        }
                        
        /// <summary>
        /// tblSearchSection TableRow ViewElement instance initialization.
        /// </summary>
        public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow1Element()
        {
            if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1 == null)
            {
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1 = new MVCViewTableRow(null);
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1.Controller = this; 
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1.Id = @"frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow1";
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1.ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable;
                
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();                
                InitializeMainFormSearchSectionFieldSetSearchSectionTableRow1Cell1Element();
                ((MVCViewTableRow)_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1).Cells.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1);                                
            }
        }
                
        /// <summary>
        /// tblSearchSection TableRow Cell ViewElement instance initialization. 
        /// </summary>
        public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow1Cell1Element()
        {
            if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1 == null)
            {
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1 = new MVCViewTableCell(null);
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1.Controller = this; 
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1.Id = @"frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow1_tdCell1";
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1.ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1;
                                
                // A span of 3 makes the button cell cover the label, field and validation cells of
                // row 0.
                var _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
                
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1.ColumnSpan = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1ColumnSpan;
                
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();                                            
                InitializeMainButtonsElement();
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1.ChildElements.Add(_divMainButtons);
                
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1.ColumnSpan = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1ColumnSpan;
            }
        }
                        
        /// <summary>
        /// mainButtons Div ViewElement instance initialization.
        /// </summary>
        public virtual void InitializeMainButtonsElement()
        {
            if (_divMainButtons == null)
            {
                _divMainButtons = new MVCViewDiv(null);
                _divMainButtons.Controller = this; 
                _divMainButtons.Id = @"divMainButtons";
                // The button line holds Cancel first, then Search, in the order of the Adds below.
                _divMainButtons.CssClass = @"VortalButtonLine";
                _divMainButtons.ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1;
                
                _divMainButtons.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();                                            
                InitializeCancelElement();
                _divMainButtons.ChildElements.Add(_btnCancel);
                InitializeSearchElement();
                _divMainButtons.ChildElements.Add(_btnSearch);
            }
        }
                        
        /// <summary>
        /// cancel ViewElement instance initialization.
        /// </summary>
        public virtual void InitializeCancelElement()
        {
            if (_btnCancel == null)
            {
                                
                var _btnCancelValue = new StringValueWrapper(((string)("Cancel and close")));
                
                _btnCancel = new MVCViewButton(@"Community.Administration.MarketSearchView.btnCancel");
                _btnCancel.Controller = this; 
                _btnCancel.Id = @"btnCancel";
                _btnCancel.ParentElement = _divMainButtons;
                _btnCancel.HelpText = _btnCancelValue;
                _btnCancel.Title = _btnCancelValue;
                _btnCancel.Text = _btnCancelValue;
                                
                if(_btnCancel.Text is StringFormatValueWrapper)
                {
                    var btnCancelParams = new List<object>();
                    var btnCancelStringFormat = _btnCancel.Text as StringFormatValueWrapper;
                    foreach (var formatValue in btnCancelStringFormat.Values)
                    {
                        btnCancelParams.Add(new { Name = string.Empty, Value = formatValue.HasValue ? formatValue.Value : string.Empty });
                    }
                    _btnCancel.Attributes.Add("data-sentencevalues", JsonHelper.SerializeToHtmlAttribute(btnCancelParams));
                }
                // Clicking Cancel issues an AJAX GET to Cancel with the form blocked while the
                // call runs. No arguments are sent, and the action's internal step closes the
                // modal.
                _btnCancel.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = @"MarketSearchView", 
					ActionName = @"Cancel",
					UseAjax = true,
					BlockForm = true,	
					Method = System.Web.Mvc.HttpVerbs.Get,
				});
                // The key passed here matches the trigger's action and also the key that the
                // Cancel action checks with HasCreditsToPerformAction.
                GetServiceActionConfiguration(new[] {"MarketSearchView.Cancel"}, _btnCancel);
            }
        }
								
        /// <summary>
        /// search ViewElement instance initialization.
        /// </summary>
        public virtual void InitializeSearchElement()
        {
            if (_btnSearch == null)
            {
                                
                var _btnSearchValue = new StringValueWrapper(((string)("Search")));
                
                _btnSearch = new MVCViewButton(@"Community.Administration.MarketSearchView.btnSearch");
                _btnSearch.Controller = this; 
                _btnSearch.Id = @"btnSearch";
                _btnSearch.ParentElement = _divMainButtons;
                _btnSearch.HelpText = _btnSearchValue;
                _btnSearch.Title = _btnSearchValue;
                _btnSearch.Text = _btnSearchValue;
                                
                if(_btnSearch.Text is StringFormatValueWrapper)
                {
                    var btnSearchParams = new List<object>();
                    var btnSearchStringFormat = _btnSearch.Text as StringFormatValueWrapper;
                    foreach (var formatValue in btnSearchStringFormat.Values)
                    {
                        btnSearchParams.Add(new { Name = string.Empty, Value = formatValue.HasValue ? formatValue.Value : string.Empty });
                    }
                    _btnSearch.Attributes.Add("data-sentencevalues", JsonHelper.SerializeToHtmlAttribute(btnSearchParams));
                }
                // The only argument is the text box's value. The lambda reads the element at click
                // time, and AddEncodeUri encodes the value because it travels in a GET query
                // string. It binds to Search's searchInputText parameter by name.
                _btnSearch.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = @"MarketSearchView", 
					ActionName = @"Search",
					UseAjax = true,
					BlockForm = true,	
					Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument []
                    { 
                        new MVCViewArgument()
                        {
                            Name = "searchInputText",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _txtSearchInputText, AddEncodeUri = true
                            }
                        }
                    })
				});
                // The service action key matches the one checked by the Search action's credit
                // test.
                GetServiceActionConfiguration(new[] {"MarketSearchView.Search"}, _btnSearch);
            }
        }
                        
        /// <summary>
        /// singleSelectResults Div ViewElement instance initialization.
        /// </summary>
        public virtual void InitializeMainFormSingleSelectResultsSectionElement()
        {
            if (_frmMainFormDivSingleSelectResultsSection == null)
            {
                _frmMainFormDivSingleSelectResultsSection = new MVCViewDiv(null);
                _frmMainFormDivSingleSelectResultsSection.Controller = this; 
                _frmMainFormDivSingleSelectResultsSection.Id = @"frmMainForm_divSingleSelectResultsSection";
                // Visibility is evaluated on demand from Model.CurrentPerspective. Both result
                // sections are always built, but only one shows: Single shows this section,
                // Multiple shows the other, and Default shows neither.
                _frmMainFormDivSingleSelectResultsSection.IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentPerspective, AlneDex.Mvc.Community.Administration.Models.MarketSearchViewPerspectiveEnum.Single));
                _frmMainFormDivSingleSelectResultsSection.ParentElement = _frmMainForm;                
                
                _frmMainFormDivSingleSelectResultsSection.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();                                            
                InitializeSingleSelectResultsElement();
                _frmMainFormDivSingleSelectResultsSection.ChildElements.Add(_grdSingleSelectResults);
            }
        }
                
        /// <summary>
        /// singleSelectResults Grid ViewElement instance initialization. 
        /// </summary>
        public virtual void InitializeSingleSelectResultsElement()
        {
            if (_grdSingleSelectResults == null)
            {
                
                var _grdSingleSelectResultsValue = new StringValueWrapper(((string)("")));
                
                _grdSingleSelectResults = new MVCViewGrid(@"Community.Administration.MarketSearchView.grdSingleSelectResults");
                _grdSingleSelectResults.Controller = this; 
                _grdSingleSelectResults.Id = @"grdSingleSelectResults";
                // ValueNode is a lambda, so the grid reads Model.Markets when it is rendered, not
                // when it is built.
                _grdSingleSelectResults.ValueNode = () => Model.Markets;
                _grdSingleSelectResults.ParentElement = _frmMainFormDivSingleSelectResultsSection;
                _grdSingleSelectResults.HelpText = _grdSingleSelectResultsValue;
                _grdSingleSelectResults.Title = _grdSingleSelectResultsValue;
                                
                _grdSingleSelectResults.TableCssClass = @"VortalGrid";
                _grdSingleSelectResults.IsSelectable = false;
                // Paging is set up only when Markets holds a result set. With no value, the grid
                // still gets its columns and row creator, but no paginators and no paging-style
                // link.
                if (Model.Markets.Value != null)
                {
                    // Both paginators share the result count and the more-results flag, and both
                    // post back to SingleSelectResultsGoToPage. The gradual one is made active.
                    // The paging-style link is attached as the grid's switch button.
                    var grdSingleSelectResultsActiveNumberedPaginator = new MVCViewNumberedPaginatorGrid(Model.Markets.Value.ChildNodesCount, Model.Markets.Value.HasMoreChildNodes, _grdSingleSelectResults);
                    grdSingleSelectResultsActiveNumberedPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    grdSingleSelectResultsActiveNumberedPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    grdSingleSelectResultsActiveNumberedPaginator.PostBackTrigger.ActionName = "SingleSelectResultsGoToPage";
                    grdSingleSelectResultsActiveNumberedPaginator.PostBackTrigger.ControllerName = "MarketSearchView";
                    _grdSingleSelectResults.Paginators.Add(grdSingleSelectResultsActiveNumberedPaginator);
                    var grdSingleSelectResultsActiveGradualPaginator = new MVCViewGradualBindPaginatorGrid(Model.Markets.Value.ChildNodesCount, Model.Markets.Value.HasMoreChildNodes, _grdSingleSelectResults);
                    grdSingleSelectResultsActiveGradualPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    grdSingleSelectResultsActiveGradualPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    grdSingleSelectResultsActiveGradualPaginator.PostBackTrigger.ActionName = "SingleSelectResultsGoToPage";
                    grdSingleSelectResultsActiveGradualPaginator.PostBackTrigger.ControllerName = "MarketSearchView";
                    _grdSingleSelectResults.Paginators.Add(grdSingleSelectResultsActiveGradualPaginator);
                    _grdSingleSelectResults.ActivePaginator = grdSingleSelectResultsActiveGradualPaginator;
                    InitializeSingleSelectResultsLinkChangePagingStyleElement();
                    _grdSingleSelectResults.ChangePagingStyleButton = _grdSingleSelectResultsLnkLinkChangePagingStyle;
                }
                
                // Each header Id is matched by a row column's HeaderId in the row creator, and the
                // 90% / 10% widths are copied onto those row columns. Sorting is off on both
                // headers.
                var grdSingleSelectResultsHcSSRName = new MVCViewGridHeaderColumn(@"Community.Administration.MarketSearchView.tdSSRNameColP2Gen@");
                grdSingleSelectResultsHcSSRName.Id = @"grdSingleSelectResults_thSSRNameCol";
                var grdSingleSelectResultsHcSSRNameValue = new StringValueWrapper("Name");
                grdSingleSelectResultsHcSSRName.Text = grdSingleSelectResultsHcSSRNameValue;
                grdSingleSelectResultsHcSSRName.DisplayOrderBy = false;
                grdSingleSelectResultsHcSSRName.Width = new System.Web.UI.WebControls.Unit("90%");
                _grdSingleSelectResults.HeaderColumns.Add(grdSingleSelectResultsHcSSRName);
                
                var grdSingleSelectResultsHcSSRSelect = new MVCViewGridHeaderColumn(null);
                grdSingleSelectResultsHcSSRSelect.Id = @"grdSingleSelectResults_thSSRSelectCol";
                var grdSingleSelectResultsHcSSRSelectValue = new StringValueWrapper("");
                grdSingleSelectResultsHcSSRSelect.Text = grdSingleSelectResultsHcSSRSelectValue;
                grdSingleSelectResultsHcSSRSelect.DisplayOrderBy = false;
                grdSingleSelectResultsHcSSRSelect.Width = new System.Web.UI.WebControls.Unit("10%");
                _grdSingleSelectResults.HeaderColumns.Add(grdSingleSelectResultsHcSSRSelect);
                
                // The row creator is called once per result row with its index. It builds a name
                // cell and a Select cell, and the index is put into each element Id so that Ids
                // stay unique. For example, row 2 yields tdSSRNameColP2Gen_spnSSRName_2 and
                // lnkSelectItemP3Gen_2.
                var grdSingleSelectResultsRC = new MVCViewGridRowCreator<AlneDex.Mvc.Community.Administration.Models.MarketSearchQueryQueryResultSetModelValueNode>(
                    /* SINGLE SELECT RESULTS GRID ROW SELECT HANDLER create function */
                    (int rowIdxSingleSelectResults, AlneDex.Mvc.Community.Administration.Models.MarketSearchQueryQueryResultSetModelValueNode item) =>
                    {                        
				        var grdSingleSelectResultsRow = new MVCViewGridRow(_grdSingleSelectResults, rowIdxSingleSelectResults, null);
				        grdSingleSelectResultsRow.Controller = this;
                        // Rows share the grid's visibility wrapper, so they hide together with the
                        // grid.
                        grdSingleSelectResultsRow.IsVisible = _grdSingleSelectResults.IsVisible;
                        var grdSingleSelectResultsRowC2 = new MVCViewGridColumn(grdSingleSelectResultsRow, null);
                        grdSingleSelectResultsRowC2.Id = "grdSingleSelectResultstd_thSSRNameCol";
                        grdSingleSelectResultsRowC2.HeaderId = "grdSingleSelectResults_thSSRNameCol";
                        grdSingleSelectResultsRowC2.Width = grdSingleSelectResultsHcSSRName.Width;
                        grdSingleSelectResultsRow.Columns.Add(grdSingleSelectResultsRowC2);                        
                        var item3_6 = InitializeSSRNameColP2GenSSRNameElement(grdSingleSelectResultsRowC2, item, rowIdxSingleSelectResults);
                        grdSingleSelectResultsRowC2.Elements.Add(item3_6);
                        
   		                var grdSingleSelectResultsRowC3 = new MVCViewGridColumn(grdSingleSelectResultsRow, null);
                        grdSingleSelectResultsRowC3.Id = "grdSingleSelectResultstd_thSSRSelectCol";
                        grdSingleSelectResultsRowC3.HeaderId = "grdSingleSelectResults_thSSRSelectCol";
                        grdSingleSelectResultsRowC3.Width = grdSingleSelectResultsHcSSRSelect.Width;
                        grdSingleSelectResultsRow.Columns.Add(grdSingleSelectResultsRowC3);                        
                        var item7_10 = InitializeSelectItemP3GenElement(grdSingleSelectResultsRowC3, item, rowIdxSingleSelectResults);
                        grdSingleSelectResultsRowC3.Elements.Add(item7_10);
                         
                        return grdSingleSelectResultsRow;
                    }
                );
                // The rows creator receives the Markets node as it is when the grid is built,
                // unlike ValueNode above, which re-reads Model.Markets each time.
                _grdSingleSelectResults.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Community.Administration.Models.MarketSearchQueryQueryResultSetModelValueNode, AlneDex.Mvc.Community.Administration.Models.MarketSearchQueryQueryResultSetModel>(Model.Markets, grdSingleSelectResultsRC);     
                // An enabled Markets node gets an identifier named after this grid. The
                // multiple-select grid assigns Markets.NodeId the same way, and it is built later
                // in InitializeMainFormElement. When both grids are built, the identifier named
                // grdMultipleSelectResults is therefore the one left on the node.
                if(!object.ReferenceEquals(Model.Markets, null) && Model.Markets.IsEnabled)
				{
					var SelectionMarketsManager = new MVCViewElementNodeIdentifier(Model.Markets);
					SelectionMarketsManager.Name = "grdSingleSelectResults";
					Model.Markets.NodeId = SelectionMarketsManager;
				}								
            }
        }
                                                
        /// <summary>
        /// item3_6_0 Span ViewElement instance initialization.
        /// </summary>
        public virtual MVCViewSpan InitializeSSRNameColP2GenSSRNameElement(MVCViewElement sSRNameColColumn, AlneDex.Mvc.Community.Administration.Models.MarketSearchQueryQueryResultSetModelValueNode item, int rowIdxSingleSelectResults)
        {
            var tdSSRNameColP2GenSpnSSRName = new MVCViewSpan(null);
            tdSSRNameColP2GenSpnSSRName.Controller = this;
            // The row index suffix keeps span Ids unique across rows. Index 0 gives
            // tdSSRNameColP2Gen_spnSSRName_0.
            tdSSRNameColP2GenSpnSSRName.Id = $@"tdSSRNameColP2Gen_spnSSRName_{rowIdxSingleSelectResults}";				
            tdSSRNameColP2GenSpnSSRName.ParentElement = sSRNameColColumn;
            // The span shows the row's Name wrapper itself. When the row has no value or the name
            // is unset, Text is null.
            tdSSRNameColP2GenSpnSSRName.Text = (item.HasValue && item.Value.Name.HasValue)? item.Value.Name : null;
                                
                    if(tdSSRNameColP2GenSpnSSRName.Text is StringFormatValueWrapper)
                    {
                        var tdSSRNameColP2GenSpnSSRNameParams = new List<object>();
                        var tdSSRNameColP2GenSpnSSRNameStringFormat = tdSSRNameColP2GenSpnSSRName.Text as StringFormatValueWrapper;
                        foreach (var formatValue in tdSSRNameColP2GenSpnSSRNameStringFormat.Values)
                        {
                            tdSSRNameColP2GenSpnSSRNameParams.Add(new { Name = string.Empty, Value = formatValue.HasValue ? formatValue.Value : string.Empty });
                        }
                        tdSSRNameColP2GenSpnSSRName.Attributes.Add("data-sentencevalues", JsonHelper.SerializeToHtmlAttribute(tdSSRNameColP2GenSpnSSRNameParams));
                    }
            return tdSSRNameColP2GenSpnSSRName;
        }
        
        /// <summary>
        /// item3_6_1 Link ViewElement instance initialization.
        /// </summary>
        public virtual MVCViewLink InitializeSelectItemP3GenElement(MVCViewElement sSRSelectColColumn, AlneDex.Mvc.Community.Administration.Models.MarketSearchQueryQueryResultSetModelValueNode item, int rowIdxSingleSelectResults)
        {
                    
                // One wrapper supplies the link's help text, title and caption "Select".
                var lnkSelectItemP3GenValue = new StringValueWrapper(((string)("Select")));
                
                
            var lnkSelectItemP3Gen = new MVCViewLink("Community.Administration.MarketSearchView.lnkSelectItemP3Gen@");
            lnkSelectItemP3Gen.Controller = this; 
            lnkSelectItemP3Gen.Id = $@"lnkSelectItemP3Gen_{rowIdxSingleSelectResults}";				
            lnkSelectItemP3Gen.ParentElement = sSRSelectColColumn;
            lnkSelectItemP3Gen.HelpText = lnkSelectItemP3GenValue;
            lnkSelectItemP3Gen.Title = lnkSelectItemP3GenValue;
            lnkSelectItemP3Gen.Text = lnkSelectItemP3GenValue;
            lnkSelectItemP3Gen.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
                                
                    if(lnkSelectItemP3Gen.Text is StringFormatValueWrapper)
                    {
                        var lnkSelectItemP3GenParams = new List<object>();
                        var lnkSelectItemP3GenStringFormat = lnkSelectItemP3Gen.Text as StringFormatValueWrapper;
                        foreach (var formatValue in lnkSelectItemP3GenStringFormat.Values)
                        {
                            lnkSelectItemP3GenParams.Add(new { Name = string.Empty, Value = formatValue.HasValue ? formatValue.Value : string.Empty });
                        }
                        lnkSelectItemP3Gen.Attributes.Add("data-sentencevalues", JsonHelper.SerializeToHtmlAttribute(lnkSelectItemP3GenParams));
                    }
            // The Select link sends the row's Name as elementName on an AJAX GET to SelectSingle.
            // MVC binds it to the elementNAme parameter because parameter names are matched
            // without regard to case. The value is the Name wrapper of the item this row was
            // created for.
            lnkSelectItemP3Gen.OnClick.Add(new MVCViewElementCallActionTrigger()
			{
				AreaName = AREA_NAME,
				ControllerName = @"MarketSearchView", 
				ActionName = @"SelectSingle",
				UseAjax = true,
				BlockForm = true,	
				Method = System.Web.Mvc.HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument []
                    { 
                        new MVCViewArgument()
                        {
                            Name = "elementName",
                            Value = item.Value.Name
                        }
                    })
			});
            GetServiceActionConfiguration(new[] {"MarketSearchView.SelectSingle"}, lnkSelectItemP3Gen);
            return lnkSelectItemP3Gen;
        }
								
        /// <summary>
        /// grdSingleSelectResults_lnkLinkChangePagingStyle ViewElement instance initialization.
        /// </summary>
        public virtual void InitializeSingleSelectResultsLinkChangePagingStyleElement()
        {
            if (_grdSingleSelectResultsLnkLinkChangePagingStyle == null)
            {
                                
                // The paging-style link for this grid is created only when the grid has a result
                // set, since it is called from inside the paging setup.
                var _grdSingleSelectResultsLnkLinkChangePagingStyleValue = new StringValueWrapper(((string)("Change paging style")));
                
                _grdSingleSelectResultsLnkLinkChangePagingStyle = new MVCViewLink(@"Community.Administration.MarketSearchView.grdSingleSelectResults_lnkLinkChangePagingStyle");
                _grdSingleSelectResultsLnkLinkChangePagingStyle.Controller = this; 
                _grdSingleSelectResultsLnkLinkChangePagingStyle.Id = @"grdSingleSelectResults_lnkLinkChangePagingStyle";
                // The link is always visible whenever the grid shows, because its visibility
                // delegate returns true.
                _grdSingleSelectResultsLnkLinkChangePagingStyle.IsVisible = new DelegateValueWrapper<bool?>(() => true);
                _grdSingleSelectResultsLnkLinkChangePagingStyle.ParentElement = _grdSingleSelectResults;
                _grdSingleSelectResultsLnkLinkChangePagingStyle.HelpText = _grdSingleSelectResultsLnkLinkChangePagingStyleValue;
                _grdSingleSelectResultsLnkLinkChangePagingStyle.Title = _grdSingleSelectResultsLnkLinkChangePagingStyleValue;
                _grdSingleSelectResultsLnkLinkChangePagingStyle.Text = _grdSingleSelectResultsLnkLinkChangePagingStyleValue;
                _grdSingleSelectResultsLnkLinkChangePagingStyle.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
                                
                    if(_grdSingleSelectResultsLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                    {
                        var grdSingleSelectResultsLnkLinkChangePagingStyleParams = new List<object>();
                        var grdSingleSelectResultsLnkLinkChangePagingStyleStringFormat = _grdSingleSelectResultsLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                        foreach (var formatValue in grdSingleSelectResultsLnkLinkChangePagingStyleStringFormat.Values)
                        {
                            grdSingleSelectResultsLnkLinkChangePagingStyleParams.Add(new { Name = string.Empty, Value = formatValue.HasValue ? formatValue.Value : string.Empty });
                        }
                        _grdSingleSelectResultsLnkLinkChangePagingStyle.Attributes.Add("data-sentencevalues", JsonHelper.SerializeToHtmlAttribute(grdSingleSelectResultsLnkLinkChangePagingStyleParams));
                    }
                // Unlike the search and select triggers, ChangePagingStyle is sent as a POST.
                _grdSingleSelectResultsLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = @"MarketSearchView", 
					ActionName = @"ChangePagingStyle",
					UseAjax = true,
					BlockForm = true,	
					Method = HttpVerbs.Post,
				});
                GetServiceActionConfiguration(new[] {"MarketSearchView.ChangePagingStyle"}, _grdSingleSelectResultsLnkLinkChangePagingStyle);
            }
        }
                        
        /// <summary>
        /// multipleSelectResults Div ViewElement instance initialization.
        /// </summary>
        public virtual void InitializeMainFormMultipleSelectResultsSectionElement()
        {
            if (_frmMainFormDivMultipleSelectResultsSection == null)
            {
                _frmMainFormDivMultipleSelectResultsSection = new MVCViewDiv(null);
                _frmMainFormDivMultipleSelectResultsSection.Controller = this; 
                _frmMainFormDivMultipleSelectResultsSection.Id = @"frmMainForm_divMultipleSelectResultsSection";
                // This section shows only when the perspective is Multiple. Its contents are the
                // checkbox grid and, below it, the Select button line.
                _frmMainFormDivMultipleSelectResultsSection.IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentPerspective, AlneDex.Mvc.Community.Administration.Models.MarketSearchViewPerspectiveEnum.Multiple));
                _frmMainFormDivMultipleSelectResultsSection.ParentElement = _frmMainForm;                
                
                _frmMainFormDivMultipleSelectResultsSection.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();                                            
                InitializeMultipleSelectResultsElement();
                _frmMainFormDivMultipleSelectResultsSection.ChildElements.Add(_grdMultipleSelectResults);
                InitializeMainFormMultipleSelectResultsSectionSelectButtonElement();
                _frmMainFormDivMultipleSelectResultsSection.ChildElements.Add(_frmMainFormDivMultipleSelectResultsSectionDivSelectButton);
            }
        }
                        
        /// <summary>
        /// multipleSelectResults Grid ViewElement instance initialization. 
        /// </summary>
        public virtual void InitializeMultipleSelectResultsElement()
        {
            if (_grdMultipleSelectResults == null)
            {
                
                var _grdMultipleSelectResultsValue = new StringValueWrapper(((string)("")));
                
                _grdMultipleSelectResults = new MVCViewGrid(@"Community.Administration.MarketSearchView.grdMultipleSelectResults");
                _grdMultipleSelectResults.Controller = this; 
                _grdMultipleSelectResults.Id = @"grdMultipleSelectResults";
                _grdMultipleSelectResults.ValueNode = () => Model.Markets;
                _grdMultipleSelectResults.ParentElement = _frmMainFormDivMultipleSelectResultsSection;
                _grdMultipleSelectResults.HelpText = _grdMultipleSelectResultsValue;
                _grdMultipleSelectResults.Title = _grdMultipleSelectResultsValue;
                                
                _grdMultipleSelectResults.TableCssClass = @"VortalGrid";
                // Row selection is enabled with several rows allowed. The checkbox column built
                // per row carries each row's state, and the Select button later sends the
                // selection keyed by this grid's Id.
                _grdMultipleSelectResults.IsSelectable = true;
                _grdMultipleSelectResults.IsMultiSelection = true;
                if (Model.Markets.Value != null)
                {
                    // The paging setup mirrors the single grid's, but postbacks go to
                    // MultipleSelectResultsGoToPage. That action also sends the current selection.
                    var grdMultipleSelectResultsActiveNumberedPaginator = new MVCViewNumberedPaginatorGrid(Model.Markets.Value.ChildNodesCount, Model.Markets.Value.HasMoreChildNodes, _grdMultipleSelectResults);
                    grdMultipleSelectResultsActiveNumberedPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    grdMultipleSelectResultsActiveNumberedPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    grdMultipleSelectResultsActiveNumberedPaginator.PostBackTrigger.ActionName = "MultipleSelectResultsGoToPage";
                    grdMultipleSelectResultsActiveNumberedPaginator.PostBackTrigger.ControllerName = "MarketSearchView";
                    _grdMultipleSelectResults.Paginators.Add(grdMultipleSelectResultsActiveNumberedPaginator);
                    var grdMultipleSelectResultsActiveGradualPaginator = new MVCViewGradualBindPaginatorGrid(Model.Markets.Value.ChildNodesCount, Model.Markets.Value.HasMoreChildNodes, _grdMultipleSelectResults);
                    grdMultipleSelectResultsActiveGradualPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    grdMultipleSelectResultsActiveGradualPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    grdMultipleSelectResultsActiveGradualPaginator.PostBackTrigger.ActionName = "MultipleSelectResultsGoToPage";
                    grdMultipleSelectResultsActiveGradualPaginator.PostBackTrigger.ControllerName = "MarketSearchView";
                    _grdMultipleSelectResults.Paginators.Add(grdMultipleSelectResultsActiveGradualPaginator);
                    _grdMultipleSelectResults.ActivePaginator = grdMultipleSelectResultsActiveGradualPaginator;
                    InitializeMultipleSelectResultsLinkChangePagingStyleElement();
                    _grdMultipleSelectResults.ChangePagingStyleButton = _grdMultipleSelectResultsLnkLinkChangePagingStyle;
                }
                
                // The check column is 5% wide and has no caption. The name column gets no width,
                // so it takes the remaining space.
                var grdMultipleSelectResultsHcChk = new MVCViewGridHeaderColumn("checkHeaderColumn");
                grdMultipleSelectResultsHcChk.Id = @"grdMultipleSelectResults_thCheck";
                var grdMultipleSelectResultsHcChkValue = new StringValueWrapper(string.Empty);
                grdMultipleSelectResultsHcChk.Text = grdMultipleSelectResultsHcChkValue;
                grdMultipleSelectResultsHcChk.DisplayOrderBy = false;
                grdMultipleSelectResultsHcChk.Width = new System.Web.UI.WebControls.Unit("5%");
                _grdMultipleSelectResults.HeaderColumns.Add(grdMultipleSelectResultsHcChk);
                
                var grdMultipleSelectResultsHcMSRName = new MVCViewGridHeaderColumn(@"Community.Administration.MarketSearchView.tdMSRNameColP2Gen@");
                grdMultipleSelectResultsHcMSRName.Id = @"grdMultipleSelectResults_thMSRNameCol";
                var grdMultipleSelectResultsHcMSRNameValue = new StringValueWrapper("Name");
                grdMultipleSelectResultsHcMSRName.Text = grdMultipleSelectResultsHcMSRNameValue;
                grdMultipleSelectResultsHcMSRName.DisplayOrderBy = false;
                _grdMultipleSelectResults.HeaderColumns.Add(grdMultipleSelectResultsHcMSRName);
                
                // Each row gets a checkbox cell and a name cell. For row 4, for example, the
                // checkbox Id is grdMultipleSelectResults_chkCheck_4 and the hidden field Id is
                // grdMultipleSelectResults_tdCheck_4_chkCheck_hdfRowValue.
                var grdMultipleSelectResultsRC = new MVCViewGridRowCreator<AlneDex.Mvc.Community.Administration.Models.MarketSearchQueryQueryResultSetModelValueNode>(
                    /* MULTIPLE SELECT RESULTS GRID ROW SELECT HANDLER create function */
                    (int rowIdxMultipleSelectResults, AlneDex.Mvc.Community.Administration.Models.MarketSearchQueryQueryResultSetModelValueNode item) =>
                    {                        
				        var grdMultipleSelectResultsRow = new MVCViewGridRow(_grdMultipleSelectResults, rowIdxMultipleSelectResults, null);
				        grdMultipleSelectResultsRow.Controller = this;
                        grdMultipleSelectResultsRow.IsVisible = _grdMultipleSelectResults.IsVisible;
                        var grdMultipleSelectResultsRowC1 = new MVCViewGridColumn(grdMultipleSelectResultsRow, null);
                        grdMultipleSelectResultsRowC1.Id = "grdMultipleSelectResults_tdCheck";
                        grdMultipleSelectResultsRowC1.HeaderId = "grdMultipleSelectResults_thCheck";
                        grdMultipleSelectResultsRowC1.CssClass = "GridSelectionCell";                        
                        grdMultipleSelectResultsRow.Columns.Add(grdMultipleSelectResultsRowC1);
                                                
                // Each checkbox has an Id unique to its row, but all checkboxes share the same
                // Name.
                var item1_1 = new MVCViewCheckBox(null);
                item1_1.Controller = this;
                item1_1.Id = $@"grdMultipleSelectResults_chkCheck_{rowIdxMultipleSelectResults}";				                
                item1_1.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
                item1_1.Name = @"grdMultipleSelectResults_chkCheck";
                                
                
				// A row is ticked when SelectedItems holds a node whose value equals this row's
				// name. For example, SelectedItems North and South tick the rows named North and
				// South. When SelectedItems has no value, no row is ticked.
				item1_1.IsChecked = Model.SelectedItems.HasValue && Model.SelectedItems.Value.Any(obj => obj.Value.Equals(item.Value.Name.Value));
                grdMultipleSelectResultsRowC1.Elements.Add(item1_1);
                                
                // The hidden field renders the row's name beside its checkbox, under a Name shared
                // by all rows.
                var item1_2 = new MVCViewHidden(null);
                item1_2.Controller = this;
                item1_2.Id = $@"grdMultipleSelectResults_tdCheck_{rowIdxMultipleSelectResults}_chkCheck_hdfRowValue";				                
                item1_2.Name = @"grdMultipleSelectResults_hdfRowValue";
                                
                item1_2.Value = item.Value.Name;
                                                                 
                grdMultipleSelectResultsRowC1.Elements.Add(item1_2);
                
   		                var grdMultipleSelectResultsRowC2 = new MVCViewGridColumn(grdMultipleSelectResultsRow, null);
                        grdMultipleSelectResultsRowC2.Id = "grdMultipleSelectResultstd_thMSRNameCol";
                        grdMultipleSelectResultsRowC2.HeaderId = "grdMultipleSelectResults_thMSRNameCol";
                        grdMultipleSelectResultsRow.Columns.Add(grdMultipleSelectResultsRowC2);                        
                        // The name span is built by the same pattern as the single grid's, with
                        // the row index in its Id.
                        var item2_4 = InitializeMSRNameColP2GenMSRNameElement(grdMultipleSelectResultsRowC2, item, rowIdxMultipleSelectResults);
                        grdMultipleSelectResultsRowC2.Elements.Add(item2_4);
                         
                        return grdMultipleSelectResultsRow;
                    }
                );
                _grdMultipleSelectResults.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Community.Administration.Models.MarketSearchQueryQueryResultSetModelValueNode, AlneDex.Mvc.Community.Administration.Models.MarketSearchQueryQueryResultSetModel>(Model.Markets, grdMultipleSelectResultsRC);     
                // This assignment runs after the single grid's identical step and replaces its
                // identifier on the shared Markets node.
                if(!object.ReferenceEquals(Model.Markets, null) && Model.Markets.IsEnabled)
				{
					var SelectionMarketsManager = new MVCViewElementNodeIdentifier(Model.Markets);
					SelectionMarketsManager.Name = "grdMultipleSelectResults";
					Model.Markets.NodeId = SelectionMarketsManager;
				}								
            }
        }	
        				
        /// <summary>
        /// item2_4_0 Span ViewElement instance initialization.
        /// </summary>
        public virtual MVCViewSpan InitializeMSRNameColP2GenMSRNameElement(MVCViewElement mSRNameColColumn, AlneDex.Mvc.Community.Administration.Models.MarketSearchQueryQueryResultSetModelValueNode item, int rowIdxMultipleSelectResults)
        {
            var tdMSRNameColP2GenSpnMSRName = new MVCViewSpan(null);
            tdMSRNameColP2GenSpnMSRName.Controller = this;
            tdMSRNameColP2GenSpnMSRName.Id = $@"tdMSRNameColP2Gen_spnMSRName_{rowIdxMultipleSelectResults}";				
            tdMSRNameColP2GenSpnMSRName.ParentElement = mSRNameColColumn;
            tdMSRNameColP2GenSpnMSRName.Text = (item.HasValue && item.Value.Name.HasValue)? item.Value.Name : null;
                                
                    if(tdMSRNameColP2GenSpnMSRName.Text is StringFormatValueWrapper)
                    {
                        var tdMSRNameColP2GenSpnMSRNameParams = new List<object>();
                        var tdMSRNameColP2GenSpnMSRNameStringFormat = tdMSRNameColP2GenSpnMSRName.Text as StringFormatValueWrapper;
                        foreach (var formatValue in tdMSRNameColP2GenSpnMSRNameStringFormat.Values)
                        {
                            tdMSRNameColP2GenSpnMSRNameParams.Add(new { Name = string.Empty, Value = formatValue.HasValue ? formatValue.Value : string.Empty });
                        }
                        tdMSRNameColP2GenSpnMSRName.Attributes.Add("data-sentencevalues", JsonHelper.SerializeToHtmlAttribute(tdMSRNameColP2GenSpnMSRNameParams));
                    }
            return tdMSRNameColP2GenSpnMSRName;
        }							
								
        /// <summary>
        /// grdMultipleSelectResults_lnkLinkChangePagingStyle ViewElement instance initialization.
        /// </summary>
        public virtual void InitializeMultipleSelectResultsLinkChangePagingStyleElement()
        {
            if (_grdMultipleSelectResultsLnkLinkChangePagingStyle == null)
            {
                                
                // Like the single grid's link, this one exists only when Markets has a value. It
                // posts to the same ChangePagingStyle action.
                var _grdMultipleSelectResultsLnkLinkChangePagingStyleValue = new StringValueWrapper(((string)("Change paging style")));
                
                _grdMultipleSelectResultsLnkLinkChangePagingStyle = new MVCViewLink(@"Community.Administration.MarketSearchView.grdMultipleSelectResults_lnkLinkChangePagingStyle");
                _grdMultipleSelectResultsLnkLinkChangePagingStyle.Controller = this; 
                _grdMultipleSelectResultsLnkLinkChangePagingStyle.Id = @"grdMultipleSelectResults_lnkLinkChangePagingStyle";
                _grdMultipleSelectResultsLnkLinkChangePagingStyle.IsVisible = new DelegateValueWrapper<bool?>(() => true);
                _grdMultipleSelectResultsLnkLinkChangePagingStyle.ParentElement = _grdMultipleSelectResults;
                _grdMultipleSelectResultsLnkLinkChangePagingStyle.HelpText = _grdMultipleSelectResultsLnkLinkChangePagingStyleValue;
                _grdMultipleSelectResultsLnkLinkChangePagingStyle.Title = _grdMultipleSelectResultsLnkLinkChangePagingStyleValue;
                _grdMultipleSelectResultsLnkLinkChangePagingStyle.Text = _grdMultipleSelectResultsLnkLinkChangePagingStyleValue;
                _grdMultipleSelectResultsLnkLinkChangePagingStyle.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
                                
                    if(_grdMultipleSelectResultsLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                    {
                        var grdMultipleSelectResultsLnkLinkChangePagingStyleParams = new List<object>();
                        var grdMultipleSelectResultsLnkLinkChangePagingStyleStringFormat = _grdMultipleSelectResultsLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                        foreach (var formatValue in grdMultipleSelectResultsLnkLinkChangePagingStyleStringFormat.Values)
                        {
                            grdMultipleSelectResultsLnkLinkChangePagingStyleParams.Add(new { Name = string.Empty, Value = formatValue.HasValue ? formatValue.Value : string.Empty });
                        }
                        _grdMultipleSelectResultsLnkLinkChangePagingStyle.Attributes.Add("data-sentencevalues", JsonHelper.SerializeToHtmlAttribute(grdMultipleSelectResultsLnkLinkChangePagingStyleParams));
                    }
                _grdMultipleSelectResultsLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = @"MarketSearchView", 
					ActionName = @"ChangePagingStyle",
					UseAjax = true,
					BlockForm = true,	
					Method = HttpVerbs.Post,
				});
                GetServiceActionConfiguration(new[] {"MarketSearchView.ChangePagingStyle"}, _grdMultipleSelectResultsLnkLinkChangePagingStyle);
            }
        }
                        
        /// <summary>
        /// fdsSearchResults_FieldSet_divSelectButton Div ViewElement instance initialization.
        /// </summary>
        public virtual void InitializeMainFormMultipleSelectResultsSectionSelectButtonElement()
        {
            if (_frmMainFormDivMultipleSelectResultsSectionDivSelectButton == null)
            {
                _frmMainFormDivMultipleSelectResultsSectionDivSelectButton = new MVCViewDiv(null);
                _frmMainFormDivMultipleSelectResultsSectionDivSelectButton.Controller = this; 
                // The section Id still names the multiple-select section, so GetId-style lookups
                // by element Id stay distinct from the main button line.
                _frmMainFormDivMultipleSelectResultsSectionDivSelectButton.Id = @"frmMainForm_divMultipleSelectResultsSection_divSelectButton";
                _frmMainFormDivMultipleSelectResultsSectionDivSelectButton.CssClass = @"VortalButtonLine";
                _frmMainFormDivMultipleSelectResultsSectionDivSelectButton.ParentElement = _frmMainFormDivMultipleSelectResultsSection;
                
                _frmMainFormDivMultipleSelectResultsSectionDivSelectButton.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();                                            
                InitializeSelectGenElement();
                _frmMainFormDivMultipleSelectResultsSectionDivSelectButton.ChildElements.Add(_btnSelectGen);
            }
        }
                        
        /// <summary>
        /// selectGen Button ViewElement instance initialization.
        /// </summary>
        public virtual void InitializeSelectGenElement()
        {
            if (_btnSelectGen == null)
            {
                                
                var _btnSelectGenValue = new StringValueWrapper(((string)("Select")));
                
                // This Select button lives only in the multiple-select section, so it shows only
                // under the Multiple perspective.
                _btnSelectGen = new MVCViewButton(@"Community.Administration.MarketSearchView.btnSelectGen");
                _btnSelectGen.Controller = this; 
                _btnSelectGen.Id = @"btnSelectGen";
                _btnSelectGen.ParentElement = _frmMainFormDivMultipleSelectResultsSectionDivSelectButton;
                _btnSelectGen.HelpText = _btnSelectGenValue;
                _btnSelectGen.Title = _btnSelectGenValue;
                _btnSelectGen.Text = _btnSelectGenValue;
                                
                if(_btnSelectGen.Text is StringFormatValueWrapper)
                {
                    var btnSelectGenParams = new List<object>();
                    var btnSelectGenStringFormat = _btnSelectGen.Text as StringFormatValueWrapper;
                    foreach (var formatValue in btnSelectGenStringFormat.Values)
                    {
                        btnSelectGenParams.Add(new { Name = string.Empty, Value = formatValue.HasValue ? formatValue.Value : string.Empty });
                    }
                    _btnSelectGen.Attributes.Add("data-sentencevalues", JsonHelper.SerializeToHtmlAttribute(btnSelectGenParams));
                }
                // SelectMultiple is posted with a selection argument built from the grid's client
                // Id and marked as a multi-selection. It binds to the
                // grdMultipleSelectResultsSelection string, which ParseGridSelection then turns
                // into the selected names.
                _btnSelectGen.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = @"MarketSearchView", 
					ActionName = @"SelectMultiple",
					UseAjax = true,
					BlockForm = true,	
					Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument []
                    { 
                        new MVCViewArgument()
                        {
                            Name = "grdMultipleSelectResultsSelection",
                            Value = new MVCViewSelectionArgumentValue()
                            {
                                GridId = GetId("grdMultipleSelectResults"),
                                MultiSelection = true
                            }
                        }
                    })
				});
                GetServiceActionConfiguration(new[] {"MarketSearchView.SelectMultiple"}, _btnSelectGen);
            }
        }				
        #endregion
        
        /// <summary>
        /// The base elements are built first and the form tree second. OnAfterInitializeElements
        /// runs last, so that hook sees the complete tree.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();            
            InitializeMainFormElement();
                   
            OnAfterInitializeElements();
        }
		
		/// <summary>
		/// Retrieve a value from PerspectivePlaceholder enumerator
		/// </summary>
		/// <param name="key">Value to be retrieved</param>
		/// <param name="element">Element used for sentence internationalization</param>
		/// <returns></returns>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
            IValueWrapper<string> result = null;
			// Only the key SearchTitle yields a value. Single gives "Select Market" and Multiple
			// gives "Select Markets", and each also sets a perspective-specific sentence code on
			// the element when one is given. Default, or any other key, returns null.
			switch (Model.CurrentPerspective)
			{
				case AlneDex.Mvc.Community.Administration.Models.MarketSearchViewPerspectiveEnum.Single:
					if (key == "SearchTitle")
					{
						result = new StringValueWrapper("Select Market");
						
						if(element != null)
						{
							element.SetSentenceCode("Community.Administration.MarketSearchView.Single_SearchTitle");
						}
					}
					break;
				case AlneDex.Mvc.Community.Administration.Models.MarketSearchViewPerspectiveEnum.Multiple:
					if (key == "SearchTitle")
					{
						result = new StringValueWrapper("Select Markets");
						
						if(element != null)
						{
							element.SetSentenceCode("Community.Administration.MarketSearchView.Multiple_SearchTitle");
						}
					}
					break;
				case AlneDex.Mvc.Community.Administration.Models.MarketSearchViewPerspectiveEnum.Default:
					break;
			}
            return result;
		}
		
		/// <summary>
		/// Retrieve a value from PerspectivePlaceholder enumerator, for HelpText property
		/// </summary>
		/// <param name="key">Value to be retrieved</param>
		/// <returns></returns>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
            IValueWrapper<string> result = null;
			// This mirrors the legend helper's switch but returns an empty wrapper for SearchTitle
			// under Single or Multiple and sets no sentence code. Under Default, or for other
			// keys, the result is null.
			switch (Model.CurrentPerspective)
			{
				case AlneDex.Mvc.Community.Administration.Models.MarketSearchViewPerspectiveEnum.Single:
					if (key == "SearchTitle")
					{
						result = new StringValueWrapper("");
					}
					break;
				case AlneDex.Mvc.Community.Administration.Models.MarketSearchViewPerspectiveEnum.Multiple:
					if (key == "SearchTitle")
					{
						result = new StringValueWrapper("");
					}
					break;
				case AlneDex.Mvc.Community.Administration.Models.MarketSearchViewPerspectiveEnum.Default:
					break;
			}
			return result;
		}
		
		/// <summary>
		/// Retrieve a value from PerspectivePlaceholder enumerator, for ToolTip property
		/// </summary>
		/// <param name="key">Value to be retrieved</param>
		/// <returns></returns>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
            IValueWrapper<string> result = null;
			// Same shape as the help-text helper: an empty wrapper for SearchTitle under Single or
			// Multiple, and null otherwise. It fills the fieldset's Title.
			switch (Model.CurrentPerspective)
			{
				case AlneDex.Mvc.Community.Administration.Models.MarketSearchViewPerspectiveEnum.Single:
					if (key == "SearchTitle")
					{
						result = new StringValueWrapper("");
					}
					break;
				case AlneDex.Mvc.Community.Administration.Models.MarketSearchViewPerspectiveEnum.Multiple:
					if (key == "SearchTitle")
					{
						result = new StringValueWrapper("");
					}
					break;
				case AlneDex.Mvc.Community.Administration.Models.MarketSearchViewPerspectiveEnum.Default:
					break;
			}
			return result;
		}
		
        /// <summary>
        /// Resetting every field lets the next InitializeElements build a fresh tree through the
        /// null guards. Per-row spans, links and checkboxes are not held in fields and need no
        /// reset. The ViewData entry stays until InitializeMainFormElement overwrites it.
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
			_frmMainFormDivSingleSelectResultsSection = null;
			_grdSingleSelectResults = null;
			_grdSingleSelectResultsLnkLinkChangePagingStyle = null;
			_frmMainFormDivMultipleSelectResultsSection = null;
			_grdMultipleSelectResults = null;
			_grdMultipleSelectResultsLnkLinkChangePagingStyle = null;
			_frmMainFormDivMultipleSelectResultsSectionDivSelectButton = null;
			_btnSelectGen = null;
        }
        
        /// <summary>
        /// No defaults are set here. Single, Multiple and MultipleFiltered call this hook after
        /// InitializeModelAttributes.
        /// </summary>
        protected override void SetModelDefaultValues()
        {

        }

        protected override void InitializeModelAttributes()
        {
			
        }
        
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
			
        }
        
        #region Action Methods
        
        /// <summary>
        /// Both fields are null unless a GoToPage action copies the posted perspective and init
        /// action into them before InitializeModel. So the model made here reflects those posted
        /// values.
        /// </summary>
        protected override AlneDex.Mvc.Community.Administration.Models.MarketSearchViewModel CreateModel()
        {
            return new AlneDex.Mvc.Community.Administration.Models.MarketSearchViewModel(_currentInitAction, _currentPerspective);
        }
        			
		/// <summary>
		/// Single action.
		/// </summary>
		/// <returns></returns>
		[AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
		public ActionResult Single()
		{	
		    // With model storage on, the model is rebuilt with init action Single and the
		    // perspective from _currentPerspective when set, or Single otherwise. The hooks run in
		    // a fixed order: before instantiation, after instantiation, attributes, defaults.
		    if(ModelStorageEnabled)
		    {
                BeforeModelInstanciation();
                Model = new AlneDex.Mvc.Community.Administration.Models.MarketSearchViewModel(AlneDex.Mvc.Community.Administration.Models.MarketSearchViewInitActionEnum.Single,_currentPerspective.HasValue ? _currentPerspective.Value : AlneDex.Mvc.Community.Administration.Models.MarketSearchViewPerspectiveEnum.Single);
                AfterModelInstanciation();
				InitializeModelAttributes();
                SetModelDefaultValues();
            }
			
			// EmptyResult is the fallback. An AJAX request that fails the credit or before-action
			// check gets an empty response, while a normal request re-renders the view with the
			// added message.
			ActionResult result = new EmptyResult();
			
			// Steps run in a fixed order: credit check, before hook, internal step, after hook.
			// Credits are recorded only when IsActionSuccesful reports success after the after
			// hook.
			if(HasCreditsToPerformAction("MarketSearchView.Single"))
			{
				if(ExecuteBeforeActionMetaAction(nameof(Single)))
				{
					result = SingleInternal();
					ExecuteAfterActionMetaAction(nameof(Single));
					
					if(IsActionSuccesful())
					{
						// With the ScreenCode above, the recorded key is
						// "Community.Administration.MarketSearchView.MarketSearchView.Single".
						CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.MarketSearchView.Single", "MarketSearchView", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage(nameof(Single));
					
					if(!Request.IsAjaxRequest())
					{
						// The element tree is built here because the internal step, which normally
						// builds it, did not run on this path.
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			
			return result;
		}
		
		protected virtual ActionResult SingleInternal()
		{
		    // InitModel prepares the model first. If a redirect began during that, an empty result
		    // is returned instead of a view. AvoidInitializingElements lets a subclass skip
		    // building the tree and view actions, in which case the view is rendered without them
		    // being set up here.
		    InitModel();
		                                        
			if(IsRequestBeingRedirected)
			{
			    return new EmptyResult();
			}
			
		    if(!AvoidInitializingElements)
		    {
    			InitializeElements();

				InitializeViewActions();
            }

			return View(ViewName, Model);
		}
		
		/// <summary>
		/// Returns WebHyperlink for Single ActionResult
		/// </summary>
		protected virtual string GetSingleHyperLink()
		{
			// The perspective enum is formatted by its name. For example, perspective Single gives
			// "Administration/MarketSearchView/Single?Perspective=Single".
			StringBuilder hyperlink = new StringBuilder();
			hyperlink.Append(@"Administration/MarketSearchView/Single");
			
						hyperlink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            
			return hyperlink.ToString();
		}
			
		/// <summary>
		/// Multiple action.
		/// </summary>
		/// <returns></returns>
		[AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
		public ActionResult Multiple()
		{	
		    if(ModelStorageEnabled)
		    {
                BeforeModelInstanciation();
                // This is the same flow as Single, but the init action is Multiple and Multiple is
                // the fallback perspective, so the checkbox grid shows by default.
                Model = new AlneDex.Mvc.Community.Administration.Models.MarketSearchViewModel(AlneDex.Mvc.Community.Administration.Models.MarketSearchViewInitActionEnum.Multiple,_currentPerspective.HasValue ? _currentPerspective.Value : AlneDex.Mvc.Community.Administration.Models.MarketSearchViewPerspectiveEnum.Multiple);
                AfterModelInstanciation();
				InitializeModelAttributes();
                SetModelDefaultValues();
            }
			
			ActionResult result = new EmptyResult();
			
			if(HasCreditsToPerformAction("MarketSearchView.Multiple"))
			{
				if(ExecuteBeforeActionMetaAction(nameof(Multiple)))
				{
					result = MultipleInternal();
					ExecuteAfterActionMetaAction(nameof(Multiple));
					
					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.MarketSearchView.Multiple", "MarketSearchView", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage(nameof(Multiple));
					
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			
			return result;
		}
		
		protected virtual ActionResult MultipleInternal()
		{
		    InitModel();
		                                        
			if(IsRequestBeingRedirected)
			{
			    return new EmptyResult();
			}
			
		    if(!AvoidInitializingElements)
		    {
    			InitializeElements();

				InitializeViewActions();
            }

			return View(ViewName, Model);
		}
		
		/// <summary>
		/// Returns WebHyperlink for Multiple ActionResult
		/// </summary>
		protected virtual string GetMultipleHyperLink()
		{
			// Formats like the Single link. Perspective Multiple gives
			// "Administration/MarketSearchView/Multiple?Perspective=Multiple".
			StringBuilder hyperlink = new StringBuilder();
			hyperlink.Append(@"Administration/MarketSearchView/Multiple");
			
						hyperlink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            
			return hyperlink.ToString();
		}
			
		/// <summary>
		/// MultipleFiltered action.
		/// </summary>
		/// <returns></returns>
		[AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
		public ActionResult MultipleFiltered(string parentModelKey)
		{	
			// The parent key is kept in a field because the model does not exist yet.
			// ProcessMultipleFilteredBoundArguments copies it into Model.ParentModelKey once the
			// model is built, and only when model storage is enabled.
			_multipleFilteredParentModelKey = parentModelKey;
		    if(ModelStorageEnabled)
		    {
                BeforeModelInstanciation();
                // The perspective defaults to Multiple, but the init action is MultipleFiltered.
                // FillInitModelRequestMessage passes that action to the service, and GetHyperLink
                // uses it to choose the filtered link.
                Model = new AlneDex.Mvc.Community.Administration.Models.MarketSearchViewModel(AlneDex.Mvc.Community.Administration.Models.MarketSearchViewInitActionEnum.MultipleFiltered,_currentPerspective.HasValue ? _currentPerspective.Value : AlneDex.Mvc.Community.Administration.Models.MarketSearchViewPerspectiveEnum.Multiple);
                AfterModelInstanciation();
				InitializeModelAttributes();
				// Binding the parent key after InitializeModelAttributes and before
				// SetModelDefaultValues puts it in place before defaults and the context URL
				// update run.
				ProcessMultipleFilteredBoundArguments();
                SetModelDefaultValues();
				UpdateCurrentContextUrl();
            }
			
			ActionResult result = new EmptyResult();
			
			if(HasCreditsToPerformAction("MarketSearchView.MultipleFiltered"))
			{
				if(ExecuteBeforeActionMetaAction(nameof(MultipleFiltered)))
				{
					result = MultipleFilteredInternal();
					ExecuteAfterActionMetaAction(nameof(MultipleFiltered));
					
					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.MarketSearchView.MultipleFiltered", "MarketSearchView", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage(nameof(MultipleFiltered));
					
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			
			return result;
		}
		
		protected virtual ActionResult MultipleFilteredInternal()
		{
		    // The same steps as SingleInternal follow. The filtered behaviour comes only from the
		    // parent key and the init action name sent to the service.
		    InitModel();
		                                        
			if(IsRequestBeingRedirected)
			{
			    return new EmptyResult();
			}
			
		    if(!AvoidInitializingElements)
		    {
    			InitializeElements();

				InitializeViewActions();
            }

			return View(ViewName, Model);
		}
				
		protected virtual void ProcessMultipleFilteredBoundArguments()
		{
						Model.ParentModelKey.Value = _multipleFilteredParentModelKey;
		}
		
		/// <summary>
		/// Returns WebHyperlink for MultipleFiltered ActionResult
		/// </summary>
		protected virtual string GetMultipleFilteredHyperLink()
		{
			// With perspective Multiple and parent key K, this builds
			// "Administration/MarketSearchView/MultipleFiltered?Perspective=Multiple&ParentModelKey=K".
			// The flag is false, so '&' is appended after the Perspective pair that opened the
			// query string. Without a parent key value, only the Perspective part remains.
			StringBuilder hyperlink = new StringBuilder();
			hyperlink.Append(@"Administration/MarketSearchView/MultipleFiltered");
			
						hyperlink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            			var controllerAddedGetArgumentToUrl = false;
						if(Model.ParentModelKey.HasValue)
						{
							hyperlink.Append(controllerAddedGetArgumentToUrl ? '?' : '&');
							hyperlink.AppendFormat("ParentModelKey={0}", Model.ParentModelKey);
							controllerAddedGetArgumentToUrl = false;
						}
			return hyperlink.ToString();
		}
		
		/// <summary>
		/// Returns WebHyperlink to current action
		/// </summary>
		protected override string GetHyperLink()
		{
			// The link follows the model's init action, not its perspective. For example,
			// MultipleFiltered with perspective Single gives the filtered path with
			// Perspective=Single. With no model, or an init action matching none of the three, the
			// result is null.
			string link = null;
						
            if(Model != null)
            {			                
                if(Model.InitAction == AlneDex.Mvc.Community.Administration.Models.MarketSearchViewInitActionEnum.Single)
                {
                    link = GetSingleHyperLink();
                }
                else if(Model.InitAction == AlneDex.Mvc.Community.Administration.Models.MarketSearchViewInitActionEnum.Multiple)
                {
                    link = GetMultipleHyperLink();
                }
                else if(Model.InitAction == AlneDex.Mvc.Community.Administration.Models.MarketSearchViewInitActionEnum.MultipleFiltered)
                {
                    link = GetMultipleFilteredHyperLink();
                }
            }		
			return link;
		}

		/// <summary>
		/// Returns pageId from current action
		/// </summary>
		protected override string GetPageId()
		{
			// The page id is chosen by perspective. With no model, the Default id is returned. A
			// model whose perspective matches none of the three returns null.
			string id = null;
						
            if(Model != null)
            {			                
                if(Model.CurrentPerspective == AlneDex.Mvc.Community.Administration.Models.MarketSearchViewPerspectiveEnum.Default)
                {
                    id = "12000304";
                }
                else if(Model.CurrentPerspective == AlneDex.Mvc.Community.Administration.Models.MarketSearchViewPerspectiveEnum.Single)
                {
                    id = "12000313";
                }
                else if(Model.CurrentPerspective == AlneDex.Mvc.Community.Administration.Models.MarketSearchViewPerspectiveEnum.Multiple)
                {
                    id = "12000322";
                }
            }
            else
            {
                id = "12000304";
            }
			return id;
		}
		
		/// <summary>
		/// Returns packageId from current action
		/// </summary>
		protected override string GetPackageId()
		{
			// This uses the same mapping as GetPageId, with an "administration." prefix. Unlike
			// GetPageId, it returns null when there is no model.
			string id = null;
						
            if(Model != null)
            {			                
                if(Model.CurrentPerspective == AlneDex.Mvc.Community.Administration.Models.MarketSearchViewPerspectiveEnum.Default)
                {
                    id = "administration.12000304";
                }
                else if(Model.CurrentPerspective == AlneDex.Mvc.Community.Administration.Models.MarketSearchViewPerspectiveEnum.Single)
                {
                    id = "administration.12000313";
                }
                else if(Model.CurrentPerspective == AlneDex.Mvc.Community.Administration.Models.MarketSearchViewPerspectiveEnum.Multiple)
                {
                    id = "administration.12000322";
                }
            }		
			return id;
		}
			
		/// <summary>
		/// SelectSingle action.
		/// </summary>
		/// <returns></returns>
		[AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
		public ActionResult SelectSingle(string elementNAme)
		{	
			// The select, search and cancel actions build no new model and work on the model
			// already in place. Here the row name is only kept in the field behind
			// SelectSingleElementNAme, because ProcessSelectSingleBoundArguments has no body.
			_selectSingleElementNAme = elementNAme;		    
			if(ModelStorageEnabled)
		    {				
                
				ProcessSelectSingleBoundArguments();
				UpdateCurrentContextUrl();
            }
			
			ActionResult result = new EmptyResult();
			
			if(HasCreditsToPerformAction("MarketSearchView.SelectSingle"))
			{
				if(ExecuteBeforeActionMetaAction(nameof(SelectSingle)))
				{
					result = SelectSingleInternal();
					ExecuteAfterActionMetaAction(nameof(SelectSingle));
					
					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.MarketSearchView.SelectSingle", "MarketSearchView", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage(nameof(SelectSingle));
					
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			
			return result;
		}
		
		protected virtual ActionResult SelectSingleInternal()
		{
			// No InitModel call is made here, so there is no service round trip. The view is
			// re-rendered from the model as it stands.
			InitializeElements();

			InitializeViewActions();

			return View(ViewName, Model);
		}
				
		protected virtual void ProcessSelectSingleBoundArguments()
		{
									}
			
		/// <summary>
		/// SelectMultiple action.
		/// </summary>
		/// <returns></returns>
		[AcceptVerbs(System.Web.Mvc.HttpVerbs.Post)]
		public ActionResult SelectMultiple(string grdMultipleSelectResultsSelection)
		{	
										    // The posted selection is written into
										    // Model.SelectedItems before the credit check. So when
										    // storage is on, the new selection stays in the model
										    // even if the action is refused.
										    if(ModelStorageEnabled)
		    {				
                ProcessSelectMultipleSelectionArguments(grdMultipleSelectResultsSelection);
				UpdateCurrentContextUrl();
            }
			
			ActionResult result = new EmptyResult();
			
			if(HasCreditsToPerformAction("MarketSearchView.SelectMultiple"))
			{
				if(ExecuteBeforeActionMetaAction(nameof(SelectMultiple)))
				{
					result = SelectMultipleInternal();
					ExecuteAfterActionMetaAction(nameof(SelectMultiple));
					
					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.MarketSearchView.SelectMultiple", "MarketSearchView", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage(nameof(SelectMultiple));
					
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			
			return result;
		}
		
		protected virtual ActionResult SelectMultipleInternal()
		{
			// Rebuilding the elements makes each checkbox read the updated SelectedItems, so the
			// ticked rows match the posted selection.
			InitializeElements();

			InitializeViewActions();

			return View(ViewName, Model);
		}
				
		protected virtual void ProcessSelectMultipleSelectionArguments(string grdMultipleSelectResultsSelection)
		{
									// ParseGridSelection turns the posted string into a selection
									// list, which SetValueFromSelectionList loads into
									// SelectedItems. Those names then decide each checkbox's
									// ticked state.
									Model.SelectedItems.SetValueFromSelectionList(ParseGridSelection(grdMultipleSelectResultsSelection));
					}
			
		/// <summary>
		/// Search action.
		/// </summary>
		/// <returns></returns>
		[AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
		public ActionResult Search(string searchInputText, string inputText)
		{	
			// searchInputText comes from the search button's trigger and reaches the model through
			// ProcessSearchBoundArguments. inputText is kept only in the field behind the
			// SearchInputText property.
			_searchSearchInputText = searchInputText;
			_searchInputText = inputText;		    
			if(ModelStorageEnabled)
		    {				
				ProcessSearchBoundArguments();
				UpdateCurrentContextUrl();
            }
			
			ActionResult result = new EmptyResult();
			
			if(HasCreditsToPerformAction("MarketSearchView.Search"))
			{
				if(ExecuteBeforeActionMetaAction(nameof(Search)))
				{
					result = SearchInternal();
					ExecuteAfterActionMetaAction(nameof(Search));
					
					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.MarketSearchView.Search", "MarketSearchView", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage(nameof(Search));
					
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			
			return result;
		}
		
		protected virtual ActionResult SearchInternal()
		{
			// This method makes no service call itself. The view is rebuilt around the model with
			// the new search text in place.
			InitializeElements();

			InitializeViewActions();

			return View(ViewName, Model);
		}
				
		protected virtual void ProcessSearchBoundArguments()
		{
						// The value is stored as given, so a null or empty search text replaces
						// any earlier text.
						Model.SearchInputText.Value = _searchSearchInputText;
					}
			
		/// <summary>
		/// Cancel action.
		/// </summary>
		/// <returns></returns>
		[AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
		public ActionResult Cancel()
		{	
			// Cancel touches no model. It runs only the guard sequence, and its internal step
			// closes the modal.
			ActionResult result = new EmptyResult();
			
			if(HasCreditsToPerformAction("MarketSearchView.Cancel"))
			{
				if(ExecuteBeforeActionMetaAction(nameof(Cancel)))
				{
					result = CancelInternal();
					ExecuteAfterActionMetaAction(nameof(Cancel));
					
					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.MarketSearchView.Cancel", "MarketSearchView", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage(nameof(Cancel));
					
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			
			return result;
		}
		
		protected virtual ActionResult CancelInternal()
		{    
			            
            return CloseModal();
		}

		
		/// <summary>
		/// SingleSelectResultsGoToPage action.
		/// </summary>
		/// <returns></returns>
		[AcceptVerbs(System.Web.Mvc.HttpVerbs.Post)]
		public ActionResult SingleSelectResultsGoToPage(int startIdx, int endIdx, int pageNumber, AlneDex.Mvc.Community.Administration.Models.MarketSearchViewPerspectiveEnum? currentPerspective, AlneDex.Mvc.Community.Administration.Models.MarketSearchViewInitActionEnum? currentInitAction)
		{
				    // When the model is neither stored nor present, the posted perspective and
				    // init action go into the fields that CreateModel reads.
				    // AvoidCallingInitTransaction is then set so that InitModelInternal skips the
				    // service call while the model is rebuilt.
				    if(!ModelStorageEnabled && Model == null)
		    {
				_currentPerspective = currentPerspective;
				_currentInitAction = currentInitAction;
				AvoidCallingInitTransaction = true;
				InitializeModel();
            }
						// Paging skips the credit check and the before and after hooks that the
						// main actions run. The three paging values are passed on unchanged.
						return SingleSelectResultsGoToPageInternal(startIdx, endIdx, pageNumber);
		}

				
		/// <summary>
		/// SingleSelectResultsOrderBy action.
		/// </summary>
		/// <returns></returns>
		[AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
		public ActionResult SingleSelectResultsOrderBy(string columnId, string sort)
		{	
			// Sorting is switched off on every header, and the internal step returns an empty
			// result. So this action sends back an empty response.
			return SingleSelectResultsOrderByInternal(columnId, sort);
		}
		
		protected virtual ActionResult SingleSelectResultsOrderByInternal(string columnId, string sort)
		{
			return new EmptyResult();
		}

				
		/// <summary>
		/// MultipleSelectResultsGoToPage action.
		/// </summary>
		/// <returns></returns>
		[AcceptVerbs(System.Web.Mvc.HttpVerbs.Post)]
		public ActionResult MultipleSelectResultsGoToPage(int startIdx, int endIdx, int pageNumber, AlneDex.Mvc.Community.Administration.Models.MarketSearchViewPerspectiveEnum? currentPerspective, AlneDex.Mvc.Community.Administration.Models.MarketSearchViewInitActionEnum? currentInitAction, string grdMultipleSelectResultsSelection)
		{
					    // The model rebuild mirrors the single grid's. The selection write that
					    // follows runs whatever ModelStorageEnabled is, so the posted ticks always
					    // reach SelectedItems before the page changes.
					    if(!ModelStorageEnabled && Model == null)
		    {
				_currentPerspective = currentPerspective;
				_currentInitAction = currentInitAction;
				AvoidCallingInitTransaction = true;
				InitializeModel();
            }
									// The selection posted with the page request is written into
									// SelectedItems after the model check and before paging. This
									// keeps rows ticked on other pages when the grid is rebuilt,
									// because each checkbox reads SelectedItems to set its checked
									// state.
									Model.SelectedItems.SetValueFromSelectionList(ParseGridSelection(grdMultipleSelectResultsSelection));
						return MultipleSelectResultsGoToPageInternal(startIdx, endIdx, pageNumber);
		}

				
		/// <summary>
		/// MultipleSelectResultsOrderBy action.
		/// </summary>
		/// <returns></returns>
		[AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
		public ActionResult MultipleSelectResultsOrderBy(string columnId, string sort, string grdMultipleSelectResultsSelection)
		{	
							// The posted selection is passed through, but the internal step
							// ignores it and returns an empty result.
							return MultipleSelectResultsOrderByInternal(columnId, sort, grdMultipleSelectResultsSelection);
		}
		
		protected virtual ActionResult MultipleSelectResultsOrderByInternal(string columnId, string sort, string grdMultipleSelectResultsSelection)
		{
			return new EmptyResult();
		}

		#endregion Action Methods
		protected override void InitModelInternal()
		{
			// Unless AvoidCallingInitTransaction is set, the model is loaded from the
			// administration service. The request carries the user context and, for
			// MultipleFiltered, the init action name. The client is disposed by the using block
			// before the response is copied in. The page name is then taken from the screen label
			// for ScreenCode.
			if (!AvoidCallingInitTransaction)
			{
				AlneDex.Services.Community.Contracts.Administration.InitMarketSearchViewModelResponseMessage resp = null;
				 using (var communityAdministrationClient = new AlneDex.Services.Community.Contracts.Administration.AdministrationServiceClient())
				{				
					AlneDex.Services.Community.Contracts.Administration.InitMarketSearchViewModelRequestMessage req = new AlneDex.Services.Community.Contracts.Administration.InitMarketSearchViewModelRequestMessage(CurrentUserContext);					
					FillInitModelRequestMessage(req);
					
					resp = communityAdministrationClient.InitMarketSearchViewModel(req);
				}
					
				FillModel(resp);

				Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "MarketSearchView"));
			}
		}

		/// <summary>
		/// Each response field overwrites the model only when present, and OriginalValue is set to
		/// the same value so that the loaded state becomes the baseline. Absent or null fields
		/// leave the model's values as they were.
		/// </summary>
		protected virtual void FillModel(AlneDex.Services.Community.Contracts.Administration.InitMarketSearchViewModelResponseMessage resp)
		{
						if (resp.ParentModelKey != null) 
			{
				Model.ParentModelKey.Value = resp.ParentModelKey;
				Model.ParentModelKey.OriginalValue = Model.ParentModelKey.Value;
			}								
						// An empty or null market list leaves Markets unchanged. In that case the
						// grids get no paginators or paging-style link when built.
						if ((resp.Markets != null) && (resp.Markets.Count > 0))
			{
				Model.Markets.Value = AlneDex.Mvc.Community.Administration.Models.AdministrationModelsAdapter.Transform(Model.Markets.Value, resp.Markets);
				Model.Markets.OriginalValue = Model.Markets.Value;
			}
            			if (resp.SelectedItem != null) 
			{
				Model.SelectedItem.Value = resp.SelectedItem;
				Model.SelectedItem.OriginalValue = Model.SelectedItem.Value;
			}								
			if (resp.SelectedItemName != null) 
			{
				Model.SelectedItemName.Value = resp.SelectedItemName;
				Model.SelectedItemName.OriginalValue = Model.SelectedItemName.Value;
			}								
			if (resp.SelectedItemId != null) 
			{
				Model.SelectedItemId.Value = resp.SelectedItemId;
				Model.SelectedItemId.OriginalValue = Model.SelectedItemId.Value;
			}								
			// A fresh node gets one string child per response item. For example, items A and B
			// give two children, A and B, which then tick the matching rows in the checkbox grid.
			if ((resp.SelectedItems != null) && (resp.SelectedItems.Count > 0))
			{
				Model.SelectedItems.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
				Model.SelectedItems.OriginalValue = Model.SelectedItems.Value;
				foreach (string item in resp.SelectedItems.Items)
				{
					Model.SelectedItems.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(item));
				}
			}								
			if (resp.SearchInputText != null) 
			{
				Model.SearchInputText.Value = resp.SearchInputText;
				Model.SearchInputText.OriginalValue = Model.SearchInputText.Value;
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
			if (resp.PageNumber != null) 
			{
				Model.PageNumber.Value = resp.PageNumber;
				Model.PageNumber.OriginalValue = Model.PageNumber.Value;
			}								
			
			// The hook runs after every field has been copied, so it sees the fully loaded model.
			OnAfterFillModel();
		}

		protected virtual void FillInitModelRequestMessage(AlneDex.Services.Community.Contracts.Administration.InitMarketSearchViewModelRequestMessage req)
		{
						// Only MultipleFiltered sets ControllerInitActionName. Single and Multiple
						// send the request with that property as the constructor left it.
						if (Model.InitAction == AlneDex.Mvc.Community.Administration.Models.MarketSearchViewInitActionEnum.MultipleFiltered)
			{
				req.ControllerInitActionName = AlneDex.Mvc.Community.Administration.Models.MarketSearchViewInitActionEnum.MultipleFiltered.ToString();
			}
		}
				
		protected MarketSearchViewControllerGenerated()
		: base()
		{

		}
	} // End of controller class
} // End of namespace
