/*
 * Builds the view elements for two rows of a bidding-rules table on the procedure edit form: the
 * last parts of the extra-items row and the whole alternative-items row. Each Initialize method
 * builds its element only while the backing field is null. It links the element to this controller
 * and to its parent element, stores it in the field and registers it under a key with
 * AddViewElementInstance. The row method calls the three cell methods in column order, and each
 * cell method calls the method for its child, so one call to the row method builds the whole
 * subtree. Both radio groups bind to boolean nodes of Model.CurrentRequest.Value.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Common.Controllers;
using AlneDex.BLTemplate.Mvc.Controllers;
using AlneDex.BLTemplate.Mvc.Marketplace.Controllers;
using AlneDex.BLTemplate.Mvc.Marketplace.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.ViewModels;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.ViewElements;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
        		
    {
        /// <summary>
        /// These fields hold the alternative-items row's elements once built. A null field means
        /// the element is not built yet, and that is the test each Initialize method uses to run
        /// only once.
        /// </summary>
        protected MVCViewTableCell _tblBiddingRulesTableTrAlternativeItemsRowTdCell1;
        protected MVCViewLabel _lblAlternativeItemsGen;
        protected MVCViewTableCell _tblBiddingRulesTableTrAlternativeItemsRowTdCell2;
        protected MVCViewRadioButtonGroup _rdbgAlternativeItems;
        protected MVCViewTableCell _tblBiddingRulesTableTrAlternativeItemsRowTdCell3;

		#region ExtraItems  

        public virtual void InitializeExtraItemsElement()
        {
			
			if (_rdbgExtraItems == null)
			{           
				
				
				// A single wrapper is shared by HelpText and Title, so both always show the same
				// text.
				StringValueWrapper helpText = new StringValueWrapper("");                  
				
			
                var element = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgExtraItemsFalseText");
                element.Controller = this;
                element.Id= "rdbgExtraItems";
                element.Name= "rdbgExtraItems";
                // ValueNode is a delegate, so the bound node is read from the model each time it
                // is evaluated, not fixed when the group is built.
                element.ValueNode = () =>  
                {
					return Model.CurrentRequest.Value.AcceptExtraItems;
				};
                // The parent field is read now, so if the extra-items second cell has not been
                // built yet, this group keeps a null parent.
                element.ParentElement = _tblBiddingRulesTableTrExtraItemsRowTdCell2; 
				element.HelpText = helpText; 
				element.Title = helpText; 
     
                _rdbgExtraItems = element;
				 // The group is stored in its field before the creator is made because the creator
				 // takes the group itself. Unlike ValueNode, the node is passed here as a value,
				 // read once at this point, together with "Yes"/"No" texts and the true/false
				 // resource keys.
				 _rdbgExtraItems.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgExtraItems, Model.CurrentRequest.Value.AcceptExtraItems, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ProcedureEdit.rdbgExtraItemsTrueText", "BusinessLine.Tendering.ProcedureEdit.rdbgExtraItemsFalseText");
				
				// The node gets an identifier only when a request exists, the node is non-null and
				// it is enabled. A disabled node keeps whatever NodeId it already had. The
				// identifier carries the group's Name, which links the posted field back to the
				// node.
				if ( Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.AcceptExtraItems != null && Model.CurrentRequest.Value.AcceptExtraItems.IsEnabled )
				{
					var idf = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.AcceptExtraItems);
					idf.Name = _rdbgExtraItems.Name;					
					Model.CurrentRequest.Value.AcceptExtraItems.NodeId = idf;
				}
                // The registration key "ExtraItems" differs from the element Id "rdbgExtraItems",
                // so lookups must use the key.
                AddViewElementInstance("ExtraItems", _rdbgExtraItems);
				
			}	
				
		}
		
        /// <summary>
        /// Unlike the label and field cells, this validation cell gets no ChildElements collection
        /// and has no children.
        /// </summary>
        public virtual void InitializeBiddingRulesTableExtraItemsRowCell3Element()
        {
			
			if (_tblBiddingRulesTableTrExtraItemsRowTdCell3 == null)
			{           
				
			
                var element = new MVCViewTableCell();
                element.Controller = this;
                element.Id= "tblBiddingRulesTable_trExtraItemsRow_tdCell3";
                element.CssClass= "Validation";
                element.ParentElement = _tblBiddingRulesTableTrExtraItemsRow; 
     
                _tblBiddingRulesTableTrExtraItemsRowTdCell3 = element;
				 
                AddViewElementInstance("BiddingRulesTableExtraItemsRowCell3", _tblBiddingRulesTableTrExtraItemsRowTdCell3);
				
			}	
				
		}
		#endregion
		
		#region AlternativeItems  

        public virtual void InitializeBiddingRulesTableAlternativeItemsRowElement()
        {
			
			if (_tblBiddingRulesTableTrAlternativeItemsRow == null)
			{           
				
			
                var element = new MVCViewTableRow();
                element.Controller = this;
                element.Id= "tblBiddingRulesTable_trAlternativeItemsRow";
				// The row is shown only when the alternative-items node is visible and
				// AcceptVariantBids has a value equal to true. For example, if AcceptVariantBids
				// is false or has no value, the row is hidden even though AcceptAlternativeItems
				// is visible. The delegate is evaluated on each read, so the row follows later
				// changes to the model.
				element.IsVisible = new DelegateValueWrapper<bool?>(() => 
				{
					return Model.CurrentRequest.Value.AcceptAlternativeItems.IsVisible && Model.CurrentRequest.Value.AcceptVariantBids.HasValue && object.Equals(Model.CurrentRequest.Value.AcceptVariantBids.Value,true);
				});
                element.ParentElement = _tblBiddingRulesTable; 
				element.Cells = new MVCViewTableCellCollection();
     
                // The row is stored before its cells are built because each cell reads this field
                // as its ParentElement. Building the cells first would leave their parent null.
                _tblBiddingRulesTableTrAlternativeItemsRow = element;
				 
				// The order of the Add calls sets the column order: label, then field, then
				// validation.
				InitializeBiddingRulesTableAlternativeItemsRowCell1Element();
				_tblBiddingRulesTableTrAlternativeItemsRow.Cells.Add(_tblBiddingRulesTableTrAlternativeItemsRowTdCell1);
				InitializeBiddingRulesTableAlternativeItemsRowCell2Element();
				_tblBiddingRulesTableTrAlternativeItemsRow.Cells.Add(_tblBiddingRulesTableTrAlternativeItemsRowTdCell2);
				InitializeBiddingRulesTableAlternativeItemsRowCell3Element();
				_tblBiddingRulesTableTrAlternativeItemsRow.Cells.Add(_tblBiddingRulesTableTrAlternativeItemsRowTdCell3);
                AddViewElementInstance("BiddingRulesTableAlternativeItemsRow", _tblBiddingRulesTableTrAlternativeItemsRow);
				
			}	
				
		}
		
        public virtual void InitializeBiddingRulesTableAlternativeItemsRowCell1Element()
        {
			
			if (_tblBiddingRulesTableTrAlternativeItemsRowTdCell1 == null)
			{           
				
			
                var element = new MVCViewTableCell();
                element.Controller = this;
                element.Id= "tblBiddingRulesTable_trAlternativeItemsRow_tdCell1";
                element.CssClass= "Label";
                element.ParentElement = _tblBiddingRulesTableTrAlternativeItemsRow; 
				element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
     
                // The cell is stored before its label is built because the label takes this field
                // as its parent.
                _tblBiddingRulesTableTrAlternativeItemsRowTdCell1 = element;
				 
				InitializeAlternativeItemsGenElement();
				_tblBiddingRulesTableTrAlternativeItemsRowTdCell1.ChildElements.Add(_lblAlternativeItemsGen);
                AddViewElementInstance("BiddingRulesTableAlternativeItemsRowCell1", _tblBiddingRulesTableTrAlternativeItemsRowTdCell1);
				
			}	
				
		}
		
        public virtual void InitializeAlternativeItemsGenElement()
        {
			
			if (_lblAlternativeItemsGen == null)
			{           
				
				
				// One wrapper serves as the label's help text, title and visible text.
				StringValueWrapper valueText = new StringValueWrapper("Allows Alternative Items?");
				
			
                var element = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblAlternativeItemsGen");
                element.Controller = this;
                element.Id= "lblAlternativeItemsGen";
                element.ParentElement = _tblBiddingRulesTableTrAlternativeItemsRowTdCell1; 
				element.HelpText = valueText; 
				element.Title = valueText; 
				element.Text = valueText; 
     
                _lblAlternativeItemsGen = element;
				
				// This branch runs only when Text is a StringFormatValueWrapper. Each format value
				// becomes an object with an empty id, and a missing value becomes an empty string.
				// For example, values "5" and an unset wrapper serialize as two entries with
				// values "5" and "". The list is written to the data-sentencevalues attribute.
				if (_lblAlternativeItemsGen.Text is StringFormatValueWrapper)
				{
					var values = new List<Object>();
					var sfvw = _lblAlternativeItemsGen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> w in sfvw.Values)
					{
						values.Add(new { id = string.Empty, value = w.HasValue ? w.Value : string.Empty });
					}
					_lblAlternativeItemsGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
                AddViewElementInstance("AlternativeItemsGen", _lblAlternativeItemsGen);
				
			}	
				
		}
		
        public virtual void InitializeBiddingRulesTableAlternativeItemsRowCell2Element()
        {
			
			if (_tblBiddingRulesTableTrAlternativeItemsRowTdCell2 == null)
			{           
				
			
                var element = new MVCViewTableCell();
                element.Controller = this;
                element.Id= "tblBiddingRulesTable_trAlternativeItemsRow_tdCell2";
                element.CssClass= "Field";
                element.ParentElement = _tblBiddingRulesTableTrAlternativeItemsRow; 
				element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
     
                // The field cell is stored before the radio group is built because the group uses
                // it as its parent.
                _tblBiddingRulesTableTrAlternativeItemsRowTdCell2 = element;
				 
				InitializeAlternativeItemsElement();
				_tblBiddingRulesTableTrAlternativeItemsRowTdCell2.ChildElements.Add(_rdbgAlternativeItems);
                AddViewElementInstance("BiddingRulesTableAlternativeItemsRowCell2", _tblBiddingRulesTableTrAlternativeItemsRowTdCell2);
				
			}	
				
		}
		
        public virtual void InitializeAlternativeItemsElement()
        {
			
			if (_rdbgAlternativeItems == null)
			{           
				
				
				StringValueWrapper helpText = new StringValueWrapper("");                  
				
			
                // The group mirrors the extra-items group but binds to AcceptAlternativeItems and
                // uses the rdbgAlternativeItems keys.
                var element = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgAlternativeItemsFalseText");
                element.Controller = this;
                element.Id= "rdbgAlternativeItems";
                element.Name= "rdbgAlternativeItems";
                element.ValueNode = () =>  
                {
					return Model.CurrentRequest.Value.AcceptAlternativeItems;
				};
                element.ParentElement = _tblBiddingRulesTableTrAlternativeItemsRowTdCell2; 
				element.HelpText = helpText; 
				element.Title = helpText; 
     
                _rdbgAlternativeItems = element;
				 // The creator reads AcceptAlternativeItems once, here, and labels the two choices
				 // "Yes" and "No" with the matching true/false resource keys.
				 _rdbgAlternativeItems.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgAlternativeItems, Model.CurrentRequest.Value.AcceptAlternativeItems, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ProcedureEdit.rdbgAlternativeItemsTrueText", "BusinessLine.Tendering.ProcedureEdit.rdbgAlternativeItemsFalseText");
				
				// The same guard as for extra items applies: only a present, non-null and enabled
				// node gets an identifier named "rdbgAlternativeItems".
				if ( Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.AcceptAlternativeItems != null && Model.CurrentRequest.Value.AcceptAlternativeItems.IsEnabled )
				{
					var idf = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.AcceptAlternativeItems);
					idf.Name = _rdbgAlternativeItems.Name;					
					Model.CurrentRequest.Value.AcceptAlternativeItems.NodeId = idf;
				}
                AddViewElementInstance("AlternativeItems", _rdbgAlternativeItems);
				
			}	
				
		}
		
        /// <summary>
        /// This third column holds validation output; it has no child elements and is registered
        /// only so the row has all three cells.
        /// </summary>
        public virtual void InitializeBiddingRulesTableAlternativeItemsRowCell3Element()
        {
			
			if (_tblBiddingRulesTableTrAlternativeItemsRowTdCell3 == null)
			{           
				
			
                var element = new MVCViewTableCell();
                element.Controller = this;
                element.Id= "tblBiddingRulesTable_trAlternativeItemsRow_tdCell3";
                element.CssClass= "Validation";
                element.ParentElement = _tblBiddingRulesTableTrAlternativeItemsRow; 
     
                _tblBiddingRulesTableTrAlternativeItemsRowTdCell3 = element;
				 
                // Registration happens inside the null check, so repeated calls neither rebuild
                // the cell nor register it a second time.
                AddViewElementInstance("BiddingRulesTableAlternativeItemsRowCell3", _tblBiddingRulesTableTrAlternativeItemsRowTdCell3);
				
			}	
				
		}
		#endregion
    }
    
	
}
