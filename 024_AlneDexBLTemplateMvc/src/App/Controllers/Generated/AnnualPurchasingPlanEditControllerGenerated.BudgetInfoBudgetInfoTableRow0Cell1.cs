/*
 * Builds, on demand, the three cells of the budget info table's first row and their contents: a
 * label cell with a text label, a field cell with a currency box bound to the current plan's
 * global budget value followed by a currency-code span, and a validation cell with no children.
 * Every Initialize method creates its element only while its backing field is null, so calling it
 * again does nothing. It then sets Controller, Id and ParentElement and registers the element
 * under a key with AddViewElementInstance. Each cell assigns its own field before initializing its
 * children, which read that field as their parent. The cells read the row field at call time, so
 * the row should be created first or ParentElement ends up null.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.BreadCrumb;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Mappers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Modifiers;
using Fenlalio.CommonLibrary.Helpers.Serialization;
using Fenlalio.CommonLibrary.Contracts.Common;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.BLTemplate.Mvc.App.Models;
using Fenlalio.CommonLibrary.MvcLib.State;
         
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    /// <summary>
    /// Generated controller class
    /// </summary>
    public abstract partial class AnnualPurchasingPlanEditControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel>
    {
	    #region BudgetInfoBudgetInfoTableRow0Cell1
    
    	/// <summary>
        /// Initialize BudgetInfoBudgetInfoTableRow0Cell1 element
        /// </summary>
        public virtual void InitializeBudgetInfoBudgetInfoTableRow0Cell1Element()
        {
            // The null check guards against building and registering the cell twice when several
            // callers ask for it.
            if(this._fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell1 == null)
            {
               // Create element
    			this._fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell1 = new MVCViewTableCell(); // fdsBudgetInfo_tblBudgetInfoTable_trRow0_tdCell1
    			// The field is assigned before the label child is initialized, so the label's
    			// ParentElement reads this cell rather than null.
    			MVCViewTableCell fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell1 = this._fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell1;
            
                // Set element properties
                fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell1.Controller = this;
                fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell1.Id = "fdsBudgetInfo_tblBudgetInfoTable_trRow0_tdCell1";
    			// Marks this as the label column of the row; the sibling cells use "Field" and
    			// "Validation".
    			fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell1.CssClass = "Label";
            
                // Reads the row field as it stands now; if the row has not been initialized yet,
                // the cell gets a null parent.
                fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell1.ParentElement = _fdsBudgetInfoTblBudgetInfoTableTrRow0; // Set the parent element
                
               
                // Initialize the child elements
    			fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child must be initialized before it is added, otherwise a null field would
                // go into ChildElements.
                InitializeBudgetGlobalValueLabelElement();
    			fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell1.ChildElements.Add(_lblBudgetGlobalValueLabel);

    			// Register the created element
                AddViewElementInstance("BudgetInfoBudgetInfoTableRow0Cell1", fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell1);
            }
        }

        #region BudgetGlobalValueLabel
        
    	/// <summary>
        /// Initialize BudgetGlobalValueLabel element
        /// </summary>
        public virtual void InitializeBudgetGlobalValueLabelElement()
        {
            // Same lazy guard as the cell: a second call leaves the existing label and its
            // registration untouched.
            if(this._lblBudgetGlobalValueLabel == null)
            {
        		// One wrapper instance feeds HelpText, Title and Text, so all three carry the same
        		// fixed text.
        		StringValueWrapper lblBudgetGlobalValueLabelText = new StringValueWrapper("Global value:");
        
               // Create element
    			this._lblBudgetGlobalValueLabel = new MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanEdit.lblBudgetGlobalValueLabel"); // lblBudgetGlobalValueLabel
    			MVCViewLabel lblBudgetGlobalValueLabel = this._lblBudgetGlobalValueLabel;
            
                // Set element properties
                lblBudgetGlobalValueLabel.Controller = this;
                lblBudgetGlobalValueLabel.Id = "lblBudgetGlobalValueLabel";
                // Points at the cell field, which the calling cell method has already set.
                lblBudgetGlobalValueLabel.ParentElement = _fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell1; // Set the parent element
        		lblBudgetGlobalValueLabel.HelpText = lblBudgetGlobalValueLabelText;
        		lblBudgetGlobalValueLabel.Title = lblBudgetGlobalValueLabelText;
        		lblBudgetGlobalValueLabel.Text = lblBudgetGlobalValueLabelText;
        		
        
        					// This block runs only when Text is a format wrapper; its parts are
        					// then passed to the client as an attribute.
        					if (lblBudgetGlobalValueLabel.Text is StringFormatValueWrapper)
        					{
        						List<object> __values = new List<object>();
    
        						StringFormatValueWrapper __valueWrapper = (lblBudgetGlobalValueLabel.Text as StringFormatValueWrapper);
        						foreach (IValueWrapper<string> __value in __valueWrapper.Values)
        						{
        							// Each part becomes an entry with an empty type and its value,
        							// using an empty string when the part has no value; parts "a"
        							// and one without a value give
        							// [{type:"",value:"a"},{type:"",value:""}].
        							__values.Add(new
        							{
        								type = string.Empty,
        								value = __value.HasValue ? __value.Value : string.Empty
        							});
        						}
        
        						// JsonHelper encodes the list for use inside an HTML attribute.
        						lblBudgetGlobalValueLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__values);
        					}
    			// Register the created element
                AddViewElementInstance("BudgetGlobalValueLabel", lblBudgetGlobalValueLabel);
            }
        }

        #endregion //BudgetGlobalValueLabel
    				
    	/// <summary>
        /// Initialize BudgetInfoBudgetInfoTableRow0Cell2 element
        /// </summary>
        public virtual void InitializeBudgetInfoBudgetInfoTableRow0Cell2Element()
        {
            // Lazy guard for the field cell, which holds the amount box and the currency span in
            // that order.
            if(this._fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell2 == null)
            {
               // Create element
    			this._fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell2 = new MVCViewTableCell(); // fdsBudgetInfo_tblBudgetInfoTable_trRow0_tdCell2
    			MVCViewTableCell fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell2 = this._fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell2;
            
                // Set element properties
                fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell2.Controller = this;
                fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell2.Id = "fdsBudgetInfo_tblBudgetInfoTable_trRow0_tdCell2";
    			// Marks this as the input column, between the "Label" and "Validation" cells.
    			fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell2.CssClass = "Field";
            
                fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell2.ParentElement = _fdsBudgetInfoTblBudgetInfoTableTrRow0; // Set the parent element
                
               
                // Initialize the child elements
    			fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The box is created and then added first, so it renders before the currency span.
                InitializeBudgetGlobalValueElement();
    			fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell2.ChildElements.Add(_cbxBudgetGlobalValue);
    			// The span comes second so the currency code follows the amount.
    			InitializeBudgetGlobalValueCurrencyElement();
    			fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell2.ChildElements.Add(_spnBudgetGlobalValueCurrency);

    			// Register the created element
                AddViewElementInstance("BudgetInfoBudgetInfoTableRow0Cell2", fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell2);
            }
        }

        #region BudgetGlobalValue
        
    	/// <summary>
        /// Initialize BudgetGlobalValue element
        /// </summary>
        public virtual void InitializeBudgetGlobalValueElement()
        {
            // The box is built once per controller instance; later calls reuse it and do not
            // re-read the model.
            if(this._cbxBudgetGlobalValue == null)
            {
    	       	// One wrapper instance is shared by HelpText and Title.
    	       	StringValueWrapper cbxBudgetGlobalValueTooltipTitle = new StringValueWrapper("");
        
               // Create element
    			this._cbxBudgetGlobalValue = new MvcViewCurrencyBox("BusinessLine.App.AnnualPurchasingPlanEdit.cbxBudgetGlobalValue"); // cbxBudgetGlobalValue
    			MvcViewCurrencyBox cbxBudgetGlobalValue = this._cbxBudgetGlobalValue;
            
                // Set element properties
                cbxBudgetGlobalValue.Controller = this;
                cbxBudgetGlobalValue.Id = "cbxBudgetGlobalValue";
    			// Id and Name are the same string, and the node identifier below reuses it.
    			cbxBudgetGlobalValue.Name = "cbxBudgetGlobalValue";
    			// The delegate reads the model each time it is invoked, so it follows later
    			// changes to CurrentAnnualPurchasingPlan, unlike the one-time assignments below.
    			cbxBudgetGlobalValue.ValueNode = delegate() { return this.Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue; };
    			cbxBudgetGlobalValue.CssClass = "AlignRight Width190";
                // Enabled state is copied once from the model wrapper at build time.
                cbxBudgetGlobalValue.IsEnabled = this.Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue.IsEnabled;
                cbxBudgetGlobalValue.ParentElement = _fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell2; // Set the parent element
                cbxBudgetGlobalValue.HelpText = cbxBudgetGlobalValueTooltipTitle;
        		cbxBudgetGlobalValue.Title = cbxBudgetGlobalValueTooltipTitle;
                // Value takes the wrapper object held by the model at this moment.
                cbxBudgetGlobalValue.Value = this.Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue; 
        		// A minimum is copied only when the wrapper, its MinValue and a value inside it
        		// all exist; otherwise the box keeps whatever MinValue it already has.
        		if (this.Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue != null && this.Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue.MinValue != null && this.Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue.MinValue.HasValue)
        			cbxBudgetGlobalValue.MinValue = this.Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue.MinValue;
    			// Same three-part check for the maximum, so either bound may be set alone.
    			if (this.Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue != null && this.Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue.MaxValue != null && this.Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue.MaxValue.HasValue)
        			cbxBudgetGlobalValue.MaxValue = this.Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue.MaxValue; 
    			// Decimal digits come from the plan's DecimalPlaces; FixedDecimalDigits is set to
    			// true right after.
    			cbxBudgetGlobalValue.DecimalDigits = this.Model.CurrentAnnualPurchasingPlan.Value.DecimalPlaces; 
    			cbxBudgetGlobalValue.FixedDecimalDigits = new BooleanValueWrapper(true);
    			
        
        
    			// A node identifier is attached only when a plan is present, the budget wrapper
    			// exists and it is enabled; a disabled or missing value gets none.
    			if (this.Model.CurrentAnnualPurchasingPlan.HasValue && this.Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue != null && this.Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue.IsEnabled)
    			{
    				// The identifier wraps the model's own budget value node.
    				MVCViewElementNodeIdentifier cbxBudgetGlobalValueNodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue); 
    				cbxBudgetGlobalValueNodeId.Name = "cbxBudgetGlobalValue";

    				// This writes back into the shared model, so the budget value node now carries
    				// the identifier named cbxBudgetGlobalValue.
    				this.Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue.NodeId = cbxBudgetGlobalValueNodeId;
    			}
    			// Register the created element
                AddViewElementInstance("BudgetGlobalValue", cbxBudgetGlobalValue);
            }
        }

        #endregion //BudgetGlobalValue

        #region BudgetGlobalValueCurrency
    				
    	/// <summary>
        /// Initialize BudgetGlobalValueCurrency element
        /// </summary>
        public virtual void InitializeBudgetGlobalValueCurrencyElement()
        {
            // Lazy guard for the currency span that follows the amount box.
            if(this._spnBudgetGlobalValueCurrency == null)
            {
               // Create element
    			this._spnBudgetGlobalValueCurrency = new MVCViewSpan(); // spnBudgetGlobalValueCurrency
    			MVCViewSpan spnBudgetGlobalValueCurrency = this._spnBudgetGlobalValueCurrency;

                // Set element properties
                spnBudgetGlobalValueCurrency.Controller = this;
                spnBudgetGlobalValueCurrency.Id = "spnBudgetGlobalValueCurrency";
                // Parent is the field cell, which the cell method assigns before calling this.
                spnBudgetGlobalValueCurrency.ParentElement = _fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell2; // Set the parent element
                // The text holds two parts in order: a single-space wrapper, then the plan's
                // CurrencyCode wrapper.
                spnBudgetGlobalValueCurrency.Text = new StringBuilderValueWrapper()
                {Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{new StringValueWrapper(" "),this.Model.CurrentAnnualPurchasingPlan.Value.CurrencyCode})};;
        
        					// Same conversion as for the label: the parts go to the client only
        					// when the text is a format wrapper.
        					if (spnBudgetGlobalValueCurrency.Text is StringFormatValueWrapper)
        					{
        						List<object> __values = new List<object>();
    
        						StringFormatValueWrapper __valueWrapper = (spnBudgetGlobalValueCurrency.Text as StringFormatValueWrapper);
        						foreach (IValueWrapper<string> __value in __valueWrapper.Values)
        						{
        							// Missing part values become empty strings, so the list keeps
        							// one entry per part.
        							__values.Add(new
        							{
        								type = string.Empty,
        								value = __value.HasValue ? __value.Value : string.Empty
        							});
        						}
        
        						// The encoded parts are stored in the span's data-sentencevalues
        						// attribute.
        						spnBudgetGlobalValueCurrency.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__values);
        					}
    			// Register the created element
                AddViewElementInstance("BudgetGlobalValueCurrency", spnBudgetGlobalValueCurrency);
            }
        }

        #endregion //BudgetGlobalValueCurrency
    			
    	/// <summary>
        /// Initialize BudgetInfoBudgetInfoTableRow0Cell3 element
        /// </summary>
        public virtual void InitializeBudgetInfoBudgetInfoTableRow0Cell3Element()
        {
            // Lazy guard for the third cell of the row.
            if(this._fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell3 == null)
            {
               // Create element
    			this._fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell3 = new MVCViewTableCell(); // fdsBudgetInfo_tblBudgetInfoTable_trRow0_tdCell3
    			MVCViewTableCell fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell3 = this._fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell3;
            
                // Set element properties
                fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell3.Controller = this;
                fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell3.Id = "fdsBudgetInfo_tblBudgetInfoTable_trRow0_tdCell3";
    			// This cell gets no ChildElements collection, unlike the other two cells.
    			fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell3.CssClass = "Validation";
            
                // Like its siblings, it reads the row field at call time.
                fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell3.ParentElement = _fdsBudgetInfoTblBudgetInfoTableTrRow0; // Set the parent element
                // Register the created element
                AddViewElementInstance("BudgetInfoBudgetInfoTableRow0Cell3", fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell3);
            }
        }
        
        #endregion //BudgetInfoBudgetInfoTableRow0Cell1

    }
}
