/*
 * Builds part of the edit-variable screen's view tree on first use: a "Variable Details" field set
 * holding a form table, and the first two rows of that table. Each Initialize method checks its
 * backing field for null, creates the element with its Controller, Id and ParentElement, then
 * calls its children's initializers and adds the fields they set to its ChildElements or Cells
 * collection, so the tree is assembled top-down in call order. A parent is stored in its field
 * before its children are created, which is how each child's ParentElement finds it. The name text
 * box reads its value from base.Model.VariableInEdition and can attach a node identifier to the
 * model's multi-language code.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class EditEvaluationSystemVariableSupportControllerGenerated : AlneDex.Mvc.Marketplace.MarketplaceSupportControllerBase<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemEditModel>
    {
            /// <summary>
            /// EvaluationManagement.Evaluation.EditEvaluationSystemVariable.fdsMainRegionP2Gen (MVCViewFieldSet)
            /// </summary>
            public virtual void InitializeMainRegionP2GenElement()
            {
                // The null guard makes the build happen once, so calling this again neither
                // replaces the field set nor adds its content table a second time.
                if ((this._fdsMainRegionP2Gen == null))
                {
                    // One wrapper is shared by HelpText, Title and Legend. The field is assigned
                    // before InitializeMainRegionP2GenContentElement runs, so the table's
                    // ParentElement reads this new field set rather than null.
                    StringValueWrapper helpText = new StringValueWrapper("Variable Details");    this._fdsMainRegionP2Gen = new MVCViewFieldSet("EvaluationManagement.Evaluation.EditEvaluationSystemVariable.fdsMainRegionP2Gen")
                    {
                        Controller = this,        Id = "fdsMainRegionP2Gen"        ,       ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1            ,       HelpText = helpText            ,        Title = helpText        ,        Legend = helpText        ,        SentenceCode = "EvaluationManagement.Evaluation.EditEvaluationSystemVariable.fdsMainRegionP2Gen.ScreenElementHelpText"    };    	this._fdsMainRegionP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();		this.InitializeMainRegionP2GenContentElement();		this._fdsMainRegionP2Gen.ChildElements.Add(this._fdsMainRegionP2GenTblContent);	
                }
            }
            /// <summary>
            /// EvaluationManagement.Evaluation.EditEvaluationSystemVariable.fdsMainRegionP2Gen_tblContent (MVCViewTable)
            /// </summary>
            public virtual void InitializeMainRegionP2GenContentElement()
            {
                // If the table already exists, nothing runs and no rows are added again.
                if ((this._fdsMainRegionP2GenTblContent == null))
                {
                    // ParentElement reads _fdsMainRegionP2Gen at this moment. When reached through
                    // InitializeMainRegionP2GenElement that field is already set; a direct first
                    // call gets whatever the field holds then.
                    this._fdsMainRegionP2GenTblContent = new MVCViewTable()
                    {
                        Controller = this,        Id = "fdsMainRegionP2Gen_tblContent"        ,        CssClass = "Form"        ,        ParentElement = this._fdsMainRegionP2Gen    };    	this._fdsMainRegionP2GenTblContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();	
                    // Rows are appended in this order, so Row11 sits between Row1 and Row2 in
                    // ChildElements. Each Add follows its initializer because it adds the field
                    // that initializer sets; if that field was already set, the existing row is
                    // added.
                    this.InitializeMainRegionP2GenContentRow1Element();
                    this._fdsMainRegionP2GenTblContent.ChildElements.Add(this._fdsMainRegionP2GenTblContentTrRow1);	
                    this.InitializeMainRegionP2GenContentRow11Element();
                    this._fdsMainRegionP2GenTblContent.ChildElements.Add(this._fdsMainRegionP2GenTblContentTrRow11);	
                    this.InitializeMainRegionP2GenContentRow2Element();
                    this._fdsMainRegionP2GenTblContent.ChildElements.Add(this._fdsMainRegionP2GenTblContentTrRow2);	
                    this.InitializeMainRegionP2GenContentRow3Element();
                    this._fdsMainRegionP2GenTblContent.ChildElements.Add(this._fdsMainRegionP2GenTblContentTrRow3);	
                    this.InitializeMainRegionP2GenContentRow4Element();
                    this._fdsMainRegionP2GenTblContent.ChildElements.Add(this._fdsMainRegionP2GenTblContentTrRow4);	
                    this.InitializeMainRegionP2GenContentRow5Element();
                    this._fdsMainRegionP2GenTblContent.ChildElements.Add(this._fdsMainRegionP2GenTblContentTrRow5);			
                    // The mapping-id and function rows are appended last, after the five numbered
                    // rows.
                    this.InitializeMappingIdRowElement();
                    this._fdsMainRegionP2GenTblContent.ChildElements.Add(this._trMappingIdRow);		
                    this.InitializeFunctionRowElement();
                    this._fdsMainRegionP2GenTblContent.ChildElements.Add(this._trFunctionRow);	
                }
            }
            /// <summary>
            /// EvaluationManagement.Evaluation.EditEvaluationSystemVariable.fdsMainRegionP2Gen_tblContent_trRow1 (MVCViewTableRow)
            /// </summary>
            public virtual void InitializeMainRegionP2GenContentRow1Element()
            {
                // Guarded like the other initializers, so the row's three cells are added only on
                // the first call.
                if ((this._fdsMainRegionP2GenTblContentTrRow1 == null))
                {
                    // A table row keeps its children in a Cells collection, not ChildElements, and
                    // it is created before the cells so their ParentElement can reference it.
                    this._fdsMainRegionP2GenTblContentTrRow1 = new MVCViewTableRow()
                    {
                        Controller = this,        Id = "fdsMainRegionP2Gen_tblContent_trRow1"        ,        ParentElement = this._fdsMainRegionP2GenTblContent    };    	this._fdsMainRegionP2GenTblContentTrRow1.Cells = new MVCViewTableCellCollection();	
                    // Cells go in label, field, validation order. The label cell runs first, so
                    // the label exists when the text box sets its AssociatedLabel.
                    this.InitializeMainRegionP2GenContentRow1Cell1Element();
                    this._fdsMainRegionP2GenTblContentTrRow1.Cells.Add(this._fdsMainRegionP2GenTblContentTrRow1TdCell1);	
                    this.InitializeMainRegionP2GenContentRow1Cell2Element();
                    this._fdsMainRegionP2GenTblContentTrRow1.Cells.Add(this._fdsMainRegionP2GenTblContentTrRow1TdCell2);	
                    this.InitializeMainRegionP2GenContentRow1Cell3Element();
                    this._fdsMainRegionP2GenTblContentTrRow1.Cells.Add(this._fdsMainRegionP2GenTblContentTrRow1TdCell3);	
                }
            }
            /// <summary>
            /// EvaluationManagement.Evaluation.EditEvaluationSystemVariable.fdsMainRegionP2Gen_tblContent_trRow1_tdCell1 (MVCViewTableCell)
            /// </summary>
            public virtual void InitializeMainRegionP2GenContentRow1Cell1Element()
            {
                if ((this._fdsMainRegionP2GenTblContentTrRow1TdCell1 == null))
                {
                    // The "Label" CSS class marks this as the caption cell of the row.
                    this._fdsMainRegionP2GenTblContentTrRow1TdCell1 = new MVCViewTableCell()
                    {
                        Controller = this,        Id = "fdsMainRegionP2Gen_tblContent_trRow1_tdCell1"        ,        CssClass = "Label"        ,        ParentElement = this._fdsMainRegionP2GenTblContentTrRow1    };    	this._fdsMainRegionP2GenTblContentTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();	
                    // The cell's only child is the variable-name label.
                    this.InitializeVariableNameLabelElement();
                    this._fdsMainRegionP2GenTblContentTrRow1TdCell1.ChildElements.Add(this._lblVariableNameLabel);	
                }
            }
            /// <summary>
            /// EvaluationManagement.Evaluation.EditEvaluationSystemVariable.lblVariableNameLabel (MVCViewLabel)
            /// </summary>
            public virtual void InitializeVariableNameLabelElement()
            {
                if ((this._lblVariableNameLabel == null))
                {
                    // The "Variable Name" wrapper serves as HelpText, Title and Text.
                    // AssociatedElementId names "txtMultiLanguageCode", the Id later given to the
                    // text box in the neighbouring cell.
                    StringValueWrapper returnValue = new StringValueWrapper("Variable Name");    this._lblVariableNameLabel = new MVCViewLabel("EvaluationManagement.Evaluation.EditEvaluationSystemVariable.lblVariableNameLabel")
                    {
                        Controller = this,        Id = "lblVariableNameLabel"        ,        ParentElement = this._fdsMainRegionP2GenTblContentTrRow1TdCell1            ,        HelpText = returnValue            ,        Title = returnValue            ,        Text = returnValue            ,        AssociatedElementId = "txtMultiLanguageCode"    };    if ((this._lblVariableNameLabel.Text is StringFormatValueWrapper))
                    {
                        // This list is built only when the label's Text is a
                        // StringFormatValueWrapper; for any other wrapper type no attribute is
                        // written.
                        List<Object> listValues = new List<object>();
                        // Each format value becomes an object with an empty text and a langText.
                        // For example, two values where only the first HasValue, with Value "A",
                        // give langText "A" for the first entry and an empty string for the
                        // second.
                        foreach (IValueWrapper<string> currentValue in (this._lblVariableNameLabel.Text as StringFormatValueWrapper).Values)
                        {
                            listValues.Add(new
                                {       text = string.Empty, 
                                    langText = currentValue.HasValue? currentValue.Value : string.Empty
                                }
                                );     
                        }
                        // The list is serialized with JsonHelper into a data-sentencevalues HTML
                        // attribute on the label.
                        this._lblVariableNameLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listValues);
                    }
                }
            }
            /// <summary>
            /// EvaluationManagement.Evaluation.EditEvaluationSystemVariable.fdsMainRegionP2Gen_tblContent_trRow1_tdCell2 (MVCViewTableCell)
            /// </summary>
            public virtual void InitializeMainRegionP2GenContentRow1Cell2Element()
            {
                if ((this._fdsMainRegionP2GenTblContentTrRow1TdCell2 == null))
                {
                    // The "Field" CSS class marks the cell that holds the input control.
                    this._fdsMainRegionP2GenTblContentTrRow1TdCell2 = new MVCViewTableCell()
                    {
                        Controller = this,        Id = "fdsMainRegionP2Gen_tblContent_trRow1_tdCell2"        ,        CssClass = "Field"        ,        ParentElement = this._fdsMainRegionP2GenTblContentTrRow1    };    	this._fdsMainRegionP2GenTblContentTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();	
                    // The text box is created here and becomes the cell's only child.
                    this.InitializeMultiLanguageCodeElement();
                    this._fdsMainRegionP2GenTblContentTrRow1TdCell2.ChildElements.Add(this._txtMultiLanguageCode);	
                }
            }
            /// <summary>
            /// EvaluationManagement.Evaluation.EditEvaluationSystemVariable.txtMultiLanguageCode (MVCViewTextBox)
            /// </summary>
            public virtual void InitializeMultiLanguageCodeElement()
            {
                // Once the text box exists, later calls skip both its construction and the NodeId
                // assignment below.
                if ((this._txtMultiLanguageCode == null))
                {
                    // The empty wrapper is used for both HelpText and Title. Value and ValueNode
                    // differ in timing. The ValueNode delegate reads the model only when it is
                    // invoked. Value is computed now from GetValueFromCulture(true), or is empty
                    // when there is no variable or no code. Input is capped at 100 characters.
                    // AssociatedLabel takes the current label field.
                    StringValueWrapper returnValue = new StringValueWrapper("");    this._txtMultiLanguageCode = new MVCViewTextBox("EvaluationManagement.Evaluation.EditEvaluationSystemVariable.txtMultiLanguageCode")
                    {
                        Controller = this,        Id = "txtMultiLanguageCode"        ,        Name = "txtMultiLanguageCode"        ,        ValueNode = delegate ()
                        {
                            // This reads VariableInEdition.Value each time the delegate runs, so
                            // it reflects the model at that moment.
                            return base.Model.VariableInEdition.Value.MultiLanguageCode;
                        }
                        ,       ParentElement = this._fdsMainRegionP2GenTblContentTrRow1TdCell2            ,        HelpText = returnValue            ,        Title = returnValue            ,        Value = new StringValueWrapper((base.Model.VariableInEdition.HasValue && (base.Model.VariableInEdition.Value.MultiLanguageCode != null)) ? base.Model.VariableInEdition.Value.MultiLanguageCode.GetValueFromCulture(true) : string.Empty)        ,        MaxLength = 100    };    this._txtMultiLanguageCode.AssociatedLabel = this._lblVariableNameLabel;	
                    // A node identifier is attached only when a variable is in edition, its
                    // MultiLanguageCode is non-null and that code reports IsEnabled.
                    if (((base.Model.VariableInEdition.HasValue && (base.Model.VariableInEdition.Value.MultiLanguageCode != null)) 
                                && base.Model.VariableInEdition.Value.MultiLanguageCode.IsEnabled))
                    {
                        // The identifier wraps the code object. It is given the text box's name,
                        // the label's "Variable Name" text and the label's sentence code. It is
                        // then stored back on the model's MultiLanguageCode.NodeId, which ties the
                        // model value to this control.
                        MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(base.Model.VariableInEdition.Value.MultiLanguageCode);
                        nodeId.Name = "txtMultiLanguageCode";        	nodeId.Label = new StringValueWrapper("Variable Name");        	nodeId.SentenceCode = new StringValueWrapper("EvaluationManagement.Evaluation.EditEvaluationSystemVariable.lblVariableNameLabel");        	base.Model.VariableInEdition.Value.MultiLanguageCode.NodeId = nodeId;	}
                }
            }
            /// <summary>
            /// EvaluationManagement.Evaluation.EditEvaluationSystemVariable.fdsMainRegionP2Gen_tblContent_trRow1_tdCell3 (MVCViewTableCell)
            /// </summary>
            public virtual void InitializeMainRegionP2GenContentRow1Cell3Element()
            {
                if ((this._fdsMainRegionP2GenTblContentTrRow1TdCell3 == null))
                {
                    // The "Validation" cell gets no ChildElements collection and no children here.
                    this._fdsMainRegionP2GenTblContentTrRow1TdCell3 = new MVCViewTableCell()
                    {
                        Controller = this,        Id = "fdsMainRegionP2Gen_tblContent_trRow1_tdCell3"        ,        CssClass = "Validation"        ,        ParentElement = this._fdsMainRegionP2GenTblContentTrRow1    };}
            }
            /// <summary>
            /// EvaluationManagement.Evaluation.EditEvaluationSystemVariable.fdsMainRegionP2Gen_tblContent_trRow11 (MVCViewTableRow)
            /// </summary>
            public virtual void InitializeMainRegionP2GenContentRow11Element()
            {
                // Row11 uses the same guard and build pattern as Row1.
                if ((this._fdsMainRegionP2GenTblContentTrRow11 == null))
                {
                    // It is stored before its cells are initialized, so each cell can take this
                    // row as its ParentElement.
                    this._fdsMainRegionP2GenTblContentTrRow11 = new MVCViewTableRow()
                    {
                        Controller = this,        Id = "fdsMainRegionP2Gen_tblContent_trRow11"        ,        ParentElement = this._fdsMainRegionP2GenTblContent    };    	this._fdsMainRegionP2GenTblContentTrRow11.Cells = new MVCViewTableCellCollection();	
                    // Cell1, Cell2 and Cell3 are appended in that order. Each Add uses the field
                    // its initializer has just set.
                    this.InitializeMainRegionP2GenContentRow11Cell1Element();
                    this._fdsMainRegionP2GenTblContentTrRow11.Cells.Add(this._fdsMainRegionP2GenTblContentTrRow11TdCell1);	
                    this.InitializeMainRegionP2GenContentRow11Cell2Element();
                    this._fdsMainRegionP2GenTblContentTrRow11.Cells.Add(this._fdsMainRegionP2GenTblContentTrRow11TdCell2);	
                    this.InitializeMainRegionP2GenContentRow11Cell3Element();
                    this._fdsMainRegionP2GenTblContentTrRow11.Cells.Add(this._fdsMainRegionP2GenTblContentTrRow11TdCell3);	
                }
            }
    }
}
