/*
 * Builds, on demand, part of the control tree of the select-message-recipients page: a page title
 * element, and a chain that runs from a table row through a cell, a fieldset, a filter table and
 * its first row down to that row's label and field cells. Each Initialize method checks its
 * backing field for null first, so it builds its element once and does nothing on later calls. A
 * parent method stores its element first, then gives it an empty child collection, calls the
 * child's initializer and adds the child's field. Because of that order, each child's
 * ParentElement reads a parent that is already assigned.
 */
using System.Collections.Generic;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Newtonsoft.Json;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class SelectMessageRecipientsControllerGenerated : BusinessLineControllerBase<SelectMessageRecipientsModel>
    {
        #region _spnpageTitleSelectGroupRecipientsTitle UI Element
		/// <summary>
        /// Initializes the element with Id 'spnpageTitleSelectGroupRecipientsTitle'.
        /// </summary>
        public virtual void InitializepageTitleSelectGroupRecipientsTitleElement()
		{
			// The null guard makes repeated calls harmless: the title element, its wrapper and its
			// attribute are set up only on the first call.
			if (_spnpageTitleSelectGroupRecipientsTitle == null)
			{
				// One wrapper instance backs HelpText, Title and Text, so all three show the same
				// sentence.
				var sentenceValue = new StringValueWrapper("Select the group of recipients applied");
				// ParentElement reads the title cell field as it is at this moment, so that cell
				// should be initialized before this method runs or the title gets a null parent.
				_spnpageTitleSelectGroupRecipientsTitle = new MVCViewPageTitle("BusinessLine.Tendering.SelectMessageRecipients.spnpageTitleSelectGroupRecipientsTitle")
				{
					Controller = this,
					
					Id = "spnpageTitleSelectGroupRecipientsTitle",
				    
				    
				    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrrowSelectGroupRecipientsTitleTdcellSelectGroupRecipientsTitle,
				    
					
				    HelpText = sentenceValue,
				    
				    Title = sentenceValue,
				    
					Text = sentenceValue,
					
				};
				
				// This branch runs only when Text holds a StringFormatValueWrapper; it packs the
				// format values into an attribute for the rendered markup.
				if (_spnpageTitleSelectGroupRecipientsTitle.Text is StringFormatValueWrapper)
				{
				    List<object> valuesList = new List<object>();
				    var sentenceAsString = _spnpageTitleSelectGroupRecipientsTitle.Text as StringFormatValueWrapper;
				    foreach (var valueWrapper in sentenceAsString.Values)
				    {
				        // Each entry gets an empty key and falls back to an empty string when the
				        // value is missing. For example, values A and one with no value give
				        // [{key:"",value:A},{key:"",value:""}].
				        valuesList.Add(new
				            {
				                key = string.Empty,
				                value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
				            });
				    }
				    // The list is serialized with the helper meant for HTML attributes, and the
				    // result is stored under data-sentencevalues.
				    _spnpageTitleSelectGroupRecipientsTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
				}
			}
				
		}
        #endregion
        
        #region _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrrowSelectGroupRecipients UI Element
		/// <summary>
        /// Initializes the element with Id 'frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trrowSelectGroupRecipients'.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTablerowSelectGroupRecipientsElement()
		{
			// If this row field was already set, none of the code below runs, and its cell is not
			// created or added again.
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrrowSelectGroupRecipients == null)
			{
				// The row is parented to the main table field as it stands when this runs, so the
				// main table should exist before this call.
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrrowSelectGroupRecipients = new MVCViewTableRow(null)
				{
					Controller = this,
					
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trrowSelectGroupRecipients",
				    
				    
				    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable,
				    
				    
				};
    			
				// The cell collection has to be assigned before Add is called on it. It is only
				// assigned here, inside the guard, so it is never replaced later.
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrrowSelectGroupRecipients.Cells = new MVCViewTableCellCollection();
				// The cell initializer runs after the row field is set, so the cell's
				// ParentElement points at this row rather than null.
				InitializeMainFormContainerTableRow1Cell1MainTablerowSelectGroupRecipientscellSelectGroupRecipientsElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrrowSelectGroupRecipients.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrrowSelectGroupRecipientsTdcellSelectGroupRecipients);
			}
				
		}
        #endregion
        
        #region _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrrowSelectGroupRecipientsTdcellSelectGroupRecipients UI Element
		/// <summary>
        /// Initializes the element with Id 'frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trrowSelectGroupRecipients_tdcellSelectGroupRecipients'.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTablerowSelectGroupRecipientscellSelectGroupRecipientsElement()
		{
			// Builds the single cell of the select-group row, which holds the recipients fieldset.
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrrowSelectGroupRecipientsTdcellSelectGroupRecipients == null)
			{
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrrowSelectGroupRecipientsTdcellSelectGroupRecipients = new MVCViewTableCell(null)
				{
					Controller = this,
					
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trrowSelectGroupRecipients_tdcellSelectGroupRecipients",
				    
				    
				    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrrowSelectGroupRecipients,
				    
				    
				};
    			
				// The child collection is created before the fieldset initializer so that the Add
				// on the next lines has a target.
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrrowSelectGroupRecipientsTdcellSelectGroupRecipients.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializefldsetSelectedGroupRecipientsElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrrowSelectGroupRecipientsTdcellSelectGroupRecipients.ChildElements.Add(_fdsfldsetSelectedGroupRecipients);
			}
				
		}
        #endregion
        
        #region _fdsfldsetSelectedGroupRecipients UI Element
		/// <summary>
        /// Initializes the element with Id 'fdsfldsetSelectedGroupRecipients'.
        /// </summary>
        public virtual void InitializefldsetSelectedGroupRecipientsElement()
		{
			// Builds the fieldset once, then nests the recipients filter table inside it.
			if (_fdsfldsetSelectedGroupRecipients == null)
			{
				// One wrapper serves as help text, title and legend.
				var sentenceValue = new StringValueWrapper("Recipients Quick Filters");
				// The constructor takes the element's sentence key, while SentenceCode is the same
				// key with a ScreenElementHelpText suffix, kept as a separate code for the help
				// text.
				_fdsfldsetSelectedGroupRecipients = new MVCViewFieldSet("BusinessLine.Tendering.SelectMessageRecipients.fdsfldsetSelectedGroupRecipients")
				{
					Controller = this,
					
					Id = "fdsfldsetSelectedGroupRecipients",
				    
				    
				    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrrowSelectGroupRecipientsTdcellSelectGroupRecipients,
				    
					
				    HelpText = sentenceValue,
				    
				    Title = sentenceValue,
				    
					Legend = sentenceValue,
					
                    SentenceCode = "BusinessLine.Tendering.SelectMessageRecipients.fdsfldsetSelectedGroupRecipients.ScreenElementHelpText",
				};
    			
				// The fieldset's child list starts empty and receives only the filter table below.
				_fdsfldsetSelectedGroupRecipients.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeRecipienntsFiltersElement();
				_fdsfldsetSelectedGroupRecipients.ChildElements.Add(_tblRecipienntsFilters);
			}
				
		}
        #endregion
        
        #region _tblRecipienntsFilters UI Element
		/// <summary>
        /// Initializes the element with Id 'tblRecipienntsFilters'.
        /// </summary>
        public virtual void InitializeRecipienntsFiltersElement()
		{
			// Builds the filter table with the FormContainer CSS class and gives it one row.
			if (_tblRecipienntsFilters == null)
			{
				// The table's parent is the fieldset field, which is already assigned when the
				// fieldset method calls this one.
				_tblRecipienntsFilters = new MVCViewTable(null)
				{
					Controller = this,
					
					Id = "tblRecipienntsFilters",
				    
				    
				    CssClass = "FormContainer",
				    ParentElement = _fdsfldsetSelectedGroupRecipients,
				    
				    
				};
    			
				// The table keeps its row in ChildElements, while the rows themselves keep their
				// cells in a Cells collection.
				_tblRecipienntsFilters.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeRecipienntsFiltersRow1Element();
				_tblRecipienntsFilters.ChildElements.Add(_tblRecipienntsFiltersTrRow1);
			}
				
		}
        #endregion
        
        #region _tblRecipienntsFiltersTrRow1 UI Element
		/// <summary>
        /// Initializes the element with Id 'tblRecipienntsFilters_trRow1'.
        /// </summary>
        public virtual void InitializeRecipienntsFiltersRow1Element()
		{
			// Builds the filter row once and fills it with three cells.
			if (_tblRecipienntsFiltersTrRow1 == null)
			{
				_tblRecipienntsFiltersTrRow1 = new MVCViewTableRow(null)
				{
					Controller = this,
					
					Id = "tblRecipienntsFilters_trRow1",
				    
				    
				    ParentElement = _tblRecipienntsFilters,
				    
				    
				};
    			
				// A fresh cell collection is assigned before any of the three Add calls.
				_tblRecipienntsFiltersTrRow1.Cells = new MVCViewTableCellCollection();
				// Each cell initializer is called just before its Add, so the cells enter the
				// collection in the order Cell1, Cell2, Cell3. Each cell sees this row as its
				// parent.
				InitializeRecipienntsFiltersRow1Cell1Element();
				_tblRecipienntsFiltersTrRow1.Cells.Add(_tblRecipienntsFiltersTrRow1TdCell1);
				InitializeRecipienntsFiltersRow1Cell2Element();
				_tblRecipienntsFiltersTrRow1.Cells.Add(_tblRecipienntsFiltersTrRow1TdCell2);
				InitializeRecipienntsFiltersRow1Cell3Element();
				_tblRecipienntsFiltersTrRow1.Cells.Add(_tblRecipienntsFiltersTrRow1TdCell3);
			}
				
		}
        #endregion
        
        #region _tblRecipienntsFiltersTrRow1TdCell1 UI Element
		/// <summary>
        /// Initializes the element with Id 'tblRecipienntsFilters_trRow1_tdCell1'.
        /// </summary>
        public virtual void InitializeRecipienntsFiltersRow1Cell1Element()
		{
			// Builds the first cell with the Label CSS class, holding the recipients group label.
			if (_tblRecipienntsFiltersTrRow1TdCell1 == null)
			{
				_tblRecipienntsFiltersTrRow1TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					
					Id = "tblRecipienntsFilters_trRow1_tdCell1",
				    
				    
				    CssClass = "Label",
				    ParentElement = _tblRecipienntsFiltersTrRow1,
				    
				    
				};
    			
				// The label initializer runs after the cell field is set, so the label's
				// ParentElement refers to this cell.
				_tblRecipienntsFiltersTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeGroupRecipientsLabelElement();
				_tblRecipienntsFiltersTrRow1TdCell1.ChildElements.Add(_lblGroupRecipientsLabel);
			}
				
		}
        #endregion
        
        #region _lblGroupRecipientsLabel UI Element
		/// <summary>
        /// Initializes the element with Id 'lblGroupRecipientsLabel'.
        /// </summary>
        public virtual void InitializeGroupRecipientsLabelElement()
		{
			// Builds the label once; later calls leave its text and attributes unchanged.
			if (_lblGroupRecipientsLabel == null)
			{
				// The same wrapper is used for the label's help text, title and text.
				var sentenceValue = new StringValueWrapper("Recipients Group");
				_lblGroupRecipientsLabel = new MVCViewLabel("BusinessLine.Tendering.SelectMessageRecipients.lblGroupRecipientsLabel")
				{
					Controller = this,
					
					Id = "lblGroupRecipientsLabel",
				    
				    
				    ParentElement = _tblRecipienntsFiltersTrRow1TdCell1,
				    
					
				    HelpText = sentenceValue,
				    
				    Title = sentenceValue,
				    
					Text = sentenceValue,
					
				};
				
				// This is the same attribute step as for the page title. It is skipped unless Text
				// is a StringFormatValueWrapper.
				if (_lblGroupRecipientsLabel.Text is StringFormatValueWrapper)
				{
				    List<object> valuesList = new List<object>();
				    var sentenceAsString = _lblGroupRecipientsLabel.Text as StringFormatValueWrapper;
				    foreach (var valueWrapper in sentenceAsString.Values)
				    {
				        valuesList.Add(new
				            {
				                key = string.Empty,
				                value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
				            });
				    }
				    // Entries have empty keys, and a missing value becomes an empty string, before
				    // they are serialized into the attribute.
				    _lblGroupRecipientsLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
				}
			}
				
		}
        #endregion
        
        #region _tblRecipienntsFiltersTrRow1TdCell2 UI Element
		/// <summary>
        /// Initializes the element with Id 'tblRecipienntsFilters_trRow1_tdCell2'.
        /// </summary>
        public virtual void InitializeRecipienntsFiltersRow1Cell2Element()
		{
			// Builds the second cell with the Field CSS class, holding the group selector.
			if (_tblRecipienntsFiltersTrRow1TdCell2 == null)
			{
				_tblRecipienntsFiltersTrRow1TdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					
					Id = "tblRecipienntsFilters_trRow1_tdCell2",
				    
				    
				    CssClass = "Field",
				    ParentElement = _tblRecipienntsFiltersTrRow1,
				    
				    
				};
    			
				// The collection is assigned first so that the selector can be added to it after
				// its initializer runs.
				_tblRecipienntsFiltersTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeselSelectGroupRecipientsElement();
				// Adds whatever the selector field holds once its initializer returns. This cell
				// is the selector's parent only if that initializer reads it while it is set.
				_tblRecipienntsFiltersTrRow1TdCell2.ChildElements.Add(_selselSelectGroupRecipients);
			}
				
		}
        #endregion
        

    }
}
