/*
 * Builds, on demand, the part of the controller's view-element tree that sits in row 1, cell 1 of
 * the main form's container table. That part is a main table whose rows hold a title, separators,
 * search options, search results, a create-new-company row and result buttons. Each Initialize
 * method checks its backing field for null, creates the element with a null constructor Id, then
 * sets Controller to this controller, a fixed hierarchical Id and ParentElement. It then calls
 * each child's initializer and adds the child's field to its own child collection, in call order.
 * Because each parent assigns its own field before calling its children, every child reads a
 * non-null parent when it sets ParentElement. A child initializer run on its own earlier would
 * keep whatever parent value it saw then, since the null guard skips it later.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.ConfigManager;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.Common.Web;
using Fenlalio.CommonLibrary.Common.CASQuery;
using Fenlalio.CommonLibrary.Common.CASQuery.Query;
using Fenlalio.CommonLibrary.MvcLib.Binders;
using Fenlalio.BI.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Common.Enum;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Cas;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.MetaRepository;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MetaModels.TableMetaModels;
using Fenlalio.CommonLibrary.MetaModels.Enumerations;
using Fenlalio.CommonLibrary.MetaModels.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Facade;
using Fenlalio.CommonLibrary.MvcLib.Templates;
using Fenlalio.ReferenceData.Mvc.Helpers;
using Fenlalio.CommonLibrary.Common.Plugin;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.ReferenceData.Mvc.Binders.DS;
using Fenlalio.ReferenceData.Services.Contracts.DTO.Registers;
using Fenlalio.ReferenceData.Services.Contracts.Extensions.Registers;
using Fenlalio.CommonLibrary.MvcLib.PlugIn;
using Fenlalio.ReferenceData.Services.Contracts.Enumerations;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
using AlneDex.ReferenceData.Mvc.Client.Services;
using AlneDex.ReferenceData.Mvc.Client.Services.Extensions;
using AlneDex.Services.Marketplace.Contracts.Extensions;
using AlneDex.BLTemplate.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace;
using AlneDex.BLTemplate.Services.Contracts.CompanyProfile;
using AlneDex.BusinessItemLibrary.Mvc.Plugins.RelationshipPlugin;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Security.Principal;
using AlneDex.BusinessItemLibrary.Services.Contracts;
using AlneDex.DataSheetManager.Services.Impl;
using Fenlalio.CommonLibrary.Common.Constants;
using AlneDex.BLTemplate.Services.Contracts.FormPatterns.BL103;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{		
	/// <summary>    
	/// Defines the class ContractCompanySelectionControllerGenerated.
	/// </summary>    
	/// <summary>
	/// This class contains generated methods for the ViewElements and its events
	/// When refactoring such events must be mapped inside generated class
	/// </summary>
	public abstract partial class ContractCompanySelectionControllerGenerated : MarketplaceSupportControllerBase
	<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractCompanySelectionModel>
	{		
		
		
		/// <summary>
		/// Lazily builds the main table and its seven direct rows. Its ParentElement is read from
		/// the row 1, cell 1 field, so that field must already be set when this runs, or the table
		/// keeps a null parent.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableElement()
        {                                                                                                                                                                                                                                                                                                                                                    
			// The null guard makes repeated calls no-ops, so the tree is built once per controller
			// instance and calling again never adds duplicate children.
			if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable == null)     
			{                                                                 
				// The constructor receives a null Id; the real Id is assigned a few lines below,
				// after Controller.
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = new MVCViewTable(
                    /* Id */ null);                                                           
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.Controller = this;                        
                // The Id spells out the full path from the form down to this table, each segment
                // separated by an underscore.
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable";
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.CssClass = "Form";
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1;
                // The child collection is created only inside the guard, so it is never replaced
                // once rows have been added to it.
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					// Each child initializer fills its field, and the next line adds that field.
					// If a child field was already set, its guard skips creation and the existing
					// instance is added here.
					this.InitializeMainFormContainerTableRow1Cell1MainTableRowTitleElement();
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle);						
					// Separator rows sit between the content rows, so the collection order is
					// title, separator, search options, separator, search results, separator,
					// create-new-company, result buttons.
					this.InitializeMainFormContainerTableRow1Cell1MainTableRowSeparatorElement();
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator);						
					this.InitializeMainFormContainerTableRow1Cell1MainTableSearchOptionsRowElement();
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRow);						
					this.InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator2Element();
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2);						
					// Search results follow the search options, with a second separator between
					// them, matching the Add order that the collection keeps.
					this.InitializeMainFormContainerTableRow1Cell1MainTableSearchResultsRowElement();
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchResultsRow);						
					this.InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator3Element();
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3);						
					this.InitializeMainFormContainerTableRow1Cell1MainTableCreateNewCompanyRowElement();
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrCreateNewCompanyRow);						
					// The result buttons row is added last, so it is the final entry in the main
					// table's child collection.
					this.InitializeMainFormContainerTableRow1Cell1MainTableResultButtonsRowElement();
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrResultButtonsRow);						
			}
		}
		
			/// <summary>
			/// Builds the title row of the main table. Rows hold their children in a Cells
			/// collection rather than ChildElements.
			/// </summary>
			public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowTitleElement()
            {                                                          
				if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle == null)
				{
					// Creation and configuration only happen when the field is still null.
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle = new MVCViewTableRow(
                    /* Id */ null);
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle.Controller = this;                        
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle";
					// The parent is the main table field, which is already assigned when this is
					// called from the main table initializer.
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle.Cells = new MVCViewTableCellCollection();
						this.InitializeMainFormContainerTableRow1Cell1MainTableRowTitleCell1Element();
						// The single title cell is added after its initializer has created it.
						this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1);
				}                                             
			}
				
			/// <summary>
			/// Builds the one cell of the title row, whose only child is the span created by the
			/// initializer called below.
			/// </summary>
			public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowTitleCell1Element()
            {                                                                   
				if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1 == null)
				{
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1 = new MVCViewTableCell(
                    /* Id */ null);
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1.Controller = this;                        
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle_tdCell1";
					// Parent is the title row, assigned before this initializer is called from it.
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle;
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					this.InitializeSearchForCompanyToSelectGenElement();
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1.ChildElements.Add(this._spnSearchForCompanyToSelectGen);						
				}                                            
			}
				
			/// <summary>
			/// Builds the span that carries the title text, and gives it the same string wrapper
			/// for help text, title and text.
			/// </summary>
			public virtual void InitializeSearchForCompanyToSelectGenElement()
            {                                                                     
				if (this._spnSearchForCompanyToSelectGen == null)
				{
					// One wrapper instance is assigned to HelpText, Title and Text, so all three
					// refer to the same object.
					StringValueWrapper defaultValueVW = new StringValueWrapper("Search for company to select.");
					// The constructor receives a dotted identifier that differs from the short Id
					// assigned just below, which replaces it as the element's Id.
					this._spnSearchForCompanyToSelectGen = new MVCViewSpan(
                    /* Id */ "BusinessLine.Tendering.ContractCompanySelection.spnSearchForCompanyToSelectGen");
					this._spnSearchForCompanyToSelectGen.Controller = this;                        
					this._spnSearchForCompanyToSelectGen.Id = "spnSearchForCompanyToSelectGen";
					this._spnSearchForCompanyToSelectGen.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1;
					this._spnSearchForCompanyToSelectGen.HelpText = defaultValueVW;
					this._spnSearchForCompanyToSelectGen.Title = defaultValueVW;
					//Text
					this._spnSearchForCompanyToSelectGen.Text = defaultValueVW;					
					// Only when the text wrapper is a StringFormatValueWrapper does the span get a
					// data-sentencevalues attribute. Otherwise no such attribute is set here.
					if (this._spnSearchForCompanyToSelectGen.Text is StringFormatValueWrapper)
					{
						List<object> sentenceValues = new List<object>();
						StringFormatValueWrapper formatValueVW = this._spnSearchForCompanyToSelectGen.Text as StringFormatValueWrapper;
						// Each format value becomes one entry with an empty Key. Its Value is the
						// wrapper's value, or an empty string when HasValue is false. For example,
						// values "A" and one with no value give two entries whose Values are "A"
						// and an empty string.
						foreach (IValueWrapper<string> valueVW in formatValueVW.Values)
						{
							sentenceValues.Add(new { Key = string.Empty, Value = ((IValueWrapper)valueVW).HasValue ? valueVW.Value : string.Empty });
						}
						// The entry list is serialized by JsonHelper for use as an HTML attribute
						// value and stored under the data-sentencevalues key.
						this._spnSearchForCompanyToSelectGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
					}
				}
			}			
			
			/// <summary>
			/// Builds the first separator row of the main table, holding a single cell.
			/// </summary>
			public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparatorElement()
            {                                                          
				if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator == null)
				{
					// As elsewhere, the row is created with a null Id, which is set afterwards.
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator = new MVCViewTableRow(
                    /* Id */ null);
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator.Controller = this;                        
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator";
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator.Cells = new MVCViewTableCellCollection();
						this.InitializeMainFormContainerTableRow1Cell1MainTableRowSeparatorCell1Element();
						// The separator's only cell is added to the row's Cells collection once it
						// exists.
						this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1);
				}                                             
			}
				
			/// <summary>
			/// Builds the separator cell. Unlike the title cell, it gets no ChildElements
			/// collection and no children here.
			/// </summary>
			public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparatorCell1Element()
            {                                                                   
				if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1 == null)
				{
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1 = new MVCViewTableCell(
                    /* Id */ null);
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1.Controller = this;                        
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator_tdCell1";
					// Parent is the separator row, which must be assigned before this runs so the
					// reference is not null.
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator;
				}                                            
			}
				
			/// <summary>
			/// Builds the search options row, whose single cell holds the nested search widget
			/// table.
			/// </summary>
			public virtual void InitializeMainFormContainerTableRow1Cell1MainTableSearchOptionsRowElement()
            {                                                          
				if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRow == null)
				{
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRow = new MVCViewTableRow(
                    /* Id */ null);
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRow.Controller = this;                        
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRow.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trSearchOptionsRow";
					// Parent is the main table, as with the other direct rows.
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRow.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRow.Cells = new MVCViewTableCellCollection();
						this.InitializeMainFormContainerTableRow1Cell1MainTableSearchOptionsRowCell1Element();
						// The search options cell is added only after its initializer has built it
						// and its nested widget.
						this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRow.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1);
				}                                             
			}
				
			/// <summary>
			/// Builds the cell that wraps the search widget table, creating its ChildElements
			/// collection before the widget is added to it.
			/// </summary>
			public virtual void InitializeMainFormContainerTableRow1Cell1MainTableSearchOptionsRowCell1Element()
            {                                                                   
				if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1 == null)
				{
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1 = new MVCViewTableCell(
                    /* Id */ null);
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1.Controller = this;                        
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trSearchOptionsRow_tdCell1";
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRow;
					// The collection is created before the widget initializer runs, so the Add on
					// the next lines has a target.
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					this.InitializeMainFormContainerTableRow1Cell1MainTableSearchOptionsRowCell1SearchWidgetElement();
					// The widget table becomes the only child of this cell.
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidget);						
				}                                            
			}
				
			/// <summary>
			/// Builds the nested search widget table. Its five rows are added in this order: search
			/// row, category invitation, region invitation, usual supplier invitation, search
			/// option buttons.
			/// </summary>
			public virtual void InitializeMainFormContainerTableRow1Cell1MainTableSearchOptionsRowCell1SearchWidgetElement()
            {                                                          
				if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidget == null)
				{
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidget = new MVCViewTable(
                    /* Id */ null);
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidget.Controller = this;                        
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidget.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trSearchOptionsRow_tdCell1_tblSearchWidget";
					// The widget's parent is the search options cell, assigned just before this
					// initializer is called from that cell.
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidget.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1;
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidget.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					this.InitializeMainFormContainerTableRow1Cell1MainTableSearchOptionsRowCell1SearchWidgetSearchRowElement();
					// The search row is the first child, followed by the three invitation rows.
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidget.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchRow);						
					// The invitation row fields use short names rather than the full path names of
					// the other elements, but they are wired into the widget the same way:
					// initialize, then add.
					this.InitializeCategoryInvitationTableRowElement();
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidget.ChildElements.Add(this._trCategoryInvitationTableRow);						
					this.InitializeRegionInvitationTableRowElement();
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidget.ChildElements.Add(this._trRegionInvitationTableRow);						
					this.InitializeUsualSupplierInvitationRowElement();
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidget.ChildElements.Add(this._trUsualSupplierInvitationRow);						
					// The buttons row comes last in the widget, after all three invitation rows.
					this.InitializeMainFormContainerTableRow1Cell1MainTableSearchOptionsRowCell1SearchWidgetSearchOptionsButtonsRowElement();
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidget.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchOptionsButtonsRow);						
				}                                            
			}
				
			/// <summary>
			/// Builds the search row of the widget table with three cells, added in the order cell
			/// 1, cell 2, cell 3.
			/// </summary>
			public virtual void InitializeMainFormContainerTableRow1Cell1MainTableSearchOptionsRowCell1SearchWidgetSearchRowElement()
            {                                                                   
				if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchRow == null)
				{
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchRow = new MVCViewTableRow(
                    /* Id */ null);
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchRow.Controller = this;                        
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchRow.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trSearchOptionsRow_tdCell1_tblSearchWidget_trSearchRow";
					// Parent is the search widget table, which is already assigned when its
					// initializer calls this one.
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchRow.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidget;
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchRow.Cells = new MVCViewTableCellCollection();
						this.InitializeMainFormContainerTableRow1Cell1MainTableSearchOptionsRowCell1SearchWidgetSearchRowCell1Element();
						// Each cell's initializer runs before its Add, so the Cells collection
						// receives the created instance, or the existing one if that field was
						// already set.
						this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchRow.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchRowTdCell1);
						this.InitializeMainFormContainerTableRow1Cell1MainTableSearchOptionsRowCell1SearchWidgetSearchRowCell2Element();
						this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchRow.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchRowTdCell2);
						this.InitializeMainFormContainerTableRow1Cell1MainTableSearchOptionsRowCell1SearchWidgetSearchRowCell3Element();
						// Cell 3 is added last, making it the final entry in the search row's
						// Cells collection.
						this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchRow.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchRowTdCell3);
				}                                             
			}
	}
}
