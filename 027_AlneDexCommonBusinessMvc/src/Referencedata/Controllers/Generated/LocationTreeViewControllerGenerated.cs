/*
 * Builds and serves a location-picker screen. The Index action takes selection options from the
 * query string and copies them into a new model. Its worker then fills the model from a
 * ReferencedataServiceClient call in InitModelInternal and renders the view, while two GET actions
 * answer tree-node and search requests as JSON. The screen's UI is a tree of view elements held in
 * protected fields: InitializeElements starts at the main form, and each initializer creates its
 * element only while its field is null. Each one assigns that field before building the children,
 * so every child can name its parent. The fields keep their elements until CleanElements nulls
 * them. Index and Cancel pass through the same gate: a credit check, a before-action hook, the
 * internal worker, an after-action hook and a credit booking on success.
 */
namespace AlneDex.CommonBusiness.Mvc.Referencedata.Controllers.Generated
{
	#region usings
	
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.UI.WebControls;
	using System.Web.Configuration;
	using System.Web.Hosting;
	
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Enumerations;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wrappers;
	using Fenlalio.CommonLibrary.MvcLib.Export;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Data;
	using Fenlalio.ReferenceData.Services.Contracts;
	
	using AlneDex.CommonBusiness.Services.Contracts.Community;
	using AlneDex.CommonBusiness.Services.Contracts.Referencedata;
	using AlneDex.CommonBusiness.Mvc.Referencedata.Models;
	
	using q = AlneDex.CommonBusiness.Mvc.Referencedata.Models.LocationTreeViewModel;
	
	#endregion
	/// <summary>
	/// Controller generated for the <code>CommonBusiness.Referencedata.LocationTreeView</code> type.
	/// </summary>
	public abstract class LocationTreeViewControllerGenerated : AlneDex.CommonBusiness.Mvc.CommonBusinessControllerBase<q>
	{
		#region overridden properties



        /// <summary>
		/// The area name constant for this controller.
		/// </summary>
		private const string AREA_NAME = "Referencedata";
		/// <summary>
		/// Release name of the controller generator.
		/// </summary>
		public override string ReleaseName { get { return "CommonBusiness"; } }
		/// <summary>
		/// Area name of the controller generator.
		/// </summary>
		public override string AreaName { get { return AREA_NAME; } }
		/// <summary>
		/// Controller name of the controller generator.
		/// </summary>
		public override string ControllerName { get { return CONTROLLER_NAME; } }
		/// <summary>
		/// View name of the controller generator.
		/// </summary>
		public override string ViewName { get { return VIEW_NAME; } }
		/// <summary>
		/// The main screen code related to this controller.
		/// </summary>
		public override string ScreenCode { get { return "CommonBusiness.Referencedata.LocationTreeView"; } }


        #endregion

            
        #region controller controller fields

        /// <summary>
		/// The controller constant for this controller.
		/// </summary>
		private const string CONTROLLER_NAME = "LocationTreeView";
		/// <summary>
		/// The view constant for this controller.
		/// </summary>
		private const string VIEW_NAME = "LocationTreeView";
		
		/// <summary>
		/// Perspective handed to the model constructors. CreateModel passes it through as is, while
		/// Index replaces a missing value with enum value 0.
		/// </summary>
		private Nullable<LocationTreeViewPerspectiveEnum> _currentPerspective;
		
		
        #endregion
		#region controller element fields


		/// <summary>
		///  Element Id = frmMainForm.
		/// </summary>
		protected MVCViewForm _frmMainForm;
        /// <summary>
        ///  Element Id = frmMainForm_fdsLocationTreeViewSearch.
        /// </summary>      
        protected MVCViewFieldSet _fdsLocationTreeViewSearch;
        /// <summary>
        ///  Element Id = frmMainForm_fdsLocationTreeViewSearch_tblLocationTreeViewSearchTable.
        /// </summary>      
        protected MVCViewTable _fdsLocationTreeViewSearchTblLocationTreeViewSearchTable;
        /// <summary>
        ///  Element Id = frmMainForm_fdsLocationTreeViewSearch_tblLocationTreeViewSearchTable_trRow1.
        /// </summary>      
        protected MVCViewTableRow _fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow1;
        /// <summary>
        ///  Element Id = frmMainForm_fdsLocationTreeViewSearch_tblLocationTreeViewSearchTable_trRow1_tdCell1.
        /// </summary>      
        protected MVCViewTableCell _fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow1TdCell1;
        /// <summary>
        ///  Element Id = frmMainForm_txtQuickSearchText_LocationTreeView.
        /// </summary>      
        protected MVCViewTextBox _txtQuickSearchText_LocationTreeView;
        /// <summary>
        ///  Element Id = frmMainForm_fdsLocationTreeViewSearch_tblLocationTreeViewSearchTable_trRow1_tdCell2.
        /// </summary>      
        protected MVCViewTableCell _fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow1TdCell2;
        /// <summary>
        ///  Element Id = frmMainForm_btnQuickSearch_LocationTreeView.
        /// </summary>      
        protected MVCViewButton _btnQuickSearch_LocationTreeView;
        /// <summary>
        ///  Element Id = frmMainForm_fdsLocationTreeViewSearch_tblLocationTreeViewSearchTable_trRow1_tdCell2_litSeparator1.
        /// </summary>      
        protected MVCViewLiteral _fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow1TdCell2LitSeparator1;
        /// <summary>
        ///  Element Id = frmMainForm_lnkClearSearch_LocationTreeView.
        /// </summary>      
        protected MVCViewLink _lnkClearSearch_LocationTreeView;
        /// <summary>
        ///  Element Id = frmMainForm_fdsLocationTreeViewSearch_tblLocationTreeViewSearchTable_trRow1_tdCell3.
        /// </summary>      
        protected MVCViewTableCell _fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow1TdCell3;
        /// <summary>
        ///  Element Id = frmMainForm_divLocationTreeViewInfo.
        /// </summary>      
        protected MVCViewDiv _divLocationTreeViewInfo;
        /// <summary>
        ///  Element Id = frmMainForm_divLocationTreeViewInfo_litdivInfoSpan.
        /// </summary>      
        protected MVCViewLiteral _litdivInfoSpan;
        /// <summary>
        ///  Element Id = frmMainForm_fdsLocationTreeViewSearch_tblLocationTreeViewSearchTable_trRow2.
        /// </summary>      
        protected MVCViewTableRow _fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow2;
        /// <summary>
        ///  Element Id = frmMainForm_fdsLocationTreeViewSearch_tblLocationTreeViewSearchTable_trRow2_tdCell1.
        /// </summary>      
        protected MVCViewTableCell _fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow2TdCell1;
        /// <summary>
        ///  Element Id = frmMainForm_divLocationTreeViewDiv.
        /// </summary>      
        protected MVCViewDiv _divLocationTreeViewDiv;
        /// <summary>
        ///  Element Id = frmMainForm_divLocationTreeViewDiv_tblLocationTreeViewTable.
        /// </summary>      
        protected MVCViewTable _divLocationTreeViewDivTblLocationTreeViewTable;
        /// <summary>
        ///  Element Id = frmMainForm_divLocationTreeViewDiv_tblLocationTreeViewTable_trRow1.
        /// </summary>      
        protected MVCViewTableRow _divLocationTreeViewDivTblLocationTreeViewTableTrRow1;
        /// <summary>
        ///  Element Id = frmMainForm_divLocationTreeViewDiv_tblLocationTreeViewTable_trRow1_tdCell1.
        /// </summary>      
        protected MVCViewTableCell _divLocationTreeViewDivTblLocationTreeViewTableTrRow1TdCell1;
        /// <summary>
        ///  Element Id = frmMainForm_divLocationTreeViewDiv_tblLocationTreeViewTable_trRow2.
        /// </summary>      
        protected MVCViewTableRow _divLocationTreeViewDivTblLocationTreeViewTableTrRow2;
        /// <summary>
        ///  Element Id = frmMainForm_divLocationTreeViewDiv_tblLocationTreeViewTable_trRow2_tdCell1.
        /// </summary>      
        protected MVCViewTableCell _divLocationTreeViewDivTblLocationTreeViewTableTrRow2TdCell1;
        /// <summary>
        ///  Element Id = frmMainForm_divLocationTreeViewDiv_tblLocationTreeViewTable_trRow1_tdCell1_spnLocationName.
        /// </summary>      
        protected MVCViewSpan _divLocationTreeViewDivTblLocationTreeViewTableTrRow1TdCell1SpnLocationName;
        /// <summary>
        ///  Element Id = frmMainForm_tvLocationTreeView.
        /// </summary>      
        protected global::AlneDex.CommonBusiness.Mvc.ViewElements.MVCViewTreeView _tvLocationTreeView;
        /// <summary>
        ///  Element Id = frmMainForm_divLocationTreeViewButtonsDiv.
        /// </summary>      
        protected MVCViewDiv _divLocationTreeViewButtonsDiv;
        /// <summary>
        ///  Element Id = frmMainForm_tblLocationTreeViewButtons.
        /// </summary>      
        protected MVCViewTable _tblLocationTreeViewButtons;
        /// <summary>
        ///  Element Id = frmMainForm_tblLocationTreeViewButtons_trRow1.
        /// </summary>      
        protected MVCViewTableRow _tblLocationTreeViewButtonsTrRow1;
        /// <summary>
        ///  Element Id = frmMainForm_tblLocationTreeViewButtons_trRow1_tdCell1.
        /// </summary>      
        protected MVCViewTableCell _tblLocationTreeViewButtonsTrRow1TdCell1;
        /// <summary>
        ///  Element Id = frmMainForm_btnOK.
        /// </summary>      
        protected MVCViewButton _btnOK;
        /// <summary>
        ///  Element Id = frmMainForm_btnCancel.
        /// </summary>      
        protected MVCViewButton _btnCancel;
		
		
		#endregion
        #region initialization of bound controller variables



