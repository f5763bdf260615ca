/*
 * Builds, on demand, part of the view-element tree for a negotiation-round notice form: a
 * read-only date box bound to the current round notice's negotiation end date, and the fourth and
 * fifth rows of a details-and-rules table with their label and field cells. Each Initialize method
 * checks its backing field and returns at once if it is already set, so repeated calls create each
 * element only once. Row methods create the row, give it a fresh cell collection, then call each
 * cell's Initialize method and add the field it sets; cell methods do the same with child
 * elements. Because every element reads its parent's field as ParentElement when it is
 * constructed, a parent must be initialized before its children. Values and texts come from the
 * controller's Model, either read once at construction or, for lambdas and delegates, read again
 * each time they are evaluated.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Mvc.Client;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class NegotiationRoundNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationRoundNoticeViewModel>
    {
        /// <summary>
        /// Creates the disabled date-time box for the reply due date. Its parent is the second cell
        /// of the table's third row, which must already be initialized, because the field is read
        /// into ParentElement only once, here.
        /// </summary>
        public virtual void InitializeDueDateToReply1GenElement()
        {
            // The null guard makes the method idempotent. A second call keeps the first box and
            // its settings, even if the model has changed since.
            if (this._dtmbDueDateToReply1Gen == null)
            {
                // A single wrapper instance is shared by HelpText and Title.
                var stringEmptyDefault = new StringValueWrapper("");
                #pragma warning disable CS0618 // Type or member is obsolete
                // ValueNode is a lambda, so it re-reads
                // Model.CurrentRoundNotice.Value.NegotiationEndDate whenever it is invoked. Value
                // instead holds the node that is current at this moment.
                _dtmbDueDateToReply1Gen = new MVCViewDateTimeBox("BusinessLine.Tendering.NegotiationRoundNoticeView.dtmbDueDateToReply1Gen")
                {
                    Controller = this,
                    Id = "dtmbDueDateToReply1Gen",
                    Name = "dtmbDueDateToReply1Gen",
                    ValueNode = () => Model.CurrentRoundNotice.Value.NegotiationEndDate,
                    IsEnabled = false,
                    ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow3TdCell2,
                    HelpText = stringEmptyDefault,
                    Title = stringEmptyDefault,
                    #pragma warning restore CS0618 // Type or member is obsolete
                    Value = Model.CurrentRoundNotice.Value.NegotiationEndDate
                };
                // The working-hours flag is computed once, by passing the box and a key naming the
                // model path to the controller's ValidateWorkingHours. It is stored in a fixed
                // boolean wrapper, so later model changes do not re-evaluate it.
                _dtmbDueDateToReply1Gen.ValidateWorkingHours = new BooleanValueWrapper((this.ValidateWorkingHours(this._dtmbDueDateToReply1Gen, "Model_CurrentRoundNotice_NegotiationEndDate")));
                // The node identifier is attached only when the notice has a value, its end-date
                // node is not null and that node is enabled. In every other case the node's NodeId
                // is left as it was.
                if (Model.CurrentRoundNotice.HasValue && Model.CurrentRoundNotice.Value.NegotiationEndDate != null && Model.CurrentRoundNotice.Value.NegotiationEndDate.IsEnabled)
                {
                    var nodeIdentifierdtmbDueDateToReply1Gen = new MVCViewElementNodeIdentifier(Model.CurrentRoundNotice.Value.NegotiationEndDate);
                    // The name adds a "_txt" suffix to the box's Id, giving
                    // "dtmbDueDateToReply1Gen_txt". The identifier is stored on the model node,
                    // not on the box.
                    nodeIdentifierdtmbDueDateToReply1Gen.Name = "dtmbDueDateToReply1Gen_txt";
                    Model.CurrentRoundNotice.Value.NegotiationEndDate.NodeId = nodeIdentifierdtmbDueDateToReply1Gen;
                }
            }
        }

        /// <summary>
        /// Builds the fourth row under the details-and-rules table, then its label cell and field
        /// cell. The order of the Cells.Add calls fixes the order of the cells in the collection.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow4Element()
        {
            if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow4 == null)
            {
                #pragma warning disable CS0618 // Type or member is obsolete
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow4 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumDetailsAndRules_tblTableDetailsAndRules_trRow4",
                    IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentRoundNotice.Value.NumberOfInvitesKnown.Value, true)),
                    ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRules
                };
                #pragma warning restore CS0618 // Type or member is obsolete
                // The collection must exist before the cell methods run, so that the Add calls
                // after them have a target.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow4.Cells = new MVCViewTableCellCollection();
                // This call must come after the row field is assigned. The cell copies that field
                // into ParentElement when it is built, and a cell built earlier would keep a null
                // parent, since its guard would skip it here.
                InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow4Cell1Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow4.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow4TdCell1);
                InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow4Cell2Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow4.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow4TdCell2);
            }
        }

        /// <summary>
        /// Creates the label cell of row four, styled with CSS class "Label", whose only child is
        /// the number-of-participants label.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow4Cell1Element()
        {
            if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow4TdCell1 == null)
            {
                #pragma warning disable CS0618 // Type or member is obsolete
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow4TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumDetailsAndRules_tblTableDetailsAndRules_trRow4_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow4
                };
                #pragma warning restore CS0618 // Type or member is obsolete
                // The children collection is created before the label is built and added to it.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeNumberOfParticipantsGenElement();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow4TdCell1.ChildElements.Add(_lblNumberOfParticipantsGen);
            }
        }

        /// <summary>
        /// Creates the participant-count label. One wrapper holding "Number of participants" serves
        /// as its HelpText, Title and Text.
        /// </summary>
        public virtual void InitializeNumberOfParticipantsGenElement()
        {
            if (this._lblNumberOfParticipantsGen == null)
            {
                var stringNumberOfParticipants = new StringValueWrapper("Number of participants");
                #pragma warning disable CS0618 // Type or member is obsolete
                _lblNumberOfParticipantsGen = new MVCViewLabel("BusinessLine.Tendering.NegotiationRoundNoticeView.lblNumberOfParticipantsGen")
                {
                    Controller = this,
                    Id = "lblNumberOfParticipantsGen",
                    ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow4TdCell1,
                    HelpText = stringNumberOfParticipants,
                    Title = stringNumberOfParticipants,
                #pragma warning restore CS0618 // Type or member is obsolete
                    Text = stringNumberOfParticipants
                };
                // Runs only when the text is a format wrapper; for other wrapper types no
                // attribute is written. The block builds a list of key/value objects from the
                // wrapper's values and serializes it into the data-sentencevalues HTML attribute.
                if (_lblNumberOfParticipantsGen.Text is StringFormatValueWrapper)
                {
                    var tmp_sentence_values = new List<object>();
                    var tmp_StringFormatValueWrapperText = _lblNumberOfParticipantsGen.Text as StringFormatValueWrapper;
                    foreach (var child in tmp_StringFormatValueWrapperText.Values)
                    {
                        // Each entry has an empty key, and an unset value becomes an empty string.
                        // For example, values "3" and unset produce two entries with values "3"
                        // and "".
                        tmp_sentence_values.Add(new { key = string.Empty, value = child.HasValue ? child.Value : string.Empty });
                    }
                    _lblNumberOfParticipantsGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmp_sentence_values);
                }
            }
        }

        /// <summary>
        /// Creates the field cell of row four, styled with CSS class "Field", whose only child is
        /// the span that shows the participant count.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow4Cell2Element()
        {
            if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow4TdCell2 == null)
            {
                #pragma warning disable CS0618 // Type or member is obsolete
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow4TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumDetailsAndRules_tblTableDetailsAndRules_trRow4_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow4
                };
                #pragma warning restore CS0618 // Type or member is obsolete
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span reads this cell's field as its parent, so the cell must be assigned
                // before this call.
                InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow4Cell2NumberParticipantsElement();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow4TdCell2.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow4TdCell2SpnNumberParticipants);
            }
        }

        public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow4Cell2NumberParticipantsElement()
        {
            if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow4TdCell2SpnNumberParticipants == null)
            {
                #pragma warning disable CS0618 // Type or member is obsolete
                // Creates the span under row four's field cell, with no text yet. Its text is
                // taken from the model below.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow4TdCell2SpnNumberParticipants = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumDetailsAndRules_tblTableDetailsAndRules_trRow4_tdCell2_spnNumberParticipants",
                    ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow4TdCell2
                };
                #pragma warning restore CS0618 // Type or member is obsolete
                // The model's NumberOfParticipants wrapper becomes the text only when it has a
                // value. Otherwise Text is null, the type test below fails, and no
                // data-sentencevalues attribute is written.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow4TdCell2SpnNumberParticipants.Text = this.Model.NumberOfParticipants.HasValue ? (IValueWrapper<string>)this.Model.NumberOfParticipants : null;
                // Writes the same per-value key/value list as the label does, but from the
                // model-supplied text, and only when that text is a format wrapper.
                if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow4TdCell2SpnNumberParticipants.Text is StringFormatValueWrapper)
                {
                    var tmp_sentence_values = new List<object>();
                    var tmp_StringFormatValueWrapperText = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow4TdCell2SpnNumberParticipants.Text as StringFormatValueWrapper;
                    foreach (var child in tmp_StringFormatValueWrapperText.Values)
                    {
                        tmp_sentence_values.Add(new { key = string.Empty, value = child.HasValue ? child.Value : string.Empty });
                    }
                    _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow4TdCell2SpnNumberParticipants.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmp_sentence_values);
                }
            }
        }

        /// <summary>
        /// Builds the fifth row under the same table. Unlike row four, it sets no IsVisible
        /// condition, and its two cells are added label first, then field.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow5Element()
        {
            if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow5 == null)
            {
                #pragma warning disable CS0618 // Type or member is obsolete
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow5 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumDetailsAndRules_tblTableDetailsAndRules_trRow5",
                    ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRules
                };
                #pragma warning restore CS0618 // Type or member is obsolete
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow5.Cells = new MVCViewTableCellCollection();
                // As in row four, each cell is initialized only after the row field is set, so the
                // cell gets the row as its parent.
                InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow5Cell1Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow5.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow5TdCell1);
                InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow5Cell2Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow5.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow5TdCell2);
            }
        }

        /// <summary>
        /// Creates the label cell of row five, styled with CSS class "Label". Its child is whatever
        /// InitializeRoundUniqueIdentifierGenElement leaves in _lblRoundUniqueIdentifierGen.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow5Cell1Element()
        {
            if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow5TdCell1 == null)
            {
                #pragma warning disable CS0618 // Type or member is obsolete
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow5TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumDetailsAndRules_tblTableDetailsAndRules_trRow5_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow5
                };
                #pragma warning restore CS0618 // Type or member is obsolete
                // The collection must exist before the child is added. The Add call after the
                // Initialize call uses the field that method sets.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow5TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRoundUniqueIdentifierGenElement();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow5TdCell1.ChildElements.Add(_lblRoundUniqueIdentifierGen);
            }
        }
    }
}
