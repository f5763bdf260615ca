/*
 * Builds, on first call, part of the element tree for a read-only view: a row whose first cell
 * holds a caption label and whose second holds a disabled Yes/No radio-button group, plus one more
 * such radio-button cell. Each initializer tests its backing field for null, creates the element
 * with ParentElement read from the parent's field, then calls each child's initializer and adds
 * the child to its collection. Because ParentElement is read when the child is built, a parent
 * must be created before its children, or the child keeps a null parent. The radio groups also
 * read Model.CurrentRoundNotice.Value while being built, so the model must be loaded first.
 */
using System.Collections.Generic;
using System.Web;
using AlneDex.BLTemplate.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Mvc.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Tendering;
using AlneDex.Mvc.Community.Tendering.ViewModels;
using AlneDex.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.CommonBusiness;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Resources;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.CommonBusiness.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class NegotiationRoundNoticeViewControllerGenerated : BusinessLineControllerBase<NegotiationRoundNoticeViewModel>
    {
        /// <summary>
        /// Builds the value cell that holds the radio group bound to OtherBiddersKnown; the "Field"
        /// class marks it as a value cell, unlike the "Label" caption cell further down.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow9Cell2Element()
        {
            // The null guard makes repeat calls do nothing, so the cell and its children are built
            // once while the field stays set.
            if(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow9TdCell2 == null)
            {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow9TdCell2 = new MVCViewTableCell() {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumDetailsAndRules_tblTableDetailsAndRules_trRow9_tdCell2",
                    CssClass = "Field",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow9
                };
                // The child collection is created here so that the Add two lines down has a
                // collection to add to.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow9TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Runs after the cell field is assigned, so the radio group built inside picks up
                // this cell as its ParentElement.
                this.InitializeOtherBiddersKnownP2GenElement();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow9TdCell2.ChildElements.Add(_rdbgOtherBiddersKnownP2Gen);
            }
        }

        /// <summary>
        /// Creates the disabled radio group for OtherBiddersKnown and, when the bound node is
        /// enabled, gives that node an identifier carrying the group's name.
        /// </summary>
        public virtual void InitializeOtherBiddersKnownP2GenElement()
        {
            if(_rdbgOtherBiddersKnownP2Gen == null)
            {
                // One empty wrapper serves as both HelpText and Title, so the group shows no
                // tooltip or help text.
                StringValueWrapper nonSubscriptionValueWrapper = new StringValueWrapper("");
                // The constructor gets the same tag later passed as falseValueTag. ValueNode is a
                // lambda, so the model path is read again each time the group asks for its node,
                // and IsEnabled = false keeps the group display-only.
                _rdbgOtherBiddersKnownP2Gen = new MVCViewRadioButtonGroup("BusinessLine.Tendering.NegotiationRoundNoticeView.rdbgOtherBiddersKnownP2GenFalseText") {
                    Controller = this,
                    Id = "rdbgOtherBiddersKnownP2Gen",
                    Name = "rdbgOtherBiddersKnownP2Gen",
                    ValueNode = () => Model.CurrentRoundNotice.Value.OtherBiddersKnown,
                    IsEnabled = false,
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow9TdCell2,
                    HelpText = nonSubscriptionValueWrapper,
                    Title = nonSubscriptionValueWrapper
                };
                // The creator gets the node value as it stands now, unlike the lambda above,
                // together with fixed "Yes"/"No" texts and one resource tag for each of the two
                // choices.
                _rdbgOtherBiddersKnownP2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(
                _rdbgOtherBiddersKnownP2Gen,
                Model.CurrentRoundNotice.Value.OtherBiddersKnown,
                trueText:new StringValueWrapper("Yes"),
                falseText:new StringValueWrapper("No"),
                trueValueTag:"BusinessLine.Tendering.NegotiationRoundNoticeView.rdbgOtherBiddersKnownP2GenTrueText",
                falseValueTag:"BusinessLine.Tendering.NegotiationRoundNoticeView.rdbgOtherBiddersKnownP2GenFalseText");
                // The identifier is set only when all three tests pass. For example, a notice
                // whose OtherBiddersKnown node exists but is disabled is left with whatever NodeId
                // it already had.
                if(Model.CurrentRoundNotice.HasValue && Model.CurrentRoundNotice.Value.OtherBiddersKnown != null && Model.CurrentRoundNotice.Value.OtherBiddersKnown.IsEnabled)
                {
                    // The local has the same name as its type. On the next two lines that name
                    // refers to the local, whose Name is set to the element's Name before the node
                    // receives it.
                    MVCViewElementNodeIdentifier MVCViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentRoundNotice.Value.OtherBiddersKnown);
                    MVCViewElementNodeIdentifier.Name = "rdbgOtherBiddersKnownP2Gen";
                    Model.CurrentRoundNotice.Value.OtherBiddersKnown.NodeId = MVCViewElementNodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Builds the row with the ranking caption cell first and its radio-button cell second, so
        /// the cells are added in column order.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow10Element()
        {
            if(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow10 == null)
            {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow10 = new MVCViewTableRow() {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumDetailsAndRules_tblTableDetailsAndRules_trRow10",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRules
                };
                // The Cells collection must exist before the two Add calls below.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow10.Cells = new MVCViewTableCellCollection();
                // Each cell initializer assigns the field that the following Add reads. If the
                // cell already exists, the initializer does nothing and the existing cell is added
                // as it is.
                this.InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow10Cell1Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow10.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow10TdCell1);
                this.InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow10Cell2Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow10.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow10TdCell2);
            }
        }

        /// <summary>
        /// Builds the caption cell for the ranking question. Its "Label" class sets it apart from
        /// the "Field" value cells.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow10Cell1Element()
        {
            if(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow10TdCell1 == null)
            {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow10TdCell1 = new MVCViewTableCell() {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumDetailsAndRules_tblTableDetailsAndRules_trRow10_tdCell1",
                    CssClass = "Label",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow10
                };
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow10TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRankingPositionBeforeNegotiatiGenElement();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow10TdCell1.ChildElements.Add(_lblRankingPositionBeforeNegotiatiGen);
            }
        }

        /// <summary>
        /// Creates the caption label. It adds a serialized list of format values as a data
        /// attribute only when the label text is a format wrapper.
        /// </summary>
        public virtual void InitializeRankingPositionBeforeNegotiatiGenElement()
        {
            if(_lblRankingPositionBeforeNegotiatiGen == null)
            {
                // The caption wrapper is shared by HelpText, Title and Text, so the tooltip, help
                // and visible text all show the same question.
                StringValueWrapper nonSubscriptionValueWrapper = new StringValueWrapper("Ranking Position Before Negotiation Known?");
                _lblRankingPositionBeforeNegotiatiGen = new MVCViewLabel("BusinessLine.Tendering.NegotiationRoundNoticeView.lblRankingPositionBeforeNegotiatiGen") {
                    Controller = this,
                    Id = "lblRankingPositionBeforeNegotiatiGen",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow10TdCell1,
                    HelpText = nonSubscriptionValueWrapper,
                    Title = nonSubscriptionValueWrapper,
                    Text = nonSubscriptionValueWrapper
                };
                // The branch runs only when Text holds a StringFormatValueWrapper; otherwise the
                // label gets no data-sentencevalues attribute.
                if(_lblRankingPositionBeforeNegotiatiGen.Text is StringFormatValueWrapper)
                {
                    List<object> sourceValues = new List<object>();
                    StringFormatValueWrapper wrapper = _lblRankingPositionBeforeNegotiatiGen.Text as StringFormatValueWrapper;
                    // Each format value becomes one entry with an empty key. A value without
                    // content becomes an empty string, so for two values, "3" and one with no
                    // value, the list holds key "" with value "3" and key "" with value "".
                    foreach (IValueWrapper<string> t in wrapper.Values)
                    {
                        sourceValues.Add(new
                        {
                            key = string.Empty,
                            value = t.HasValue ? t.Value : string.Empty
                        });
                    }
                    // The list is serialized in a form meant for an HTML attribute and written
                    // under data-sentencevalues on the label.
                    _lblRankingPositionBeforeNegotiatiGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sourceValues);
                }
            }
        }

        /// <summary>
        /// Builds the value cell in the ranking row and puts the RankingBeforeNegotiationKnown
        /// radio group inside it.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow10Cell2Element()
        {
            if(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow10TdCell2 == null)
            {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow10TdCell2 = new MVCViewTableCell() {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumDetailsAndRules_tblTableDetailsAndRules_trRow10_tdCell2",
                    CssClass = "Field",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow10
                };
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow10TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRankingBeforeNegotiationKnownP2GenElement();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow10TdCell2.ChildElements.Add(_rdbgRankingBeforeNegotiationKnownP2Gen);
            }
        }

        /// <summary>
        /// Creates the disabled radio group for RankingBeforeNegotiationKnown, following the same
        /// steps as the OtherBiddersKnown group but with its own node, name and resource tags.
        /// </summary>
        public virtual void InitializeRankingBeforeNegotiationKnownP2GenElement()
        {
            if(_rdbgRankingBeforeNegotiationKnownP2Gen == null)
            {
                StringValueWrapper nonSubscriptionValueWrapper = new StringValueWrapper("");
                // As with the other group, ValueNode re-reads the model path on each use, while
                // IsEnabled = false leaves the choice display-only.
                _rdbgRankingBeforeNegotiationKnownP2Gen = new MVCViewRadioButtonGroup("BusinessLine.Tendering.NegotiationRoundNoticeView.rdbgRankingBeforeNegotiationKnownP2GenFalseText") {
                    Controller = this,
                    Id = "rdbgRankingBeforeNegotiationKnownP2Gen",
                    Name = "rdbgRankingBeforeNegotiationKnownP2Gen",
                    ValueNode = () => Model.CurrentRoundNotice.Value.RankingBeforeNegotiationKnown,
                    IsEnabled = false,
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow10TdCell2,
                    HelpText = nonSubscriptionValueWrapper,
                    Title = nonSubscriptionValueWrapper
                };
                // The creator gets the current node value and the "Yes"/"No" texts, with the tag
                // for each choice naming its own resource key.
                _rdbgRankingBeforeNegotiationKnownP2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(
                _rdbgRankingBeforeNegotiationKnownP2Gen,
                Model.CurrentRoundNotice.Value.RankingBeforeNegotiationKnown,
                trueText:new StringValueWrapper("Yes"),
                falseText:new StringValueWrapper("No"),
                trueValueTag:"BusinessLine.Tendering.NegotiationRoundNoticeView.rdbgRankingBeforeNegotiationKnownP2GenTrueText",
                falseValueTag:"BusinessLine.Tendering.NegotiationRoundNoticeView.rdbgRankingBeforeNegotiationKnownP2GenFalseText");
                // A node ID naming this group is assigned only when the notice has a value and its
                // ranking node exists and is enabled; otherwise the node is left unchanged.
                if(Model.CurrentRoundNotice.HasValue && Model.CurrentRoundNotice.Value.RankingBeforeNegotiationKnown != null && Model.CurrentRoundNotice.Value.RankingBeforeNegotiationKnown.IsEnabled)
                {
                    MVCViewElementNodeIdentifier MVCViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentRoundNotice.Value.RankingBeforeNegotiationKnown);
                    MVCViewElementNodeIdentifier.Name = "rdbgRankingBeforeNegotiationKnownP2Gen";
                    Model.CurrentRoundNotice.Value.RankingBeforeNegotiationKnown.NodeId = MVCViewElementNodeIdentifier;
                }
            }
        }
    }
}
