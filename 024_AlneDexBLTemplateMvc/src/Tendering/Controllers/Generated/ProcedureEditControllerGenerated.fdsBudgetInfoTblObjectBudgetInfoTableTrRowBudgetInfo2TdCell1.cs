/*
 * Builds, on demand, the view-element tree for the second budget-information table row of the
 * procedure edit screen. The row gets three cells: the first holds the "Estimated Value" label and
 * a hidden field bound to the current dossier's budget item, and the second holds a details div
 * that contains a radio-button div and an exact-value div. Each initializer creates its element
 * only if the backing field is still null. It sets the parent link, initializes and attaches the
 * children, and then registers the element with the base controller under a string key. Every
 * parent is assigned to its field before its children are initialized, because each child reads
 * that field for its ParentElement.
 */
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Handlers;
using Fenlalio.CommonLibrary.MvcLib.View;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MVCBase;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using ExpressionWrapper = Fenlalio.CommonLibrary.MvcLib.Expressions;
using TreeModel=Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Backing fields for the row's elements; a null field means that element has not been
        /// built yet, and the initializers below rely on that to build each element at most once.
        /// </summary>
        protected MVCViewTableCell _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo2TdCell1;
        protected MVCViewLabel _lblEstimatedValueGen;
        protected MVCViewHidden _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo2TdCell1HdnHiddenHideEstimatedValue;
        protected MVCViewTableCell _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo2TdCell2;
        protected MVCViewDiv _divBugetDetailsDiv;
        protected MVCViewDiv _divBugetDetailsRadioButtonDiv;
        protected MVCViewRadioButton _rdbBudgetChoiceExact;
        protected MVCViewDiv _divDivExact;
        protected MVCViewTableCell _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo2TdCell3;
        //Elements initialization
        public virtual void InitializeBudgetInfoObjectBudgetInfoTableRowBudgetInfo2Element()
        {
            // A non-null row returns at once, so repeated calls neither rebuild the row nor
            // register it a second time.
            if(_fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo2 == null)
            {
                _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsBudgetInfo_tblObjectBudgetInfoTable_trRowBudgetInfo2",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.CurrentDossier.Value.BudgetItem.IsVisible; }),
                    ParentElement = _fdsBudgetInfoTblObjectBudgetInfoTable
                };
                // The collection has to exist before the Add calls below, since they add into it
                // directly.
                _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo2.Cells = new MVCViewTableCellCollection();
                
            	// Cells are added in the order 1, 2, 3, and that order is the order in which they
            	// are attached to the row.
            	InitializeBudgetInfoObjectBudgetInfoTableRowBudgetInfo2Cell1Element();
            	_fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo2.Cells.Add(_fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo2TdCell1);
            	
            	InitializeBudgetInfoObjectBudgetInfoTableRowBudgetInfo2Cell2Element();
            	_fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo2.Cells.Add(_fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo2TdCell2);
            	
            	InitializeBudgetInfoObjectBudgetInfoTableRowBudgetInfo2Cell3Element();
            	_fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo2.Cells.Add(_fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo2TdCell3);
            	
                // Registration happens after all three cells, so the descendants' keys are
                // registered before the row's own key.
                base.AddViewElementInstance("BudgetInfoObjectBudgetInfoTableRowBudgetInfo2", _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo2);
            }
        }
        
        public virtual void InitializeBudgetInfoObjectBudgetInfoTableRowBudgetInfo2Cell1Element()
        {
            // Same lazy guard as the row; the row field was assigned before this call, so
            // ParentElement below receives the real row rather than null.
            if(_fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo2TdCell1 == null)
            {
                _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo2TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsBudgetInfo_tblObjectBudgetInfoTable_trRowBudgetInfo2_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo2
                };
                _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
            	// The label is attached first and the hidden field second, which fixes their order
            	// inside the cell.
            	InitializeEstimatedValueGenElement();
            	_fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo2TdCell1.ChildElements.Add(_lblEstimatedValueGen);
            	
            	InitializeBudgetInfoObjectBudgetInfoTableRowBudgetInfo2Cell1HiddenHideEstimatedValueElement();
            	_fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo2TdCell1.ChildElements.Add(_fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo2TdCell1HdnHiddenHideEstimatedValue);
            	
            	
                base.AddViewElementInstance("BudgetInfoObjectBudgetInfoTableRowBudgetInfo2Cell1", _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo2TdCell1);
            }
        }
        
        public virtual void InitializeEstimatedValueGenElement()
        {
#region EstimatedValueGenLabelElement

            if(_lblEstimatedValueGen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three carry
                // the same string.
                StringValueWrapper lblLblEstimatedValueGenStringTextTextTitleHelpText = new StringValueWrapper("Estimated Value");
                _lblEstimatedValueGen = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblEstimatedValueGen")
                {
                    Controller = this,
                    Id = "lblEstimatedValueGen",
                    ParentElement = _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo2TdCell1,
                    HelpText = lblLblEstimatedValueGenStringTextTextTitleHelpText,
                    Title = lblLblEstimatedValueGenStringTextTextTitleHelpText,
                    Text = lblLblEstimatedValueGenStringTextTextTitleHelpText
                };
                //tag sentenceValues
                if (_lblEstimatedValueGen.Text is StringFormatValueWrapper)
                {
                    // One entry is built per format value, in order, each with an empty
                    // SentenceIndex; a value without HasValue becomes "". For example, values "A"
                    // and an unset one give
                    // [{SentenceIndex:"",VariableValue:"A"},{SentenceIndex:"",VariableValue:""}].
                    List<object> nestedValues = new List<object>();
                    StringFormatValueWrapper stringFormat = _lblEstimatedValueGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in stringFormat.Values)
                    {
                        nestedValues.Add(new {
                            SentenceIndex = string.Empty,
                            VariableValue = item.HasValue ? item.Value : ""
                        });
                    }
                    // The list is serialized by the shared JSON helper into a form meant for an
                    // HTML attribute before it is stored on the label.
                    _lblEstimatedValueGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(nestedValues);
                }
                
                
                base.AddViewElementInstance("EstimatedValueGen", _lblEstimatedValueGen);
            }
