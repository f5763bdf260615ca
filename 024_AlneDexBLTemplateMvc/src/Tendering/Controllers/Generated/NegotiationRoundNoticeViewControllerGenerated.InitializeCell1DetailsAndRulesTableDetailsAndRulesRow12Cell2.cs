/*
 * Builds, on first use, a slice of the view element tree: the second cell of row 12 and both cells
 * of row 13 of the details-and-rules table, with the label and the two disabled yes/no radio
 * groups these cells hold. Every initializer returns at once if its backing field is already set;
 * otherwise it creates the element, sets its controller, id, CSS class and parent, and then calls
 * its child initializers. Control runs top-down: row 13 fills cell 1 with the label and cell 2
 * with a radio group, and row 12's cell 2 gets the other radio group. Each radio group is bound to
 * a boolean node of Model.CurrentRoundNotice and, when that node exists and is enabled, stamps the
 * node with an identifier carrying the group's name. The elements share state only through the
 * controller's instance fields, which link parents to children.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Enumerations;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Collections;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.Services;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Class NegotiationRoundNoticeViewControllerGenerated

    /// <summary>
    /// The class implements the controller for the entity Negotiation Round Notice.
    /// </summary>
    public abstract partial class NegotiationRoundNoticeViewControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationRoundNoticeViewModel>
    {
        /// <summary>
        /// Initializes the TableCell element id=frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumDetailsAndRules_tblTableDetailsAndRules_trRow12_tdCell2.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow12Cell2Element()
        {
            // The null check makes the method idempotent, so a second call neither rebuilds the
            // cell nor adds the radio group to ChildElements a second time.
            if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow12TdCell2 == null)
            {
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow12TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                // Each element of the tree gets a back-reference to this controller, so all of
                // them resolve against the same Model.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow12TdCell2.Controller = this;
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow12TdCell2.Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumDetailsAndRules_tblTableDetailsAndRules_trRow12_tdCell2";
                // Value cells in these rows use "Field", while the caption cells (see row 13, cell
                // 1) use "Label".
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow12TdCell2.CssClass = "Field";
                // The row field is read at this moment, so the cell's parent is whatever that
                // field holds now; if the row has not been assigned yet, the parent stays null.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow12TdCell2.ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow12;
                // A new, empty collection is created here, so the Add below leaves exactly one
                // child in it.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow12TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The child is initialized before it is added, so the field passed to Add is not
                // null. The child's ParentElement reads this cell's field, which was assigned
                // above.
                this.InitializeRankingDuringNegotiationKnownP2GenElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow12TdCell2.ChildElements.Add(this._rdbgRankingDuringNegotiationKnownP2Gen);
            }
        }

        /// <summary>
        /// Initializes the RadioButtonGroup element id=rdbgRankingDuringNegotiationKnownP2Gen.
        /// </summary>
        public virtual void InitializeRankingDuringNegotiationKnownP2GenElement()
        {
            // As with the cells, the guard keeps the group, its item creator and the node stamping
            // from running twice.
            if (this._rdbgRankingDuringNegotiationKnownP2Gen == null)
            {
                // The constructor gets the same FalseText key that is passed again as the last
                // argument of the item creator below.
                this._rdbgRankingDuringNegotiationKnownP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("BusinessLine.Tendering.NegotiationRoundNoticeView.rdbgRankingDuringNegotiationKnownP2GenFalseText");
                this._rdbgRankingDuringNegotiationKnownP2Gen.Controller = this;
                // Id and Name use the same string, and the node identifier set at the end of this
                // method is given that string too.
                this._rdbgRankingDuringNegotiationKnownP2Gen.Id = "rdbgRankingDuringNegotiationKnownP2Gen";
                this._rdbgRankingDuringNegotiationKnownP2Gen.Name = "rdbgRankingDuringNegotiationKnownP2Gen";
                // ValueNode is a lambda, so CurrentRoundNotice.Value is read each time the group
                // asks for its value, not now.
                this._rdbgRankingDuringNegotiationKnownP2Gen.ValueNode = () => this.Model.CurrentRoundNotice.Value.RankingDuringNegotiationKnown;
                // This disables the element itself. The IsEnabled checked further down belongs to
                // the model node, not to this group.
                this._rdbgRankingDuringNegotiationKnownP2Gen.IsEnabled = false;
                this._rdbgRankingDuringNegotiationKnownP2Gen.ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow12TdCell2;
                // The same wrapper instance, built from an empty string, is given to both HelpText
                // and Title, so both refer to one object.
                var __transport = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                this._rdbgRankingDuringNegotiationKnownP2Gen.HelpText = __transport;
                this._rdbgRankingDuringNegotiationKnownP2Gen.Title = __transport;
                                                
                // Unlike ValueNode, this argument is read right away, so the creator gets the node
                // that exists at construction time. The HasValue check below runs only after this
                // line. The arguments pair the "Yes" wrapper with the TrueText key and the "No"
                // wrapper with the FalseText key, in matching positions.
                this._rdbgRankingDuringNegotiationKnownP2Gen.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(this._rdbgRankingDuringNegotiationKnownP2Gen, this.Model.CurrentRoundNotice.Value.RankingDuringNegotiationKnown, new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes"), new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No"), "BusinessLine.Tendering.NegotiationRoundNoticeView.rdbgRankingDuringNegotiationKnownP2GenTrueText", "BusinessLine.Tendering.NegotiationRoundNoticeView.rdbgRankingDuringNegotiationKnownP2GenFalseText"
                );
                // Stamping runs only when all three hold: the notice has a value, the node is not
                // null, and the node is enabled. If any check fails, the node's NodeId is left as
                // it was.
                if (this.Model.CurrentRoundNotice.HasValue && this.Model.CurrentRoundNotice.Value.RankingDuringNegotiationKnown != null && this.Model.CurrentRoundNotice.Value.RankingDuringNegotiationKnown.IsEnabled)
                {
                    // The identifier wraps the node itself and is named after the radio group,
                    // which links the model node to this element by name.
                    MVCViewElementNodeIdentifier __nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentRoundNotice.Value.RankingDuringNegotiationKnown);
                    __nodeId.Name = "rdbgRankingDuringNegotiationKnownP2Gen";
                    this.Model.CurrentRoundNotice.Value.RankingDuringNegotiationKnown.NodeId = __nodeId;
                }
            }
        }

        /// <summary>
        /// Initializes the TableRow element id=frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumDetailsAndRules_tblTableDetailsAndRules_trRow13.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow13Element()
        {
            // The guard stops a repeat call from creating a new row and from adding both cells to
            // Cells again.
            if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow13 == null)
            {
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow13 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow13.Controller = this;
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow13.Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumDetailsAndRules_tblTableDetailsAndRules_trRow13";
                // Rows hang off the table element directly, so the parent chain runs cell → row →
                // table.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow13.ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRules;
                // Cells are added in order, cell 1 and then cell 2, so their position in this
                // collection follows the order of the calls below.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow13.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The row field was assigned above before this call, so cell 1 finds its parent
                // already set when it reads the row field.
                this.InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow13Cell1Element();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow13.Cells.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow13TdCell1);
                // Same pattern for the value cell. Swapping these two pairs of lines would swap
                // the cells' order in Cells.
                this.InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow13Cell2Element();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow13.Cells.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow13TdCell2);
            }
        }

        /// <summary>
        /// Initializes the TableCell element id=frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumDetailsAndRules_tblTableDetailsAndRules_trRow13_tdCell1.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow13Cell1Element()
        {
            // The guard keeps the label from being added to ChildElements twice on repeated calls.
            if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow13TdCell1 == null)
            {
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow13TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow13TdCell1.Controller = this;
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow13TdCell1.Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumDetailsAndRules_tblTableDetailsAndRules_trRow13_tdCell1";
                // This caption cell gets "Label", matching the label it contains, while its
                // sibling cell 2 gets "Field".
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow13TdCell1.CssClass = "Label";
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow13TdCell1.ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow13;
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow13TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Builds the label before it is added, so Add receives a non-null element whose
                // parent is this cell.
                this.InitializeEvaluationScoreAfterNegotiatioGenElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow13TdCell1.ChildElements.Add(this._lblEvaluationScoreAfterNegotiatioGen);
            }
        }

        /// <summary>
        /// Initializes the Span element id=lblEvaluationScoreAfterNegotiatioGen.
        /// </summary>
        public virtual void InitializeEvaluationScoreAfterNegotiatioGenElement()
        {
            // The guard also keeps the data-sentencevalues attribute from being computed again.
            if (this._lblEvaluationScoreAfterNegotiatioGen == null)
            {
                // The string passed to the constructor is the label's own key, not a true/false
                // key like the ones the radio groups use.
                this._lblEvaluationScoreAfterNegotiatioGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.NegotiationRoundNoticeView.lblEvaluationScoreAfterNegotiatioGen");
                this._lblEvaluationScoreAfterNegotiatioGen.Controller = this;
                this._lblEvaluationScoreAfterNegotiatioGen.Id = "lblEvaluationScoreAfterNegotiatioGen";
                this._lblEvaluationScoreAfterNegotiatioGen.ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow13TdCell1;
                // One wrapper instance holding the caption is shared by HelpText, Title and Text,
                // so all three show the same string.
                var __transport = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Evaluation Score After Negotiation Known?");
                this._lblEvaluationScoreAfterNegotiatioGen.HelpText = __transport;
                this._lblEvaluationScoreAfterNegotiatioGen.Title = __transport;
                this._lblEvaluationScoreAfterNegotiatioGen.Text = __transport;
                // The attribute below is written only when Text holds a format wrapper. With the
                // plain wrapper assigned just above, the outcome of this test depends on how the
                // two wrapper types are related.
                if (this._lblEvaluationScoreAfterNegotiatioGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> __sentenceValues = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper __stringFromat = this._lblEvaluationScoreAfterNegotiatioGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Each value of the format wrapper becomes one entry, in the order the Values
                    // sequence yields them. If the sequence is empty, the list stays empty and an
                    // empty list is serialized.
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> __text in __stringFromat.Values)
                    {
                        // Each entry's attr is always empty. A value without HasValue becomes an
                        // empty string, so no entry is ever dropped. For example, values "5" and
                        // an unset one give two entries with val "5" and val "".
                        __sentenceValues.Add(new {
                            attr = string.Empty,
                            val = __text.HasValue ? __text.Value : string.Empty
                        });
                    }
                    // JsonHelper serializes the list into a form fit for an HTML attribute and
                    // stores it under data-sentencevalues on the label. This overwrites any
                    // earlier value under that key.
                    this._lblEvaluationScoreAfterNegotiatioGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
                }
            }
        }

        /// <summary>
        /// Initializes the TableCell element id=frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumDetailsAndRules_tblTableDetailsAndRules_trRow13_tdCell2.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow13Cell2Element()
        {
            // The guard keeps the radio group from being added to this cell's children more than
            // once.
            if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow13TdCell2 == null)
            {
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow13TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow13TdCell2.Controller = this;
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow13TdCell2.Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumDetailsAndRules_tblTableDetailsAndRules_trRow13_tdCell2";
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow13TdCell2.CssClass = "Field";
                // The parent is the row 13 field, which the row initializer assigns before it
                // calls this method.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow13TdCell2.ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow13;
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow13TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The radio group's ParentElement reads this cell's field, which is assigned
                // above, so the child-to-parent link is set correctly.
                this.InitializeScoreAfterNegotiationKnownP2GenElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow13TdCell2.ChildElements.Add(this._rdbgScoreAfterNegotiationKnownP2Gen);
            }
        }

        /// <summary>
        /// Initializes the RadioButtonGroup element id=rdbgScoreAfterNegotiationKnownP2Gen.
        /// </summary>
        public virtual void InitializeScoreAfterNegotiationKnownP2GenElement()
        {
            // Same guarded construction as the ranking group, bound here to
            // ScoreAfterNegotiationKnown instead.
            if (this._rdbgScoreAfterNegotiationKnownP2Gen == null)
            {
                // As with the other group, the constructor gets the FalseText key that is also
                // passed as the creator's last argument.
                this._rdbgScoreAfterNegotiationKnownP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("BusinessLine.Tendering.NegotiationRoundNoticeView.rdbgScoreAfterNegotiationKnownP2GenFalseText");
                this._rdbgScoreAfterNegotiationKnownP2Gen.Controller = this;
                this._rdbgScoreAfterNegotiationKnownP2Gen.Id = "rdbgScoreAfterNegotiationKnownP2Gen";
                this._rdbgScoreAfterNegotiationKnownP2Gen.Name = "rdbgScoreAfterNegotiationKnownP2Gen";
                // The value is read lazily from CurrentRoundNotice each time the group needs it.
                this._rdbgScoreAfterNegotiationKnownP2Gen.ValueNode = () => this.Model.CurrentRoundNotice.Value.ScoreAfterNegotiationKnown;
                this._rdbgScoreAfterNegotiationKnownP2Gen.IsEnabled = false;
                this._rdbgScoreAfterNegotiationKnownP2Gen.ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow13TdCell2;
                // HelpText and Title share one empty-string wrapper instance, as in the ranking
                // group.
                var __transport = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                this._rdbgScoreAfterNegotiationKnownP2Gen.HelpText = __transport;
                this._rdbgScoreAfterNegotiationKnownP2Gen.Title = __transport;
                                                
                // The node argument is read now, when the creator is built, before the HasValue
                // test below. "Yes" and "No" sit in the same positions as the TrueText and
                // FalseText keys.
                this._rdbgScoreAfterNegotiationKnownP2Gen.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(this._rdbgScoreAfterNegotiationKnownP2Gen, this.Model.CurrentRoundNotice.Value.ScoreAfterNegotiationKnown, new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes"), new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No"), "BusinessLine.Tendering.NegotiationRoundNoticeView.rdbgScoreAfterNegotiationKnownP2GenTrueText", "BusinessLine.Tendering.NegotiationRoundNoticeView.rdbgScoreAfterNegotiationKnownP2GenFalseText"
                );
                // The node is stamped only if the notice has a value and the node is non-null and
                // enabled; otherwise its NodeId is left unchanged.
                if (this.Model.CurrentRoundNotice.HasValue && this.Model.CurrentRoundNotice.Value.ScoreAfterNegotiationKnown != null && this.Model.CurrentRoundNotice.Value.ScoreAfterNegotiationKnown.IsEnabled)
                {
                    MVCViewElementNodeIdentifier __nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentRoundNotice.Value.ScoreAfterNegotiationKnown);
                    __nodeId.Name = "rdbgScoreAfterNegotiationKnownP2Gen";
                    // After this assignment, the model node carries an identifier named
                    // "rdbgScoreAfterNegotiationKnownP2Gen", the same string as the group's Id and
                    // Name.
                    this.Model.CurrentRoundNotice.Value.ScoreAfterNegotiationKnown.NodeId = __nodeId;
                }
            }
        }
    }

    #endregion // Class NegotiationRoundNoticeViewControllerGenerated
}
