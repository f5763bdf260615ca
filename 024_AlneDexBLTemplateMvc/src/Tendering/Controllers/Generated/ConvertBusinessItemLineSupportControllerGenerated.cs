/*
 * Builds and serves a search-and-pick screen. The user types a quick-search text, sees matching
 * business item lines in a paged grid that allows one selection, and then selects a line or
 * cancels. A chain of lazy Initialize methods builds a tree of view elements kept in protected
 * fields; each method sets Controller, Id and ParentElement before it builds its children, and
 * InitializeElements starts the chain at the form. The action methods share one pattern: store the
 * incoming arguments, copy them into the model when model storage is enabled, close the modal when
 * there is no model, then wrap a virtual Internal method in credit and meta-action checks. The
 * inherited Model is the state shared with the view: search criteria feed the text box, search
 * results feed the grid, and the selected line decides which radio button is checked.
 */
using System;

using System.Collections.Generic;

using System.Linq;


using System.Web;

using System.Web.Mvc;

using Fenlalio.CommonLibrary.Core;

using Fenlalio.CommonLibrary.Exceptions;

using Fenlalio.CommonLibrary.Helpers;

using Fenlalio.CommonLibrary.MvcBase.Controllers;

using Fenlalio.CommonLibrary.MvcBase.Helpers;

using Fenlalio.CommonLibrary.MvcBase.ViewElements;

using Fenlalio.CommonLibrary.MvcLib.Controllers;

using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{	
	/// <summary>
	/// Provides a base class for support controllers where the Controller owns a model with all the view Data.
	/// </summary>
	public abstract partial class ConvertBusinessItemLineSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BusinessItemLineMapModel>
	{
/// <summary>
/// AREA_NAME and CONTROLLER_NAME back the routing overrides below and also every action trigger
/// that the buttons and the paginator send to. Changing one of them therefore retargets every
/// client call at once, and both must match the real area and this controller's route name.
/// </summary>
private const string AREA_NAME = "Tendering";
private const string CONTROLLER_NAME = "ConvertBusinessItemLineSupport";
/// <summary>
/// Every action here that renders calls View(ViewName, Model), so all of them share this single
/// page.
/// </summary>
private const string VIEW_NAME = "~/Areas/Tendering/Views/BusinessItemLineMap/ConvertBusinessItemLineSupportView.aspx";					
/// <summary>
/// The fields from here to _btnSelectGen hold the element tree. Each stays null until its
/// Initialize method runs, and that null check makes repeated initialization reuse the same
/// instance instead of building duplicates. The names spell the path down from the form:
/// ...TrRow1TdCell1TblMainTable is the main table inside the first cell of the container's first
/// row.
/// </summary>
protected MVCViewForm _frmMainForm;		
protected MVCViewTable _frmMainFormTblContainerTable;		
protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1;		
protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1;		
protected MVCViewTable _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;		
protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle;		
protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1;		
protected MVCViewSpan _spnSearchForBaseArticleBasedOnCodGen;		
protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator;		
protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1;		
protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1;		
protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1;		
protected MVCViewTable _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget;		
protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1;		
protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1;		
protected MVCViewLabel _lblSearchGen;		
protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2;		
/// <summary>
/// The quick-search box is one of the two elements that read model data while being built; the
/// other is the results grid.
/// </summary>
protected MVCViewTextBox _txtQuickSearchGen;		
protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3;		
protected MVCViewButton _btnSearchButton;		
protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2;		
protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2TdCell1;		
protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2;		
protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1;		
/// <summary>
/// The results grid reads the search result and the current selection from the model while it is
/// built, so its shape depends on model state at initialization time.
/// </summary>
protected MVCViewGrid _grdBusinessItemLineSearchMatchingResults;		
protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3;		
protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1;		
protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3;		
protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1;		
protected MVCViewDiv _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons;		
protected MVCViewButton _btnCancelGen;		
protected MVCViewButton _btnSelectGen;		
/// <summary>
/// ConvertIntoAlternative sets this from its lineId argument before any model check, and
/// ConvertIntoAlternativeLineId exposes it. Nothing in this class copies it into the model.
/// </summary>
private string _convertIntoAlternativeLineId;
		
		/// <summary>
		/// Holds the raw quickSearch argument of SearchBusinessItemLines between the action's entry
		/// and ProcessSearchBusinessItemLinesBoundArguments. That hook takes no parameters, so it
		/// reads the value from here and copies it into the search criteria.
		/// </summary>
		private string _searchBusinessItemLinesQuickSearch;

		/// <summary>
		/// The class is abstract, so only a derived controller can be instantiated. All setup
		/// happens later, through InitializeElements and the model hooks.
		/// </summary>
		protected ConvertBusinessItemLineSupportControllerGenerated()
		{
		}
		
/// <summary>
/// Returned as a literal. The same "BusinessLine" string is passed to CreditManagementHelper in
/// every action that records credits.
/// </summary>
public override string ReleaseName
        {
            get
            {
                return "BusinessLine";
            }
        }

        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }
		
        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }
		
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }
		
        /// <summary>
        /// ScreenCode prefixes the key that CreditViewAction records. The Select action, for
        /// example, records
        /// "BusinessLine.Tendering.ConvertBusinessItemLine.ConvertBusinessItemLineSupport.Select".
        /// The keys passed to the view element constructors also start with this code.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "BusinessLine.Tendering.ConvertBusinessItemLine";
            }
        }
		 
		/// <summary>
		/// Plain accessor over the line id stored by ConvertIntoAlternative; setting it does not
		/// touch the model.
		/// </summary>
		public string ConvertIntoAlternativeLineId
        {
            get
            {
                return this._convertIntoAlternativeLineId;
            }
            set
            {
                this._convertIntoAlternativeLineId = value;
            }
        }

        /// <summary>
        /// Always true here, which reports this controller to the base class as a support
        /// controller.
        /// </summary>
        public override bool IsSupportController
        {
            get
            {
                return true;
            }
        }

		/// <summary>
		/// Created on the first call to BreadCrumbAvailabledScreenCodes and then cached for the
		/// life of this controller instance.
		/// </summary>
		private List<string> availableScreenCodes;
		
		#region Default events Calls, Branches, used to hide the real ones from the developer in first instance, since he/she doesn't need to know about this.
		/// <summary>
		/// Builds the list once, on the first call, with the single screen code of the business
		/// item line map, and returns that same list object on every later call. A caller that adds
		/// to or removes from it changes what later callers see.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (this.availableScreenCodes == null)
			{
				this.availableScreenCodes = new List<string>();this.availableScreenCodes.Add("BusinessLine.Tendering.BusinessItemLineMap");			}

			return this.availableScreenCodes;
		}
		
 
		#endregion Default events Calls, Branches, used to hide the real ones from the developer in first instance, since he/she doesn't need to know about this.
