/*
 * Builds, on demand, part of a controller's view tree for a details table: a row that asks whether
 * only the question total value counts for evaluation, and a fifth row that holds a label about
 * manual intervention. Each Initialize method creates its element only while the backing field is
 * null, so repeated calls keep the first instance. A row method creates the row, then calls its
 * cell methods, which call the label or radio-group methods, and each result is added to its
 * parent's collection. Children read ParentElement from the parent's field, so the parent must be
 * assigned before its children are built. The radio group reads the model's CurrentEval node, tags
 * it, and sends changes back by AJAX.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.ProcurementProcedureDocuments.Client;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Generated;
using Fenlalio.CommonLibrary.MVC.Core;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Context;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Services;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Mapper;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewBase;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Data.Entities;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{  
    public abstract partial class QuestionEvaluationConfigControllerGenerated : BusinessLineControllerBase<QuestionEvaluationConfigModel>
    {

        /// <summary>
        /// Builds the row and its three cells in a fixed order, Label, Field, then Validation, and
        /// that order is the order in which they are added to Cells.
        /// </summary>
        public virtual void InitializeRowConsiderQuestionTotalValueOnlyElement()
        {
            if (_trRowConsiderQuestionTotalValueOnly == null)
            {
                // The row is stored in its field before any cell is built, because each cell reads
                // this field as its ParentElement. The table field is read here too, so if it is
                // still null the row gets no parent.
                this._trRowConsiderQuestionTotalValueOnly = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = @"trRowConsiderQuestionTotalValueOnly",
                    ParentElement = this._fdsDetailsRegionP2GenTblDetailsTable,
                };
                // Cells must exist before the Add calls below, or they would fail on a null
                // collection.
                this._trRowConsiderQuestionTotalValueOnly.Cells = new MVCViewTableCellCollection();
                this.InitializeRowConsiderQuestionTotalValueOnlyCell1Element();
                this._trRowConsiderQuestionTotalValueOnly.Cells.Add(this._trRowConsiderQuestionTotalValueOnlyTdCell1);
                this.InitializeRowConsiderQuestionTotalValueOnlyCell2Element();
                this._trRowConsiderQuestionTotalValueOnly.Cells.Add(this._trRowConsiderQuestionTotalValueOnlyTdCell2);
                this.InitializeRowConsiderQuestionTotalValueOnlyCell3Element();
                this._trRowConsiderQuestionTotalValueOnly.Cells.Add(this._trRowConsiderQuestionTotalValueOnlyTdCell3);
            }
        }

        /// <summary>
        /// This cell takes the row from its field when it is created. If it is called on its own
        /// before the row exists, its ParentElement stays null. It still builds its label, because
        /// the null check only looks at its own field.
        /// </summary>
        public virtual void InitializeRowConsiderQuestionTotalValueOnlyCell1Element()
        {
            if (_trRowConsiderQuestionTotalValueOnlyTdCell1 == null)
            {
                this._trRowConsiderQuestionTotalValueOnlyTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"trRowConsiderQuestionTotalValueOnly_tdCell1",
                    CssClass = @"Label",
                    ParentElement = this._trRowConsiderQuestionTotalValueOnly,
                };
                // The collection is created before the label initializer runs, so the label can be
                // added directly after it.
                this._trRowConsiderQuestionTotalValueOnlyTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeConsiderOnlyTotalValueForEvaluGenElement();
                this._trRowConsiderQuestionTotalValueOnlyTdCell1.ChildElements.Add(this._lblConsiderOnlyTotalValueForEvaluGen);
            }
        }

        /// <summary>
        /// One wrapper instance is shared by HelpText, Title and Text, so all three show the same
        /// string.
        /// </summary>
        public virtual void InitializeConsiderOnlyTotalValueForEvaluGenElement()
        {
            if (_lblConsiderOnlyTotalValueForEvaluGen == null)
            {
                var considerOnlyTotalValueForEvaluGenText = new StringValueWrapper("Consider only total value for evaluation?"); 
                this._lblConsiderOnlyTotalValueForEvaluGen = new MVCViewLabel(@"BusinessLine.Tendering.QuestionEvaluationConfig.lblConsiderOnlyTotalValueForEvaluGen")
                {
                    Controller = this,
                    Id = @"lblConsiderOnlyTotalValueForEvaluGen",
                    ParentElement = this._trRowConsiderQuestionTotalValueOnlyTdCell1,
                    HelpText = considerOnlyTotalValueForEvaluGenText,
                    Title = considerOnlyTotalValueForEvaluGenText,
                    Text = considerOnlyTotalValueForEvaluGenText,
                };
                {
                    // The as-cast gives null unless Text is a StringFormatValueWrapper, and in
                    // that case the whole attribute step is skipped.
                    var strValue = this._lblConsiderOnlyTotalValueForEvaluGen.Text as StringFormatValueWrapper;
                    if (strValue != null)
                    {
                        var valuesList = new List<object>();
                        foreach (var wrapper in strValue.Values)
                        {
                            // Each format value becomes an object with an empty Type. A wrapper
                            // without a value becomes an empty string, so positions stay aligned.
                            // For example, values "A" and one missing value give
                            // [{Type:"",Value:"A"},{Type:"",Value:""}].
                            valuesList.Add(new { Type = string.Empty, Value = wrapper.HasValue ? wrapper.Value : string.Empty });

                        }
                        // The list is serialized for use inside an HTML attribute and stored under
                        // data-sentencevalues on the label.
                        this._lblConsiderOnlyTotalValueForEvaluGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
                    }
                }
            }
        }

        /// <summary>
        /// The Field cell holds the radio group. It is built the same way as the label cell, so the
        /// row must be assigned first.
        /// </summary>
        public virtual void InitializeRowConsiderQuestionTotalValueOnlyCell2Element()
        {
            if (_trRowConsiderQuestionTotalValueOnlyTdCell2 == null)
            {
                this._trRowConsiderQuestionTotalValueOnlyTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"trRowConsiderQuestionTotalValueOnly_tdCell2",
                    CssClass = @"Field",
                    ParentElement = this._trRowConsiderQuestionTotalValueOnly,
                };
                this._trRowConsiderQuestionTotalValueOnlyTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeConsiderQuestionTotalValueOnlyElement();
                this._trRowConsiderQuestionTotalValueOnlyTdCell2.ChildElements.Add(this._rdbgConsiderQuestionTotalValueOnly);
            }
        }

        public virtual void InitializeConsiderQuestionTotalValueOnlyElement()
        {
            if (_rdbgConsiderQuestionTotalValueOnly == null)
            {
                // The empty wrapper is shared by HelpText and Title, so the group itself shows no
                // tooltip text.
                var considerQuestionTotalValueOnlyTextText = new StringValueWrapper(@""); 
                this._rdbgConsiderQuestionTotalValueOnly = new MVCViewRadioButtonGroup(@"BusinessLine.Tendering.QuestionEvaluationConfig.rdbgConsiderQuestionTotalValueOnlyFalseText")
                {
                    Controller = this,
                    Id = @"rdbgConsiderQuestionTotalValueOnly",
                    Name = @"rdbgConsiderQuestionTotalValueOnly",
                    ValueNode = () => this.Model.CurrentEval.Value.ConsiderQuestionTotalValueOnly,
                    ParentElement = this._trRowConsiderQuestionTotalValueOnlyTdCell2,
                    HelpText = considerQuestionTotalValueOnlyTextText,
                    Title = considerQuestionTotalValueOnlyTextText,
                };
                // Clicking an option runs an AJAX GET to the ConsiderQuestionTotalValueOnlyChanged
                // action on QuestionEvaluationConfig, and the form is blocked while the request is
                // in progress.
                this._rdbgConsiderQuestionTotalValueOnly.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "QuestionEvaluationConfig",
                    ActionName = "ConsiderQuestionTotalValueOnlyChanged",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection() {
                        new MVCViewArgument()
                        {
                            // The argument value is read from the radio group element at call time
                            // through the lambda, and it is URI-encoded before being sent.
                            Name = "considerQuestionTotalValueOnly",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._rdbgConsiderQuestionTotalValueOnly,
                                AddEncodeUri = true,
                            },
                        },
                    },
                });
                // Unlike ValueNode, the node is read once here and passed by value to the Boolean
                // item creator. That creator gets "Yes" and "No" texts with their true and false
                // resource keys.
                this._rdbgConsiderQuestionTotalValueOnly.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgConsiderQuestionTotalValueOnly, this.Model.CurrentEval.Value.ConsiderQuestionTotalValueOnly, new StringValueWrapper(@"Yes"), new StringValueWrapper(@"No"), "BusinessLine.Tendering.QuestionEvaluationConfig.rdbgConsiderQuestionTotalValueOnlyTrueText", "BusinessLine.Tendering.QuestionEvaluationConfig.rdbgConsiderQuestionTotalValueOnlyFalseText");
                // The node is tagged only when CurrentEval has a value, the node is non-null and
                // it is enabled. In every other case NodeId is left as it was.
                if (this.Model.CurrentEval.HasValue && this.Model.CurrentEval.Value.ConsiderQuestionTotalValueOnly != null && this.Model.CurrentEval.Value.ConsiderQuestionTotalValueOnly.IsEnabled)
                {
                    var trueFalseTuple = new MVCViewElementNodeIdentifier(this.Model.CurrentEval.Value.ConsiderQuestionTotalValueOnly);
                    // The identifier's Name matches the group's Name, so the model node and the
                    // form field use the same key.
                    trueFalseTuple.Name = @"rdbgConsiderQuestionTotalValueOnly";
                    this.Model.CurrentEval.Value.ConsiderQuestionTotalValueOnly.NodeId = trueFalseTuple;
                }
                // Passes the same action key that the click trigger targets, together with the
                // group, to the base lookup of service action configuration.
                this.GetServiceActionConfiguration(new [] { "QuestionEvaluationConfig.ConsiderQuestionTotalValueOnlyChanged" }, this._rdbgConsiderQuestionTotalValueOnly);
            }
        }

        /// <summary>
        /// The Validation cell gets no ChildElements collection here, so it starts with no
        /// children.
        /// </summary>
        public virtual void InitializeRowConsiderQuestionTotalValueOnlyCell3Element()
        {
            if (_trRowConsiderQuestionTotalValueOnlyTdCell3 == null)
            {
                this._trRowConsiderQuestionTotalValueOnlyTdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"trRowConsiderQuestionTotalValueOnly_tdCell3",
                    CssClass = @"Validation",
                    ParentElement = this._trRowConsiderQuestionTotalValueOnly,
                };
            }
        }

        /// <summary>
        /// Follows the same pattern as the first row: the row is assigned first, then cells 1 to 3
        /// are built and added in order.
        /// </summary>
        public virtual void InitializeDetailsRegionP2GenDetailsTableRow5Element()
        {
            if (_fdsDetailsRegionP2GenTblDetailsTableTrRow5 == null)
            {
                this._fdsDetailsRegionP2GenTblDetailsTableTrRow5 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = @"fdsDetailsRegionP2Gen_tblDetailsTable_trRow5",
                    ParentElement = this._fdsDetailsRegionP2GenTblDetailsTable,
                };
                // The cell collection is created before the cell initializers, because each of
                // their results is added right after it is built.
                this._fdsDetailsRegionP2GenTblDetailsTableTrRow5.Cells = new MVCViewTableCellCollection();
                this.InitializeDetailsRegionP2GenDetailsTableRow5Cell1Element();
                this._fdsDetailsRegionP2GenTblDetailsTableTrRow5.Cells.Add(this._fdsDetailsRegionP2GenTblDetailsTableTrRow5TdCell1);
                this.InitializeDetailsRegionP2GenDetailsTableRow5Cell2Element();
                this._fdsDetailsRegionP2GenTblDetailsTableTrRow5.Cells.Add(this._fdsDetailsRegionP2GenTblDetailsTableTrRow5TdCell2);
                this.InitializeDetailsRegionP2GenDetailsTableRow5Cell3Element();
                this._fdsDetailsRegionP2GenTblDetailsTableTrRow5.Cells.Add(this._fdsDetailsRegionP2GenTblDetailsTableTrRow5TdCell3);
            }
        }

        /// <summary>
        /// The Label cell links to row 5 through its field, so row 5 must already be assigned for
        /// ParentElement to be set.
        /// </summary>
        public virtual void InitializeDetailsRegionP2GenDetailsTableRow5Cell1Element()
        {
            if (_fdsDetailsRegionP2GenTblDetailsTableTrRow5TdCell1 == null)
            {
                this._fdsDetailsRegionP2GenTblDetailsTableTrRow5TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"fdsDetailsRegionP2Gen_tblDetailsTable_trRow5_tdCell1",
                    CssClass = @"Label",
                    ParentElement = this._fdsDetailsRegionP2GenTblDetailsTableTrRow5,
                };
                this._fdsDetailsRegionP2GenTblDetailsTableTrRow5TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeAllowManualInterventionOnEvaluGenElement();
                this._fdsDetailsRegionP2GenTblDetailsTableTrRow5TdCell1.ChildElements.Add(this._lblAllowManualInterventionOnEvaluGen);
            }
        }

        /// <summary>
        /// This label is built like the first one: one shared wrapper feeds HelpText, Title and
        /// Text, and the resource key is passed to the constructor.
        /// </summary>
        public virtual void InitializeAllowManualInterventionOnEvaluGenElement()
        {
            if (_lblAllowManualInterventionOnEvaluGen == null)
            {
                var allowManualInterventionOnEvaluGenText = new StringValueWrapper("Allow manual intervention on evaluation?"); 
                this._lblAllowManualInterventionOnEvaluGen = new MVCViewLabel(@"BusinessLine.Tendering.QuestionEvaluationConfig.lblAllowManualInterventionOnEvaluGen")
                {
                    Controller = this,
                    Id = @"lblAllowManualInterventionOnEvaluGen",
                    ParentElement = this._fdsDetailsRegionP2GenTblDetailsTableTrRow5TdCell1,
                    HelpText = allowManualInterventionOnEvaluGenText,
                    Title = allowManualInterventionOnEvaluGenText,
                    Text = allowManualInterventionOnEvaluGenText,
                };
                {
                    // As with the first label, data-sentencevalues is set only when Text is a
                    // StringFormatValueWrapper. Missing values are written as empty strings.
                    var strValue = this._lblAllowManualInterventionOnEvaluGen.Text as StringFormatValueWrapper;
                    if (strValue != null)
                    {
                        var valuesList = new List<object>();
                        foreach (var wrapper in strValue.Values)
                        {
                            valuesList.Add(new { Type = string.Empty, Value = wrapper.HasValue ? wrapper.Value : string.Empty });

                        }
                        this._lblAllowManualInterventionOnEvaluGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
                    }
                }
            }
        }

    }

}
