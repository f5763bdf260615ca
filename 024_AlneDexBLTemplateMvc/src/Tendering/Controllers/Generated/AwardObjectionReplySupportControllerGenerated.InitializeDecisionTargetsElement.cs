/*
 * Lazily builds part of the view element tree for the award objection reply screen: the
 * decision-target dropdown, a validation cell holding a red asterisk, and the documents-buttons
 * row with its label and field cells. Each Initialize method does nothing if its backing field is
 * already set; otherwise it creates the element, stores it in the field, then calls its children's
 * initializers and adds the results to its cell or child collection. Children read their parent's
 * field as ParentElement when they are constructed, so a parent must be stored before its children
 * are initialized. Visibility and value lambdas are kept as delegates and read the model later,
 * not at build time.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.BI.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.Attributes;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase.Attributes;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Results;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.UI;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.ReferenceData.Mvc;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

    public abstract partial class AwardObjectionReplySupportControllerGenerated : BusinessLineSupportControllerBase<AwardEditModel>
    {
        #region RowTd Generation

        /// <summary>
        /// Builds the decision-target select; its options come from Model.DecisionTargets, and each
        /// option is marked selected when it equals the current decision's target.
        /// </summary>
        public virtual void InitializeDecisionTargetsElement()
        {
            // Repeated calls keep the existing select, so any settings made after creation are not
            // overwritten.
            if ((_selDecisionTargets == null))
            {
                // One empty wrapper is shared by HelpText and Title.
                var @string = new StringValueWrapper("");
                var generatedClass = this;
                var result = new MVCViewSelect("BusinessLine.Tendering.AwardObjectionReply.selDecisionTargets")
                {
                    Controller = this,
                    Id = "selDecisionTargets",
                    Name = "selDecisionTargets",
                    ValueNode = () => this.Model.CurrentObjectionDecision.Value.Target,
                    ParentElement = _tblObjectionReplyTableTrTargetRowTdCell2,
                    HelpText = @string,
                    Title = @string,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Default,
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator
                    <AlneDex.Mvc.Marketplace.Tendering.Models.ObjectionDecisionTargetValueNode, AlneDex.Services.Marketplace.Contracts.Tendering.ObjectionDecisionTargetDataContract?>(this.Model.DecisionTargets, (itemDecisionTargets) =>
                    {
                        // The option key is the screen-code prefix plus the enum name, the text is
                        // the enum name, and the submitted value is the underlying integer; for
                        // example, a member whose number is 2 gets the value "2".
                        return new MVCViewOption("Marketplace.Tendering.ObjectionDecisionTarget." + itemDecisionTargets.Value.ToString())
                        {
                            Text = new StringValueWrapper(itemDecisionTargets.Value.ToString()),
                            Value = new StringValueWrapper(((int)(itemDecisionTargets.Value.Value)).ToString()),
                            Selected = (this.Model.CurrentObjectionDecision.Value.Target.HasValue && this.Model.CurrentObjectionDecision.Value.Target.Value.Equals(itemDecisionTargets.Value))
                        };
                    }
                    )
                };
                // The field is set before the lines below, which reach the select through the
                // field.
                generatedClass._selDecisionTargets = result;
                // Registers the screen code that prefixes every option key; AddIfNew keeps it from
                // being listed twice when other elements register it too.
                IncludedScreenCodes.AddIfNew("Marketplace.Tendering.ObjectionDecisionTarget");
                // Added through AddAttributes, so the dropdown fills the width of its cell.
                _selDecisionTargets.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("width:100%");
                // The node identifier is attached only when a decision exists, its target node is
                // non-null and enabled; HasValue is tested first so Value is not read when there
                // is no decision.
                if ((this.Model.CurrentObjectionDecision.HasValue && !object.ReferenceEquals(this.Model.CurrentObjectionDecision.Value.Target, null) && this.Model.CurrentObjectionDecision.Value.Target.IsEnabled))
                {
                    // Links the model's target node to the element named "selDecisionTargets".
                    var childNodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentObjectionDecision.Value.Target);
                    childNodeId.Name = "selDecisionTargets";
                    this.Model.CurrentObjectionDecision.Value.Target.NodeId = childNodeId;
                }
            }

        }
        #endregion

        /// <summary>
        /// Builds the third cell of the target row, styled "Validation", which holds only the
        /// asterisk span.
        /// </summary>
        public virtual void InitializeObjectionReplyTableTargetRowCell3Element()
        {
            if ((this._tblObjectionReplyTableTrTargetRowTdCell3 == null))
            {
                var generatedClass = this;
                var result = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblObjectionReplyTable_trTargetRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _tblObjectionReplyTableTrTargetRow
                };
                // Stored before the span is initialized so that the span picks up this cell as its
                // ParentElement.
                generatedClass._tblObjectionReplyTableTrTargetRowTdCell3 = result;
                _tblObjectionReplyTableTrTargetRowTdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSpanValidationCellInformationElement();
                _tblObjectionReplyTableTrTargetRowTdCell3.ChildElements.Add(_spnSpanValidationCellInformation);
            }

        }

        /// <summary>
        /// Builds the span whose text, title and help text are all "*", shown in red.
        /// </summary>
        public virtual void InitializeSpanValidationCellInformationElement()
        {
            if ((this._spnSpanValidationCellInformation == null))
            {
                var pleaseChoose = new StringValueWrapper("*");
                var generatedClass = this;
                generatedClass._spnSpanValidationCellInformation = new MVCViewSpan("BusinessLine.Tendering.AwardObjectionReply.spnSpanValidationCellInformation")
                {
                    Controller = this,
                    Id = "spnSpanValidationCellInformation",
                    ParentElement = _tblObjectionReplyTableTrTargetRowTdCell3,
                    HelpText = pleaseChoose,
                    Title = pleaseChoose,
                    Text = pleaseChoose
                };
                // Runs only when Text is a StringFormatValueWrapper; it then writes the format
                // arguments into a data-sentencevalues attribute.
                if ((_spnSpanValidationCellInformation.Text is StringFormatValueWrapper))
                {
                    var argumentValues = new List<object>();
                    var wrapperList = (_spnSpanValidationCellInformation.Text as StringFormatValueWrapper);
                    foreach (var arguemntIn in wrapperList.Values)
                    {
                        // Each argument becomes an object with an empty ViewPath, and an argument
                        // with no value is written as an empty string.
                        argumentValues.Add(new { ViewPath = string.Empty, Value = (arguemntIn.HasValue ? arguemntIn.Value : string.Empty) });
                    }
                    // Serialized with JsonHelper.SerializeToHtmlAttribute so that it can be placed
                    // in an HTML attribute.
                    _spnSpanValidationCellInformation.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(argumentValues);
                }
                _spnSpanValidationCellInformation.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("color:red");
            }

        }

        #region RowTd Generation

        /// <summary>
        /// Builds the "Attachments:" label for the first cell of the documents row. It is shown
        /// only while the decision has no documents and is enabled. For example, with no document
        /// list and an enabled decision it is visible, but once two documents exist it is hidden.
        /// </summary>
        public virtual void InitializeAttachmentsGenElement()
        {
            if ((_spnAttachmentsGen == null))
            {
                var attachments = new StringValueWrapper("Attachments:");
                var generatedClass = this;
                // Count() is called only when the document list has a value, because the || stops
                // early when it has none.
                var result = new MVCViewSpan("BusinessLine.Tendering.AwardObjectionReply.spnAttachmentsGen")
                {
                    Controller = this,
                    Id = "spnAttachmentsGen",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (!this.Model.CurrentObjectionDecisionDocuments.HasValue || this.Model.CurrentObjectionDecisionDocuments.Value.Count() <= 0) && this.Model.CurrentObjectionDecision.IsEnabled),
                    ParentElement = _trDocumentsButtonsRowTdCell1,
                    HelpText = attachments,
                    Title = attachments,
                    Text = attachments
                };
                generatedClass._spnAttachmentsGen = result;
                // Same argument serialization as the asterisk span, used only when the text is a
                // format wrapper.
                if ((_spnAttachmentsGen.Text is StringFormatValueWrapper))
                {
                    var argumentValues = new List<object>();
                    var wrapperList = (_spnAttachmentsGen.Text as StringFormatValueWrapper);
                    foreach (var arguemntIn in wrapperList.Values)
                    {
                        argumentValues.Add(new { ViewPath = string.Empty, Value = (arguemntIn.HasValue ? arguemntIn.Value : string.Empty) });
                    }
                    _spnAttachmentsGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(argumentValues);
                }
            }

        }
        #endregion

        /// <summary>
        /// Builds the documents-buttons row under the objection reply table, using the same
        /// visibility test as the attachments label so that the row and its label hide together.
        /// </summary>
        public virtual void InitializeDocumentsButtonsRowElement()
        {
            if ((this._trDocumentsButtonsRow == null))
            {
                var generatedClass = this;
                var result = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trDocumentsButtonsRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (!this.Model.CurrentObjectionDecisionDocuments.HasValue || this.Model.CurrentObjectionDecisionDocuments.Value.Count() <= 0) && this.Model.CurrentObjectionDecision.IsEnabled),
                    ParentElement = _tblObjectionReplyTable
                };
                // Stored before the cells are built because each cell sets this row as its
                // ParentElement.
                generatedClass._trDocumentsButtonsRow = result;
                _trDocumentsButtonsRow.Cells = new MVCViewTableCellCollection();
                // Each cell is initialized and then appended, so the order of these calls sets the
                // column order: label, field, third cell.
                this.InitializeDocumentsButtonsRowCell1Element();
                _trDocumentsButtonsRow.Cells.Add(_trDocumentsButtonsRowTdCell1);
                this.InitializeDocumentsButtonsRowCell2Element();
                _trDocumentsButtonsRow.Cells.Add(_trDocumentsButtonsRowTdCell2);
                this.InitializeDocumentsButtonsRowCell3Element();
                _trDocumentsButtonsRow.Cells.Add(_trDocumentsButtonsRowTdCell3);
            }

        }

        /// <summary>
        /// Builds the "Label" cell of the documents row, holding the attachments span.
        /// </summary>
        public virtual void InitializeDocumentsButtonsRowCell1Element()
        {
            if ((this._trDocumentsButtonsRowTdCell1 == null))
            {
                var generatedClass = this;
                var result = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trDocumentsButtonsRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trDocumentsButtonsRow
                };
                generatedClass._trDocumentsButtonsRowTdCell1 = result;
                _trDocumentsButtonsRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Must come after the cell field is set, because the span's ParentElement reads
                // this cell.
                this.InitializeAttachmentsGenElement();
                _trDocumentsButtonsRowTdCell1.ChildElements.Add(_spnAttachmentsGen);
            }

        }

        /// <summary>
        /// Builds the "Field" cell of the documents row, holding the element that adds documents to
        /// the objection decision.
        /// </summary>
        public virtual void InitializeDocumentsButtonsRowCell2Element()
        {
            if ((this._trDocumentsButtonsRowTdCell2 == null))
            {
                var generatedClass = this;
                var result = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trDocumentsButtonsRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trDocumentsButtonsRow
                };
                generatedClass._trDocumentsButtonsRowTdCell2 = result;
                _trDocumentsButtonsRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child element is created only after this cell is stored, so it can find its
                // parent through the field.
                this.InitializeObjectionsDecisionAddDocumentsElement();
                _trDocumentsButtonsRowTdCell2.ChildElements.Add(_cmObjectionsDecisionAddDocuments);
            }

        }
    }
}