/// <summary>
/// Entry point of the element tree. The form field is assigned before
/// InitializeMainFormContainerTableElement runs because that child reads it as its ParentElement;
/// calling the child first would leave the child's parent null. On a second call the whole block is
/// skipped, so no second child or key trigger is added.
/// </summary>
public virtual void InitializeMainFormElement()
        {
            if (this._frmMainForm == null)
            {
                this._frmMainForm = new MVCViewForm();
                this._frmMainForm.Controller = this;
                this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();				this._frmMainForm.Id = "frmMainForm";
				this.InitializeMainFormContainerTableElement();
										this._frmMainForm.ChildElements.Add(this._frmMainFormTblContainerTable);
				
                // The form is published in ViewData under "frmMainForm" for the view to render.
                // ViewData holds the same object, so the key trigger added on the next line is
                // still included.
                this.ViewData["frmMainForm"] = this._frmMainForm;

				// Binds the form's Enter key to the search button's generated id, so pressing
				// Enter anywhere in the form is routed to the "Go" button rather than to Select or
				// Cancel.
				this._frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnSearchButton")));
            
			}
		}		
		/// <summary>
		/// Every container initializer below follows this pattern. It creates the element, attaches
		/// it to this controller, sets Id, CssClass and ParentElement from the already-built parent
		/// field, then initializes the single child and adds it. If the child field is already set,
		/// its initializer does nothing and the existing instance is added.
		/// </summary>
		public virtual void InitializeMainFormContainerTableElement()
        {
            if (this._frmMainFormTblContainerTable == null)
            {
                this._frmMainFormTblContainerTable = new MVCViewTable();
                this._frmMainFormTblContainerTable.Controller = this;
                this._frmMainFormTblContainerTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();				this._frmMainFormTblContainerTable.Id = "frmMainForm_tblContainerTable";				this._frmMainFormTblContainerTable.CssClass = "FormContainer";
				this._frmMainFormTblContainerTable.ParentElement = this._frmMainForm;
				this.InitializeMainFormContainerTableRow1Element();
										this._frmMainFormTblContainerTable.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1);
				
			}
		}		
		/// <summary>
		/// Rows hold a Cells collection rather than ChildElements. The cell is built by its own
		/// initializer and appended, which gives a one-cell row.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Element()
        {
            if (this._frmMainFormTblContainerTableTrRow1 == null)
            {
                this._frmMainFormTblContainerTableTrRow1 = new MVCViewTableRow();
                this._frmMainFormTblContainerTableTrRow1.Controller = this;
				this._frmMainFormTblContainerTableTrRow1.Id = "frmMainForm_tblContainerTable_trRow1";				this._frmMainFormTblContainerTableTrRow1.ParentElement = this._frmMainFormTblContainerTable;
				this._frmMainFormTblContainerTableTrRow1.Cells = new MVCViewTableCellCollection();
				this.InitializeMainFormContainerTableRow1Cell1Element();
					this._frmMainFormTblContainerTableTrRow1.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1);
				
			}
		}		
		/// <summary>
		/// Every element Id in this tree extends its parent's Id; this container cell adds
		/// "_tdCell1" to the row's Id.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1Element()
        {
            if (this._frmMainFormTblContainerTableTrRow1TdCell1 == null)
            {
                this._frmMainFormTblContainerTableTrRow1TdCell1 = new MVCViewTableCell();
                this._frmMainFormTblContainerTableTrRow1TdCell1.Controller = this;
                this._frmMainFormTblContainerTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();				this._frmMainFormTblContainerTableTrRow1TdCell1.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1";				this._frmMainFormTblContainerTableTrRow1TdCell1.ParentElement = this._frmMainFormTblContainerTableTrRow1;
				this.InitializeMainFormContainerTableRow1Cell1MainTableElement();
										this._frmMainFormTblContainerTableTrRow1TdCell1.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable);
				
			}
		}		
		/// <summary>
		/// The children of the main table are added in display order: title row, separator, search
		/// row, second separator, results-grid row, third separator, buttons row. Reordering these
		/// pairs reorders the page. Each Initialize call must stay directly before its Add so that
		/// the field being added is not null.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableElement()
        {
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable == null)
            {
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = new MVCViewTable();
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.Controller = this;
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable";				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.CssClass = "Form";
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1;
				this.InitializeMainFormContainerTableRow1Cell1MainTableRowTitleElement();
										this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle);
				this.InitializeMainFormContainerTableRow1Cell1MainTableRowSeparatorElement();
										this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator);
				this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Element();
										this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1);
				this.InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator2Element();
										this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2);
				this.InitializeMainFormContainerTableRow1Cell1MainTableRow2Element();
										this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2);
				this.InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator3Element();
										this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3);
				this.InitializeMainFormContainerTableRow1Cell1MainTableRow3Element();
										this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3);
				
			}
		}		
		/// <summary>
		/// Title row, with one cell that holds the heading span.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowTitleElement()
        {
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle == null)
            {
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle = new MVCViewTableRow();
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle.Controller = this;
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle";				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle.Cells = new MVCViewTableCellCollection();
				this.InitializeMainFormContainerTableRow1Cell1MainTableRowTitleCell1Element();
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1);
				
			}
		}		
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowTitleCell1Element()
        {
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1 == null)
            {
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1 = new MVCViewTableCell();
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1.Controller = this;
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle_tdCell1";				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle;
				this.InitializeSearchForBaseArticleBasedOnCodGenElement();
										this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1.ChildElements.Add(this._spnSearchForBaseArticleBasedOnCodGen);
				
			}
		}		
		/// <summary>
		/// The heading span uses the same sentence as help text, tooltip title and visible text.
		/// Its constructor key is the screen code plus the element name, the form that every keyed
		/// element on this screen follows.
		/// </summary>
		public virtual void InitializeSearchForBaseArticleBasedOnCodGenElement()
        {
            if (this._spnSearchForBaseArticleBasedOnCodGen == null)
            {
							var search_for_base_article_based_on_cod_genHelpText = new StringValueWrapper("Search for base article, based on code and/or description.");
							var search_for_base_article_based_on_cod_genTitle = new StringValueWrapper("Search for base article, based on code and/or description.");
							var search_for_base_article_based_on_cod_genText = new StringValueWrapper("Search for base article, based on code and/or description.");
				this._spnSearchForBaseArticleBasedOnCodGen = new MVCViewSpan("BusinessLine.Tendering.ConvertBusinessItemLine.spnSearchForBaseArticleBasedOnCodGen");
                this._spnSearchForBaseArticleBasedOnCodGen.Controller = this;                this._spnSearchForBaseArticleBasedOnCodGen.Id = "spnSearchForBaseArticleBasedOnCodGen";				this._spnSearchForBaseArticleBasedOnCodGen.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1;
				// The composite branch runs only when Text is a StringFormatValueWrapper. Each
				// sub-value becomes an object with an empty Id and its value, or an empty string
				// when it has no value, and the list is serialized into the data-sentencevalues
				// attribute. With a sub-value "A" and a second one without a value, the attribute
				// carries the entries (Id "", Value "A") and (Id "", Value ""). The same block
				// repeats for every text-bearing element below.
				this._spnSearchForBaseArticleBasedOnCodGen.HelpText = search_for_base_article_based_on_cod_genHelpText;				this._spnSearchForBaseArticleBasedOnCodGen.Title = search_for_base_article_based_on_cod_genTitle;				this._spnSearchForBaseArticleBasedOnCodGen.Text = search_for_base_article_based_on_cod_genText;				if (this._spnSearchForBaseArticleBasedOnCodGen.Text is StringFormatValueWrapper)
	            {
		            var objs = new System.Collections.Generic.List<object>();
		            var compositeValue = this._spnSearchForBaseArticleBasedOnCodGen.Text as StringFormatValueWrapper;
		            foreach (IValueWrapper<string> subValue in compositeValue.Values)
		            {
			            objs.Add(new { Id = string.Empty, Value = subValue.HasValue ? subValue.Value : string.Empty });
		            }
		            this._spnSearchForBaseArticleBasedOnCodGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(objs);
	        	}
			}
		}		
		/// <summary>
		/// Separator rows follow the row pattern, but their single cell is an empty spacer.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparatorElement()
        {
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator == null)
            {
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator = new MVCViewTableRow();
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator.Controller = this;
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator";				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator.Cells = new MVCViewTableCellCollection();
				this.InitializeMainFormContainerTableRow1Cell1MainTableRowSeparatorCell1Element();
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1);
				
			}
		}		
		/// <summary>
		/// A separator cell gets no ChildElements collection; only Controller, Id and ParentElement
		/// are set, so children cannot be added to it.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparatorCell1Element()
        {
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1 == null)
            {
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1 = new MVCViewTableCell();
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1.Controller = this;
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator_tdCell1";				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator;
			}
		}		
		/// <summary>
		/// The search row carries a nested table, the search widget, in its one cell.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Element()
        {
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1 == null)
            {
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1 = new MVCViewTableRow();
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1.Controller = this;
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1";				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1.Cells = new MVCViewTableCellCollection();
				this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1Element();
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1);
				
			}
		}		
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1Element()
        {
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1 == null)
            {
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1 = new MVCViewTableCell();
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1.Controller = this;
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1";				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1;
				this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetElement();
										this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget);
				
			}
		}		
		/// <summary>
		/// The search widget is a table of its own, so its label, field and button line up as three
		/// cells of one row.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetElement()
        {
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget == null)
            {
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget = new MVCViewTable();
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget.Controller = this;
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget.ChildElements = new MVCViewElementCollection<MVCViewElement>();				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget";				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1;
				this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Element();
										this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1);
				
			}
		}		
		/// <summary>
		/// The three cells come in a fixed order: label (CssClass "Label"), text box ("Field") and
		/// button ("Validation"). Each initializer runs just before its Add, so the Add never
		/// receives a null field.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Element()
        {
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1 == null)
            {
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1 = new MVCViewTableRow();
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1.Controller = this;
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1";				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget;
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1.Cells = new MVCViewTableCellCollection();
				this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Cell1Element();
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1);
								this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Cell2Element();
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2);
								this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Cell3Element();
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3);
				
			}
		}		
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Cell1Element()
        {
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1 == null)
            {
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1 = new MVCViewTableCell();
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1.Controller = this;
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();				
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1_tdCell1";				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1.CssClass = "Label";				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1;
				this.InitializeSearchGenElement();
										this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1.ChildElements.Add(this._lblSearchGen);
				
			}
		}		
		/// <summary>
		/// The label reads "Search" and sits in the first cell of the widget; help text, title and
		/// text all use that string.
		/// </summary>
		public virtual void InitializeSearchGenElement()
        {
            if (this._lblSearchGen == null)
            {
							var search_genHelpText = new StringValueWrapper("Search");
							var search_genTitle = new StringValueWrapper("Search");
							var search_genText = new StringValueWrapper("Search");
				this._lblSearchGen = new MVCViewLabel("BusinessLine.Tendering.ConvertBusinessItemLine.lblSearchGen");
                this._lblSearchGen.Controller = this;                this._lblSearchGen.Id = "lblSearchGen";									this._lblSearchGen.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1;
				this._lblSearchGen.HelpText = search_genHelpText;				this._lblSearchGen.Title = search_genTitle;				this._lblSearchGen.Text = search_genText;				if (this._lblSearchGen.Text is StringFormatValueWrapper)
	            {
		            var objs = new System.Collections.Generic.List<object>();
		            var compositeValue = this._lblSearchGen.Text as StringFormatValueWrapper;
		            foreach (IValueWrapper<string> subValue in compositeValue.Values)
		            {
			            objs.Add(new { Id = string.Empty, Value = subValue.HasValue ? subValue.Value : string.Empty });
		            }
		            this._lblSearchGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(objs);
	        	}
			}
		}		
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Cell2Element()
        {
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2 == null)
            {
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2 = new MVCViewTableCell();
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2.Controller = this;
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();				
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1_tdCell2";				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2.CssClass = "Field";				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1;
				this.InitializeQuickSearchGenElement();
										this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2.ChildElements.Add(this._txtQuickSearchGen);
				
			}
		}		
		/// <summary>
		/// The text box is bound two ways. ValueNode is a lambda, so it reads the model's
		/// QuickSearch node each time it is evaluated, while Value takes the node once, at build
		/// time. Both go through BusinessItemLinesSearchCriteria.Value, which
		/// InitializeModelAttributes sets to a new parameters model, so that hook must run before
		/// this element is built.
		/// </summary>
		public virtual void InitializeQuickSearchGenElement()
        {
            if (this._txtQuickSearchGen == null)
            {
				var quick_search_genHelpText = new StringValueWrapper("");
				var quick_search_genTitle = new StringValueWrapper("");
				this._txtQuickSearchGen = new MVCViewTextBox("BusinessLine.Tendering.ConvertBusinessItemLine.txtQuickSearchGen");
                this._txtQuickSearchGen.Controller = this;                this._txtQuickSearchGen.Id = "txtQuickSearchGen";                this._txtQuickSearchGen.Name = "txtQuickSearchGen";                this._txtQuickSearchGen.ValueNode = () => this.Model.BusinessItemLinesSearchCriteria.Value.QuickSearch;				this._txtQuickSearchGen.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2;
				// The model node gets an identifier named "txtQuickSearchGen", the same as the
				// text box Name, only when the criteria hold a value and the QuickSearch node
				// exists and is enabled. Otherwise the node keeps whatever NodeId it had.
				this._txtQuickSearchGen.HelpText = quick_search_genHelpText;				this._txtQuickSearchGen.Title = quick_search_genTitle;				this._txtQuickSearchGen.Value = this.Model.BusinessItemLinesSearchCriteria.Value.QuickSearch;				if (this.Model.BusinessItemLinesSearchCriteria.HasValue && this.Model.BusinessItemLinesSearchCriteria.Value.QuickSearch != null && this.Model.BusinessItemLinesSearchCriteria.Value.QuickSearch.IsEnabled)
                {
                    MVCViewElementNodeIdentifier quick_search_genId = new MVCViewElementNodeIdentifier(this.Model.BusinessItemLinesSearchCriteria.Value.QuickSearch);
                    quick_search_genId.Name = "txtQuickSearchGen";
                    this.Model.BusinessItemLinesSearchCriteria.Value.QuickSearch.NodeId = quick_search_genId;
                }
				
			}
		}		
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Cell3Element()
        {
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3 == null)
            {
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3 = new MVCViewTableCell();
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3.Controller = this;
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();				
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1_tdCell3";				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3.CssClass = "Validation";				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1;
				this.InitializeSearchButtonElement();
										this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3.ChildElements.Add(this._btnSearchButton);
				
			}
		}		
		/// <summary>
		/// The button reads "Go", is styled "btn btn-sm btn-main" and sits in the validation cell
		/// next to the text box.
		/// </summary>
		public virtual void InitializeSearchButtonElement()
        {
            if (this._btnSearchButton == null)
            {
							var search_buttonHelpText = new StringValueWrapper("Go");
							var search_buttonTitle = new StringValueWrapper("Go");
							var search_buttonText = new StringValueWrapper("Go");
				this._btnSearchButton = new MVCViewButton("BusinessLine.Tendering.ConvertBusinessItemLine.btnSearchButton");
                this._btnSearchButton.Controller = this;                this._btnSearchButton.Id = "btnSearchButton";				this._btnSearchButton.CssClass = "btn btn-sm btn-main";				this._btnSearchButton.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3;
				this._btnSearchButton.HelpText = search_buttonHelpText;				this._btnSearchButton.Title = search_buttonTitle;				this._btnSearchButton.Text = search_buttonText;				if (this._btnSearchButton.Text is StringFormatValueWrapper)
	            {
		            var objs = new System.Collections.Generic.List<object>();
		            var compositeValue = this._btnSearchButton.Text as StringFormatValueWrapper;
		            foreach (IValueWrapper<string> subValue in compositeValue.Values)
		            {
			            objs.Add(new { Id = string.Empty, Value = subValue.HasValue ? subValue.Value : string.Empty });
		            }
		            this._btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(objs);
	        	}
				// A click calls SearchBusinessItemLines in this area and controller by Ajax GET
				// while the form is blocked. The single argument is named "quickSearch", the exact
				// parameter name of that action. Its value is read from the text box at click time
				// and URI-encoded, so a search text such as "a&b" survives the query string.
				// Renaming either side breaks the binding.
				this._btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "SearchBusinessItemLines",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,					Arguments = new MVCViewArgumentCollection(																	new MVCViewArgument()
																				{
																					Name = "quickSearch",
																					Value = new MVCViewFormElementArgumentValue()
																			        {
																			            AddEncodeUri = true,																	Element = () => this._txtQuickSearchGen,																		}
																				}																	)																											
                });

				// Hands the service action key, made of the controller name and the action name,
				// to GetServiceActionConfiguration together with the button it applies to.
				this.GetServiceActionConfiguration(new List<string> {"ConvertBusinessItemLineSupport.SearchBusinessItemLines"}, this._btnSearchButton);
				
			}
		}		
		/// <summary>
		/// Second separator, between the search widget and the results grid.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator2Element()
        {
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2 == null)
            {
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2 = new MVCViewTableRow();
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2.Controller = this;
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator2";				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2.Cells = new MVCViewTableCellCollection();
				this.InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator2Cell1Element();
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2TdCell1);
				
			}
		}		
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator2Cell1Element()
        {
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2TdCell1 == null)
            {
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2TdCell1 = new MVCViewTableCell();
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2TdCell1.Controller = this;
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2TdCell1.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator2_tdCell1";				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2TdCell1.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2;
			}
		}		
		/// <summary>
		/// Row that carries the results grid.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow2Element()
        {
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 == null)
            {
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 = new MVCViewTableRow();
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2.Controller = this;
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2";				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2.Cells = new MVCViewTableCellCollection();
				this.InitializeMainFormContainerTableRow1Cell1MainTableRow2Cell1Element();
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1);
				
			}
		}		
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow2Cell1Element()
        {
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1 == null)
            {
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1 = new MVCViewTableCell();
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1.Controller = this;
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2_tdCell1";				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2;
				this.InitializeBusinessItemLineSearchMatchingResultsElement();
										this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1.ChildElements.Add(this._grdBusinessItemLineSearchMatchingResults);
				
			}
		}		
		/// <summary>
		/// The grid binds lazily to the model's search-result node and allows exactly one selected
		/// row. It gets a numbered paginator only when the result value exists; with no value it
		/// has no paginator at all.
		/// </summary>
		public virtual void InitializeBusinessItemLineSearchMatchingResultsElement()
        {
            if (this._grdBusinessItemLineSearchMatchingResults == null)
            {
				var business_item_line_search_matching_resultsHelpText = new StringValueWrapper("");
				var business_item_line_search_matching_resultsTitle = new StringValueWrapper("");
				this._grdBusinessItemLineSearchMatchingResults = new MVCViewGrid("BusinessLine.Tendering.ConvertBusinessItemLine.grdBusinessItemLineSearchMatchingResults");
                this._grdBusinessItemLineSearchMatchingResults.Controller = this;                this._grdBusinessItemLineSearchMatchingResults.Id = "grdBusinessItemLineSearchMatchingResults";                this._grdBusinessItemLineSearchMatchingResults.ValueNode = () => this.Model.BusinessItemLinesSearchResult;				this._grdBusinessItemLineSearchMatchingResults.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1;
				this._grdBusinessItemLineSearchMatchingResults.HelpText = business_item_line_search_matching_resultsHelpText;				this._grdBusinessItemLineSearchMatchingResults.Title = business_item_line_search_matching_resultsTitle;				this._grdBusinessItemLineSearchMatchingResults.TableCssClass = "FenlalioGrid";this._grdBusinessItemLineSearchMatchingResults.IsSelectable = true;
this._grdBusinessItemLineSearchMatchingResults.IsMultiSelection = false;if (this.Model.BusinessItemLinesSearchResult.Value != null)
                {
                    // The paginator is sized from ChildNodesCount and HasMoreChildNodes and posts
                    // page changes to BusinessItemLineSearchMatchingResultsGoToPage. The same
                    // paginator is added to the list and made the active one, so it is both
                    // available and in use.
                    MVCViewNumberedPaginatorGrid business_item_line_search_matching_resultsPaginator = new MVCViewNumberedPaginatorGrid(this.Model.BusinessItemLinesSearchResult.Value.ChildNodesCount, this.Model.BusinessItemLinesSearchResult.Value.HasMoreChildNodes, this._grdBusinessItemLineSearchMatchingResults);					business_item_line_search_matching_resultsPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
				business_item_line_search_matching_resultsPaginator.PostBackTrigger.AreaName = AREA_NAME;
				business_item_line_search_matching_resultsPaginator.PostBackTrigger.ActionName = "BusinessItemLineSearchMatchingResultsGoToPage";
				business_item_line_search_matching_resultsPaginator.PostBackTrigger.ControllerName = CONTROLLER_NAME;
				this._grdBusinessItemLineSearchMatchingResults.Paginators.Add(business_item_line_search_matching_resultsPaginator);
					this._grdBusinessItemLineSearchMatchingResults.ActivePaginator = business_item_line_search_matching_resultsPaginator;
                }
                // The header order matches the row columns built below: an untitled selection
                // column 5% wide, then Code, then Description. DisplayOrderBy is false on all
                // three, so no header offers sorting.
                MVCViewGridHeaderColumn grdBusinessItemLineSearchMatchingResultsthTitleCheck = new MVCViewGridHeaderColumn("checkHeaderColumn");
				grdBusinessItemLineSearchMatchingResultsthTitleCheck.Id = "grdBusinessItemLineSearchMatchingResults_thCheck";				grdBusinessItemLineSearchMatchingResultsthTitleCheck.Text = new StringValueWrapper(string.Empty);
grdBusinessItemLineSearchMatchingResultsthTitleCheck.DisplayOrderBy = false;grdBusinessItemLineSearchMatchingResultsthTitleCheck.Width = new System.Web.UI.WebControls.Unit("5%");this._grdBusinessItemLineSearchMatchingResults.HeaderColumns.Add(grdBusinessItemLineSearchMatchingResultsthTitleCheck);				MVCViewGridHeaderColumn grdBusinessItemLineSearchMatchingResultsthTitleCode = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ConvertBusinessItemLine.tdCodeP2Gen@");
				grdBusinessItemLineSearchMatchingResultsthTitleCode.Id = "grdBusinessItemLineSearchMatchingResults_thCode";				grdBusinessItemLineSearchMatchingResultsthTitleCode.Text = new StringValueWrapper("Code");
grdBusinessItemLineSearchMatchingResultsthTitleCode.DisplayOrderBy = false;this._grdBusinessItemLineSearchMatchingResults.HeaderColumns.Add(grdBusinessItemLineSearchMatchingResultsthTitleCode);				MVCViewGridHeaderColumn grdBusinessItemLineSearchMatchingResultsthTitleDescription = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ConvertBusinessItemLine.tdDescriptionP2Gen@");
				grdBusinessItemLineSearchMatchingResultsthTitleDescription.Id = "grdBusinessItemLineSearchMatchingResults_thDescription";				grdBusinessItemLineSearchMatchingResultsthTitleDescription.Text = new StringValueWrapper("Description");
grdBusinessItemLineSearchMatchingResultsthTitleDescription.DisplayOrderBy = false;this._grdBusinessItemLineSearchMatchingResults.HeaderColumns.Add(grdBusinessItemLineSearchMatchingResultsthTitleDescription);
										// The row creator is called for each result item with its
										// row index. Each row gets a selection cell holding a
										// radio button and a hidden field, then Code and
										// Description cells whose spans come from the two helper
										// methods below.
										this._grdBusinessItemLineSearchMatchingResults.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<
                AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemLineSearchItemLinesForComparativeAnalysisQueryResultSetModelValueNode,
                AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemLineSearchItemLinesForComparativeAnalysisQueryResultSetModel>(this.Model.BusinessItemLinesSearchResult, 
				(rowIdxBusinessItemLineSearchMatchingResults , item) =>
				{
                        MVCViewGridRow grdBusinessItemLineSearchMatchingResults_tdRow = new MVCViewGridRow(this._grdBusinessItemLineSearchMatchingResults, rowIdxBusinessItemLineSearchMatchingResults, null);
                        // Row visibility is copied from the grid's IsVisible when the row is
                        // created, so later changes to the grid's visibility do not reach rows
                        // that already exist.
                        grdBusinessItemLineSearchMatchingResults_tdRow.Controller = this;                        grdBusinessItemLineSearchMatchingResults_tdRow.IsVisible = this._grdBusinessItemLineSearchMatchingResults.IsVisible;                        MVCViewGridColumn grdBusinessItemLineSearchMatchingResults_tdRdb = new MVCViewGridColumn(grdBusinessItemLineSearchMatchingResults_tdRow, null);
						grdBusinessItemLineSearchMatchingResults_tdRdb.Id = "grdBusinessItemLineSearchMatchingResults_tdRdb";						grdBusinessItemLineSearchMatchingResults_tdRdb.HeaderId = "grdBusinessItemLineSearchMatchingResults_thRdb";						grdBusinessItemLineSearchMatchingResults_tdRdb.CssClass = "GridSelectionCell";						grdBusinessItemLineSearchMatchingResults_tdRow.Columns.Add(grdBusinessItemLineSearchMatchingResults_tdRdb);
						
												
						// Radio ids are unique per row through the index suffix: row 2 gets
						// "grdBusinessItemLineSearchMatchingResults_rdbSelection_2". All radios
						// share one Name, which makes them one HTML radio group, so the browser
						// allows only one to be checked.
						MVCViewRadioButton grdBusinessItemLineSearchMatchingResults_rdbSelectionRow = new MVCViewRadioButton(null);
						// A radio is pre-checked when the model's selected lines include an entry
						// whose Value equals this item's LineIdentifier value. When the selection
						// holds no value, no radio is checked.
						grdBusinessItemLineSearchMatchingResults_rdbSelectionRow.Id = string.Format("grdBusinessItemLineSearchMatchingResults_rdbSelection_{0}", rowIdxBusinessItemLineSearchMatchingResults);                        grdBusinessItemLineSearchMatchingResults_rdbSelectionRow.Name = "grdBusinessItemLineSearchMatchingResults_rdbSelection";						grdBusinessItemLineSearchMatchingResults_rdbSelectionRow.Checked = this.Model.SelectedBusinessItemLine.HasValue && this.Model.SelectedBusinessItemLine.Value.Any(obj => obj.Value.Equals(item.Value.LineIdentifier.Value));						grdBusinessItemLineSearchMatchingResults_rdbSelectionRow.Controller = this;grdBusinessItemLineSearchMatchingResults_tdRdb.Elements.Add(grdBusinessItemLineSearchMatchingResults_rdbSelectionRow);						
												
						// The hidden field holds the row's LineIdentifier, so each row's id
						// travels with the page next to its radio button. Its Id also carries the
						// row index, for example "..._tdCheck_0_chkCheck_hdfRowValue" for row 0.
						MVCViewHidden grdBusinessItemLineSearchMatchingResults_tdCheck_hdfRowValue = new MVCViewHidden(null);
						grdBusinessItemLineSearchMatchingResults_tdCheck_hdfRowValue.Id = string.Format("grdBusinessItemLineSearchMatchingResults_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxBusinessItemLineSearchMatchingResults);						grdBusinessItemLineSearchMatchingResults_tdCheck_hdfRowValue.Name = "grdBusinessItemLineSearchMatchingResults_hdfRowValue";						grdBusinessItemLineSearchMatchingResults_tdCheck_hdfRowValue.Value = item.Value.LineIdentifier;						grdBusinessItemLineSearchMatchingResults_tdCheck_hdfRowValue.Controller = this;grdBusinessItemLineSearchMatchingResults_tdRdb.Elements.Add(grdBusinessItemLineSearchMatchingResults_tdCheck_hdfRowValue);						MVCViewGridColumn grdBusinessItemLineSearchMatchingResultstd_thCode = new MVCViewGridColumn(grdBusinessItemLineSearchMatchingResults_tdRow, null);
						grdBusinessItemLineSearchMatchingResultstd_thCode.Id = "grdBusinessItemLineSearchMatchingResultstd_thCode";						grdBusinessItemLineSearchMatchingResultstd_thCode.HeaderId = "grdBusinessItemLineSearchMatchingResults_thCode";grdBusinessItemLineSearchMatchingResults_tdRow.Columns.Add(grdBusinessItemLineSearchMatchingResultstd_thCode);
						
												
						// The content of the code cell comes from
						// InitializeCodeP2GenItemCodeElement. That method is virtual, so a derived
						// controller can change how a code is shown without touching the row
						// creator.
						var grdBusinessItemLineSearchMatchingResults_tdCodeP2Gen_spnItemCode = InitializeCodeP2GenItemCodeElement(grdBusinessItemLineSearchMatchingResultstd_thCode, item, rowIdxBusinessItemLineSearchMatchingResults);						grdBusinessItemLineSearchMatchingResultstd_thCode.Elements.Add(grdBusinessItemLineSearchMatchingResults_tdCodeP2Gen_spnItemCode);
						MVCViewGridColumn grdBusinessItemLineSearchMatchingResultstd_thDescription = new MVCViewGridColumn(grdBusinessItemLineSearchMatchingResults_tdRow, null);
						grdBusinessItemLineSearchMatchingResultstd_thDescription.Id = "grdBusinessItemLineSearchMatchingResultstd_thDescription";						grdBusinessItemLineSearchMatchingResultstd_thDescription.HeaderId = "grdBusinessItemLineSearchMatchingResults_thDescription";grdBusinessItemLineSearchMatchingResults_tdRow.Columns.Add(grdBusinessItemLineSearchMatchingResultstd_thDescription);
						
												
						// The description cell is filled the same way, through the virtual
						// InitializeDescriptionP2GenItemDescriptionElement.
						var grdBusinessItemLineSearchMatchingResults_tdDescriptionP2Gen_spnItemDescription = InitializeDescriptionP2GenItemDescriptionElement(grdBusinessItemLineSearchMatchingResultstd_thDescription, item, rowIdxBusinessItemLineSearchMatchingResults);						grdBusinessItemLineSearchMatchingResultstd_thDescription.Elements.Add(grdBusinessItemLineSearchMatchingResults_tdDescriptionP2Gen_spnItemDescription);
						return grdBusinessItemLineSearchMatchingResults_tdRow;
				});
				// The grid's model node is named "grdBusinessItemLineSearchMatchingResults", the
				// same as the grid Id, only when the result node exists and is enabled.
				if (this.Model.BusinessItemLinesSearchResult != null && this.Model.BusinessItemLinesSearchResult.IsEnabled)
                {
                    MVCViewElementNodeIdentifier business_item_line_search_matching_resultsId = new MVCViewElementNodeIdentifier(this.Model.BusinessItemLinesSearchResult);
                    business_item_line_search_matching_resultsId.Name = "grdBusinessItemLineSearchMatchingResults";
                    this.Model.BusinessItemLinesSearchResult.NodeId = business_item_line_search_matching_resultsId;
                }
											}
		}		
		/// <summary>
		/// Builds the code span for one row. Its Id and the name of its node identifier share the
		/// form "tdCodeP2Gen_spnItemCode_{row}", so row 0 gives "tdCodeP2Gen_spnItemCode_0" for
		/// both. ValueNode is a lambda over item.Value.Code.
		/// </summary>
		public virtual MVCViewSpan InitializeCodeP2GenItemCodeElement(MVCViewElement codeColumn, AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemLineSearchItemLinesForComparativeAnalysisQueryResultSetModelValueNode item, int rowIdxBusinessItemLineSearchMatchingResults )
        {
            MVCViewSpan grdBusinessItemLineSearchMatchingResults_tdCodeP2Gen_spnItemCodeRow = new MVCViewSpan();
            grdBusinessItemLineSearchMatchingResults_tdCodeP2Gen_spnItemCodeRow.Controller = this;            grdBusinessItemLineSearchMatchingResults_tdCodeP2Gen_spnItemCodeRow.Id = string.Format("tdCodeP2Gen_spnItemCode_{0}", rowIdxBusinessItemLineSearchMatchingResults);            grdBusinessItemLineSearchMatchingResults_tdCodeP2Gen_spnItemCodeRow.ValueNode = () => item.Value.Code;			grdBusinessItemLineSearchMatchingResults_tdCodeP2Gen_spnItemCodeRow.ParentElement = codeColumn;
			// The Code node itself becomes the text when the item and its code hold values;
			// otherwise Text is null, and the composite branch below is skipped.
			grdBusinessItemLineSearchMatchingResults_tdCodeP2Gen_spnItemCodeRow.Text = item.HasValue && item.Value.Code.HasValue ? item.Value.Code : null;if (grdBusinessItemLineSearchMatchingResults_tdCodeP2Gen_spnItemCodeRow.Text is StringFormatValueWrapper)
	            {
		            var objs = new System.Collections.Generic.List<object>();
		            var compositeValue = grdBusinessItemLineSearchMatchingResults_tdCodeP2Gen_spnItemCodeRow.Text as StringFormatValueWrapper;
		            foreach (IValueWrapper<string> subValue in compositeValue.Values)
		            {
			            objs.Add(new { Id = string.Empty, Value = subValue.HasValue ? subValue.Value : string.Empty });
		            }
		            grdBusinessItemLineSearchMatchingResults_tdCodeP2Gen_spnItemCodeRow.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(objs);
	        	}
			// The code node is tagged with the row-specific identifier only when the item has a
			// value and its Code node exists and is enabled.
			if (item.HasValue && item.Value.Code != null && item.Value.Code.IsEnabled)
            {
                MVCViewElementNodeIdentifier grdBusinessItemLineSearchMatchingResults_tdCodeP2Gen_spnItemCodeId = new MVCViewElementNodeIdentifier(item.Value.Code);
                grdBusinessItemLineSearchMatchingResults_tdCodeP2Gen_spnItemCodeId.Name = string.Format("tdCodeP2Gen_spnItemCode_{0}", rowIdxBusinessItemLineSearchMatchingResults);
                item.Value.Code.NodeId = grdBusinessItemLineSearchMatchingResults_tdCodeP2Gen_spnItemCodeId;
            }
            return grdBusinessItemLineSearchMatchingResults_tdCodeP2Gen_spnItemCodeRow;
		}		
		/// <summary>
		/// Built like the code span but for Description, with ids of the form
		/// "tdDescriptionP2Gen_spnItemDescription_{row}"; row 4 gives
		/// "tdDescriptionP2Gen_spnItemDescription_4".
		/// </summary>
		public virtual MVCViewSpan InitializeDescriptionP2GenItemDescriptionElement(MVCViewElement descriptionColumn, AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemLineSearchItemLinesForComparativeAnalysisQueryResultSetModelValueNode item, int rowIdxBusinessItemLineSearchMatchingResults )
        {
            MVCViewSpan grdBusinessItemLineSearchMatchingResults_tdDescriptionP2Gen_spnItemDescriptionRow = new MVCViewSpan();
            grdBusinessItemLineSearchMatchingResults_tdDescriptionP2Gen_spnItemDescriptionRow.Controller = this;            grdBusinessItemLineSearchMatchingResults_tdDescriptionP2Gen_spnItemDescriptionRow.Id = string.Format("tdDescriptionP2Gen_spnItemDescription_{0}", rowIdxBusinessItemLineSearchMatchingResults);            grdBusinessItemLineSearchMatchingResults_tdDescriptionP2Gen_spnItemDescriptionRow.ValueNode = () => item.Value.Description;			grdBusinessItemLineSearchMatchingResults_tdDescriptionP2Gen_spnItemDescriptionRow.ParentElement = descriptionColumn;
			grdBusinessItemLineSearchMatchingResults_tdDescriptionP2Gen_spnItemDescriptionRow.Text = item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null;if (grdBusinessItemLineSearchMatchingResults_tdDescriptionP2Gen_spnItemDescriptionRow.Text is StringFormatValueWrapper)
	            {
		            var objs = new System.Collections.Generic.List<object>();
		            var compositeValue = grdBusinessItemLineSearchMatchingResults_tdDescriptionP2Gen_spnItemDescriptionRow.Text as StringFormatValueWrapper;
		            foreach (IValueWrapper<string> subValue in compositeValue.Values)
		            {
			            objs.Add(new { Id = string.Empty, Value = subValue.HasValue ? subValue.Value : string.Empty });
		            }
		            grdBusinessItemLineSearchMatchingResults_tdDescriptionP2Gen_spnItemDescriptionRow.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(objs);
	        	}
			// The description node is tagged only when the item has a value and its Description
			// node exists and is enabled.
			if (item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled)
            {
                MVCViewElementNodeIdentifier grdBusinessItemLineSearchMatchingResults_tdDescriptionP2Gen_spnItemDescriptionId = new MVCViewElementNodeIdentifier(item.Value.Description);
                grdBusinessItemLineSearchMatchingResults_tdDescriptionP2Gen_spnItemDescriptionId.Name = string.Format("tdDescriptionP2Gen_spnItemDescription_{0}", rowIdxBusinessItemLineSearchMatchingResults);
                item.Value.Description.NodeId = grdBusinessItemLineSearchMatchingResults_tdDescriptionP2Gen_spnItemDescriptionId;
            }
            return grdBusinessItemLineSearchMatchingResults_tdDescriptionP2Gen_spnItemDescriptionRow;
		}		
		/// <summary>
		/// Third separator, between the grid and the buttons.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator3Element()
        {
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3 == null)
            {
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3 = new MVCViewTableRow();
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3.Controller = this;
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator3";				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3.Cells = new MVCViewTableCellCollection();
				this.InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator3Cell1Element();
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1);
				
			}
		}		
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator3Cell1Element()
        {
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1 == null)
            {
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1 = new MVCViewTableCell();
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1.Controller = this;
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator3_tdCell1";				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3;
			}
		}		
		/// <summary>
		/// Buttons row; its cell holds a div styled "FenlalioButtonLine".
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow3Element()
        {
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3 == null)
            {
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3 = new MVCViewTableRow();
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3.Controller = this;
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow3";				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3.Cells = new MVCViewTableCellCollection();
				this.InitializeMainFormContainerTableRow1Cell1MainTableRow3Cell1Element();
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1);
				
			}
		}		
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow3Cell1Element()
        {
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1 == null)
            {
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1 = new MVCViewTableCell();
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1.Controller = this;
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow3_tdCell1";				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3;
				this.InitializeMainFormContainerTableRow1Cell1MainTableRow3Cell1ButtonsElement();
										this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons);
				
			}
		}		
		/// <summary>
		/// Cancel is added before Select, so it renders first in the button line.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow3Cell1ButtonsElement()
        {
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons == null)
            {
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons = new MVCViewDiv();
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons.Controller = this;
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow3_tdCell1_divButtons";				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons.CssClass = "FenlalioButtonLine";				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1;
				this.InitializeCancelGenElement();
										this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons.ChildElements.Add(this._btnCancelGen);				this.InitializeSelectGenElement();
										this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons.ChildElements.Add(this._btnSelectGen);
				
			}
		}		
		/// <summary>
		/// The Cancel button reads "Cancel" and carries no CssClass of its own.
		/// </summary>
		public virtual void InitializeCancelGenElement()
        {
            if (this._btnCancelGen == null)
            {
							var cancel_buttonHelpText = new StringValueWrapper("Cancel");
							var cancel_buttonTitle = new StringValueWrapper("Cancel");
							var cancel_buttonText = new StringValueWrapper("Cancel");
				this._btnCancelGen = new MVCViewButton("BusinessLine.Tendering.ConvertBusinessItemLine.btnCancelGen");
                this._btnCancelGen.Controller = this;                this._btnCancelGen.Id = "btnCancelGen";									this._btnCancelGen.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons;
				this._btnCancelGen.HelpText = cancel_buttonHelpText;				this._btnCancelGen.Title = cancel_buttonTitle;				this._btnCancelGen.Text = cancel_buttonText;				if (this._btnCancelGen.Text is StringFormatValueWrapper)
	            {
		            var objs = new System.Collections.Generic.List<object>();
		            var compositeValue = this._btnCancelGen.Text as StringFormatValueWrapper;
		            foreach (IValueWrapper<string> subValue in compositeValue.Values)
		            {
			            objs.Add(new { Id = string.Empty, Value = subValue.HasValue ? subValue.Value : string.Empty });
		            }
		            this._btnCancelGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(objs);
	        	}
				// Calls the Cancel action by Ajax GET with the form blocked and sends no
				// arguments. The default internal step of that action returns CloseModal.
				this._btnCancelGen.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "Cancel",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                });

				this.GetServiceActionConfiguration(new List<string> {"ConvertBusinessItemLineSupport.Cancel"}, this._btnCancelGen);
				
			}
		}		
		/// <summary>
		/// The Select button reads "Select" and, like Cancel, carries no CssClass of its own.
		/// </summary>
		public virtual void InitializeSelectGenElement()
        {
            if (this._btnSelectGen == null)
            {
							var select_buttonHelpText = new StringValueWrapper("Select");
							var select_buttonTitle = new StringValueWrapper("Select");
							var select_buttonText = new StringValueWrapper("Select");
				this._btnSelectGen = new MVCViewButton("BusinessLine.Tendering.ConvertBusinessItemLine.btnSelectGen");
                this._btnSelectGen.Controller = this;                this._btnSelectGen.Id = "btnSelectGen";									this._btnSelectGen.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons;
				this._btnSelectGen.HelpText = select_buttonHelpText;				this._btnSelectGen.Title = select_buttonTitle;				this._btnSelectGen.Text = select_buttonText;				if (this._btnSelectGen.Text is StringFormatValueWrapper)
	            {
		            var objs = new System.Collections.Generic.List<object>();
		            var compositeValue = this._btnSelectGen.Text as StringFormatValueWrapper;
		            foreach (IValueWrapper<string> subValue in compositeValue.Values)
		            {
			            objs.Add(new { Id = string.Empty, Value = subValue.HasValue ? subValue.Value : string.Empty });
		            }
		            this._btnSelectGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(objs);
	        	}
				// Sends one argument by Ajax POST, named
				// "grdBusinessItemLineSearchMatchingResultsSelection", the exact parameter name of
				// the Select action. Its value is the grid's current selection, found through the
				// grid's generated id, with multi-selection off to match the grid.
				this._btnSelectGen.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "Select",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post					,Arguments = new MVCViewArgumentCollection																															(
																				new MVCViewArgument()
																				{
																					Name = "grdBusinessItemLineSearchMatchingResultsSelection",Value = new MVCViewSelectionArgumentValue()
																	{
																		GridId = this.GetId("grdBusinessItemLineSearchMatchingResults")
                                                                        ,MultiSelection = false},																				}																			)																			
				});

				this.GetServiceActionConfiguration(new List<string> {"ConvertBusinessItemLineSupport.Select"}, this._btnSelectGen);
				
			}
		}		
		
		/// <summary>
		/// Order matters here. Base initialization runs first, then the main-form chain, then the
		/// OnAfterInitializeElements hook, which therefore sees the complete tree. Calling this
		/// again on the same instance adds nothing new to the main-form chain, because each builder
		/// skips fields that are already set.
		/// </summary>
		public override void InitializeElements()
        {
			base.InitializeElements();			
			this.InitializeMainFormElement();	
			
			this.OnAfterInitializeElements();
		}

        /// <summary>
        /// Resets the listed element fields to null, so the next InitializeElements builds fresh
        /// instances for them instead of reusing the old ones through the null guards.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._frmMainForm = null;        
            this._frmMainFormTblContainerTable = null;        
            this._frmMainFormTblContainerTableTrRow1 = null;        
            this._frmMainFormTblContainerTableTrRow1TdCell1 = null;        
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = null;        
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle = null;        
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1 = null;        
            this._spnSearchForBaseArticleBasedOnCodGen = null;        
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator = null;        
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1 = null;        
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1 = null;        
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1 = null;        
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget = null;        
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1 = null;        
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1 = null;        
            this._lblSearchGen = null;        
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2 = null;        
            this._txtQuickSearchGen = null;        
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3 = null;        
            this._btnSearchButton = null;        
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2 = null;        
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2TdCell1 = null;        
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 = null;        
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1 = null;        
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3 = null;        
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1 = null;        
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3 = null;        
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1 = null;        
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons = null;        
            this._btnCancelGen = null;        
            this._btnSelectGen = null;
        }		
		/// <summary>
		/// Each default applies only when the node has no value, so values already present in the
		/// model survive. FlatTreeInitialized, ShowSalesPrice, ShowCostPrice, ShowCeilingPrice and
		/// AvoidTreeInitialization default to false. BusinessItemLineStartIndex defaults to 1 while
		/// BusinessItemLinePageNumber defaults to 0.
		/// </summary>
		protected override void SetModelDefaultValues()
        {
            if (!this.Model.FlatTreeInitialized.HasValue) this.Model.FlatTreeInitialized.Value = false;
            if (!this.Model.BusinessItemLineStartIndex.HasValue) this.Model.BusinessItemLineStartIndex.Value = 1;
            if (!this.Model.ShowSalesPrice.HasValue) this.Model.ShowSalesPrice.Value = false;
            if (!this.Model.ShowCostPrice.HasValue) this.Model.ShowCostPrice.Value = false;
            if (!this.Model.BusinessItemLinePageNumber.HasValue) this.Model.BusinessItemLinePageNumber.Value = 0;
            if (!this.Model.AvoidTreeInitialization.HasValue) this.Model.AvoidTreeInitialization.Value = false;
            if (!this.Model.ShowCeilingPrice.HasValue) this.Model.ShowCeilingPrice.Value = false;
			 
		}

		/// <summary>
		/// Replaces the search criteria with a new parameters model every time, discarding any
		/// previous criteria. The quick-search text box and
		/// ProcessSearchBusinessItemLinesBoundArguments both read through this Value, so it must be
		/// set before either runs.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			this.Model.BusinessItemLinesSearchCriteria.Value = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemLineSearchItemLinesForComparativeAnalysisQueryParametersModel();
 
  		
		}

		#region Binding popolation for Elements in main form
		/// <summary>
		/// Leaves the model unchanged whatever frmData holds. In this class, user input reaches the
		/// model only through action arguments handled by the Process hooks.
		/// </summary>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
			 
        }			
 
        
        #endregion Binding popolation for Elements in main form
	
		#region Model values update for Elements in main form. 
		private void MainFormUpdateReferenceDataVersionNorm()
		{
		} 

		private void MainFormExtensibleAttributesUpdate()
		{
			 
		}
		#endregion Model values update for Elements in main form.

        

		#region Actions related to Elements in View of Controller ConvertBusinessItemLineSupport
				
		/// <summary>
		/// ActionConvertIntoAlternative
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ConvertIntoAlternative(string lineId)
		{
			// Stored before the model check, so ConvertIntoAlternativeLineId reflects lineId even
			// when the request ends by closing the modal.
			_convertIntoAlternativeLineId = lineId; 
						
			// With model storage enabled, bound arguments are processed and the current context
			// URL is updated before anything else. The processing hook is empty here.
			if (this.ModelStorageEnabled)
            {
                this.ProcessConvertIntoAlternativeBoundArguments();

				this.UpdateCurrentContextUrl();
			}
			
            // A missing model ends the request by closing the modal, before any credit check.
            if (this.Model == null)
            {
                return this.CloseModal();
            }
			
            // The result stays an EmptyResult on the Ajax failure paths below, where only a
            // message is added and no view is rendered.
            ActionResult acctionResult = new EmptyResult();
			// The credit check comes first, then the before-action meta action, and the internal
			// action runs only when both pass. The after-action meta action runs whatever the
			// internal action returned, and credits are recorded only when IsActionSuccesful
			// reports success.
			if (this.HasCreditsToPerformAction("ConvertBusinessItemLineSupport.ConvertIntoAlternative"))
			{
				if (this.ExecuteBeforeActionMetaAction("ConvertIntoAlternative"))
				{
					acctionResult = this.ConvertIntoAlternativeInternal();
					
					this.ExecuteAfterActionMetaAction("ConvertIntoAlternative");
					if (this.IsActionSuccesful())
                    {
                        // The credit key joins ScreenCode with the controller and action names,
                        // giving
                        // "BusinessLine.Tendering.ConvertBusinessItemLine.ConvertBusinessItemLineSupport.ConvertIntoAlternative".
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ConvertBusinessItemLineSupport.ConvertIntoAlternative", CONTROLLER_NAME, "BusinessLine");
                    }
				}
				else
				{						
					this.AddExecuteBeforeActionFailedMessage("ConvertIntoAlternative");
					
					// Only non-Ajax requests get the elements rebuilt and the full view rendered;
					// Ajax requests receive the empty result.
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
					    acctionResult = this.View(ViewName, this.Model);
					}
		            			
				}
			}
			else
			{
				// Insufficient credits take the same split as a failed meta action: the message is
				// added first, and a view is rendered only for non-Ajax requests.
				this.AddCreditsInsufficientMessage();
				
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
				    acctionResult = this.View(ViewName, this.Model);
				}
			}
					
			return acctionResult;
		}

        /// <summary>
        /// Builds the element tree, then the view actions, then renders the screen with the current
        /// model. Being virtual, it is the single point where a derived controller can change what
        /// this action produces.
        /// </summary>
        protected virtual ActionResult ConvertIntoAlternativeInternal()
		{						
			this.InitializeElements();
			this.InitializeViewActions();
			return this.View(ViewName, this.Model);
		}	
		
		/// <summary>
		/// Empty hook, so lineId stays only in the field and its property.
		/// </summary>
		protected virtual void ProcessConvertIntoAlternativeBoundArguments()
        {
		}
		
		/// <summary>
		/// ActionCancel
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Cancel()
		{			
						
			
            // Cancel has no arguments, so it skips the model-storage step; a missing model closes
            // the modal straight away.
            if (this.Model == null)
            {
                return this.CloseModal();
            }
			
            ActionResult acctionResult = new EmptyResult();
			// The same credit and meta-action sequence as ConvertIntoAlternative, checked under
			// the key "ConvertBusinessItemLineSupport.Cancel".
			if (this.HasCreditsToPerformAction("ConvertBusinessItemLineSupport.Cancel"))
			{
				if (this.ExecuteBeforeActionMetaAction("Cancel"))
				{
					acctionResult = this.CancelInternal();
					
					this.ExecuteAfterActionMetaAction("Cancel");
					if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ConvertBusinessItemLineSupport.Cancel", CONTROLLER_NAME, "BusinessLine");
                    }
				}
				else
				{						
					this.AddExecuteBeforeActionFailedMessage("Cancel");
					
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
					    acctionResult = this.View(ViewName, this.Model);
					}
		            			
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
				    acctionResult = this.View(ViewName, this.Model);
				}
			}
					
			return acctionResult;
		}

        /// <summary>
        /// Closes the modal without building elements or rendering the view.
        /// </summary>
        protected virtual ActionResult CancelInternal()
		{						
			return this.CloseModal();
		}	
		
		/// <summary>
		/// ActionSearchBusinessItemLines
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult SearchBusinessItemLines(string quickSearch)
		{
			// Kept in a field because ProcessSearchBusinessItemLinesBoundArguments takes no
			// parameters.
			_searchBusinessItemLinesQuickSearch = quickSearch; 
						
			// The search text is copied into the model only when model storage is enabled;
			// otherwise this class does not write the argument into the model at all.
			if (this.ModelStorageEnabled)
            {
                this.ProcessSearchBusinessItemLinesBoundArguments();

				this.UpdateCurrentContextUrl();
			}
			
            if (this.Model == null)
            {
                return this.CloseModal();
            }
			
            ActionResult acctionResult = new EmptyResult();
			// The same credit and meta-action sequence, keyed
			// "ConvertBusinessItemLineSupport.SearchBusinessItemLines"; that key is also the one
			// given to the search button's service action configuration.
			if (this.HasCreditsToPerformAction("ConvertBusinessItemLineSupport.SearchBusinessItemLines"))
			{
				if (this.ExecuteBeforeActionMetaAction("SearchBusinessItemLines"))
				{
					acctionResult = this.SearchBusinessItemLinesInternal();
					
					this.ExecuteAfterActionMetaAction("SearchBusinessItemLines");
					if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ConvertBusinessItemLineSupport.SearchBusinessItemLines", CONTROLLER_NAME, "BusinessLine");
                    }
				}
				else
				{						
					this.AddExecuteBeforeActionFailedMessage("SearchBusinessItemLines");
					
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
					    acctionResult = this.View(ViewName, this.Model);
					}
		            			
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
				    acctionResult = this.View(ViewName, this.Model);
				}
			}
					
			return acctionResult;
		}

        /// <summary>
        /// Rebuilds the elements and renders the view. The text box shows the new search text, and
        /// the grid reads BusinessItemLinesSearchResult as the model holds it at that moment.
        /// </summary>
        protected virtual ActionResult SearchBusinessItemLinesInternal()
		{						
			this.InitializeElements();
			this.InitializeViewActions();
			return this.View(ViewName, this.Model);
		}	
		
		/// <summary>
		/// Writes the search text into QuickSearch.Value. A quickSearch of "valve", for example,
		/// makes the text box render "valve" on the rebuilt view. This relies on the criteria Value
		/// set by InitializeModelAttributes.
		/// </summary>
		protected virtual void ProcessSearchBusinessItemLinesBoundArguments()
        {
			this.Model.BusinessItemLinesSearchCriteria.Value.QuickSearch.Value = _searchBusinessItemLinesQuickSearch;
		}
		
		/// <summary>
		/// ActionSelect
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult Select(string grdBusinessItemLineSearchMatchingResultsSelection)
		{
			 
						
			// Unlike the other actions, this guard also requires a model, so the selection is
			// parsed only when one exists.
			if (this.ModelStorageEnabled && this.Model != null)
            {
                this.ProcessSelectSelectionArguments(grdBusinessItemLineSearchMatchingResultsSelection);

				this.UpdateCurrentContextUrl();
			}
			
            if (this.Model == null)
            {
                return this.CloseModal();
            }
			
            ActionResult acctionResult = new EmptyResult();
			// The same credit and meta-action sequence, keyed
			// "ConvertBusinessItemLineSupport.Select".
			if (this.HasCreditsToPerformAction("ConvertBusinessItemLineSupport.Select"))
			{
				if (this.ExecuteBeforeActionMetaAction("Select"))
				{
					acctionResult = this.SelectInternal();
					
					this.ExecuteAfterActionMetaAction("Select");
					if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ConvertBusinessItemLineSupport.Select", CONTROLLER_NAME, "BusinessLine");
                    }
				}
				else
				{						
					this.AddExecuteBeforeActionFailedMessage("Select");
					
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
					    acctionResult = this.View(ViewName, this.Model);
					}
		            			
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
				    acctionResult = this.View(ViewName, this.Model);
				}
			}
					
			return acctionResult;
		}

        /// <summary>
        /// After the selection is stored, rebuilding the grid checks the radio whose LineIdentifier
        /// matches a stored selection entry.
        /// </summary>
        protected virtual ActionResult SelectInternal()
		{						
			this.InitializeElements();
			this.InitializeViewActions();
			return this.View(ViewName, this.Model);
		}	
		
		/// <summary>
		/// ParseGridSelection turns the posted selection string into a list, and
		/// SetValueFromSelectionList stores it in the model's selected lines. The radio Checked
		/// test in the grid compares against the Value of those entries.
		/// </summary>
		protected virtual void ProcessSelectSelectionArguments(string grdBusinessItemLineSearchMatchingResultsSelection)
        {
			this.Model.SelectedBusinessItemLine.SetValueFromSelectionList(this.ParseGridSelection(grdBusinessItemLineSearchMatchingResultsSelection));
		}
		
		/// <summary>
		/// BusinessItemLineSearchMatchingResultsGoToPageAction
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult BusinessItemLineSearchMatchingResultsGoToPage(int startIdx, int endIdx, int pageNumber, Nullable<BusinessItemLineMapInitActionEnum> currentInitAction, string grdBusinessItemLineSearchMatchingResultsSelection)
		{
			// A model is rebuilt only when storage is disabled and none exists.
			if (!this.ModelStorageEnabled && this.Model == null)
			{
				// Set before InitializeModel, so the rebuild runs with AvoidCallingInitTransaction
				// already set.
				this.AvoidCallingInitTransaction = true; 
				this.InitializeModel();
			}
			// The selection is written into the model after the rebuild above, so a model
			// rebuilt for a page change receives it.
			this.Model.SelectedBusinessItemLine.SetValueFromSelectionList(this.ParseGridSelection(grdBusinessItemLineSearchMatchingResultsSelection));
			
			// Unlike the four actions above, this one runs no credit or meta-action checks; the
			// start index, end index and page number go straight to the internal page handler.
			return this.BusinessItemLineSearchMatchingResultsGoToPageInternal(startIdx, endIdx, pageNumber);
		}
		
		/// <summary>
		/// BusinessItemLineSearchMatchingResultsOrderByAction
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult BusinessItemLineSearchMatchingResultsOrderBy(string columnId, string sort, string grdBusinessItemLineSearchMatchingResultsSelection)
		{

			// Passes every argument to the virtual internal method, with no model, credit or
			// meta-action checks.
			return this.BusinessItemLineSearchMatchingResultsOrderByInternal(columnId, sort, grdBusinessItemLineSearchMatchingResultsSelection);
		}
		
		/// <summary>
		/// The default returns an empty result whatever columnId, sort and selection hold, and
		/// leaves the model untouched.
		/// </summary>
		protected virtual ActionResult BusinessItemLineSearchMatchingResultsOrderByInternal(string columnId, string sort, string grdBusinessItemLineSearchMatchingResultsSelection)
        {			 
    		return new EmptyResult();
		}
				
		#endregion Actions related to Elements in View of Controller ConvertBusinessItemLineSupport

	}
}
