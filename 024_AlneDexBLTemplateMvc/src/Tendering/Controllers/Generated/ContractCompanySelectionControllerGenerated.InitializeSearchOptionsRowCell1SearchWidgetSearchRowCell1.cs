/*
 * Lazily builds part of a controller's view element tree: a three-cell search row (a label, a text
 * box bound to the search criteria, and an empty validation cell) and a category invitation row
 * that holds a nested grid table. Each Initialize method creates its element only when the backing
 * field is still null. It links the element to this controller and to its parent through the
 * parent's backing field, then calls the child initializers and adds the children in a fixed
 * order. A parent must assign its own field before any child initializer runs, because each child
 * reads that field as its ParentElement. Calling any method again returns without changing the
 * tree that was already built.
 */
#pragma warning disable
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Translator.Container;
    using Fenlalio.CommonLibrary.Containers;
    using Fenlalio.CommonLibrary.Common.Contracts;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Utilities;
    using Fenlalio.CommonLibrary.MvcBase.Validation;
    using Fenlalio.CommonLibrary.MvcBase.MemcachedUtilities;
    using Fenlalio.CommonLibrary.MvcBase.Models.Layout.Components;
    using AlneDex.Mvc.Marketplace;
    using AlneDex.Mvc.Marketplace.Controllers;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.AreaResources;
    using Fenlalio.CommonLibrary.MvcLib.AutoView.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.AutoView.Views;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.External.MvcNode;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Bootstrap;
    using Fenlalio.CommonLibrary.MvcLib.External.MvcWebForm.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Png;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Enum;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.ProcurementProcedureDocuments.MetaModel.Enums;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Multilot;
    using AlneDex.Mvc.Community.Models.Company;
    using AlneDex.Services.Community;
    using AlneDex.Mvc.SharedHistory.Models;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.BLTemplate.Mvc;

	/// <summary>
    /// MVC controller implementing ContractCompanySelectionControllerGeneratedDocument 
    ///</Summary> 
    public abstract partial class ContractCompanySelectionControllerGenerated : AlneDex.Mvc.Marketplace.MarketplaceSupportControllerBase<ContractCompanySelectionModel>
	{ 
	
		/// <summary>
        /// Initializes element _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchRowTdCell1
        /// </summary>
        /// <remarks>
        ///            <MVCViewTableCell xmlns="schema-mvcview-1.0.xsd" Id="frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trSearchOptionsRow_tdCell1_tblSearchWidget_trSearchRow_tdCell1" CssClass="Label" >
		///  <ChildElements PartialType="ChildElements" >
		///    <MVCViewLabel Id="lblSearchGen" Text="[@Search]" Title="[@Search]" HelpText="[@Search]" />
		///  </ChildElements>
		///</MVCViewTableCell>
		/// </remarks>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableSearchOptionsRowCell1SearchWidgetSearchRowCell1Element()
		{
			// The null check makes the method idempotent, so repeated calls keep the cell created
			// the first time and never add a second label to it.
			if (null == this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchRowTdCell1)
			{
				
					// The field is assigned in the same expression as construction, so the cell is
					// reachable through the field before InitializeSearchGenElement reads it as
					// the label's ParentElement. ParentElement is copied from the row field at
					// this moment, so it stays null if the row has not been assigned yet.
					var element = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchRowTdCell1 = new MVCViewTableCell(null)
					{
						
						
						
						Controller = this,
						Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trSearchOptionsRow_tdCell1_tblSearchWidget_trSearchRow_tdCell1",
						
 
						CssClass = @"Label",
						
						ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchRow,
						
					};
					
					
					// The child collection is created fresh on this cell only, and only on the
					// first build, so children from a previous build cannot leak in.
					element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					// The label must be built before the Add below; otherwise _lblSearchGen would
					// still be null and a null entry would be added.
					InitializeSearchGenElement();
					// The cell is reached through the field here rather than through the local
					// variable, but both refer to the same object.
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchRowTdCell1.ChildElements.Add(_lblSearchGen);
					
			}
			
			
			
		}
		
		
		/// <summary>
		/// Initializes element _lblSearchGen
		/// </summary>
		/// <remarks>
		///  <MVCViewLabel Id="lblSearchGen" Text="[@Search]" Title="[@Search]" HelpText="[@Search]" />
		/// </remarks>
		public virtual void InitializeSearchGenElement()
		{
			
			// Guarding on the field lets a cell initializer call this method unconditionally and
			// still get one shared label instance.
			if (null == this._lblSearchGen)
			{
				// One wrapper instance is shared by Text, Title and HelpText, so all three show
				// the same text.
				var value = new StringValueWrapper("Search");
			
				// The constructor argument is a dotted resource key for this label, while the
				// wrapper above supplies the default text.
				var element = this._lblSearchGen = new MVCViewLabel("BusinessLine.Tendering.ContractCompanySelection.lblSearchGen")
				{
					
					
					Text = value,
					Controller = this,
					Id = @"lblSearchGen",
					
	
					
					ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchRowTdCell1,
					
					
					
									HelpText = value,
					
					
					Title = value,
					
				};
				
				// Runs only when the Text wrapper is a StringFormatValueWrapper; for any other
				// wrapper type the label gets no extra attribute.
				if (element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					// Each format value becomes one anonymous entry whose Name is always empty.
					var data = new List<object>();
					var expression = element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach(var valueItem in expression.Values)
					{
						// A missing value is stored as an empty string rather than null. For
						// example, values "a" and a missing second value give two entries whose
						// Values are "a" and "".
						data.Add(new { Name = string.Empty, Value = valueItem.HasValue ? valueItem.Value : string.Empty });
					}
					
					// The list is serialized into the data-sentencevalues HTML attribute. This
					// replaces any value already stored under that key.
					element.Attributes["data-sentencevalues"] =  Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(data);
				}
			}
		}
	
	
		/// <summary>
        /// Initializes element _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchRowTdCell2
        /// </summary>
        /// <remarks>
        ///   <MVCViewTableCell Id="frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trSearchOptionsRow_tdCell1_tblSearchWidget_trSearchRow_tdCell2" CssClass="Field" >
		///  <ChildElements PartialType="ChildElements" >
		///    <MVCViewTextBox Id="txtAllWords2Search">
		///  <ValueNode xsi:type="MemberValueNode" MemberPath="ContractCompanySearchCriteria.Value.AllWords2Search" />
		///  <PlaceHolder xsi:type="StringValueWrapper" Value="Search from Name, Duns or Vat" NodeString="BusinessLine.Tendering.ContractCompanySelection.txtAllWords2SearchPlaceholder" />
		///</MVCViewTextBox>
		///  </ChildElements>
		///</MVCViewTableCell>
        /// </remarks>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableSearchOptionsRowCell1SearchWidgetSearchRowCell2Element()
		{
			// Same lazy pattern as the first cell: the build happens only while the field is null,
			// and later calls do nothing.
			if (null == this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchRowTdCell2)
			{
				
					// The cell uses the "Field" CSS class and points to the same search row field
					// as its siblings, so all three cells share one parent.
					var element = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchRowTdCell2 = new MVCViewTableCell(null)
					{
						
						
						
						Controller = this,
						Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trSearchOptionsRow_tdCell1_tblSearchWidget_trSearchRow_tdCell2",
						
 
						CssClass = @"Field",
						
						ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchRow,
						
					};
					
					
					// The collection must exist before the text box is added below.
					element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					// The text box is built first so that _txtAllWords2Search is non-null when it
					// is added.
					InitializeAllWords2SearchElement();
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchRowTdCell2.ChildElements.Add(_txtAllWords2Search);
					
			}
			
			
			
		}
		
		
		/// <summary>
		/// Initializes element _txtAllWords2Search
		/// </summary>
		/// <remarks>
		///  <MVCViewTextBox Id="txtAllWords2Search">
		///  <ValueNode xsi:type="MemberValueNode" MemberPath="ContractCompanySearchCriteria.Value.AllWords2Search" />
		///  <PlaceHolder xsi:type="StringValueWrapper" Value="Search from Name, Duns or Vat" NodeString="BusinessLine.Tendering.ContractCompanySelection.txtAllWords2SearchPlaceholder" />
		///</MVCViewTextBox>
		/// </remarks>
		public virtual void InitializeAllWords2SearchElement()
		{
			
			// The text box is created once. Later calls keep both its bound expression and its
			// initial value.
			if (null == this._txtAllWords2Search)
			{
			
				// ValueNode is a lambda that reads the model each time it is called, whereas Value
				// is read once here. Value therefore reflects the model only as it was at
				// construction. Both evaluations read ContractCompanySearchCriteria.Value without
				// a HasValue check, unlike the guarded block below.
				var element = this._txtAllWords2Search = new MVCViewTextBox("BusinessLine.Tendering.ContractCompanySelection.txtAllWords2SearchPlaceholder")
				{
					
					ValueNode = () => base.Model.ContractCompanySearchCriteria.Value.AllWords2Search,
					Value = base.Model.ContractCompanySearchCriteria.Value.AllWords2Search,
					
					Controller = this,
					Id = @"txtAllWords2Search",
					
					Name = @"txtAllWords2Search",
					
					
					PlaceHolder = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search from Name, Duns or Vat"),
					
					
					ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchRowTdCell2,
					
				};
				// The node id is attached only when the criteria exist, the AllWords2Search member
				// is non-null and that member reports IsEnabled. If any check fails, the model
				// member keeps whatever NodeId it had before. The && order matters: each later
				// check dereferences what the earlier one tested.
				if (base.Model.ContractCompanySearchCriteria.HasValue 
			 && base.Model.ContractCompanySearchCriteria.Value.AllWords2Search != null 
			 && base.Model.ContractCompanySearchCriteria.Value.AllWords2Search.IsEnabled)
					{
						 // The identifier is built from the model member and named after the text
						 // box's Id, which ties the model value to this input by that name.
						 var elementNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.ContractCompanySearchCriteria.Value.AllWords2Search);
						 elementNodeId.Name = @"txtAllWords2Search";
						 // This writes into the model rather than the element, so the model object
						 // is changed as a side effect of building the view.
						 base.Model.ContractCompanySearchCriteria.Value.AllWords2Search.NodeId = elementNodeId;

				    }
					

			}
		}
	
	
		/// <summary>
        /// Initializes element _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchRowTdCell3
        /// </summary>
        /// <remarks>
        ///            <MVCViewTableCell xmlns="schema-mvcview-1.0.xsd" Id="frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trSearchOptionsRow_tdCell1_tblSearchWidget_trSearchRow_tdCell3" CssClass="Validation" />
		/// </remarks>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableSearchOptionsRowCell1SearchWidgetSearchRowCell3Element()
		{
			// The validation cell gets no child collection, so its ChildElements are left as the
			// constructor sets them.
			if (null == this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchRowTdCell3)
			{
				
					
					
					// Only the "Validation" CSS class and the parent link are set, and nothing is
					// added to the cell.
					var element = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchRowTdCell3 = new MVCViewTableCell(null)
					{
						
						
						
						Controller = this,
						Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trSearchOptionsRow_tdCell1_tblSearchWidget_trSearchRow_tdCell3",
						
 
						CssClass = @"Validation",
						
						ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchRow,
						
					};
					
					
					
			}
			
			
			
		}
	
	
		/// <summary>
        /// Initializes element _trCategoryInvitationTableRow
        /// </summary>
		public virtual void InitializeCategoryInvitationTableRowElement()
		{
			
			// The row and both of its cells are built in one pass the first time, and later calls
			// skip the whole block.
			if (null == this._trCategoryInvitationTableRow)
			{
				// IsVisible is a delegate, so the model is checked each time visibility is
				// evaluated, not when the row is built. It is true only when
				// IsRequestCompanyInvitationSearch has a value and that inner value is true. When
				// there is no value, the short-circuit avoids reading Value.
				var element = this._trCategoryInvitationTableRow = new MVCViewTableRow(null)
				{
					
					
					Controller = this,
					Id = @"trCategoryInvitationTableRow",
					
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(()=> this.Model.IsRequestCompanyInvitationSearch.HasValue && this.Model.IsRequestCompanyInvitationSearch.Value.Value),
					
					ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidget,
					
				};
				
				
				// Adds a Style attribute entry that aligns the row's content to the top.
				_trCategoryInvitationTableRow.AddAttributes[new StringValueWrapper(@"Style")] = new StringValueWrapper("vertical-align:top;");
				// The cell collection must exist before the two Add calls. Cell 1 is initialized
				// and added before cell 2, which fixes their left-to-right order.
				_trCategoryInvitationTableRow.Cells = new MVCViewTableCellCollection();
				InitializeCategoryInvitationTableRowCell1Element();
				// Each cell is added only after its initializer has assigned the field, so the
				// added reference is the built cell.
				this._trCategoryInvitationTableRow.Cells.Add(_trCategoryInvitationTableRowTdCell1);
				InitializeCategoryInvitationTableRowCell2Element();
				this._trCategoryInvitationTableRow.Cells.Add(_trCategoryInvitationTableRowTdCell2);
				
			}
			
			
			
		}
		
		
		/// <summary>
        /// Initializes element _trCategoryInvitationTableRowTdCell1
        /// </summary>
        /// <remarks>
        ///   <MVCViewTableCell Id="trCategoryInvitationTableRow_tdCell1" CssClass="Label" >
		///  <ChildElements PartialType="ChildElements" >
		///    <MVCViewSpan Id="spnCategoryInvitationTableLabel" Text="[@Category:]" Title="[@Category:]" HelpText="[@Category:]" />
		///  </ChildElements>
		///</MVCViewTableCell>
        /// </remarks>
        public virtual void InitializeCategoryInvitationTableRowCell1Element()
		{
			// Same lazy guard. Cell 1 uses the "Label" CSS class and holds the category caption
			// span.
			if (null == this._trCategoryInvitationTableRowTdCell1)
			{
				
					// The cell's parent is _trCategoryInvitationTableRow, which the row
					// initializer assigns before calling this method.
					var element = this._trCategoryInvitationTableRowTdCell1 = new MVCViewTableCell(null)
					{
						
						
						
						Controller = this,
						Id = @"trCategoryInvitationTableRow_tdCell1",
						
 
						CssClass = @"Label",
						
						ParentElement = this._trCategoryInvitationTableRow,
						
					};
					
					
					// A fresh collection is created and the span is built before it is added, so
					// _spnCategoryInvitationTableLabel is non-null at the Add.
					element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeCategoryInvitationTableLabelElement();
					this._trCategoryInvitationTableRowTdCell1.ChildElements.Add(_spnCategoryInvitationTableLabel);
					
			}
			
			
			
		}
		
		
		/// <summary>
		/// Initializes element _spnCategoryInvitationTableLabel
		/// </summary>
		/// <remarks>
		///    <MVCViewSpan Id="spnCategoryInvitationTableLabel" Text="[@Category:]" Title="[@Category:]" HelpText="[@Category:]" />
		/// </remarks>
		public virtual void InitializeCategoryInvitationTableLabelElement()
		{
			
			// The span is built once, and a second call from the cell initializer adds nothing
			// new.
			if (null == this._spnCategoryInvitationTableLabel)
			{
				// The default caption is shared by Text, Title and HelpText through this single
				// wrapper instance.
				var value = new StringValueWrapper("Category:");
			
				// The constructor argument is this span's resource key.
				var element = this._spnCategoryInvitationTableLabel = new MVCViewSpan("BusinessLine.Tendering.ContractCompanySelection.spnCategoryInvitationTableLabel")
				{
					
					
					Text = value,
					Controller = this,
					Id = @"spnCategoryInvitationTableLabel",
					
	
					
					ParentElement = this._trCategoryInvitationTableRowTdCell1,
					
					
					
					 HelpText = value,
					
					
					 Title = value,
					
				};
				
				// Same rule as the search label: the data-sentencevalues attribute is written only
				// when Text is a StringFormatValueWrapper.
				if (element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var data = new List<object>();
					var expression = element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach(var valueItem in expression.Values)
					{
						// Missing format values become empty strings, and Name is left empty in
						// every entry.
						data.Add(new { Name = string.Empty, Value = valueItem.HasValue ? valueItem.Value : string.Empty });
					}
					
					// The entries are serialized for use as an HTML attribute value on the span.
					element.Attributes["data-sentencevalues"] =  Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(data);
				}
			}
		}
	
	
		/// <summary>
        /// Initializes element _trCategoryInvitationTableRowTdCell2
        /// </summary>
        public virtual void InitializeCategoryInvitationTableRowCell2Element()
		{
			// Cell 2 is created without a CssClass and exists to hold the category grid table.
			if (null == this._trCategoryInvitationTableRowTdCell2)
			{
				
					
					
					// The field is assigned here so the grid built below can take this cell as its
					// ParentElement.
					var element = this._trCategoryInvitationTableRowTdCell2 = new MVCViewTableCell(null)
					{
						
						
						
						Controller = this,
						Id = @"trCategoryInvitationTableRow_tdCell2",
						
 
						
						ParentElement = this._trCategoryInvitationTableRow,
						
					};
					
					
					// The grid initializer must run before the Add so that
					// _tblCategoryInvitationTableGrid is set.
					element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeCategoryInvitationTableGridElement();
					this._trCategoryInvitationTableRowTdCell2.ChildElements.Add(_tblCategoryInvitationTableGrid);
					
			}
			
			
			
		}
		
		
		/// <summary>
        /// Initializes element _tblCategoryInvitationTableGrid
        /// </summary>
		public virtual void InitializeCategoryInvitationTableGridElement()
		{
			// The grid table is built once. Its rows are created and attached only on that first
			// call.
			if (null == this._tblCategoryInvitationTableGrid)
			{
				
					
					
					// The table uses the "Form" CSS class, and its parent is cell 2 of the
					// category invitation row.
					var element = this._tblCategoryInvitationTableGrid = new MVCViewTable(null)
					{
						
						
						
						Controller = this,
						Id = @"tblCategoryInvitationTableGrid",
						
 
						CssClass = @"Form",
						
						ParentElement = this._trCategoryInvitationTableRowTdCell2,
						
					};
					
					
					// Rows are attached through ChildElements rather than a Cells-style
					// collection. The categories grid row is added before the buttons row, which
					// fixes their order.
					element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeCategoryInvitationTableGridCategoriesGridRowElement();
					this._tblCategoryInvitationTableGrid.ChildElements.Add(_tblCategoryInvitationTableGridTrCategoriesGridRow);
					// Each row's initializer is expected to assign its field before the Add;
					// otherwise a null entry would be added to the table.
					InitializeCategoryInvitationTableGridCategoriesButtonsRowElement();
					this._tblCategoryInvitationTableGrid.ChildElements.Add(_tblCategoryInvitationTableGridTrCategoriesButtonsRow);
					
			}
			
			
			
		}
		
		
		}
}
#pragma warning restore
