/*
 * Lazily builds part of the view element tree for a negotiation round notice page: a span showing
 * the round number, a time zone table row with a label cell and a disabled text box cell, and the
 * first cell of a second row. Each Initialize method creates its element only while its backing
 * field is null, then sets Controller, Id and ParentElement. Row and cell methods create their own
 * element first, then call the child initializers and add the child fields to Cells or
 * ChildElements, so each child's ParentElement reads an already assigned parent field. Displayed
 * values are read from Model.CurrentRoundNotice, and text wrapped in a StringFormatValueWrapper is
 * also exposed through a data-sentencevalues attribute.
 */
using System.Collections.Generic;
using System.Web;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.Documents;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Managers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Tables;
using Fenlalio.CommonLibrary.Common.DataStructures;
using Fenlalio.CommonLibrary.Common.Filters;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class NegotiationRoundNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationRoundNoticeViewModel>
    {
        /// <summary>
        /// Builds the span that shows the current round number in the second cell of the first
        /// details-and-rules row.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow1Cell2RoundNumberElement()
        {
            // The null guard makes repeated calls harmless: the first span built is kept and its
            // Text is not recomputed on later calls.
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow1TdCell2SpnRoundNumber == null)
            {
                // ParentElement takes whatever the cell field holds at this moment, so the span is
                // linked to its cell only if that cell was created before this runs.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow1TdCell2SpnRoundNumber = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumDetailsAndRules_tblTableDetailsAndRules_trRow1_tdCell2_spnRoundNumber",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow1TdCell2
                };
                // Text is the RoundNumber node only when a current round notice exists and its
                // RoundNumber has a value; otherwise Text is null. For example, with no current
                // notice, Text is null, the type test below is false, and no attribute is written.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow1TdCell2SpnRoundNumber.Text = (((Model.CurrentRoundNotice.HasValue && ((AlneDex.Mvc.Community.Tendering.Models.Generated.NegotiationRoundNoticeModelGenerated)Model.CurrentRoundNotice.Value).RoundNumber.HasValue) ? ((AlneDex.Mvc.Community.Tendering.Models.Generated.NegotiationRoundNoticeModelGenerated)Model.CurrentRoundNotice.Value).RoundNumber : null));
                // The `is` test is false for null, so the sentence-values attribute is added only
                // when Text really is a format wrapper.
                if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow1TdCell2SpnRoundNumber.Text is StringFormatValueWrapper)
                {
                    List<object> _sentenceValues = new List<object>();
                    StringFormatValueWrapper _StringFormatValueWrapper = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow1TdCell2SpnRoundNumber.Text as StringFormatValueWrapper;
                    foreach (var value in _StringFormatValueWrapper.Values)
                    {
                        // Each format value becomes an object with an empty Key, and a value with
                        // nothing in it is replaced by an empty string, so the list keeps one
                        // entry per format value.
                        _sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    // The serialized list is stored under data-sentencevalues, where the rendered
                    // element carries the format arguments alongside its text.
                    _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow1TdCell2SpnRoundNumber.Attributes["data-sentencevalues"] = _sentenceValues.SerializeToHtmlAttribute();
                }
            }
        }
        /// <summary>
        /// Builds the time zone row of the details-and-rules table, with a label cell followed by a
        /// field cell.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRowTimezoneElement()
        {
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRowTimezone == null)
            {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRowTimezone = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumDetailsAndRules_tblTableDetailsAndRules_trRowTimezone",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRules
                };
                // The collection is created before the Add calls below, which need it to exist.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRowTimezone.Cells = new MVCViewTableCellCollection();
                // Each cell initializer runs before its Add because Add reads the cell field; this
                // order also puts the label cell first and the field cell second.
                InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRowTimezoneCell1Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRowTimezone.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRowTimezoneTdCell1);
                InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRowTimezoneCell2Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRowTimezone.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRowTimezoneTdCell2);
            }
        }
        /// <summary>
        /// Builds the label cell of the time zone row, styled with the Label CSS class.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRowTimezoneCell1Element()
        {
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRowTimezoneTdCell1 == null)
            {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRowTimezoneTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumDetailsAndRules_tblTableDetailsAndRules_trRowTimezone_tdCell1",
                    CssClass = "Label",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRowTimezone
                };
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRowTimezoneTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label is created after this cell is assigned, so the label's ParentElement
                // points to this cell.
                InitializeTimeZoneGenElement();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRowTimezoneTdCell1.ChildElements.Add(_lblTimeZoneGen);
            }
        }
        /// <summary>
        /// Builds the "Time Zone" label shown in the time zone row's label cell.
        /// </summary>
        public virtual void InitializeTimeZoneGenElement()
        {
            if (_lblTimeZoneGen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                var sharedStringWrapperLblTimeZoneGen = new StringValueWrapper("Time Zone");
                _lblTimeZoneGen = new MVCViewLabel("BusinessLine.Tendering.NegotiationRoundNoticeView.lblTimeZoneGen")
                {
                    Controller = this,
                    Id = "lblTimeZoneGen",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRowTimezoneTdCell1,
                    HelpText = sharedStringWrapperLblTimeZoneGen,
                    Title = sharedStringWrapperLblTimeZoneGen,
                    Text = sharedStringWrapperLblTimeZoneGen
                };
                // Same format-wrapper check as for the round number span: the attribute is written
                // only if Text is a StringFormatValueWrapper.
                if (_lblTimeZoneGen.Text is StringFormatValueWrapper)
                {
                    List<object> _sentenceValues = new List<object>();
                    StringFormatValueWrapper _StringFormatValueWrapper = _lblTimeZoneGen.Text as StringFormatValueWrapper;
                    foreach (var value in _StringFormatValueWrapper.Values)
                    {
                        _sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _lblTimeZoneGen.Attributes["data-sentencevalues"] = _sentenceValues.SerializeToHtmlAttribute();
                }
            }
        }
        /// <summary>
        /// Builds the field cell of the time zone row, styled with the Field CSS class, holding the
        /// time zone text box.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRowTimezoneCell2Element()
        {
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRowTimezoneTdCell2 == null)
            {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRowTimezoneTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumDetailsAndRules_tblTableDetailsAndRules_trRowTimezone_tdCell2",
                    CssClass = "Field",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRowTimezone
                };
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRowTimezoneTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The text box initializer runs before the Add, which reads _txtTimeZone at this
                // point.
                InitializeTimeZoneElement();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRowTimezoneTdCell2.ChildElements.Add(_txtTimeZone);
            }
        }
        /// <summary>
        /// Builds the disabled, read-only-style text box that shows the negotiation's time zone
        /// description.
        /// </summary>
        public virtual void InitializeTimeZoneElement()
        {
            if (_txtTimeZone == null)
            {
                // HelpText and Title share this empty wrapper, so neither shows any text.
                var sharedStringWrapperTxtTimeZone = new StringValueWrapper("");
                // Value is computed once, here: if the time zone code node has a value, that code
                // is looked up in TimeZoneRefDataCache.Instance and the entry's Description value
                // is shown; if not, the box shows an empty string. The lambda for ValueNode, by
                // contrast, is only evaluated when it is invoked. IsEnabled is false and MaxLength
                // is 100.
                _txtTimeZone = new MVCViewTextBox("BusinessLine.Tendering.NegotiationRoundNoticeView.txtTimeZone")
                {
                    Controller = this,
                    Id = "txtTimeZone",
                    Name = "txtTimeZone",
                    ValueNode = (() =>
            {
                // Returns the time zone code node itself, not its text, each time the lambda is
                // called.
                return ((AlneDex.Mvc.Community.Tendering.Models.Generated.NegotiationRoundNoticeModelGenerated)Model.CurrentRoundNotice.Value).NegotiationTimeZoneCode;
            }),
                    IsEnabled = false,
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRowTimezoneTdCell2,
                    HelpText = sharedStringWrapperTxtTimeZone,
                    Title = sharedStringWrapperTxtTimeZone,
                    Value = new StringValueWrapper(((((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Tendering.Models.Generated.NegotiationRoundNoticeModelGenerated)Model.CurrentRoundNotice.Value).NegotiationTimeZoneCode).HasValue) ? ((Fenlalio.ReferenceData.Mvc.Core.Models.Generated.TimeZoneRefDataModelGenerated)AlneDex.ReferenceData.Mvc.Client.Helpers.TimeZoneRefDataCache.Instance.Get(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Tendering.Models.Generated.NegotiationRoundNoticeModelGenerated)Model.CurrentRoundNotice.Value).NegotiationTimeZoneCode).Value)).Description.Value : string.Empty)),
                    MaxLength = 100
                };
                // The node is given an identifier only when a current notice exists, its time zone
                // code node is not null and that node is enabled; in every other case NodeId is
                // left untouched.
                if (Model.CurrentRoundNotice.HasValue && !(object.ReferenceEquals(((AlneDex.Mvc.Community.Tendering.Models.Generated.NegotiationRoundNoticeModelGenerated)Model.CurrentRoundNotice.Value).NegotiationTimeZoneCode, null)) && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Tendering.Models.Generated.NegotiationRoundNoticeModelGenerated)Model.CurrentRoundNotice.Value).NegotiationTimeZoneCode).IsEnabled)
                {
                    // The identifier wraps the time zone code node and carries a Name equal to the
                    // text box's Name and Id.
                    MVCViewElementNodeIdentifier _viewElementNodeIdentifier = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Community.Tendering.Models.Generated.NegotiationRoundNoticeModelGenerated)Model.CurrentRoundNotice.Value).NegotiationTimeZoneCode)
                    {
                        // Must match the text box Name set above; changing one without the other
                        // leaves them with different names.
                        Name = "txtTimeZone"
                    };
                    ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Tendering.Models.Generated.NegotiationRoundNoticeModelGenerated)Model.CurrentRoundNotice.Value).NegotiationTimeZoneCode).NodeId = _viewElementNodeIdentifier;
                }
            }
        }
        /// <summary>
        /// Builds the second row of the details-and-rules table, with two cells added in order.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow2Element()
        {
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow2 == null)
            {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumDetailsAndRules_tblTableDetailsAndRules_trRow2",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRules
                };
                // Cells must exist before the two Add calls that follow.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow2.Cells = new MVCViewTableCellCollection();
                // Each cell initializer runs before the Add that reads its field, so the first
                // cell is added before the second.
                InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow2Cell1Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow2.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow2TdCell1);
                InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow2Cell2Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow2.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow2TdCell2);
            }
        }
        /// <summary>
        /// Builds the first cell of the second row, styled with the Label CSS class, holding the
        /// round start date label.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow2Cell1Element()
        {
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow2TdCell1 == null)
            {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumDetailsAndRules_tblTableDetailsAndRules_trRow2_tdCell1",
                    CssClass = "Label",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow2
                };
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This call must set _lblRoundStartDateGen before the Add below, which reads that
                // field at this point.
                InitializeRoundStartDateGenElement();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow2TdCell1.ChildElements.Add(_lblRoundStartDateGen);
            }
        }
    }
}
