/*
 * Builds, on first request, two rows of the request summary detail table: a Phase row and a State
 * row, each made of a label cell and a field cell that holds a span bound to the model's current
 * notice. Each initializer creates its element only while its backing field is still null and
 * takes its parent from the field of the element above it. It then calls the initializer of each
 * child and adds the result, so one call to a row initializer builds the whole row, its cells, the
 * label and the span in that order. The span initializers also read the model at once and stamp
 * the bound model node with an identifier named after the span's Id.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Results;

using Models = AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Controllers;
using TreeModel = Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<Models::OpportunityDetailModel>
    {

        #region Initialize Method for Tr Rows
        #region Row Phase Initialization
        /// <summary>
        /// Visibility is stored as a delegate, not a fixed value, so whether the row shows depends
        /// on whether PhaseName has a value each time the delegate is evaluated, not at creation
        /// time.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoDetailRowPhaseElement()
        {
            // The null guard turns repeat calls into no-ops: an existing row is kept as it is and
            // its cells are never rebuilt or added a second time.
            if (_fdsRequestSummaryInfoTblDetailTrRowPhase == null)
            {
                // ParentElement copies whatever the table field holds at this moment, so the table
                // has to be assigned before this runs for the row to be linked to it.
                _fdsRequestSummaryInfoTblDetailTrRowPhase = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "fdsRequestSummaryInfo_tblDetail_trRowPhase",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.PhaseName.HasValue),
                ParentElement = _fdsRequestSummaryInfoTblDetail
            };
                _fdsRequestSummaryInfoTblDetailTrRowPhase.Cells = new MVCViewTableCellCollection();
                // The cell initializer reads the row field for its own parent, so it has to run
                // after the row is assigned above. The Add order fixes the cell order: label cell
                // first, then field cell.
                InitializeRequestSummaryInfoDetailRowPhaseCell1Element();
                // If this cell was already built by an earlier direct call, its initializer skips
                // creation and that existing instance is what gets added here.
                _fdsRequestSummaryInfoTblDetailTrRowPhase.Cells.Add(_fdsRequestSummaryInfoTblDetailTrRowPhaseTdCell1);
                InitializeRequestSummaryInfoDetailRowPhaseCell2Element();
                _fdsRequestSummaryInfoTblDetailTrRowPhase.Cells.Add(_fdsRequestSummaryInfoTblDetailTrRowPhaseTdCell2);
            }
        }

        public virtual void InitializeRequestSummaryInfoDetailRowPhaseCell1Element()
        {
            if (_fdsRequestSummaryInfoTblDetailTrRowPhaseTdCell1 == null)
            {
                // CssClass "Label" marks the left-hand caption cell, while the matching cell 2
                // uses "Field".
                _fdsRequestSummaryInfoTblDetailTrRowPhaseTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "fdsRequestSummaryInfo_tblDetail_trRowPhase_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsRequestSummaryInfoTblDetailTrRowPhase
                };
                _fdsRequestSummaryInfoTblDetailTrRowPhaseTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label is created before it is added, and it takes this cell as its parent,
                // so the cell field has to be assigned before this call.
                InitializePhaseGenElement();
                _fdsRequestSummaryInfoTblDetailTrRowPhaseTdCell1.ChildElements.Add(_lblPhaseGen);
            }
        }

        public virtual void InitializePhaseGenElement()
        {
            if (_lblPhaseGen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three carry
                // the same caption.
                StringValueWrapper labelValueWrapper = new StringValueWrapper("Phase:");
                _lblPhaseGen = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblPhaseGen")
                {
                    Controller = this,
                    Id = "lblPhaseGen",
                    ParentElement = _fdsRequestSummaryInfoTblDetailTrRowPhaseTdCell1,
                    HelpText = labelValueWrapper,
                    Title = labelValueWrapper,
                    Text = labelValueWrapper,
                };
                // The branch runs only when Text is a StringFormatValueWrapper. It turns each
                // formatted value into an object with an empty Value and a Text holding the
                // value's string, or an empty string when the value has none.
                if (_lblPhaseGen.Text is StringFormatValueWrapper)
                {
                    List<object> items = new List<object>();
                    var textValueWrapper = _lblPhaseGen.Text as StringFormatValueWrapper;
                    foreach (var stringItem in textValueWrapper.Values)
                    {
                        var valueAsStringWrapper = stringItem as IValueWrapper<string>;
                        items.Add(new
                        {
                            Value = string.Empty,
                            Text = stringItem.HasValue ? valueAsStringWrapper.Value : string.Empty
                        });
                    }
                    // The list is serialized for an HTML attribute. For example, two values "A"
                    // and one without a value become [{Value:"",Text:"A"},{Value:"",Text:""}] in
                    // data-sentencevalues.
                    _lblPhaseGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(items);
                }
            }
        }

        public virtual void InitializeRequestSummaryInfoDetailRowPhaseCell2Element()
        {
            if (_fdsRequestSummaryInfoTblDetailTrRowPhaseTdCell2 == null)
            {
                _fdsRequestSummaryInfoTblDetailTrRowPhaseTdCell2 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "fdsRequestSummaryInfo_tblDetail_trRowPhase_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsRequestSummaryInfoTblDetailTrRowPhase
                };
                _fdsRequestSummaryInfoTblDetailTrRowPhaseTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span initializer takes this cell as its parent, so the cell field has to be
                // assigned before this call.
                InitializeRequestSummaryInfoDetailRowPhaseCell2PhaseElement();
                _fdsRequestSummaryInfoTblDetailTrRowPhaseTdCell2.ChildElements.Add(_fdsRequestSummaryInfoTblDetailTrRowPhaseTdCell2SpnPhase);
            }
        }

        public virtual void InitializeRequestSummaryInfoDetailRowPhaseCell2PhaseElement()
        {
            if (_fdsRequestSummaryInfoTblDetailTrRowPhaseTdCell2SpnPhase == null)
            {
                // ValueNode is a delegate, so the span is bound to whatever PhaseName node the
                // current notice holds when the delegate is evaluated.
                _fdsRequestSummaryInfoTblDetailTrRowPhaseTdCell2SpnPhase = new MVCViewSpan
                {
                    Controller = this,
                    Id = "fdsRequestSummaryInfo_tblDetail_trRowPhase_tdCell2_spnPhase",
                    ValueNode = () => Model.CurrentNotice.Value.PhaseName,
                    ParentElement = _fdsRequestSummaryInfoTblDetailTrRowPhaseTdCell2
                };
                // Text, unlike ValueNode, is a one-time snapshot. It is PhaseName when both the
                // notice and PhaseName have values, and null otherwise, for example when there is
                // no current notice.
                _fdsRequestSummaryInfoTblDetailTrRowPhaseTdCell2SpnPhase.Text = Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.PhaseName.HasValue ? Model.CurrentNotice.Value.PhaseName : null;
                // Same formatting as in the label: the sentence values are serialized into
                // data-sentencevalues only when Text is a StringFormatValueWrapper.
                if (_fdsRequestSummaryInfoTblDetailTrRowPhaseTdCell2SpnPhase.Text is StringFormatValueWrapper)
                {
                    List<object> items = new List<object>();
                    var textValueWrapper = _fdsRequestSummaryInfoTblDetailTrRowPhaseTdCell2SpnPhase.Text as StringFormatValueWrapper;
                    foreach (var stringItem in textValueWrapper.Values)
                    {
                        var valueAsStringWrapper = stringItem as IValueWrapper<string>;
                        items.Add(new
                        {
                            Value = string.Empty,
                            Text = stringItem.HasValue ? valueAsStringWrapper.Value : string.Empty
                        });
                    }
                    _fdsRequestSummaryInfoTblDetailTrRowPhaseTdCell2SpnPhase.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(items);
                }
                // The node identifier is attached only to an existing, enabled PhaseName. A
                // disabled or null node is left without one.
                if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.PhaseName != null && Model.CurrentNotice.Value.PhaseName.IsEnabled)
                {
                    // The identifier's Name is set to the span's Id, which ties the model node to
                    // this view element.
                    var selectedValueNodeIdentifier = new TreeModel.MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.PhaseName);
                    selectedValueNodeIdentifier.Name = "fdsRequestSummaryInfo_tblDetail_trRowPhase_tdCell2_spnPhase";
                    Model.CurrentNotice.Value.PhaseName.NodeId = selectedValueNodeIdentifier;
                }
            }
        }
        #endregion Row Phase Initialization
        #region Row State Initialization
        /// <summary>
        /// Unlike the Phase row, no IsVisible is set here, so this row gets no visibility condition
        /// of its own from this code.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoDetailRowStateElement()
        {
            if (_fdsRequestSummaryInfoTblDetailTrRowState == null)
            {
                _fdsRequestSummaryInfoTblDetailTrRowState = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "fdsRequestSummaryInfo_tblDetail_trRowState",
                    ParentElement = _fdsRequestSummaryInfoTblDetail
                };
                // As in the Phase row, the row has to be assigned before its cell initializers
                // run, because each cell reads this field for its parent. The cells are added
                // label first, then field.
                _fdsRequestSummaryInfoTblDetailTrRowState.Cells = new MVCViewTableCellCollection();
                InitializeRequestSummaryInfoDetailRowStateCell1Element();
                _fdsRequestSummaryInfoTblDetailTrRowState.Cells.Add(_fdsRequestSummaryInfoTblDetailTrRowStateTdCell1);
                InitializeRequestSummaryInfoDetailRowStateCell2Element();
                _fdsRequestSummaryInfoTblDetailTrRowState.Cells.Add(_fdsRequestSummaryInfoTblDetailTrRowStateTdCell2);
            }
        }

        public virtual void InitializeRequestSummaryInfoDetailRowStateCell1Element()
        {
            if (_fdsRequestSummaryInfoTblDetailTrRowStateTdCell1 == null)
            {
                // Left-hand caption cell for the State row, styled "Label".
                _fdsRequestSummaryInfoTblDetailTrRowStateTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "fdsRequestSummaryInfo_tblDetail_trRowState_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsRequestSummaryInfoTblDetailTrRowState
                };
                _fdsRequestSummaryInfoTblDetailTrRowStateTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label takes this cell as its parent, so it is created only after the cell
                // field is assigned.
                InitializeStateGenElement();
                _fdsRequestSummaryInfoTblDetailTrRowStateTdCell1.ChildElements.Add(_lblStateGen);
            }
        }

        public virtual void InitializeStateGenElement()
        {
            if (_lblStateGen == null)
            {
                // The same shared-wrapper pattern as the Phase label: HelpText, Title and Text all
                // show "State:".
                StringValueWrapper labelValueWrapper = new StringValueWrapper("State:");
                _lblStateGen = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblStateGen")
                {
                    Controller = this,
                    Id = "lblStateGen",
                    ParentElement = _fdsRequestSummaryInfoTblDetailTrRowStateTdCell1,
                    HelpText = labelValueWrapper,
                    Title = labelValueWrapper,
                    Text = labelValueWrapper,
                };
                // Runs only for a StringFormatValueWrapper Text. Each value becomes an empty Value
                // plus its string, or an empty Text when the value has none.
                if (_lblStateGen.Text is StringFormatValueWrapper)
                {
                    List<object> items = new List<object>();
                    var textValueWrapper = _lblStateGen.Text as StringFormatValueWrapper;
                    foreach (var stringItem in textValueWrapper.Values)
                    {
                        var valueAsStringWrapper = stringItem as IValueWrapper<string>;
                        items.Add(new
                        {
                            Value = string.Empty,
                            Text = stringItem.HasValue ? valueAsStringWrapper.Value : string.Empty
                        });
                    }
                    _lblStateGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(items);
                }
            }
        }

        public virtual void InitializeRequestSummaryInfoDetailRowStateCell2Element()
        {
            if (_fdsRequestSummaryInfoTblDetailTrRowStateTdCell2 == null)
            {
                // Right-hand value cell for the State row, styled "Field", which receives the
                // state span.
                _fdsRequestSummaryInfoTblDetailTrRowStateTdCell2 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "fdsRequestSummaryInfo_tblDetail_trRowState_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsRequestSummaryInfoTblDetailTrRowState
                };
                _fdsRequestSummaryInfoTblDetailTrRowStateTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRequestSummaryInfoDetailRowStateCell2StateElement();
                _fdsRequestSummaryInfoTblDetailTrRowStateTdCell2.ChildElements.Add(_fdsRequestSummaryInfoTblDetailTrRowStateTdCell2SpnState);
            }
        }

        public virtual void InitializeRequestSummaryInfoDetailRowStateCell2StateElement()
        {
            if (_fdsRequestSummaryInfoTblDetailTrRowStateTdCell2SpnState == null)
            {
                // AddIfNew records the screen code for the state values at most once, even if it
                // was already listed.
                IncludedScreenCodes.AddIfNew("CommonLibrary.Common.ContractNoticeState");
                // The span key is built from the state value's ToString. A value printing as
                // "Open", for instance, gives "CommonLibrary.Common.ContractNoticeState.Open". It
                // reads CurrentNotice.Value and ContractNoticeState.Value directly, so both must
                // hold values when the span is first created.
                _fdsRequestSummaryInfoTblDetailTrRowStateTdCell2SpnState = new MVCViewSpan("CommonLibrary.Common.ContractNoticeState."+Model.CurrentNotice.Value.ContractNoticeState.Value.ToString())
                {
                    Controller = this,
                    Id = "fdsRequestSummaryInfo_tblDetail_trRowState_tdCell2_spnState",
                    ValueNode = () => Model.CurrentNotice.Value.ContractNoticeState,
                    ParentElement = _fdsRequestSummaryInfoTblDetailTrRowStateTdCell2
                };
                // A snapshot taken at creation: the state node when both the notice and the state
                // have values, otherwise null.
                _fdsRequestSummaryInfoTblDetailTrRowStateTdCell2SpnState.Text = Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.ContractNoticeState.HasValue ? Model.CurrentNotice.Value.ContractNoticeState : null;
                // Serializes the sentence values into data-sentencevalues only when Text is a
                // StringFormatValueWrapper, using the same empty-Value shape as the labels.
                if (_fdsRequestSummaryInfoTblDetailTrRowStateTdCell2SpnState.Text is StringFormatValueWrapper)
                {
                    List<object> items = new List<object>();
                    var textValueWrapper = _fdsRequestSummaryInfoTblDetailTrRowStateTdCell2SpnState.Text as StringFormatValueWrapper;
                    foreach (var stringItem in textValueWrapper.Values)
                    {
                        var valueAsStringWrapper = stringItem as IValueWrapper<string>;
                        items.Add(new
                        {
                            Value = string.Empty,
                            Text = stringItem.HasValue ? valueAsStringWrapper.Value : string.Empty
                        });
                    }
                    _fdsRequestSummaryInfoTblDetailTrRowStateTdCell2SpnState.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(items);
                }
                // Only an existing, enabled state node gets an identifier, and its Name is set to
                // this span's Id, which links the model value to the element.
                if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.ContractNoticeState != null && Model.CurrentNotice.Value.ContractNoticeState.IsEnabled)
                {
                    var selectedValueNodeIdentifier = new TreeModel.MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.ContractNoticeState);
                    selectedValueNodeIdentifier.Name = "fdsRequestSummaryInfo_tblDetail_trRowState_tdCell2_spnState";
                    Model.CurrentNotice.Value.ContractNoticeState.NodeId = selectedValueNodeIdentifier;
                }
            }
        }
        #endregion Row State Initialization
        #endregion Initialize Method for Trs
    }
}
