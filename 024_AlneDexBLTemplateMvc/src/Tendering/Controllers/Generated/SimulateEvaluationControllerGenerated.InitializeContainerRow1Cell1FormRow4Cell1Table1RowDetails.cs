/*
 * Builds, on first use, one branch of the simulate-evaluation screen's element tree: a details
 * row, its single cell, an "Evaluation Details" fieldset, a header table, and that table's first
 * row, which shows a label and a value span for the reply evaluation's system identifier. Each
 * initializer checks its backing field for null, creates the element with Controller, Id and
 * ParentElement, then calls each child's initializer and adds the child field to its Cells or
 * ChildElements collection. A parent's field is set before its children are created, because each
 * child reads that field as its ParentElement. The fields are shared partial-class state, so
 * repeated calls reuse the existing elements and add nothing.
 */
using System;
using System.Web;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Factories;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.EventArgs;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;

using AlneDex.BLTemplate.Services.Contracts.DataContracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class SimulateEvaluationControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SimulateEvaluationModel>
    {
        /// <summary>
        /// Entry point for this branch; it creates the row and, through the cell initializer,
        /// everything below it in this file.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1FormRow4Cell1Table1RowDetailsElement()
        {
            // The null guard makes a second call do nothing, so the cell is never added to Cells
            // twice.
            if(_frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowDetails == null)
            {
                _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowDetails = new MVCViewTableRow(null)      {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRowDetails",
                    ParentElement = _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1                    
                };

                // The collection is created before the child initializer runs, so the Add below
                // has a target.
                _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowDetails.Cells = new MVCViewTableCellCollection();
                //CellElement
                InitializeMainFormContainerRow1Cell1FormRow4Cell1Table1RowDetailsCell1Element();
                // Adds whatever the cell field holds; if the cell initializer had already run on
                // its own, the cell it built earlier is reused here.
                _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowDetails.Cells.Add(_frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowDetailsTdCell1);                                                           
            }
        } 
        /// <summary>
        /// Creates the row's only cell, whose sole child is the details fieldset.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1FormRow4Cell1Table1RowDetailsCell1Element()
        {
            if(_frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowDetailsTdCell1 == null)
            {
                _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowDetailsTdCell1 = new MVCViewTableCell(null)      {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRowDetails_tdCell1",
                    ParentElement = _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowDetails                    
                };

                // Unlike a row, which holds Cells, a cell holds its content in ChildElements.
                _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowDetailsTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                //Details
                InitializeDetailsP2GenElement();
                _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowDetailsTdCell1.ChildElements.Add(_fdsDetailsP2Gen);                                                                                                                           
            }
        } 
        /// <summary>
        /// Creates the fieldset, which wraps the header table.
        /// </summary>
        public virtual void InitializeDetailsP2GenElement()
        {
            if(_fdsDetailsP2Gen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Legend, so all three show
                // the same text.
                StringValueWrapper _fdsDetailsP2GenString = new StringValueWrapper(@"Evaluation Details");
                
                // The constructor gets a key string, and SentenceCode holds a separate key with a
                // help-text suffix.
                _fdsDetailsP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.SimulateEvaluation.fdsDetailsP2Gen")      {
                    Controller = this,
                    Id = "fdsDetailsP2Gen",
                    ParentElement = _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowDetailsTdCell1,          
                    HelpText = _fdsDetailsP2GenString,
                    Title = _fdsDetailsP2GenString,
                    Legend = _fdsDetailsP2GenString,
                    SentenceCode = @"BusinessLine.Tendering.SimulateEvaluation.fdsDetailsP2Gen.ScreenElementHelpText"                    
                };

                _fdsDetailsP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                //Table
                InitializeHeaderTableElement();
                _fdsDetailsP2Gen.ChildElements.Add(_tblHeaderTable);                                                           
            }
        } 
        /// <summary>
        /// Creates the header table and appends its six rows.
        /// </summary>
        public virtual void InitializeHeaderTableElement()
        {
            if(_tblHeaderTable == null)
            {
                // CssClass "Form" is set on the table, while the cells in its rows get "Label" or
                // "Field".
                _tblHeaderTable = new MVCViewTable(null)      {
                    Controller = this,
                    Id = "tblHeaderTable",
                    CssClass = "Form",
                    ParentElement = _fdsDetailsP2Gen                    
                };

                // Rows are appended in the order Row0, Row1, Row2, Row3, Row4, RowObs, and each
                // initializer is called just before its field is added so that the field has been
                // assigned.
                _tblHeaderTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                //Row
                InitializeHeaderTableRow0Element();
                _tblHeaderTable.ChildElements.Add(_tblHeaderTableTrRow0);
                //Row
                InitializeHeaderTableRow1Element();
                _tblHeaderTable.ChildElements.Add(_tblHeaderTableTrRow1);
                //Row
                InitializeHeaderTableRow2Element();
                _tblHeaderTable.ChildElements.Add(_tblHeaderTableTrRow2);
                //Row
                InitializeHeaderTableRow3Element();
                _tblHeaderTable.ChildElements.Add(_tblHeaderTableTrRow3);
                //Row
                InitializeHeaderTableRow4Element();
                _tblHeaderTable.ChildElements.Add(_tblHeaderTableTrRow4);
                //Row obs
                InitializeHeaderTableRowObsElement();
                _tblHeaderTable.ChildElements.Add(_tblHeaderTableTrRowObs);                                                                                                                           
            }
        } 
        /// <summary>
        /// Creates row 0 with three cells in order; cell 1 holds the label and cell 2 holds the
        /// value span.
        /// </summary>
        public virtual void InitializeHeaderTableRow0Element()
        {
            if(_tblHeaderTableTrRow0 == null)
            {
                _tblHeaderTableTrRow0 = new MVCViewTableRow(null)      {
                    Controller = this,
                    Id = "tblHeaderTable_trRow0",
                    ParentElement = _tblHeaderTable                    
                };

                _tblHeaderTableTrRow0.Cells = new MVCViewTableCellCollection();
                //CellElement
                InitializeHeaderTableRow0Cell1Element();
                _tblHeaderTableTrRow0.Cells.Add(_tblHeaderTableTrRow0TdCell1);
                //CellElement
                InitializeHeaderTableRow0Cell2Element();
                _tblHeaderTableTrRow0.Cells.Add(_tblHeaderTableTrRow0TdCell2);
                //CellElement
                InitializeHeaderTableRow0Cell3Element();
                _tblHeaderTableTrRow0.Cells.Add(_tblHeaderTableTrRow0TdCell3);                                                           
            }
        } 
        /// <summary>
        /// Label-column cell of row 0; its only child is the identifier label.
        /// </summary>
        public virtual void InitializeHeaderTableRow0Cell1Element()
        {
            if(_tblHeaderTableTrRow0TdCell1 == null)
            {
                _tblHeaderTableTrRow0TdCell1 = new MVCViewTableCell(null)      {
                    Controller = this,
                    Id = "tblHeaderTable_trRow0_tdCell1",
                    CssClass = "Label",
                    ParentElement = _tblHeaderTableTrRow0                    
                };

                _tblHeaderTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                //Label
                InitializeEvaluationSystemIdentifierGenElement();
                _tblHeaderTableTrRow0TdCell1.ChildElements.Add(_lblEvaluationSystemIdentifierGen);                                                           
            }
        } 
        /// <summary>
        /// Creates the label for the evaluation system identifier, along with its visibility rule
        /// and sentence values.
        /// </summary>
        public virtual void InitializeEvaluationSystemIdentifierGenElement()
        {
            if(_lblEvaluationSystemIdentifierGen == null)
            {
                StringValueWrapper _lblEvaluationSystemIdentifierGenText = new StringValueWrapper(@"Evaluation System Identifier");
                
                // IsVisible is a delegate, so visibility is worked out each time it is read from
                // the current model, not once here.
                _lblEvaluationSystemIdentifierGen = new MVCViewLabel("BusinessLine.Tendering.SimulateEvaluation.lblEvaluationSystemIdentifierGen")      {
                    Controller = this,
                    Id = "lblEvaluationSystemIdentifierGen",
                    IsVisible = new DelegateValueWrapper<bool?>(() => ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)Model.ReplyEvaluation.Value).EvaluationSystemIdentifier.HasValue),
                    ParentElement = _tblHeaderTableTrRow0TdCell1,          
                    HelpText = _lblEvaluationSystemIdentifierGenText,
                    Title = _lblEvaluationSystemIdentifierGenText                    
                };

                // Text reuses the same wrapper instance as HelpText and Title.
                _lblEvaluationSystemIdentifierGen.Text = _lblEvaluationSystemIdentifierGenText;
                // The sentence-values attribute is built only when Text is a
                // StringFormatValueWrapper; otherwise the label has no data-sentencevalues
                // attribute.
                if(_lblEvaluationSystemIdentifierGen.Text is StringFormatValueWrapper)
                {
                    List<object> _lblEvaluationSystemIdentifierGenTextValues = new List<object>();

                    StringFormatValueWrapper _lblEvaluationSystemIdentifierGenTextStringFormatValueWrapper = _lblEvaluationSystemIdentifierGen.Text as StringFormatValueWrapper;
                    // Each format value becomes an anonymous object with an empty p and a v that
                    // holds the value, or an empty string when the wrapper has no value. For
                    // example, values "A" and an unset one give [{p:"",v:"A"},{p:"",v:""}].
                    foreach(IValueWrapper<string> _lblEvaluationSystemIdentifierGenTextStringFormatStringValue in _lblEvaluationSystemIdentifierGenTextStringFormatValueWrapper.Values)
                    {
                        _lblEvaluationSystemIdentifierGenTextValues.Add(new {p=string.Empty,v=(_lblEvaluationSystemIdentifierGenTextStringFormatStringValue.HasValue ? _lblEvaluationSystemIdentifierGenTextStringFormatStringValue.Value : string.Empty)});
                    }

                    // The list is serialized through JsonHelper into an attribute-ready string and
                    // stored under the data-sentencevalues key.
                    _lblEvaluationSystemIdentifierGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_lblEvaluationSystemIdentifierGenTextValues);
                }
            }
        }
        /// <summary>
        /// Field-column cell of row 0; its only child is the span that shows the identifier value.
        /// </summary>
        public virtual void InitializeHeaderTableRow0Cell2Element()
        {
            if(_tblHeaderTableTrRow0TdCell2 == null)
            {
                _tblHeaderTableTrRow0TdCell2 = new MVCViewTableCell(null)      {
                    Controller = this,
                    Id = "tblHeaderTable_trRow0_tdCell2",
                    CssClass = "Field",
                    ParentElement = _tblHeaderTableTrRow0                    
                };

                _tblHeaderTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                //Span
                InitializeHeaderTableRow0Cell2EvaluationSystemIdentifierElement();
                _tblHeaderTableTrRow0TdCell2.ChildElements.Add(_tblHeaderTableTrRow0TdCell2SpnEvaluationSystemIdentifier);                                                           
            }
        } 
        /// <summary>
        /// Creates the span that shows the identifier, sets its text, and links the model node back
        /// to the span's id.
        /// </summary>
        public virtual void InitializeHeaderTableRow0Cell2EvaluationSystemIdentifierElement()
        {
            if(_tblHeaderTableTrRow0TdCell2SpnEvaluationSystemIdentifier == null)
            {
                // ValueNode is a lambda, so the node is looked up from the model whenever it is
                // invoked.
                _tblHeaderTableTrRow0TdCell2SpnEvaluationSystemIdentifier = new MVCViewSpan(null)      {
                    Controller = this,
                    Id = "tblHeaderTable_trRow0_tdCell2_spnEvaluationSystemIdentifier",
                    ValueNode = () => ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)Model.ReplyEvaluation.Value).EvaluationSystemIdentifier,
                    ParentElement = _tblHeaderTableTrRow0TdCell2                    
                };

                // Text is evaluated once, here. It takes the identifier node only when
                // ReplyEvaluation has a value and the identifier has a value; otherwise it is
                // null.
                _tblHeaderTableTrRow0TdCell2SpnEvaluationSystemIdentifier.Text = Model.ReplyEvaluation.HasValue && ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)Model.ReplyEvaluation.Value).EvaluationSystemIdentifier.HasValue ? ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)Model.ReplyEvaluation.Value).EvaluationSystemIdentifier : null;
                // Same sentence-values pattern as the label; it applies only when the text
                // assigned above is a StringFormatValueWrapper.
                if(_tblHeaderTableTrRow0TdCell2SpnEvaluationSystemIdentifier.Text is StringFormatValueWrapper)
                {
                    List<object> _tblHeaderTableTrRow0TdCell2SpnEvaluationSystemIdentifierTextValues = new List<object>();

                    StringFormatValueWrapper _tblHeaderTableTrRow0TdCell2SpnEvaluationSystemIdentifierTextStringFormatValueWrapper = _tblHeaderTableTrRow0TdCell2SpnEvaluationSystemIdentifier.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> _tblHeaderTableTrRow0TdCell2SpnEvaluationSystemIdentifierTextStringFormatStringValue in _tblHeaderTableTrRow0TdCell2SpnEvaluationSystemIdentifierTextStringFormatValueWrapper.Values)
                    {
                        _tblHeaderTableTrRow0TdCell2SpnEvaluationSystemIdentifierTextValues.Add(new {p=string.Empty,v=(_tblHeaderTableTrRow0TdCell2SpnEvaluationSystemIdentifierTextStringFormatStringValue.HasValue ? _tblHeaderTableTrRow0TdCell2SpnEvaluationSystemIdentifierTextStringFormatStringValue.Value : string.Empty)});
                    }

                    _tblHeaderTableTrRow0TdCell2SpnEvaluationSystemIdentifier.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_tblHeaderTableTrRow0TdCell2SpnEvaluationSystemIdentifierTextValues);
                }
                // The node is linked to the span only when ReplyEvaluation is present, the
                // identifier node is non-null and that node is enabled. Otherwise the node's
                // NodeId is left unchanged.
                if(Model.ReplyEvaluation.HasValue && ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)Model.ReplyEvaluation.Value).EvaluationSystemIdentifier != null && ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)Model.ReplyEvaluation.Value).EvaluationSystemIdentifier.IsEnabled)
                {
                    // The identifier wraps the model node and is named with the span's Id, so the
                    // model node carries the id of the element that renders it.
                    MVCViewElementNodeIdentifier _tblHeaderTableTrRow0TdCell2SpnEvaluationSystemIdentifierNodeIdentifier = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)Model.ReplyEvaluation.Value).EvaluationSystemIdentifier);
                    _tblHeaderTableTrRow0TdCell2SpnEvaluationSystemIdentifierNodeIdentifier.Name = "tblHeaderTable_trRow0_tdCell2_spnEvaluationSystemIdentifier";
                    ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)Model.ReplyEvaluation.Value).EvaluationSystemIdentifier.NodeId = _tblHeaderTableTrRow0TdCell2SpnEvaluationSystemIdentifierNodeIdentifier;
                }
            }
        }
    }
}