#endregion
        }
        
        public virtual void InitializeBudgetInfoObjectBudgetInfoTableRowBudgetInfo2Cell1HiddenHideEstimatedValueElement()
        {
            // Lazy guard; the cell field is already set by the caller, so the hidden field's
            // parent link is valid.
            if(_fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo2TdCell1HdnHiddenHideEstimatedValue == null)
            {
                _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo2TdCell1HdnHiddenHideEstimatedValue = new MVCViewHidden()
                {
                    Controller = this,
                    Id = "fdsBudgetInfo_tblObjectBudgetInfoTable_trRowBudgetInfo2_tdCell1_hdnHiddenHideEstimatedValue",
                    Name = "fdsBudgetInfo_tblObjectBudgetInfoTable_trRowBudgetInfo2_tdCell1_hdnHiddenHideEstimatedValue",
                    ValueNode=() => {return Model.CurrentDossier.Value.BudgetItem;},
                    ParentElement = _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo2TdCell1,
                    Value = Model.CurrentDossier.Value.BudgetItem
                };
                // The node identifier is attached only when a dossier is present, the budget item
                // is non-null and the item is enabled; otherwise the item's NodeId is left
                // unchanged.
                if(Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.BudgetItem != null && Model.CurrentDossier.Value.BudgetItem.IsEnabled)
                {
                    var value = new TreeModel.MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.BudgetItem);
    				// The identifier is given the same string as the hidden field's Name, which
    				// ties the budget item to that form field name.
    				value.Name = "fdsBudgetInfo_tblObjectBudgetInfoTable_trRowBudgetInfo2_tdCell1_hdnHiddenHideEstimatedValue";
    				Model.CurrentDossier.Value.BudgetItem.NodeId = value;
                }				
                
                base.AddViewElementInstance("BudgetInfoObjectBudgetInfoTableRowBudgetInfo2Cell1HiddenHideEstimatedValue", _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo2TdCell1HdnHiddenHideEstimatedValue);
            }
        }
        
        public virtual void InitializeBudgetInfoObjectBudgetInfoTableRowBudgetInfo2Cell2Element()
        {
            if(_fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo2TdCell2 == null)
            {
                // Field cell, the counterpart of the "Label" cell in the first column of the same
                // row.
                _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo2TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsBudgetInfo_tblObjectBudgetInfoTable_trRowBudgetInfo2_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo2
                };
                // Attribute keys and values are both wrappers; this adds an inline padding-right
                // style to the rendered cell.
                _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo2TdCell2.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("padding-right:7px");
                _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
            	// The details div is the cell's only child.
            	InitializeBugetDetailsDivElement();
            	_fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo2TdCell2.ChildElements.Add(_divBugetDetailsDiv);
            	
            	
                base.AddViewElementInstance("BudgetInfoObjectBudgetInfoTableRowBudgetInfo2Cell2", _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo2TdCell2);
            }
        }
        
        public virtual void InitializeBugetDetailsDivElement()
        {
            if(_divBugetDetailsDiv == null)
            {
                // Its parent is the second cell, which is assigned before this method runs.
                _divBugetDetailsDiv = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divBugetDetailsDiv",
                    ParentElement = _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo2TdCell2
                };
                // The details div takes 90% of the cell's width, and its two child divs are laid
                // out inside that width.
                _divBugetDetailsDiv.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("width:90%");
                _divBugetDetailsDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
            	// The radio-button div is added before the exact-value div, so it comes first in
            	// the markup.
            	InitializeBugetDetailsRadioButtonDivElement();
            	_divBugetDetailsDiv.ChildElements.Add(_divBugetDetailsRadioButtonDiv);
            	
            	InitializeDivExactElement();
            	_divBugetDetailsDiv.ChildElements.Add(_divDivExact);
            	
            	
                base.AddViewElementInstance("BugetDetailsDiv", _divBugetDetailsDiv);
            }
        }
        
        public virtual void InitializeBugetDetailsRadioButtonDivElement()
        {
            if(_divBugetDetailsRadioButtonDiv == null)
            {
                // Its ParentElement is the details div field, which has already been assigned by
                // the caller.
                _divBugetDetailsRadioButtonDiv = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divBugetDetailsRadioButtonDiv",
                    ParentElement = _divBugetDetailsDiv
                };
                // Floating left at 30% width lets the following exact-value div sit beside this
                // radio-button column rather than below it.
                _divBugetDetailsRadioButtonDiv.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("float:left;width:30%");
                _divBugetDetailsRadioButtonDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
            	// The exact-choice radio button is this div's only child.
            	InitializeBudgetChoiceExactElement();
            	_divBugetDetailsRadioButtonDiv.ChildElements.Add(_rdbBudgetChoiceExact);
            	
            	
                // The div is registered after its radio button, so the child's key exists before
                // the parent's.
                base.AddViewElementInstance("BugetDetailsRadioButtonDiv", _divBugetDetailsRadioButtonDiv);
            }
        }
    }
}