		/// <summary>
		/// Stores the locationRefDataCodeList argument that Index receives, exposed through the
		/// public property below.
		/// </summary>
		private string _indexLocationRefDataCodeList;
        /// <summary>
        /// The current locationRefDataCodeList.
        /// </summary>
        public string IndexLocationRefDataCodeList
        {
            get { return _indexLocationRefDataCodeList; }
            set { _indexLocationRefDataCodeList = value; }
        }
		/// <summary>
		/// These fields carry Index's other query arguments from the action into
		/// ProcessIndexBoundArguments, which copies them into the model's value wrappers once the
		/// model exists.
		/// </summary>
		private string _indexExtraCallBackArgument;
		private string _indexHasMultiSelection;
		private Nullable<bool> _indexChildrenAutoSelection;
		private Nullable<int> _indexSelectionLevel;
		private Nullable<bool> _indexCanSelectParentLevels;
		private string _indexRootCode;
		
	
		#endregion
		#region controller breadCrumb attributes	

		/// <summary>
		/// Created lazily by BreadCrumbAvailabledScreenCodes and not filled anywhere in this class,
		/// so the breadcrumb code list starts empty.
		/// </summary>
		private List<string> availableScreenCodes;


		#endregion
		#region methods overridden implementation
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			// Creates the list on the first call and hands back that same instance afterwards, so
			// codes a caller adds stay there for the life of this controller instance.
			if (availableScreenCodes == null)
				availableScreenCodes = new List<string>();

			return availableScreenCodes;
		}

		/// <summary>
		/// Answers true unconditionally, whatever the request or the current user.
		/// </summary>
		protected override bool DisableAccessValidation()
        {
		    return true;
        }
			
		#endregion


