/*
 * Lazily builds part of a view-element tree for an edit form: a description text area bound to the
 * current plan, a validation cell, and a table row whose cells hold the expected begin date label
 * and combo. Each Initialize method does nothing if its backing field is already set. Otherwise it
 * creates the element, sets its Controller and ParentElement, stores it in the field and registers
 * it with AddViewElementInstance under a key. Container methods store their own field before
 * calling the initializers of their children, so each child finds its parent through that field.
 * They then add the child fields to Cells or ChildElements, and the call order fixes the order of
 * the children.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Views;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.EntitiesBase.Interfaces;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels.Interfaces;
using AlneDex.Mvc.Marketplace.App.Models;
using Fenlalio.CommonLibrary.Helpers;





namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class AddAcquisitionSupportControllerGenerated  : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel>
    {
		
        /// <summary>
        /// Creates the description text area bound to the Description node of the current plan, and
        /// links that node back to the element when the node is enabled.
        /// </summary>
        public virtual void InitializeDescriptionElement()
        {
            if (_txaDescription == null)
            {
                // One empty wrapper instance serves as both HelpText and Title, so neither shows
                // text.
                var nullValueString = new StringValueWrapper("");
                var __controller = this;
				// ValueNode is a delegate, so the node is looked up again each time the element
				// calls it. Value below is read only once, when the element is built.
				var __thisTxaDescriptionValueNodeFunc = 
				new System.Func<INode>(() => Model.CurrentAnnualPurchasingPlanA.Value.Description);
				
                // The area allows at most 4000 characters and shows 4 rows; its Id and Name are
                // both "txaDescription".
                _txaDescription = new MVCViewTextArea("BusinessLine.App.AddAcquisition.txaDescription") {
                    Controller = this,
                    Id = "txaDescription",
                    Name = "txaDescription",
                    ValueNode = __thisTxaDescriptionValueNodeFunc,

                    ParentElement =_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell2,
					
					HelpText = nullValueString,
					
					Title = nullValueString,
					
					
					
					                    
						Value = Model.CurrentAnnualPurchasingPlanA.Value.Description,
						                    					MaxLength = 4000,
					                    					
					                    
											Rows = new ShortValueWrapper(4), 
					                    	                    					
	                };
	            // __controller is this, so this stores the same element in the same field again.
	            __controller._txaDescription = _txaDescription;
				
				// The NodeId is set only when the plan has a value, its Description is non-null
				// and that node is enabled. A missing or disabled node keeps whatever NodeId it
				// had.
				if( Model.CurrentAnnualPurchasingPlanA.HasValue && Model.CurrentAnnualPurchasingPlanA.Value.Description != null && 
				    Model.CurrentAnnualPurchasingPlanA.Value.Description.IsEnabled)
				{
					// The identifier's Name is set to "txaDescription", the same as the element's
					// Id and Name.
					var nodeIdForTxaDescription = new MVCViewElementNodeIdentifier(Model.CurrentAnnualPurchasingPlanA.Value.Description);
						nodeIdForTxaDescription.Name = "txaDescription";
						Model.CurrentAnnualPurchasingPlanA.Value.Description.NodeId = nodeIdForTxaDescription;
					
				}
				
				// The registry key is "Description", not the element Id.
				AddViewElementInstance("Description", _txaDescription);
            }
        }
		/// <summary>
		/// Builds the third cell of the first row with the "Validation" CSS class. It creates no
		/// ChildElements, so the cell starts with no children.
		/// </summary>
		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow1Cell3Element()
        {
            if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell3 == null)
            {
                var __controller = this;
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow1_tdCell3",
   
                    
                    
					CssClass = "Validation",
                    ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1,
                };
                 __controller._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell3 = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell3;
                AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableRow1Cell3", _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell3);
            }
        }
		
		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow2Element()
        {
            if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2 == null)
            {
                var __controller = this;
				// Row visibility follows ExpectedBeginDate.IsVisible and is read each time the
				// wrapper is evaluated. Because the type is bool?, the value can be null.
				var __thisFdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2IsVisibleNodeFunc = 
				new System.Func<bool?>(() => Model.CurrentAnnualPurchasingPlanA.Value.ExpectedBeginDate.IsVisible);
				
				// Cells starts as an empty collection, and the calls below fill it.
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow2",
					IsVisible = new DelegateValueWrapper<bool?>(__thisFdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2IsVisibleNodeFunc),

  
                    
                    
                    
					ParentElement=_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable,
                    
					Cells = new MVCViewTableCellCollection(),
												
                };
                
                 __controller._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2 = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2;
                
				// The cells are added in the order 1, 2, 3, which fixes their column order. Each
				// initializer stores its cell in the field that the next Add reads. If the field
				// was already set, the initializer skips its work and the existing cell is added
				// instead.
				InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow2Cell1Element();
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2.Cells.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell1);
				InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow2Cell2Element();
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2.Cells.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell2);
				InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow2Cell3Element();
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2.Cells.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell3);
				
                AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableRow2", _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2);
            }	
        }
        
		/// <summary>
		/// Builds the row's first cell, with the "Label" class, holding the begin-date label.
		/// </summary>
		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow2Cell1Element()
        {
            if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell1 == null)
            {
                var __controller = this;
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow2_tdCell1",
   
                    
                    
					CssClass = "Label",
                    ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2,
                };
                 __controller._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell1 = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell1;
                // The collection must exist before the label is added. This line replaces any
                // collection the cell already had.
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeExpectedBeginDateLabelElement();
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell1.ChildElements.Add(_lblExpectedBeginDateLabel);
				
                AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableRow2Cell1", _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell1);
            }	
        }

        /// <summary>
        /// Creates the label that shows "Expected Begin Date: ".
        /// </summary>
        public virtual void InitializeExpectedBeginDateLabelElement()
        {
            if (_lblExpectedBeginDateLabel == null)
            {
                // Despite its name, this wrapper holds the label text. It is used for HelpText,
                // Title and Text alike.
                var nullValueString = new StringValueWrapper("Expected Begin Date: ");
                var __controller = this;
                _lblExpectedBeginDateLabel = new MVCViewLabel("BusinessLine.App.AddAcquisition.lblExpectedBeginDateLabel") {
                    Controller = this,
                    Id = "lblExpectedBeginDateLabel",
                    ParentElement =_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell1,

					
					HelpText = nullValueString,
					
					Title = nullValueString,
					
					Text = nullValueString,
					
	                };
	            __controller._lblExpectedBeginDateLabel = _lblExpectedBeginDateLabel;
				
				// This block runs only if Text is a StringFormatValueWrapper. It then writes each
				// format value into the "data-sentencevalues" attribute as JSON, as a pair with an
				// empty key, and a value with none becomes an empty string. For example, values
				// "x" and none give two entries with values "x" and "".
				if(_lblExpectedBeginDateLabel.Text is StringFormatValueWrapper)
				{
					List<object > attr = new List<object>();
					StringFormatValueWrapper swrp = _lblExpectedBeginDateLabel.Text as StringFormatValueWrapper;
					foreach(var item in swrp.Values)
					{
						attr.Add(new {key = string.Empty, value = item.HasValue ? item.Value : string.Empty });
					}
					// The list is serialized with JsonHelper's HTML-attribute method, so the JSON
					// can be placed in the attribute.
					_lblExpectedBeginDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(attr);
				}
				// The label is registered as "ExpectedBeginDateLabel".
				AddViewElementInstance("ExpectedBeginDateLabel", _lblExpectedBeginDateLabel);
            }	
        }
		/// <summary>
		/// Builds the row's second cell, with the "Field" class, holding the begin-date combo.
		/// </summary>
		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow2Cell2Element()
        {
            if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell2 == null)
            {
                var __controller = this;
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow2_tdCell2",
   
                    
                    
					CssClass = "Field",
                    ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2,
                };
                 __controller._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell2 = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell2;
                // As with the first cell, the collection is created before the child is added.
                // Without it the Add below would have no collection to add to.
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// This must run before the Add so that _selExpectedBeginDateCombo is set. The
				// combo's ParentElement can then point at this cell, which is already stored.
				InitializeExpectedBeginDateComboElement();
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell2.ChildElements.Add(_selExpectedBeginDateCombo);
				
                AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableRow2Cell2", _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell2);
            }	
        }
		
}
}
