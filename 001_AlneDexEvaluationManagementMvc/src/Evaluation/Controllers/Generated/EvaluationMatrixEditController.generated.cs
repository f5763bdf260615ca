/*
 * Builds, on demand, the view elements of the evaluation matrix edit form. It covers one result
 * span for the evaluation system lookup, the label, text box and validation cells of the model
 * name row, and the render table row that holds the evaluation criteria fieldset. Each Initialize
 * method creates its element only when the backing field is still null and links it to its parent
 * through a field, so repeated calls reuse the same object. Row and cell methods set their own
 * field first and then call the child initializers. Each child reads that field as its
 * ParentElement and is added to the collection right after it is built.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.ApplicationServer;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.AutomationTest;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Operations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Operations.Models;
using Fenlalio.CommonLibrary.MvcLib.WorkItems;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Faults;
using Fenlalio.ReferenceData.Mvc.Client.Extensions;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Services.Contracts;
using AlneDex.Mvc.Marketplace.TenderingSupport;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.ApplicationServer.AspNetBase;
using Fenlalio.CommonLibrary.Permissions;
using AlneDex.Mvc.Community.Models;
using Microsoft.CSharp.RuntimeBinder;
using AlneDex.EvaluationManagement.Services.Contracts.CriteriaEvaluationRules;
using AlneDex.ReferenceData.Mvc.Client.Extensions;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class EvaluationMatrixEditControllerGenerated : EvaluationManagementControllerBase<EvaluationMatrixEditModel>
    {
        /// <inheritdoc />
        public virtual MVCViewSpan InitializeEvalSystemAutoComplete1itemElement(MVCViewElement parent, EvaluationSystemSearchQueryResultSetModelValueNode item, int rowIdxAutoComplete1)
        {
            // A new span is built on every call, one per lookup result. Putting the row index into
            // the Id keeps the spans apart, so row 3 gets
            // "lkpEvalSystem_acplAutoComplete1_spnitem3". Text stays null when the item is empty
            // or has no TemplateName, while ValueNode is a lambda that reads TemplateName only
            // when it is invoked.
            var _lkpEvalSystemAcplAutoComplete1Spnitem = new MVCViewSpan
                {
                Controller = this,
                Id = $"lkpEvalSystem_acplAutoComplete1_spnitem{rowIdxAutoComplete1}",
                ValueNode = () => item.Value.TemplateName,
                ParentElement = parent,
                Text = item.HasValue && item.Value.TemplateName.HasValue ? item.Value.TemplateName : null
                };
            // This block runs only when the runtime type of Text is StringFormatValueWrapper. The
            // values filled into its format are then exposed to the page as a JSON attribute.
            if (_lkpEvalSystemAcplAutoComplete1Spnitem.Text as StringFormatValueWrapper != null)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper wrapperType = _lkpEvalSystemAcplAutoComplete1Spnitem.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in wrapperType.Values)
                {
                    // Each value is given an empty name, and a value without content becomes an
                    // empty string, so the list always has one entry per wrapped value in the same
                    // order.
                    sentenceValues.Add( new {name = String.Empty,value = value.HasValue ? value.Value:string.Empty});
                }
                // The list is serialized for use inside an HTML attribute, so the page receives it
                // as "data-sentencevalues" on the span.
                _lkpEvalSystemAcplAutoComplete1Spnitem.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Object.ReferenceEquals checks for null without using any == overload that the value
            // wrapper type may define. A node id is attached only when the item has a value and
            // its TemplateName is enabled.
            if (item.HasValue && !Object.ReferenceEquals(item.Value.TemplateName, null) && item.Value.TemplateName.IsEnabled)
            {
                // The node id gets the same name as the span's Id, which ties the TemplateName
                // value to that row's element.
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier((item).Value.TemplateName);
                nodeId.Name = $"lkpEvalSystem_acplAutoComplete1_spnitem{rowIdxAutoComplete1}";
                (item).Value.TemplateName.NodeId = nodeId;
            }
            return _lkpEvalSystemAcplAutoComplete1Spnitem;
        }

        /// <inheritdoc />
        public virtual void InitializeGeneralDataP2GenGeneralDataTableRowEvalSystemCell3Element()
        {
            // This validation cell takes its ParentElement from the EvalSystem row field as it
            // stands when the method runs. If that row field is still null, the cell gets no
            // parent. Later calls leave an existing cell unchanged.
            if (this._fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystemTdCell3 == null)
                this._fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystemTdCell3 = new MVCViewTableCell
                            {
                                            Controller = this, 
                                            Id = "fdsGeneralDataP2Gen_tblGeneralDataTable_trRowEvalSystem_tdCell3", 
                                            CssClass = "Validation",
                                            ParentElement = this._fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystem
                            }
                    ;
        }

        /// <inheritdoc />
        public virtual void InitializeGeneralDataP2GenGeneralDataTableRow1Element()
        {
            // If the row already exists, the whole block is skipped, so cells are never added
            // twice.
            if (this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1 == null)
            {
                // The row field is assigned before the cell initializers run, because each cell
                // reads it as its ParentElement.
                this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1 = new MVCViewTableRow
                                 {
                                            Controller = this, 
                                            Id = "fdsGeneralDataP2Gen_tblGeneralDataTable_trRow1", 
                                            ParentElement = this._fdsGeneralDataP2GenTblGeneralDataTable}
                ;
                this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1.Cells = new MVCViewTableCellCollection();
                // Each cell initializer must run before its Add, since Add takes whatever the
                // field holds at that moment. The order of the calls gives the column order:
                // label, field, then validation.
                InitializeGeneralDataP2GenGeneralDataTableRow1Cell1Element();
                _fdsGeneralDataP2GenTblGeneralDataTableTrRow1.Cells.Add(this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell1);
                InitializeGeneralDataP2GenGeneralDataTableRow1Cell2Element();
                _fdsGeneralDataP2GenTblGeneralDataTableTrRow1.Cells.Add(this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell2);
                InitializeGeneralDataP2GenGeneralDataTableRow1Cell3Element();
                _fdsGeneralDataP2GenTblGeneralDataTableTrRow1.Cells.Add(this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell3);
            }
        }

        /// <inheritdoc />
        public virtual void InitializeGeneralDataP2GenGeneralDataTableRow1Cell1Element()
        {
            // The label cell is built once, with the "Label" CSS class, and holds only the model
            // name label.
            if (this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell1 == null)
            {
                this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell1 = new MVCViewTableCell
                                 {
                                            Controller = this, 
                                            Id = "fdsGeneralDataP2Gen_tblGeneralDataTable_trRow1_tdCell1", 
                                            CssClass = "Label",
                                            ParentElement = this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1
                                 }
                ;
                _fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label is created before it is added, and its ParentElement reads this cell's
                // field, which has already been set.
                InitializeModelNameGenElement();
                _fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell1.ChildElements.Add(_lblModelNameGen);
            }
        }

        /// <inheritdoc />
        public virtual void InitializeModelNameGenElement()
        {
            if (this._lblModelNameGen == null)
            {
                // One wrapper object is used for the help text, the title and the visible text, so
                // all three show the same string.
                StringValueWrapper _lblModelNameGenSpnText = new StringValueWrapper( "Model Name" );
                this._lblModelNameGen = new MVCViewLabel("EvaluationManagement.Evaluation.EvaluationMatrixEdit.lblModelNameGen")
                            {
                                Controller = this,
                                Id = "lblModelNameGen",
                                ParentElement = this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell1,
                                HelpText = _lblModelNameGenSpnText ,
                                Title = _lblModelNameGenSpnText ,
                                Text = _lblModelNameGenSpnText 
                            };
                // This check is based on the runtime type of Text. The attribute is written only
                // when Text is a StringFormatValueWrapper.
                if (this._lblModelNameGen.Text as StringFormatValueWrapper != null)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper wrapperType = this._lblModelNameGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in wrapperType.Values)
                    {
                        sentenceValues.Add( new {name = String.Empty,value = value.HasValue ? value.Value:string.Empty});
                    }
                    this._lblModelNameGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <inheritdoc />
        public virtual void InitializeGeneralDataP2GenGeneralDataTableRow1Cell2Element()
        {
            // The field cell, with the "Field" CSS class, is built once and holds only the name
            // text box.
            if (this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell2 == null)
            {
                this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell2 = new MVCViewTableCell
                                 {
                                            Controller = this, 
                                            Id = "fdsGeneralDataP2Gen_tblGeneralDataTable_trRow1_tdCell2", 
                                            CssClass = "Field",
                                            ParentElement = this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1
                                 }
                ;
                _fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeNameGenElement();
                _fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell2.ChildElements.Add(_txtNameGen);
            }
        }

        /// <inheritdoc />
        public virtual void InitializeNameGenElement()
        {
            if (this._txtNameGen == null)
            {
                // One wrapper is shared by HelpText and Title below.
                StringValueWrapper _txtNameGenHelpText = new StringValueWrapper( "" );
                // Value is read from the model now, when the box is built, while ValueNode is a
                // lambda that reads Name again each time it is invoked. The input is limited to
                // 200 characters.
                this._txtNameGen = new MVCViewTextBox("EvaluationManagement.Evaluation.EvaluationMatrixEdit.txtNameGen") 
                            {
                                                Controller = this, 
                                                Id = "txtNameGen",
                                                Name = "txtNameGen",
                                                ValueNode = () => Model.EvaluationMatrix.Value.Name,
                                                ParentElement = this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell2,
                                                HelpText = _txtNameGenHelpText,
                                                Title = _txtNameGenHelpText,
                                                Value = Model.EvaluationMatrix.Value.Name,
                                                MaxLength = 200
                                }
                        ;
                // Name's node id is set only when the matrix has a value and Name is enabled. The
                // node id is named after the text box's Id.
                if (Model.EvaluationMatrix.HasValue && !Object.ReferenceEquals(Model.EvaluationMatrix.Value.Name, null) && Model.EvaluationMatrix.Value.Name.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier((Model.EvaluationMatrix).Value.Name) {
                    Name = "txtNameGen"
                    };
                    (Model.EvaluationMatrix).Value.Name.NodeId = nodeId;
                }
            }
        }

        /// <inheritdoc />
        public virtual void InitializeGeneralDataP2GenGeneralDataTableRow1Cell3Element()
        {
            // This validation cell has no child elements, and an existing cell is left unchanged.
            if (this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell3 == null)
                this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell3 = new MVCViewTableCell
                            {
                                            Controller = this, 
                                            Id = "fdsGeneralDataP2Gen_tblGeneralDataTable_trRow1_tdCell3", 
                                            CssClass = "Validation",
                                            ParentElement = this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1
                            }
                    ;
        }

        /// <inheritdoc />
        public virtual void InitializeRenderElementRow2Element()
        {
            // The render table row is built once, with a single cell that carries the criteria
            // section.
            if (this._tblRenderElementTrRow2 == null)
            {
                this._tblRenderElementTrRow2 = new MVCViewTableRow
                                 {
                                            Controller = this, 
                                            Id = "tblRenderElement_trRow2", 
                                            ParentElement = this._tblRenderElement}
                ;
                // The cells collection must exist before the cell initializer's result is added to
                // it.
                this._tblRenderElementTrRow2.Cells = new MVCViewTableCellCollection();
                InitializeRenderElementRow2Cell1Element();
                _tblRenderElementTrRow2.Cells.Add(this._tblRenderElementTrRow2TdCell1);
            }
        }

        /// <inheritdoc />
        public virtual void InitializeRenderElementRow2Cell1Element()
        {
            if (this._tblRenderElementTrRow2TdCell1 == null)
            {
                // No CssClass is set here, unlike the cells of the general data table.
                this._tblRenderElementTrRow2TdCell1 = new MVCViewTableCell
                                 {
                                            Controller = this, 
                                            Id = "tblRenderElement_trRow2_tdCell1",
                                            ParentElement = this._tblRenderElementTrRow2
                                 }
                ;
                _tblRenderElementTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The fieldset initializer runs before the Add, so the field holds the fieldset
                // when it is added to this cell.
                InitializeEvaluationCriteriaP2GenElement();
                _tblRenderElementTrRow2TdCell1.ChildElements.Add(_fdsEvaluationCriteriaP2Gen);
            }
        }
    }
}