        /// <summary>
        /// This method initializes the controller's UI element <code>frmMainForm (FormName not specified in the schema)</code>.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // The null guard makes repeated InitializeElements calls reuse the existing form. The
            // form is assigned to its field before any child initializer runs, because every
            // direct child reads _frmMainForm as its ParentElement.
            if (_frmMainForm == null)
            {
            	_frmMainForm			= new MVCViewForm {Controller = this, Id = "frmMainForm"}; 
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Top-level children go in display order: search fieldset, then tree area, then
				// button line. Each initializer runs just before its Add so the field being added
				// is already set.
				InitializeLocationTreeViewSearchElement();
				_frmMainForm.ChildElements.Add(_fdsLocationTreeViewSearch);
				InitializeLocationTreeViewDivElement();
				_frmMainForm.ChildElements.Add(_divLocationTreeViewDiv);
				InitializeLocationTreeViewButtonsDivElement();
				_frmMainForm.ChildElements.Add(_divLocationTreeViewButtonsDiv);					
				// Publishes the finished element tree in ViewData under the form's id. This runs
				// only on the first build, because later calls skip the whole block.
				ViewData["frmMainForm"] = _frmMainForm;
            }
		}
		/// <summary>
		/// This method initializes the controller's UI element <code>fdsLocationTreeViewSearch (TreeFieldSetForm)</code>.
		///  Element full id = <code>frmMainForm.fdsLocationTreeViewSearch</code>
		/// </summary>
		public virtual void InitializeLocationTreeViewSearchElement()
		{
			if (_fdsLocationTreeViewSearch == null)
			{
				// One wrapper instance serves as help text, title and legend, so all three show
				// the same words; SentenceCode names the sentence tied to that help text.
				StringValueWrapper helpText = new StringValueWrapper("Search for Locations");
				_fdsLocationTreeViewSearch = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("CommonBusiness.Referencedata.LocationTreeView.fdsLocationTreeViewSearch")
					{
						Controller			= this, 
						Id					= "fdsLocationTreeViewSearch", 
						ParentElement		=	_frmMainForm, 
						HelpText 			= helpText, 
						Title 				= helpText,
						Legend				=				helpText,
						SentenceCode 		= "CommonBusiness.Referencedata.LocationTreeView.fdsLocationTreeViewSearch.ScreenElementHelpText"
					}; 
				// The collection has to exist before Add is called. The table initializer runs
				// after the fieldset field is set, so the table's ParentElement is the fieldset
				// and not null.
				_fdsLocationTreeViewSearch.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeLocationTreeViewSearchLocationTreeViewSearchTableElement();
				_fdsLocationTreeViewSearch.ChildElements.Add(_fdsLocationTreeViewSearchTblLocationTreeViewSearchTable);							
			}
		}
		/// <summary>
		/// This method initializes the controller's UI element <code>tblLocationTreeViewSearchTable (TreeTableForm)</code>.
		///  Element full id = <code>frmMainForm.fdsLocationTreeViewSearch.tblLocationTreeViewSearchTable</code>
		/// </summary>
		public virtual void InitializeLocationTreeViewSearchLocationTreeViewSearchTableElement()
		{
			if (_fdsLocationTreeViewSearchTblLocationTreeViewSearchTable == null)
			{
				// Layout table for the search area. Its first row holds the search controls and
				// its second row a single cell.
				_fdsLocationTreeViewSearchTblLocationTreeViewSearchTable = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable
					{
						Controller			= this, 
						Id					= "fdsLocationTreeViewSearch_tblLocationTreeViewSearchTable", 
						ParentElement		=	_fdsLocationTreeViewSearch
					}; 
				_fdsLocationTreeViewSearchTblLocationTreeViewSearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Row 1 is built and added before row 2, which fixes their order in the rendered
				// table.
				InitializeLocationTreeViewSearchLocationTreeViewSearchTableRow1Element();
				_fdsLocationTreeViewSearchTblLocationTreeViewSearchTable.ChildElements.Add(_fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow1);
				InitializeLocationTreeViewSearchLocationTreeViewSearchTableRow2Element();
				_fdsLocationTreeViewSearchTblLocationTreeViewSearchTable.ChildElements.Add(_fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow2);							
			}
		}
		/// <summary>
		/// This method initializes the controller's UI element <code>trRow1 (TreeTableRowForm)</code>.
		///  Element full id = <code>frmMainForm.fdsLocationTreeViewSearch.tblLocationTreeViewSearchTable.trRow1</code>
		/// </summary>
		public virtual void InitializeLocationTreeViewSearchLocationTreeViewSearchTableRow1Element()
		{
			if (_fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow1 == null)
			{
				_fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
					{
						Controller			= this, 
						Id					= "fdsLocationTreeViewSearch_tblLocationTreeViewSearchTable_trRow1", 
						ParentElement		=	_fdsLocationTreeViewSearchTblLocationTreeViewSearchTable
					}; 
				// Rows keep their cells in a Cells collection rather than ChildElements. Cells 1
				// to 3 go in left to right with widths 30%, 30% and 40%, which together fill the
				// row.
				_fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeLocationTreeViewSearchLocationTreeViewSearchTableRow1Cell1Element();
				_fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow1.Cells.Add(_fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow1TdCell1);
				InitializeLocationTreeViewSearchLocationTreeViewSearchTableRow1Cell2Element();
				_fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow1.Cells.Add(_fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow1TdCell2);
				InitializeLocationTreeViewSearchLocationTreeViewSearchTableRow1Cell3Element();
				_fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow1.Cells.Add(_fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow1TdCell3);							
			}
		}
		/// <summary>
		/// This method initializes the controller's UI element <code>trRow1_tdCell1 (TreeTableCellForm)</code>.
		///  Element full id = <code>frmMainForm.fdsLocationTreeViewSearch.tblLocationTreeViewSearchTable.trRow1.tdCell1</code>
		/// </summary>
		public virtual void InitializeLocationTreeViewSearchLocationTreeViewSearchTableRow1Cell1Element()
		{
			if (_fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow1TdCell1 == null)
			{
				// First search cell, 30% wide, holding only the quick-search text box.
				_fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow1TdCell1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
					{
						Controller			= this, 
						Id					= "fdsLocationTreeViewSearch_tblLocationTreeViewSearchTable_trRow1_tdCell1", 
						Width 				= new System.Web.UI.WebControls.Unit("30%"),
						ParentElement		=	_fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow1
					}; 
				_fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeQuickSearchText_LocationTreeViewElement();
				_fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow1TdCell1.ChildElements.Add(_txtQuickSearchText_LocationTreeView);							
			}
		}
		/// <summary>
		/// This method initializes the controller's UI element <code>txtQuickSearchText_LocationTreeView (TreeTextBoxForm)</code>.
		///  Element full id = <code>frmMainForm.fdsLocationTreeViewSearch.tblLocationTreeViewSearchTable.trRow1.tdCell1.txtQuickSearchText_LocationTreeView</code>
		/// </summary>
		public virtual void InitializeQuickSearchText_LocationTreeViewElement()
		{
			if (_txtQuickSearchText_LocationTreeView == null)
			{
				StringValueWrapper helpText = new StringValueWrapper(@"");
				// The text box's Name matches its Id, so a posted form carries its value under
				// txtQuickSearchText_LocationTreeView; its help text and title share one empty
				// wrapper.
				_txtQuickSearchText_LocationTreeView = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("CommonBusiness.Referencedata.LocationTreeView.txtQuickSearchText_LocationTreeView")
					{
						Controller			= this, 
						Id					= "txtQuickSearchText_LocationTreeView", 
						Name					= "txtQuickSearchText_LocationTreeView",
						ParentElement		=	_fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow1TdCell1, 
						HelpText 			= helpText, 
						Title 				= helpText
					};
				// Pressing Enter in the box fires the Go button. The trigger finds it by the id
				// GetId builds from btnQuickSearch_LocationTreeView, since that button is created
				// later, in cell 2.
				_txtQuickSearchText_LocationTreeView.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnQuickSearch_LocationTreeView")));
			}
		}
		/// <summary>
		/// This method initializes the controller's UI element <code>trRow1_tdCell2 (TreeTableCellForm)</code>.
		///  Element full id = <code>frmMainForm.fdsLocationTreeViewSearch.tblLocationTreeViewSearchTable.trRow1.tdCell2</code>
		/// </summary>
		public virtual void InitializeLocationTreeViewSearchLocationTreeViewSearchTableRow1Cell2Element()
		{
			if (_fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow1TdCell2 == null)
			{
				// Second search cell, 30% wide. Its children, in order, are the Go button, a
				// separator literal and the reset link.
				_fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow1TdCell2 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
					{
						Controller			= this, 
						Id					= "fdsLocationTreeViewSearch_tblLocationTreeViewSearchTable_trRow1_tdCell2", 
						Width 				= new System.Web.UI.WebControls.Unit("30%"),
						ParentElement		=	_fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow1
					}; 
				_fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeQuickSearch_LocationTreeViewElement();
				_fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow1TdCell2.ChildElements.Add(_btnQuickSearch_LocationTreeView);
				InitializeLocationTreeViewSearchLocationTreeViewSearchTableRow1Cell2Separator1Element();
				_fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow1TdCell2.ChildElements.Add(_fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow1TdCell2LitSeparator1);
				InitializeClearSearch_LocationTreeViewElement();
				_fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow1TdCell2.ChildElements.Add(_lnkClearSearch_LocationTreeView);							
			}
		}
		/// <summary>
		/// This method initializes the controller's UI element <code>btnQuickSearch_LocationTreeView (TreeButtonForm)</code>.
		///  Element full id = <code>frmMainForm.fdsLocationTreeViewSearch.tblLocationTreeViewSearchTable.trRow1.tdCell2.btnQuickSearch_LocationTreeView</code>
		/// </summary>
		public virtual void InitializeQuickSearch_LocationTreeViewElement()
		{
			if (_btnQuickSearch_LocationTreeView == null)
			{
				// One "Go" wrapper is shared as help text, title and visible text.
				StringValueWrapper text = new StringValueWrapper(@"Go");
				_btnQuickSearch_LocationTreeView = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("CommonBusiness.Referencedata.LocationTreeView.btnQuickSearch_LocationTreeView")
					{
						Controller			= this, 
						Id					= "btnQuickSearch_LocationTreeView", 
						CssClass				= "btn btn-sm btn-main",
						ParentElement		=	_fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow1TdCell2, 
						HelpText 			= text, 
						Title 				= text,
						Text					= text
					};

				// Only a format wrapper carries placeholder values. When Text is one, each value
				// becomes a pair with an empty name, and a missing value becomes an empty string.
				// The list is then serialized into the data-sentencevalues attribute. Values
				// "North" and an empty slot give two pairs whose values are "North" and "".
				if (_btnQuickSearch_LocationTreeView.Text is StringFormatValueWrapper)
				{
					var wrapper = new List<object>();
					var value = (_btnQuickSearch_LocationTreeView.Text as StringFormatValueWrapper);
					foreach (var val in value.Values)
					{
						wrapper.Add(new { name = string.Empty, value = val.HasValue ? val.Value : string.Empty });
					}
					_btnQuickSearch_LocationTreeView.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wrapper);
				}

			}
		}
		/// <summary>
		/// This method initializes the controller's UI element <code>litSeparator1 (TreeLiteralForm)</code>.
		///  Element full id = <code>frmMainForm.fdsLocationTreeViewSearch.tblLocationTreeViewSearchTable.trRow1.tdCell2.litSeparator1</code>
		/// </summary>
		public virtual void InitializeLocationTreeViewSearchLocationTreeViewSearchTableRow1Cell2Separator1Element()
		{
			if (_fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow1TdCell2LitSeparator1 == null)
			{
				// Literal holding a single non-breaking space, which keeps the Go button and the
				// reset link apart on the same line.
				_fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow1TdCell2LitSeparator1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral
					{
						Controller			= this, 
						Id					= "fdsLocationTreeViewSearch_tblLocationTreeViewSearchTable_trRow1_tdCell2_litSeparator1", 
						ParentElement		=	_fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow1TdCell2, 
						Text					= new StringValueWrapper(@"&nbsp;")
					};

				// Same placeholder serialization as for the Go button, applied to the separator
				// text.
				if (_fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow1TdCell2LitSeparator1.Text is StringFormatValueWrapper)
				{
					var wrapper = new List<object>();
					var value = (_fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow1TdCell2LitSeparator1.Text as StringFormatValueWrapper);
					foreach (var val in value.Values)
					{
						wrapper.Add(new { name = string.Empty, value = val.HasValue ? val.Value : string.Empty });
					}
					_fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow1TdCell2LitSeparator1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wrapper);
				}

			}
		}
		/// <summary>
		/// This method initializes the controller's UI element <code>lnkClearSearch_LocationTreeView (TreeLinkForm)</code>.
		///  Element full id = <code>frmMainForm.fdsLocationTreeViewSearch.tblLocationTreeViewSearchTable.trRow1.tdCell2.lnkClearSearch_LocationTreeView</code>
		/// </summary>
		public virtual void InitializeClearSearch_LocationTreeViewElement()
		{
			if (_lnkClearSearch_LocationTreeView == null)
			{
				StringValueWrapper text = new StringValueWrapper(@"(Reset search)");
				// Reset link. OpenInNewWindow is a delegate wrapper, so its value is computed when
				// read, and here it is false on every read.
				_lnkClearSearch_LocationTreeView = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("CommonBusiness.Referencedata.LocationTreeView.lnkClearSearch_LocationTreeView")
					{
						Controller			= this, 
						Id					= "lnkClearSearch_LocationTreeView", 
						ParentElement		=	_fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow1TdCell2, 
						HelpText 			= text, 
						Title 				= text,
						Text					= text,
						OpenInNewWindow		= new DelegateValueWrapper<bool>(delegate() { return false; } )
					};

				// Same placeholder serialization as for the Go button, applied to the link text.
				if (_lnkClearSearch_LocationTreeView.Text is StringFormatValueWrapper)
				{
					var wrapper = new List<object>();
					var value = (_lnkClearSearch_LocationTreeView.Text as StringFormatValueWrapper);
					foreach (var val in value.Values)
					{
						wrapper.Add(new { name = string.Empty, value = val.HasValue ? val.Value : string.Empty });
					}
					_lnkClearSearch_LocationTreeView.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wrapper);
				}

			}
		}
		/// <summary>
		/// This method initializes the controller's UI element <code>trRow1_tdCell3 (TreeTableCellForm)</code>.
		///  Element full id = <code>frmMainForm.fdsLocationTreeViewSearch.tblLocationTreeViewSearchTable.trRow1.tdCell3</code>
		/// </summary>
		public virtual void InitializeLocationTreeViewSearchLocationTreeViewSearchTableRow1Cell3Element()
		{
			if (_fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow1TdCell3 == null)
			{
				// Third search cell, 40% wide, holding the info div and its literal.
				_fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow1TdCell3 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
					{
						Controller			= this, 
						Id					= "fdsLocationTreeViewSearch_tblLocationTreeViewSearchTable_trRow1_tdCell3", 
						Width 				= new System.Web.UI.WebControls.Unit("40%"),
						ParentElement		=	_fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow1
					}; 
				_fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow1TdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeLocationTreeViewInfoElement();
				_fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow1TdCell3.ChildElements.Add(_divLocationTreeViewInfo);							
			}
		}
		/// <summary>
		/// This method initializes the controller's UI element <code>divLocationTreeViewInfo (TreeDivForm)</code>.
		///  Element full id = <code>frmMainForm.fdsLocationTreeViewSearch.tblLocationTreeViewSearchTable.trRow1.tdCell3.divLocationTreeViewInfo</code>
		/// </summary>
		public virtual void InitializeLocationTreeViewInfoElement()
		{
			if (_divLocationTreeViewInfo == null)
			{
				// Info container whose only child is the literal created next, which starts with
				// empty text.
				_divLocationTreeViewInfo = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv
					{
						Controller			= this, 
						Id					= "divLocationTreeViewInfo", 
						ParentElement		=	_fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow1TdCell3
					}; 
				_divLocationTreeViewInfo.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializedivInfoSpanElement();
				_divLocationTreeViewInfo.ChildElements.Add(_litdivInfoSpan);							
			}
		}
		/// <summary>
		/// This method initializes the controller's UI element <code>divInfoSpan (NameSpaceForm)</code>.
		///  Element full id = <code>frmMainForm.fdsLocationTreeViewSearch.tblLocationTreeViewSearchTable.trRow1.tdCell3.divLocationTreeViewInfo.divInfoSpan</code>
		/// </summary>
		public virtual void InitializedivInfoSpanElement()
		{
			if (_litdivInfoSpan == null)
			{
				// Starts with empty text, so the info area renders nothing until other code
				// changes this literal.
				_litdivInfoSpan = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral
					{
						Controller			= this, 
						Id					= "litdivInfoSpan", 
						ParentElement		=	_divLocationTreeViewInfo, 
						Text					= new StringValueWrapper(@"")
					};

				// Same placeholder serialization as for the Go button, applied to the info
				// literal.
				if (_litdivInfoSpan.Text is StringFormatValueWrapper)
				{
					var wrapper = new List<object>();
					var value = (_litdivInfoSpan.Text as StringFormatValueWrapper);
					foreach (var val in value.Values)
					{
						wrapper.Add(new { name = string.Empty, value = val.HasValue ? val.Value : string.Empty });
					}
					_litdivInfoSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wrapper);
				}

			}
		}
		/// <summary>
		/// This method initializes the controller's UI element <code>trRow2 (TreeTableRowForm)</code>.
		///  Element full id = <code>frmMainForm.fdsLocationTreeViewSearch.tblLocationTreeViewSearchTable.trRow2</code>
		/// </summary>
		public virtual void InitializeLocationTreeViewSearchLocationTreeViewSearchTableRow2Element()
		{
			// Second row of the search table, with exactly one cell.
			if (_fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow2 == null)
			{
				_fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow2 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
					{
						Controller			= this, 
						Id					= "fdsLocationTreeViewSearch_tblLocationTreeViewSearchTable_trRow2", 
						ParentElement		=	_fdsLocationTreeViewSearchTblLocationTreeViewSearchTable
					}; 
				_fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow2.Cells = new MVCViewTableCellCollection();
				InitializeLocationTreeViewSearchLocationTreeViewSearchTableRow2Cell1Element();
				_fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow2.Cells.Add(_fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow2TdCell1);							
			}
		}
		/// <summary>
		/// This method initializes the controller's UI element <code>trRow2_tdCell1 (TreeTableCellForm)</code>.
		///  Element full id = <code>frmMainForm.fdsLocationTreeViewSearch.tblLocationTreeViewSearchTable.trRow2.tdCell1</code>
		/// </summary>
		public virtual void InitializeLocationTreeViewSearchLocationTreeViewSearchTableRow2Cell1Element()
		{
			if (_fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow2TdCell1 == null)
			{
				// This cell gets no ChildElements collection and no content, unlike the other
				// cells built here.
				_fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow2TdCell1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
					{
						Controller			= this, 
						Id					= "fdsLocationTreeViewSearch_tblLocationTreeViewSearchTable_trRow2_tdCell1", 
						ParentElement		=	_fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow2
					}; 
			}
		}
		/// <summary>
		/// This method initializes the controller's UI element <code>divLocationTreeViewDiv (DIVForm)</code>.
		///  Element full id = <code>frmMainForm.divLocationTreeViewDiv</code>
		/// </summary>
		public virtual void InitializeLocationTreeViewDivElement()
		{
			if (_divLocationTreeViewDiv == null)
			{
				// Wraps the name-and-tree table. The LocationScroll class is the hook for styling
				// this area.
				_divLocationTreeViewDiv = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv
					{
						Controller			= this, 
						Id					= "divLocationTreeViewDiv", 
						CssClass				= "LocationScroll",
						ParentElement		=	_frmMainForm
					}; 
				_divLocationTreeViewDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeLocationTreeViewDivLocationTreeViewTableElement();
				_divLocationTreeViewDiv.ChildElements.Add(_divLocationTreeViewDivTblLocationTreeViewTable);							
			}
		}
		/// <summary>
		/// This method initializes the controller's UI element <code>tblLocationTreeViewTable (TreeTableForm)</code>.
		///  Element full id = <code>frmMainForm.divLocationTreeViewDiv.tblLocationTreeViewTable</code>
		/// </summary>
		public virtual void InitializeLocationTreeViewDivLocationTreeViewTableElement()
		{
			if (_divLocationTreeViewDivTblLocationTreeViewTable == null)
			{
				_divLocationTreeViewDivTblLocationTreeViewTable = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable
					{
						Controller			= this, 
						Id					= "divLocationTreeViewDiv_tblLocationTreeViewTable", 
						ParentElement		=	_divLocationTreeViewDiv
					}; 
				// Row 1 shows the location name span and row 2 holds the tree view, in that order.
				_divLocationTreeViewDivTblLocationTreeViewTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeLocationTreeViewDivLocationTreeViewTableRow1Element();
				_divLocationTreeViewDivTblLocationTreeViewTable.ChildElements.Add(_divLocationTreeViewDivTblLocationTreeViewTableTrRow1);
				InitializeLocationTreeViewDivLocationTreeViewTableRow2Element();
				_divLocationTreeViewDivTblLocationTreeViewTable.ChildElements.Add(_divLocationTreeViewDivTblLocationTreeViewTableTrRow2);							
			}
		}
		/// <summary>
		/// This method initializes the controller's UI element <code>trRow1 (TreeTableRowForm)</code>.
		///  Element full id = <code>frmMainForm.divLocationTreeViewDiv.tblLocationTreeViewTable.trRow1</code>
		/// </summary>
		public virtual void InitializeLocationTreeViewDivLocationTreeViewTableRow1Element()
		{
			// Row carrying the single cell that displays the location name.
			if (_divLocationTreeViewDivTblLocationTreeViewTableTrRow1 == null)
			{
				_divLocationTreeViewDivTblLocationTreeViewTableTrRow1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
					{
						Controller			= this, 
						Id					= "divLocationTreeViewDiv_tblLocationTreeViewTable_trRow1", 
						ParentElement		=	_divLocationTreeViewDivTblLocationTreeViewTable
					}; 
				_divLocationTreeViewDivTblLocationTreeViewTableTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeLocationTreeViewDivLocationTreeViewTableRow1Cell1Element();
				_divLocationTreeViewDivTblLocationTreeViewTableTrRow1.Cells.Add(_divLocationTreeViewDivTblLocationTreeViewTableTrRow1TdCell1);							
			}
		}
		/// <summary>
		/// This method initializes the controller's UI element <code>trRow1_tdCell1 (TreeTableCellForm)</code>.
		///  Element full id = <code>frmMainForm.divLocationTreeViewDiv.tblLocationTreeViewTable.trRow1.tdCell1</code>
		/// </summary>
		public virtual void InitializeLocationTreeViewDivLocationTreeViewTableRow1Cell1Element()
		{
			// Cell that owns the location-name span.
			if (_divLocationTreeViewDivTblLocationTreeViewTableTrRow1TdCell1 == null)
			{
				_divLocationTreeViewDivTblLocationTreeViewTableTrRow1TdCell1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
					{
						Controller			= this, 
						Id					= "divLocationTreeViewDiv_tblLocationTreeViewTable_trRow1_tdCell1", 
						ParentElement		=	_divLocationTreeViewDivTblLocationTreeViewTableTrRow1
					}; 
				_divLocationTreeViewDivTblLocationTreeViewTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeLocationTreeViewDivLocationTreeViewTableRow1Cell1LocationNameElement();
				_divLocationTreeViewDivTblLocationTreeViewTableTrRow1TdCell1.ChildElements.Add(_divLocationTreeViewDivTblLocationTreeViewTableTrRow1TdCell1SpnLocationName);							
			}
		}
		/// <summary>
		/// This method initializes the controller's UI element <code>locationName (SpanForm)</code>.
		///  Element full id = <code>frmMainForm.divLocationTreeViewDiv.tblLocationTreeViewTable.trRow1.tdCell1.locationName</code>
		/// </summary>
		public virtual void InitializeLocationTreeViewDivLocationTreeViewTableRow1Cell1LocationNameElement()
		{
			if (_divLocationTreeViewDivTblLocationTreeViewTableTrRow1TdCell1SpnLocationName == null)
			{
				// ValueNode is a lambda, so it reads Model.LocationNameToDisplay each time it is
				// evaluated rather than capturing a value now. This initializer reads Model
				// directly, so the model must exist before elements are built.
				_divLocationTreeViewDivTblLocationTreeViewTableTrRow1TdCell1SpnLocationName = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan
					{Controller			= this, Id					= "divLocationTreeViewDiv_tblLocationTreeViewTable_trRow1_tdCell1_spnLocationName", ValueNode 			= () => { return Model.LocationNameToDisplay; }, 		ParentElement		=	_divLocationTreeViewDivTblLocationTreeViewTableTrRow1TdCell1
				};
		
				// Text gets null when the name wrapper holds no value, and otherwise the wrapper
				// itself, so an empty name renders no text.
				_divLocationTreeViewDivTblLocationTreeViewTableTrRow1TdCell1SpnLocationName.Text = !Model.LocationNameToDisplay.HasValue ? null : Model.LocationNameToDisplay;

				// Same placeholder serialization as for the Go button, applied to the span's text.
				if (_divLocationTreeViewDivTblLocationTreeViewTableTrRow1TdCell1SpnLocationName.Text is StringFormatValueWrapper)
				{
					var wrapper = new List<object>();
					var value = (_divLocationTreeViewDivTblLocationTreeViewTableTrRow1TdCell1SpnLocationName.Text as StringFormatValueWrapper);
					foreach (var val in value.Values)
					{
						wrapper.Add(new { name = string.Empty, value = val.HasValue ? val.Value : string.Empty });
					}
					_divLocationTreeViewDivTblLocationTreeViewTableTrRow1TdCell1SpnLocationName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wrapper);
				}

				// An enabled name wrapper gets a node identifier named after the span's full id,
				// tying the model value to this rendered element. A disabled wrapper keeps
				// whatever NodeId it had.
				if (!object.ReferenceEquals(Model.LocationNameToDisplay, null) && Model.LocationNameToDisplay.IsEnabled)
				{
					var nodeId = new MVCViewElementNodeIdentifier(Model.LocationNameToDisplay);
					nodeId.Name						= "divLocationTreeViewDiv_tblLocationTreeViewTable_trRow1_tdCell1_spnLocationName";
					Model.LocationNameToDisplay.NodeId			= nodeId;
				}
			}
		}
		/// <summary>
		/// This method initializes the controller's UI element <code>trRow2 (TreeTableRowForm)</code>.
		///  Element full id = <code>frmMainForm.divLocationTreeViewDiv.tblLocationTreeViewTable.trRow2</code>
		/// </summary>
		public virtual void InitializeLocationTreeViewDivLocationTreeViewTableRow2Element()
		{
			if (_divLocationTreeViewDivTblLocationTreeViewTableTrRow2 == null)
			{
				_divLocationTreeViewDivTblLocationTreeViewTableTrRow2 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
					{
						Controller			= this, 
						Id					= "divLocationTreeViewDiv_tblLocationTreeViewTable_trRow2", 
						ParentElement		=	_divLocationTreeViewDivTblLocationTreeViewTable
					}; 
				// Row holding the single cell that contains the tree view.
				_divLocationTreeViewDivTblLocationTreeViewTableTrRow2.Cells = new MVCViewTableCellCollection();
				InitializeLocationTreeViewDivLocationTreeViewTableRow2Cell1Element();
				_divLocationTreeViewDivTblLocationTreeViewTableTrRow2.Cells.Add(_divLocationTreeViewDivTblLocationTreeViewTableTrRow2TdCell1);							
			}
		}
		/// <summary>
		/// This method initializes the controller's UI element <code>trRow2_tdCell1 (TreeTableCellForm)</code>.
		///  Element full id = <code>frmMainForm.divLocationTreeViewDiv.tblLocationTreeViewTable.trRow2.tdCell1</code>
		/// </summary>
		public virtual void InitializeLocationTreeViewDivLocationTreeViewTableRow2Cell1Element()
		{
			// Cell that owns the tree view element.
			if (_divLocationTreeViewDivTblLocationTreeViewTableTrRow2TdCell1 == null)
			{
				_divLocationTreeViewDivTblLocationTreeViewTableTrRow2TdCell1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
					{
						Controller			= this, 
						Id					= "divLocationTreeViewDiv_tblLocationTreeViewTable_trRow2_tdCell1", 
						ParentElement		=	_divLocationTreeViewDivTblLocationTreeViewTableTrRow2
					}; 
				_divLocationTreeViewDivTblLocationTreeViewTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeLocationTreeViewElement();
				_divLocationTreeViewDivTblLocationTreeViewTableTrRow2TdCell1.ChildElements.Add(_tvLocationTreeView);							
			}
		}
		/// <summary>
		/// This method initializes the controller's UI element <code>tvLocationTreeView (TreeTreeViewForm)</code>.
		///  Element full id = <code>frmMainForm.divLocationTreeViewDiv.tblLocationTreeViewTable.trRow2.tdCell1.tvLocationTreeView</code>
		/// </summary>
		public virtual void InitializeLocationTreeViewElement()
		{
			if (_tvLocationTreeView == null)
			{
				// Created with null as its constructor argument and given no child elements. This
				// element type comes from the AlneDex view-element namespace rather than the
				// shared library used elsewhere.
				_tvLocationTreeView = new global::AlneDex.CommonBusiness.Mvc.ViewElements.MVCViewTreeView(null)
					{
						Controller			= this, 
						Id					= "tvLocationTreeView", 
						ParentElement		= _divLocationTreeViewDivTblLocationTreeViewTableTrRow2TdCell1
					};
			}
		}
		/// <summary>
		/// This method initializes the controller's UI element <code>divLocationTreeViewButtonsDiv (DIVForm)</code>.
		///  Element full id = <code>frmMainForm.divLocationTreeViewButtonsDiv</code>
		/// </summary>
		public virtual void InitializeLocationTreeViewButtonsDivElement()
		{
			if (_divLocationTreeViewButtonsDiv == null)
			{
				// Bottom button line. The same FenlalioButtonLine class is set on both this div
				// and the table inside it.
				_divLocationTreeViewButtonsDiv = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv
					{
						Controller			= this, 
						Id					= "divLocationTreeViewButtonsDiv", 
						CssClass				= "FenlalioButtonLine",
						ParentElement		=	_frmMainForm
					}; 
				_divLocationTreeViewButtonsDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeLocationTreeViewButtonsElement();
				_divLocationTreeViewButtonsDiv.ChildElements.Add(_tblLocationTreeViewButtons);							
			}
		}
		/// <summary>
		/// This method initializes the controller's UI element <code>tblLocationTreeViewButtons (TreeTableForm)</code>.
		///  Element full id = <code>frmMainForm.divLocationTreeViewButtonsDiv.tblLocationTreeViewButtons</code>
		/// </summary>
		public virtual void InitializeLocationTreeViewButtonsElement()
		{
			if (_tblLocationTreeViewButtons == null)
			{
				// One-row table that lays out the OK and Cancel buttons.
				_tblLocationTreeViewButtons = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable
					{
						Controller			= this, 
						Id					= "tblLocationTreeViewButtons", 
						CssClass				= "FenlalioButtonLine",
						ParentElement		=	_divLocationTreeViewButtonsDiv
					}; 
				_tblLocationTreeViewButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeLocationTreeViewButtonsRow1Element();
				_tblLocationTreeViewButtons.ChildElements.Add(_tblLocationTreeViewButtonsTrRow1);							
			}
		}
		/// <summary>
		/// This method initializes the controller's UI element <code>trRow1 (TreeTableRowForm)</code>.
		///  Element full id = <code>frmMainForm.divLocationTreeViewButtonsDiv.tblLocationTreeViewButtons.trRow1</code>
		/// </summary>
		public virtual void InitializeLocationTreeViewButtonsRow1Element()
		{
			if (_tblLocationTreeViewButtonsTrRow1 == null)
			{
				// Single row holding the one cell with both buttons.
				_tblLocationTreeViewButtonsTrRow1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
					{
						Controller			= this, 
						Id					= "tblLocationTreeViewButtons_trRow1", 
						ParentElement		=	_tblLocationTreeViewButtons
					}; 
				_tblLocationTreeViewButtonsTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeLocationTreeViewButtonsRow1Cell1Element();
				_tblLocationTreeViewButtonsTrRow1.Cells.Add(_tblLocationTreeViewButtonsTrRow1TdCell1);							
			}
		}
		/// <summary>
		/// This method initializes the controller's UI element <code>trRow1_tdCell1 (TreeTableCellForm)</code>.
		///  Element full id = <code>frmMainForm.divLocationTreeViewButtonsDiv.tblLocationTreeViewButtons.trRow1.tdCell1</code>
		/// </summary>
		public virtual void InitializeLocationTreeViewButtonsRow1Cell1Element()
		{
			if (_tblLocationTreeViewButtonsTrRow1TdCell1 == null)
			{
				_tblLocationTreeViewButtonsTrRow1TdCell1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
					{
						Controller			= this, 
						Id					= "tblLocationTreeViewButtons_trRow1_tdCell1", 
						ParentElement		=	_tblLocationTreeViewButtonsTrRow1
					}; 
				_tblLocationTreeViewButtonsTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// OK is added before Cancel, so it renders first in the cell.
				InitializeOKElement();
				_tblLocationTreeViewButtonsTrRow1TdCell1.ChildElements.Add(_btnOK);
				InitializeCancelElement();
				_tblLocationTreeViewButtonsTrRow1TdCell1.ChildElements.Add(_btnCancel);							
			}
		}
		/// <summary>
		/// This method initializes the controller's UI element <code>btnOK (TreeButtonForm)</code>.
		///  Element full id = <code>frmMainForm.divLocationTreeViewButtonsDiv.tblLocationTreeViewButtons.trRow1.tdCell1.btnOK</code>
		/// </summary>
		public virtual void InitializeOKElement()
		{
			if (_btnOK == null)
			{
				// The OK button gets text, help text and title but no click trigger in this class,
				// unlike Cancel.
				StringValueWrapper text = new StringValueWrapper(@"OK");
				_btnOK = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("CommonBusiness.Referencedata.LocationTreeView.btnOK")
					{
						Controller			= this, 
						Id					= "btnOK", 
						ParentElement		=	_tblLocationTreeViewButtonsTrRow1TdCell1, 
						HelpText 			= text, 
						Title 				= text,
						Text					= text
					};

				// Same placeholder serialization as for the Go button, applied to the OK text.
				if (_btnOK.Text is StringFormatValueWrapper)
				{
					var wrapper = new List<object>();
					var value = (_btnOK.Text as StringFormatValueWrapper);
					foreach (var val in value.Values)
					{
						wrapper.Add(new { name = string.Empty, value = val.HasValue ? val.Value : string.Empty });
					}
					_btnOK.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wrapper);
				}

			}
		}
		/// <summary>
		/// This method initializes the controller's UI element <code>btnCancel (TreeButtonForm)</code>.
		///  Element full id = <code>frmMainForm.divLocationTreeViewButtonsDiv.tblLocationTreeViewButtons.trRow1.tdCell1.btnCancel</code>
		/// </summary>
		public virtual void InitializeCancelElement()
		{
			if (_btnCancel == null)
			{
				StringValueWrapper text = new StringValueWrapper(@"Cancel");
				_btnCancel = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("CommonBusiness.Referencedata.LocationTreeView.btnCancel")
					{
						Controller			= this, 
						Id					= "btnCancel", 
						ParentElement		=	_tblLocationTreeViewButtonsTrRow1TdCell1, 
						HelpText 			= text, 
						Title 				= text,
						Text					= text
					};

				// Same placeholder serialization as for the Go button, applied to the Cancel text.
				if (_btnCancel.Text is StringFormatValueWrapper)
				{
					var wrapper = new List<object>();
					var value = (_btnCancel.Text as StringFormatValueWrapper);
					foreach (var val in value.Values)
					{
						wrapper.Add(new { name = string.Empty, value = val.HasValue ? val.Value : string.Empty });
					}
					_btnCancel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wrapper);
				}
		// Clicking Cancel sends an Ajax GET to this controller's Cancel action in the
		// Referencedata area. BlockForm is set so the form is blocked while that call runs.
		_btnCancel.OnClick.Add(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger		{

							AreaName = AREA_NAME,
							ControllerName = ControllerName,
							ActionName = "Cancel",
							UseAjax = true, BlockForm = true, Method = HttpVerbs.Get

		}	);
				// Applies the service-action configuration stored under the key
				// LocationTreeView.Cancel to the Cancel button.
				GetServiceActionConfiguration(new string[] { @"LocationTreeView.Cancel"}, _btnCancel);
			}
		}

        /// <summary>
        /// This method initializes all UI elements for the controller <code>LocationTreeViewController</code>.
        /// </summary>
        public override void InitializeElements()
        {
			//base calls first
			base.InitializeElements();
			
        	
			//this
			InitializeMainFormElement();
			
			
			// Runs after the base elements and the whole main-form tree exist, so the hook can
			// adjust any element built above.
			OnAfterInitializeElements();
        }

		



		/// <summary>
		/// Generic initializer delegate that resolves the given element's <code>placeholders</code> and <code>labels</code> depending on the current perspective.
		/// This initializer is triggered when intializing placeholders for the given element.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
            // The switch lists no cases, so this method returns null for every perspective.
            IValueWrapper<string> ret = null;

            switch (Model.CurrentPerspective)
            {


            }

            return ret;
		}

		/// <summary>
		/// Generic initializer delegate that resolves the given element's <code>helpTexts</code> depending on the current perspective.
		/// This initializer is triggered when intializing help text for the given element.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
            // As with the placeholder initializer, the empty switch means null comes back for
            // every key and perspective.
            IValueWrapper<string> ret = null;

            switch (Model.CurrentPerspective)
            {


            }

            return ret;
		}


		/// <summary>
		/// Generic initializer delegate that resolves the given element's <code>tooltips</code> depending on the current perspective.
		/// This initializer is triggered when intializing tooltips for the given element.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
            // The empty switch leaves ret null, so no tooltip is supplied for any perspective.
            IValueWrapper<string> ret = null;

            switch (Model.CurrentPerspective)
            {


            }

            return ret;
		}


        /// <summary>
        /// Makes all element fields <code>null</code> so they will be initialized.
        /// </summary>
        protected virtual void CleanElements()
        {
			// Every element field is reset, children included. Each initializer returns early
			// while its field is set, so a child left set would be reused with a ParentElement
			// pointing at the discarded parent.
			_frmMainForm			= null;
			_fdsLocationTreeViewSearch			= null;
			_fdsLocationTreeViewSearchTblLocationTreeViewSearchTable			= null;
			_fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow1			= null;
			_fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow1TdCell1			= null;
			_txtQuickSearchText_LocationTreeView			= null;
			_fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow1TdCell2			= null;
			_btnQuickSearch_LocationTreeView			= null;
			_fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow1TdCell2LitSeparator1			= null;
			_lnkClearSearch_LocationTreeView			= null;
			_fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow1TdCell3			= null;
			_divLocationTreeViewInfo			= null;
			_litdivInfoSpan			= null;
			_fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow2			= null;
			_fdsLocationTreeViewSearchTblLocationTreeViewSearchTableTrRow2TdCell1			= null;
			_divLocationTreeViewDiv			= null;
			_divLocationTreeViewDivTblLocationTreeViewTable			= null;
			_divLocationTreeViewDivTblLocationTreeViewTableTrRow1			= null;
			_divLocationTreeViewDivTblLocationTreeViewTableTrRow1TdCell1			= null;
			_divLocationTreeViewDivTblLocationTreeViewTableTrRow1TdCell1SpnLocationName			= null;
			_divLocationTreeViewDivTblLocationTreeViewTableTrRow2			= null;
			_divLocationTreeViewDivTblLocationTreeViewTableTrRow2TdCell1			= null;
			_tvLocationTreeView			= null;
			_divLocationTreeViewButtonsDiv			= null;
			_tblLocationTreeViewButtons			= null;
			_tblLocationTreeViewButtonsTrRow1			= null;
			_tblLocationTreeViewButtonsTrRow1TdCell1			= null;
			_btnOK			= null;
			_btnCancel			= null;
			
		}

		#region overrideFunctions
	    /// <summary>
	    /// It sets the model default values.
	    /// This is an AutoGenerated Method
	    /// </summary>
	    protected override void SetModelDefaultValues()
	    {
            // In Index this runs after ProcessIndexBoundArguments, so it only fills a gap. With
            // childrenAutoSelection=true in the query the value stays true; with the argument
            // omitted it becomes false.
            if (!Model.ChildrenAutoSelection.HasValue)
            {
                Model.ChildrenAutoSelection.Value = false;
            }
	    }

	    /// <summary>
	    /// It initializes model attributes that someone else should set.
	    /// This is an AutoGenerated Method
	    /// </summary>
	    protected override void InitializeModelAttributes()
	    {
        }

		#endregion

		#region main form update


		/// <summary>
		/// This method takes the information from the main form and updates the model with that information.
		/// It initializes the model of the controller.
		/// This is an AutoGenerated Method
		/// </summary>
		/// 
		/// <param name="frmData">This is the <code> FormCollection</code> with the information from the main form.</param>
		///
		public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData)
		{
		      
		
		}

        private void MainFormUpdateReferenceDataVersionNorm()
        {         

        }

        private void MainFormExtensibleAttributesUpdate()
        {

        }

		#endregion
		/// <summary>
		/// Builds a model for the Index init action with the stored perspective passed through as a
		/// nullable value.
		/// </summary>
		protected override q CreateModel()
		{                
			return new q(LocationTreeViewInitActionEnum.Index, _currentPerspective);
		}

		#region Actions


		/// <summary>
		/// Entry point of the screen. The seven query arguments are stored in fields first, because
		/// ProcessIndexBoundArguments reads them later from there.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index(			string locationRefDataCodeList, 			string extraCallBackArgument, 			string hasMultiSelection, 			Nullable<bool> childrenAutoSelection, 			Nullable<int> selectionLevel, 			Nullable<bool> canSelectParentLevels, 			string rootCode)
		{
			// initialize bound arguments
			_indexLocationRefDataCodeList = locationRefDataCodeList;
			_indexExtraCallBackArgument = extraCallBackArgument;
			_indexHasMultiSelection = hasMultiSelection;
			_indexChildrenAutoSelection = childrenAutoSelection;
			_indexSelectionLevel = selectionLevel;
			_indexCanSelectParentLevels = canSelectParentLevels;
			_indexRootCode = rootCode;
            // A fresh model is built only when model storage is enabled. The steps run in a fixed
            // order: hooks around construction, extra attributes, the caller's arguments, then
            // defaults. That order lets SetModelDefaultValues see what the caller passed.
            if (ModelStorageEnabled)
            {
				// Before model instanciation call
                BeforeModelInstanciation();
				// A missing perspective becomes enum value 0; a present one is cast through int
				// and stays the same value.
				Model = new global::AlneDex.CommonBusiness.Mvc.Referencedata.Models.LocationTreeViewModel(global::AlneDex.CommonBusiness.Mvc.Referencedata.Models.LocationTreeViewInitActionEnum.Index, (global::AlneDex.CommonBusiness.Mvc.Referencedata.Models.LocationTreeViewPerspectiveEnum)(_currentPerspective.HasValue ? (int)_currentPerspective.Value : 0));
				// After model instanciation call
				AfterModelInstanciation();
				// after constructor called, initialize additional model attributes passing arguments
				InitializeModelAttributes();

				// Process bound arguments
				ProcessIndexBoundArguments();	
				// Set model default values
				SetModelDefaultValues();
                // Called last in this block, once the model holds both the bound arguments and the
                // defaults.
                UpdateCurrentContextUrl();
            }

			
			
			// Stays an empty result for Ajax requests when the credit or before-action check
			// fails, because only non-Ajax requests render the view in those branches.
			ActionResult _result = new EmptyResult();
			// Credits are checked under the key LocationTreeView.Index before any processing
			// happens.
			if (HasCreditsToPerformAction("LocationTreeView.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    // The after-action hook runs whatever IndexInternal returned, but credits are
                    // booked only when IsActionSuccesful reports success.
                    _result = IndexInternal();
                    ExecuteAfterActionMetaAction ("Index");
                    if (IsActionSuccesful())
                    {
                    	// The booked key is ScreenCode plus a suffix, giving
                    	// CommonBusiness.Referencedata.LocationTreeView.LocationTreeView.Index.
                    	Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".LocationTreeView.Index", "LocationTreeView", "CommonBusiness");
                    }
				}
				else
                {
                    // The before-action hook refused, so a message is queued. A full page load
                    // still gets the view with elements initialized, while an Ajax call gets the
                    // empty result.
                    AddExecuteBeforeActionFailedMessage("Index");
                    
					// load if first load
    				 if(!Request.IsAjaxRequest())
                    {
    					// Initialize controller elements
                        InitializeElements();
                    	_result = View(ViewName, Model);
				    }
				    
                }
			}
		    else
			{
        			// Not enough credits: a message is queued and, as in the refused branch, only
        			// a non-Ajax request renders the view.
        			AddCreditsInsufficientMessage ();
        
                        // load if first load
      					 if(!Request.IsAjaxRequest())
                        {
      						// Initialize controller elements
                            InitializeElements();
                        	_result = View(ViewName, Model);
    				    }
				
				
			}
			return _result;
		}

		/// <summary>
		/// Worker for Index. It loads the model, builds the elements unless told not to, and
		/// renders the view named by ViewName.
		/// </summary>
		protected virtual ActionResult IndexInternal()
		{

			// Init screen model
			InitModel();
			// When model initialization started a redirect, an empty result is returned so no view
			// is rendered over it.
			if(IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}

			// Initialize controller elements
			if (!AvoidInitializingElements)
			{
				// The AvoidInitializingElements flag skips both element building and view actions,
				// leaving the view to work without the element tree.
				InitializeElements();
				InitializeViewActions();
			}



			// Main processing
			return View(ViewName, Model);
		}
	    /// <summary>
	    /// Copies six stored arguments into the model. A null argument writes null into its
	    /// wrapper, which SetModelDefaultValues later covers only for ChildrenAutoSelection.
	    /// </summary>
	    protected virtual void ProcessIndexBoundArguments()
	    {            
            
            Model.ExtraCallBackArgument.Value			= _indexExtraCallBackArgument;
            Model.HasMultiSelection.Value			= _indexHasMultiSelection;
            Model.ChildrenAutoSelection.Value			= _indexChildrenAutoSelection;
            Model.SelectionLevel.Value			= _indexSelectionLevel;
            Model.CanSelectParentLevels.Value			= _indexCanSelectParentLevels;
            Model.RootCode.Value			= _indexRootCode;
                	     
        }

        /// <summary>
        /// Builds the relative URL of this screen from the model. With Perspective Normal and only
        /// RootCode set, the result is
        /// Referencedata/LocationTreeView/Index?Perspective=Normal&amp;RootCode= followed by the
        /// RootCode wrapper's text. {0} formats the wrapper object, so that text is whatever its
        /// ToString returns.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(@"Referencedata/LocationTreeView/Index");
			sb.AppendFormat(@"?{0}={1}", "Perspective", Model.CurrentPerspective);
			// Perspective is always written first with '?', and first stays false throughout, so
			// every later parameter is joined with '&'.
			bool first = false;
            if( Model.ExtraCallBackArgument.HasValue )
            {
                sb.Append( ( first ) ? '?' : '&');
                sb.AppendFormat("ExtraCallBackArgument={0}", Model.ExtraCallBackArgument); 
                first = false;
            }
            if( Model.HasMultiSelection.HasValue )
            {
                sb.Append( ( first ) ? '?' : '&');
                sb.AppendFormat("HasMultiSelection={0}", Model.HasMultiSelection); 
                first = false;
            }
            if( Model.ChildrenAutoSelection.HasValue )
            {
                sb.Append( ( first ) ? '?' : '&');
                sb.AppendFormat("ChildrenAutoSelection={0}", Model.ChildrenAutoSelection); 
                first = false;
            }
            if( Model.SelectionLevel.HasValue )
            {
                sb.Append( ( first ) ? '?' : '&');
                sb.AppendFormat("SelectionLevel={0}", Model.SelectionLevel); 
                first = false;
            }
            if( Model.CanSelectParentLevels.HasValue )
            {
                sb.Append( ( first ) ? '?' : '&');
                sb.AppendFormat("CanSelectParentLevels={0}", Model.CanSelectParentLevels); 
                first = false;
            }
            if( Model.RootCode.HasValue )
            {
                sb.Append( ( first ) ? '?' : '&');
                sb.AppendFormat("RootCode={0}", Model.RootCode); 
                first = false;
            }
            return sb.ToString();
        }

        /// <summary>
        /// Hyperlink of the current page.
        /// </summary>
        protected override string GetHyperLink()
        {
            // Returns null when there is no model or when the init action is not Index, since
            // Index is the only case handled.
            var url = (string)null;
            if(Model != null)
            {
                switch (Model.InitAction)
                {

                    case LocationTreeViewInitActionEnum.Index:
                        url = GetIndexHyperLink();
                        break;

                }
            }
            return url;
        }

        /// <summary>
        /// Page id for reporting purposes.
        /// </summary>
        protected override string GetPageId()
        {
            // A missing model or the Normal perspective both yield the same fixed page id. Any
            // other perspective yields null.
            var pageId = (string)null;
            if(Model != null)
            {
                switch (Model.CurrentPerspective)
                {
                    case LocationTreeViewPerspectiveEnum.Normal:                                     
                        pageId = (string) "66001272";
                                  break;

                }
            }
            else
            {
                pageId = (string) "66001272";
            }

            return pageId;
        }


        /// <summary>
        /// Package id for reporting purposes.
        /// </summary>
        protected override string GetPackageId()
        {
            // Unlike GetPageId, a missing model yields null here, and only the Normal perspective
            // gets a package id.
            var packageId = (string)null;
            if(Model != null)
            {
                switch (Model.CurrentPerspective)
                {
                    case LocationTreeViewPerspectiveEnum.Normal:                                     
                        packageId = (string) "referencedata.66001272";
                                  break;

                }
            }

            return packageId;
        }


		/// <summary>
		/// Goes through the same credit and hook gate as Index under the key
		/// LocationTreeView.Cancel. It builds no model of its own and renders with whatever Model
		/// holds.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Cancel()
		{
			ActionResult _result = new EmptyResult();
			// Credits are checked under the Cancel key before any work is done.
			if (HasCreditsToPerformAction("LocationTreeView.Cancel"))
            {
                if (ExecuteBeforeActionMetaAction("Cancel"))
                {
                    _result = CancelInternal();
                    ExecuteAfterActionMetaAction ("Cancel");
                    if (IsActionSuccesful())
                    {
                    	Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".LocationTreeView.Cancel", "LocationTreeView", "CommonBusiness");
                    }
				}
				else
                {
                    // Hook refused: a message is queued, and the view is rendered only for a
                    // non-Ajax request. The Cancel button's own Ajax call therefore gets an empty
                    // result here.
                    AddExecuteBeforeActionFailedMessage("Cancel");
                    
                    // Reinitialize elements for load
					// load if first load
    				 if(!Request.IsAjaxRequest())
                    {
    					// Initialize controller elements
                        InitializeElements();
                    	_result = View(ViewName, Model);
				    }
				    
                }
			}
		    else
			{
        			// Not enough credits: the same non-Ajax-only rendering as in the refused
        			// branch.
        			AddCreditsInsufficientMessage ();
        
                        // Reinitialize elements for load
                        // load if first load
      					 if(!Request.IsAjaxRequest())
                        {
      						// Initialize controller elements
                            InitializeElements();
                        	_result = View(ViewName, Model);
    				    }
				
				
			}
			return _result;
		}

		/// <summary>
		/// Unlike IndexInternal, this worker ignores AvoidInitializingElements and never calls
		/// InitModel; it always builds the elements and view actions.
		/// </summary>
		protected virtual ActionResult CancelInternal()
		{
			// Initialize controller elements
			InitializeElements();
			InitializeViewActions();

			// Main processing

			return View(ViewName, Model);
		}
		/// <summary>
		/// Returns the child nodes for nodeId as JSON. AllowGet is required because MVC refuses to
		/// return JSON to a GET request without it.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult LocationTreeViewGetNodeChildren(string nodeId)
		{
			// Cleared before the result is built so the shared Ajax elements are left out of this
			// pure-data response.
			RenderCommonAjaxElements = false;
			return Json(LocationTreeViewGetNodeChildrenInternal(nodeId), JsonRequestBehavior.AllowGet);
		}

		/// <summary>
		/// The base version returns null, so the JSON body is null unless a subclass overrides this
		/// method.
		/// </summary>
		protected virtual IEnumerable<global::Fenlalio.CommonLibrary.Helpers.JsTreeNode> LocationTreeViewGetNodeChildrenInternal(string nodeId)
		{
			return null;
		}
		/// <summary>
		/// Returns the search matches for searchText as JSON, again with AllowGet because the
		/// action answers GET requests.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult LocationTreeViewSearchTreeNodes(string searchText)
		{
			return Json(LocationTreeViewSearchTreeNodesInternal(searchText), JsonRequestBehavior.AllowGet);
		}

		/// <summary>
		/// Returns null here, which serializes as a JSON null unless a subclass overrides it.
		/// </summary>
		protected virtual IEnumerable<string> LocationTreeViewSearchTreeNodesInternal(string searchText)
		{
			return null;
		}

		#endregion
		
		#region Methods

		/// <summary>
		/// The AvoidCallingInitTransaction flag skips the service call, the model fill and the page
		/// name entirely.
		/// </summary>
		protected override void InitModelInternal()
		{
			if (!AvoidCallingInitTransaction)
			{
				InitLocationTreeViewModelResponseMessage response = null;
				// The using block disposes the proxy when the call ends, even when it throws.
				// FillModel then runs after disposal and only reads the response.
				using (AlneDex.CommonBusiness.Services.Contracts.Referencedata.ReferencedataServiceClient proxy = new AlneDex.CommonBusiness.Services.Contracts.Referencedata.ReferencedataServiceClient())
				{
					var request = new InitLocationTreeViewModelRequestMessage(CurrentUserContext);
					
					// The request is built from the current user context and then completed from
					// the model before it is sent.
					FillInitModelRequestMessage(request);
					response = proxy.InitLocationTreeViewModel(request);
				}
	            
				// Maps the service response into the model once the proxy has been released.
				FillModel(response);

				// The page name comes from the screen-label sentence looked up by ScreenCode and
				// ViewName.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, ViewName));
			}
		}

		/// <summary>
		/// Copies each non-null response field into the model and sets OriginalValue to the same
		/// value, making it the unchanged baseline. A null field leaves the model's current value
		/// as it is.
		/// </summary>
		protected virtual void FillModel(InitLocationTreeViewModelResponseMessage resp)
		{
            // Response contract to model property:

            if(resp.LocationNameToDisplay != null)
            {
				// map resp.LocationNameToDisplay to the Model.LocationNameToDisplay value wrapper
				Model.LocationNameToDisplay.Value = resp.LocationNameToDisplay;
				Model.LocationNameToDisplay.OriginalValue = Model.LocationNameToDisplay.Value;
			}

            // Same mapping rule for the code list to display: set Value and baseline only when the
            // response has one.
            if(resp.LocationRefDataCodeListToDisplay != null)
            {
				// map resp.LocationRefDataCodeListToDisplay to the Model.LocationRefDataCodeListToDisplay value wrapper
				Model.LocationRefDataCodeListToDisplay.Value = resp.LocationRefDataCodeListToDisplay;
				Model.LocationRefDataCodeListToDisplay.OriginalValue = Model.LocationRefDataCodeListToDisplay.Value;
			}



            // Copied only when the list exists and has items. A null or empty list leaves the
            // model's selection untouched.
            if(resp.SelectedLocations != null && resp.SelectedLocations.Count > 0)
            {
				// A new root node is created and assigned to both Value and OriginalValue before
				// any children are added.
				Model.SelectedLocations.Value = new NodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
				// map resp.SelectedLocations to the Model.SelectedLocations value wrapper
				Model.SelectedLocations.OriginalValue = Model.SelectedLocations.Value;
            	// Each response item becomes one StringValueNode child in list order. Items "A"
            	// and "B" give a root with children "A" then "B".
            	foreach (var val in resp.SelectedLocations.Items)
				{
					Model.SelectedLocations.Value.AddChildNode(new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(val));
				}
			}



            // When this runs after the bound arguments were copied in, a non-null response value
            // replaces the caller's value and a null one keeps it. The same holds for each field
            // below.
            if(resp.ExtraCallBackArgument != null)
            {
				// map resp.ExtraCallBackArgument to the Model.ExtraCallBackArgument value wrapper
				Model.ExtraCallBackArgument.Value = resp.ExtraCallBackArgument;
				Model.ExtraCallBackArgument.OriginalValue = Model.ExtraCallBackArgument.Value;
			}

            if(resp.HasMultiSelection != null)
            {
				// map resp.HasMultiSelection to the Model.HasMultiSelection value wrapper
				Model.HasMultiSelection.Value = resp.HasMultiSelection;
				Model.HasMultiSelection.OriginalValue = Model.HasMultiSelection.Value;
			}

            if(resp.ChildrenAutoSelection != null)
            {
				// map resp.ChildrenAutoSelection to the Model.ChildrenAutoSelection value wrapper
				Model.ChildrenAutoSelection.Value = resp.ChildrenAutoSelection;
				Model.ChildrenAutoSelection.OriginalValue = Model.ChildrenAutoSelection.Value;
			}

            if(resp.SelectionLevel != null)
            {
				// map resp.SelectionLevel to the Model.SelectionLevel value wrapper
				Model.SelectionLevel.Value = resp.SelectionLevel;
				Model.SelectionLevel.OriginalValue = Model.SelectionLevel.Value;
			}

            if(resp.CanSelectParentLevels != null)
            {
				// map resp.CanSelectParentLevels to the Model.CanSelectParentLevels value wrapper
				Model.CanSelectParentLevels.Value = resp.CanSelectParentLevels;
				Model.CanSelectParentLevels.OriginalValue = Model.CanSelectParentLevels.Value;
			}

            if(resp.RootCode != null)
            {
				// map resp.RootCode to the Model.RootCode value wrapper
				Model.RootCode.Value = resp.RootCode;
				Model.RootCode.OriginalValue = Model.RootCode.Value;
			}
			// Called only after every field is mapped, so the hook sees the complete model.
			OnAfterFillModel();
		}


		/// <summary>
		/// Fills the request with details about how the screen was opened.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitLocationTreeViewModelRequestMessage req)
		{
			// Only the Index init action sets ControllerInitActionName, to the text "Index". Any
			// other init action leaves the field as the request constructor left it.
			if (Model.InitAction == LocationTreeViewInitActionEnum.Index)
			{
				req.ControllerInitActionName = LocationTreeViewInitActionEnum.Index.ToString();
			}
		}
		#endregion
	}
}
