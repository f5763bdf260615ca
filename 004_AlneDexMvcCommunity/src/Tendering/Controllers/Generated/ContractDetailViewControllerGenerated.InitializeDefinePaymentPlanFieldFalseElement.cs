/*
 * Builds part of the contract detail view's element tree on demand: the "No" span of the
 * payment-plan field, that row's validation cell, and the whole advance-payments row with its
 * label cell, its field cell holding Yes/No spans, and its validation cell. Each initializer
 * creates its element only when its backing field is still null and stores it there, so repeated
 * calls leave the tree unchanged. Row and cell initializers call their children's initializers and
 * add the stored results to their collections. Visibility is a delegate over the Model's
 * DefinePaymentPlan and AdvancePayments flags, evaluated whenever the view reads it rather than at
 * construction.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.ReferenceData.Mvc;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Services.Contracts;

    using AlneDex.Mvc.Community.Tendering.Controllers;
    using AlneDex.Mvc.Community.Tendering.Models;
    
    /// <summary>
    /// Auto generated class. Compositions are kept inside the ContractDetailView _controller.
    /// Adds aditional members, doesn't implement interface members.
    /// Stores objects declared in view in member variables.
    /// Initializes all view members.
    /// </summary>
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
    {
    	/// <summary>
        /// DefinePaymentPlanField
        /// </summary>
        public virtual void InitializeDefinePaymentPlanFieldFalseElement() 
        {
        	// The null check makes this a no-op once the span exists, so a parent can call it
        	// without creating duplicate elements.
        	if (_spnDefinePaymentPlanFieldFalse == null)
        	{
		     	// One wrapper instance serves as HelpText, Title and Text, so all three always
		     	// show the same string.
		     	var lblText = new StringValueWrapper("No");
        		
		     	// Visible only when DefinePaymentPlan exists, has a value, and that value is
		     	// false; the short-circuiting && stops before .Value is read on an absent flag.
		     	// For example, a stored false shows "No", while an unset flag hides the span.
		     	// ParentElement reads _tdDefinePaymentPlanFieldCell, which must already be
		     	// assigned or the span gets a null parent.
		     	var span = new MVCViewSpan("Community.Tendering.ContractDetailView.spnDefinePaymentPlanFieldFalse")
		     	{
		     		Controller = this, Id = "spnDefinePaymentPlanFieldFalse", 
		     		IsVisible = new DelegateValueWrapper<bool?>(() => Model.ContractDetail.Value.FinancialSettings.Value.DefinePaymentPlan != null && Model.ContractDetail.Value.FinancialSettings.Value.DefinePaymentPlan.HasValue && !Model.ContractDetail.Value.FinancialSettings.Value.DefinePaymentPlan.Value.Value), 
		     		ParentElement = _tdDefinePaymentPlanFieldCell, HelpText = lblText, Title = lblText, Text = lblText };
		     		
		     	// The span is stored before the localization block because that block reads it
		     	// back through the field.
		     	this._spnDefinePaymentPlanFieldFalse = span;
		     	
		     	// Data attribute for localization
		     	if(this._spnDefinePaymentPlanFieldFalse.Text is StringFormatValueWrapper)
		     	{
					// This block runs only when Text is a StringFormatValueWrapper. It turns each
					// format argument into a pair of an empty string and the argument's text, then
					// writes the list as JSON into the data-sentencevalues attribute.
					var tuple = new List<object>();
					var sentenceValue = this._spnDefinePaymentPlanFieldFalse.Text as StringFormatValueWrapper;
		     		foreach(IValueWrapper<string> value in sentenceValue.Values)
		     		{
	            		// An argument without a value becomes an empty string, so the list still
	            		// has one entry per argument and positions stay aligned.
	            		tuple.Add(new Tuple<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
		     		}
		     		this._spnDefinePaymentPlanFieldFalse.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tuple);
		     	}
        	}
        }
     
        /// <summary>
        /// DefinePaymentPlanRow_Cell3
        /// </summary>
        public virtual void InitializeDefinePaymentPlanRowCell3Element() 
        {
        	if (_trDefinePaymentPlanRowTdCell3 == null)
        	{
         		// A third cell with the Validation class and no children; it keeps the
         		// payment-plan row's column layout.
         		_trDefinePaymentPlanRowTdCell3 = new MVCViewTableCell() { 
         			Controller = this, Id = "trDefinePaymentPlanRow_tdCell3", CssClass = "Validation", 
					ParentElement = _trDefinePaymentPlanRow 
				};
        	}
        }

        /// <summary>
        /// AdvancePaymentsRow
        /// </summary>
        public virtual void InitializeAdvancePaymentsRowElement() 
        {
        	if (_trAdvancePaymentsRow == null)
        	{
			    // The condition is the mirror of the "No" span: the row shows only when
			    // DefinePaymentPlan exists and holds true. So advance payments appear only after a
			    // payment plan has been chosen.
			    var trAdvancePaymentsRow	= new MVCViewTableRow() { 
			    	Controller = this, Id = "trAdvancePaymentsRow", 
			    	IsVisible = new DelegateValueWrapper<bool?>(() => Model.ContractDetail.Value.FinancialSettings.Value.DefinePaymentPlan != null && Model.ContractDetail.Value.FinancialSettings.Value.DefinePaymentPlan.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.DefinePaymentPlan.Value.Value), 
			    	ParentElement = _fdsFinancialSettingsAdvancedPaymentsTblFinancialSettingsAdvancedPaymentsTable 
			    };
			    
			    // The row is stored before its cells are built, because each cell initializer sets
			    // ParentElement from _trAdvancePaymentsRow; building the cells first would leave
			    // their parents null.
			    this._trAdvancePaymentsRow = trAdvancePaymentsRow;			     	
			    
			    // A fresh collection is created and filled in column order: label, field, then
			    // validation. Changing the order of the Add calls reorders the rendered columns.
			    _trAdvancePaymentsRow.Cells = new MVCViewTableCellCollection();
			    InitializeAdvancePaymentsLabelCellElement();
			    _trAdvancePaymentsRow.Cells.Add(_tdAdvancePaymentsLabelCell);
			    InitializeAdvancePaymentsFieldCellElement();
			    _trAdvancePaymentsRow.Cells.Add(_tdAdvancePaymentsFieldCell);
			    InitializeAdvancePaymentsRowCell3Element();
			    _trAdvancePaymentsRow.Cells.Add(_trAdvancePaymentsRowTdCell3);
         		
        	}
        }
     
        /// <summary>
        /// AdvancePaymentsLabelCellElement
        /// </summary>
        public virtual void InitializeAdvancePaymentsLabelCellElement() 
        {
        	if (_tdAdvancePaymentsLabelCell == null)
        	{
         		// The label cell is parented to the row field, which
         		// InitializeAdvancePaymentsRowElement has assigned before calling this method.
         		_tdAdvancePaymentsLabelCell = new MVCViewTableCell() { 
         			Controller = this, Id = "tdAdvancePaymentsLabelCell", CssClass = "Label", 
					ParentElement = _trAdvancePaymentsRow 
				};
				// The cell is already stored in its field before the label is built, so the
				// label's ParentElement points at this cell.
				_tdAdvancePaymentsLabelCell.ChildElements = new MVCViewElementCollection();
				InitializeAdvancePaymentsLabelElement();
				_tdAdvancePaymentsLabelCell.ChildElements.Add(_lblAdvancePaymentsLabel);
        	}
        }
     
        /// <summary>
        /// AdvancePaymentsLabel
        /// </summary>
        public virtual void InitializeAdvancePaymentsLabelElement() 
        {
        	if (_lblAdvancePaymentsLabel == null)
        	{
		     	// A literal caption; the HelpText, Title and Text properties share this one
		     	// wrapper.
		     	var lblText = new StringValueWrapper("Define Advance Payments?");
        		
         		// The label takes a resource-style key, which the localization attribute below may
         		// use.
         		_lblAdvancePaymentsLabel = new MVCViewLabel("Community.Tendering.ContractDetailView.lblAdvancePaymentsLabel") { 
         			Controller = this, Id = "lblAdvancePaymentsLabel", ParentElement = _tdAdvancePaymentsLabelCell, 
					HelpText = lblText, Title = lblText, Text = lblText };
		     	// Data attribute for localization
		     	if(this._lblAdvancePaymentsLabel.Text is StringFormatValueWrapper)
		     	{
					// This block has the same argument-to-JSON conversion as the span's, here
					// applied to the label's text.
					var tuple = new List<object>();
					var sentenceValue = this._lblAdvancePaymentsLabel.Text as StringFormatValueWrapper;
		     		foreach(IValueWrapper<string> value in sentenceValue.Values)
		     		{
	            		tuple.Add(new Tuple<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
		     		}
		     		this._lblAdvancePaymentsLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tuple);
		     	}
        	}
        }
     
        /// <summary>
        /// AdvancePaymentsFieldCellElement
        /// </summary>
        public virtual void InitializeAdvancePaymentsFieldCellElement() 
        {
        	if (_tdAdvancePaymentsFieldCell == null)
        	{
         		// The field cell spans four columns, so the whole row spans six with the label and
         		// validation cells.
         		_tdAdvancePaymentsFieldCell = new MVCViewTableCell() { 
         			Controller = this, Id = "tdAdvancePaymentsFieldCell", CssClass = "Field", 
					ParentElement = _trAdvancePaymentsRow, ColumnSpan = new IntValueWrapper(4) 
				};
				_tdAdvancePaymentsFieldCell.ChildElements = new MVCViewElementCollection();
				// Both Yes and No spans are always added. Their visibility conditions exclude each
				// other, so at most one shows; neither shows when AdvancePayments has no value.
				InitializeAdvancePaymentsFieldTrueElement();
				_tdAdvancePaymentsFieldCell.ChildElements.Add(_spnAdvancePaymentsFieldTrue);
				InitializeAdvancePaymentsFieldFalseElement();
				_tdAdvancePaymentsFieldCell.ChildElements.Add(_spnAdvancePaymentsFieldFalse);
         		_tdAdvancePaymentsFieldCell.ColumnSpan = new IntValueWrapper(4);
        	}
        }
     
        /// <summary>
        /// AdvancePaymentsFieldTrue
        /// </summary>
        public virtual void InitializeAdvancePaymentsFieldTrueElement() 
        {
        	if (_spnAdvancePaymentsFieldTrue == null)
        	{
		     	var lblText = new StringValueWrapper("Yes");
        		
		     	// The span shows "Yes" when AdvancePayments has a value and the inner value is
		     	// true. The HasValue check comes first, so .Value is not read on an unset flag.
		     	var span = new MVCViewSpan("Community.Tendering.ContractDetailView.spnAdvancePaymentsFieldTrue")
		     	{
		     		Controller = this, Id = "spnAdvancePaymentsFieldTrue", 
		     		IsVisible = new DelegateValueWrapper<bool?>(() => Model.ContractDetail.Value.FinancialSettings.Value.AdvancePayments.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.AdvancePayments.Value.Value), 
		     		ParentElement = _tdAdvancePaymentsFieldCell, HelpText = lblText, Title = lblText, Text = lblText };
		     		
		     	// The span is stored before its Text is inspected for localization.
		     	this._spnAdvancePaymentsFieldTrue = span;
		     	
		     	// Data attribute for localization
		     	if(this._spnAdvancePaymentsFieldTrue.Text is StringFormatValueWrapper)
		     	{
					// The same JSON pairing as the other spans: each format argument is paired
					// with an empty string, and a missing value becomes an empty string.
					var tuple = new List<object>();
					var sentenceValue = this._spnAdvancePaymentsFieldTrue.Text as StringFormatValueWrapper;
		     		foreach(IValueWrapper<string> value in sentenceValue.Values)
		     		{
	            		tuple.Add(new Tuple<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
		     		}
		     		this._spnAdvancePaymentsFieldTrue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tuple);
		     	}
        	}
        }
     
        /// <summary>
        /// AdvancePaymentsFieldFalse
        /// </summary>
        public virtual void InitializeAdvancePaymentsFieldFalseElement() 
        {
        	if (_spnAdvancePaymentsFieldFalse == null)
        	{
		     	var lblText = new StringValueWrapper("No");
        		
		     	// The condition is the negated counterpart of the "Yes" span: it shows "No" only
		     	// when AdvancePayments has a value and the inner value is false.
		     	var span = new MVCViewSpan("Community.Tendering.ContractDetailView.spnAdvancePaymentsFieldFalse")
		     	{
		     		Controller = this, Id = "spnAdvancePaymentsFieldFalse", 
		     		IsVisible = new DelegateValueWrapper<bool?>(() => Model.ContractDetail.Value.FinancialSettings.Value.AdvancePayments.HasValue && !Model.ContractDetail.Value.FinancialSettings.Value.AdvancePayments.Value.Value), 
		     		ParentElement = _tdAdvancePaymentsFieldCell, HelpText = lblText, Title = lblText, Text = lblText };
		     		
		     	this._spnAdvancePaymentsFieldFalse = span;
		     	
		     	// Data attribute for localization
		     	if(this._spnAdvancePaymentsFieldFalse.Text is StringFormatValueWrapper)
		     	{
					// Localization data is built here only when the span's Text is a format
					// wrapper, so a plain string adds no attribute.
					var tuple = new List<object>();
					var sentenceValue = this._spnAdvancePaymentsFieldFalse.Text as StringFormatValueWrapper;
		     		foreach(IValueWrapper<string> value in sentenceValue.Values)
		     		{
	            		tuple.Add(new Tuple<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
		     		}
		     		this._spnAdvancePaymentsFieldFalse.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tuple);
		     	}
        	}
        }
     
        /// <summary>
        /// AdvancePaymentsRow_Cell3
        /// </summary>
        public virtual void InitializeAdvancePaymentsRowCell3Element() 
        {
        	if (_trAdvancePaymentsRowTdCell3 == null)
        	{
         		// This validation cell has no children and completes the advance-payments row's
         		// three cells; its Id follows the row's naming rather than a td prefix.
         		_trAdvancePaymentsRowTdCell3 = new MVCViewTableCell() { 
         			Controller = this, Id = "trAdvancePaymentsRow_tdCell3", CssClass = "Validation", 
					ParentElement = _trAdvancePaymentsRow 
				};
        	}
        }
    }
}
