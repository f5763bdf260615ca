/*
 * Builds the view elements for one envelope inside one opening phase of the procedure inbox edit
 * screen: a bold acceptance-state label, a colour cell spanning five rows, and a second table row
 * of arrival-order, company-name and arrival-time cells. Each initializer creates an element,
 * links it to this controller and the given parent, and builds its Id from the opening-phase index
 * followed by the envelope index, so phase 1, envelope 3 yields ids ending in "_1_3". Row and cell
 * initializers call their child initializers in a fixed order and add the results to their
 * collections. Span initializers bind a value node, set their text from it, and stamp an enabled
 * node with an identifier named after the span.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureInboxEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureInboxEditModel>
    {
        /// <summary>
        /// Creates the acceptance-state label for one envelope row; the label key appends the
        /// current acceptance state value to the screen code, so a state value S gives
        /// "Marketplace.Tendering.InboxEnvelopeAcceptanceState.S".
        /// </summary>
        public virtual MVCViewSpan InitializeAcceptanceStateLabelElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            // Registers the screen code that the label key below is built from, so the page
            // includes the texts for it.
            IncludedScreenCodes.AddIfNew("Marketplace.Tendering.InboxEnvelopeAcceptanceState");
            // Visibility is a delegate, so it reads the model each time it is evaluated. It is
            // true only when UserOverrideEnvelopeState holds exactly true (object.Equals yields
            // false for null) and the envelope has no assessment state.
            var tmp = new MVCViewSpan($"Marketplace.Tendering.InboxEnvelopeAcceptanceState.{envelopesItem.Value.AcceptanceState.Value.ToString()}")
            {
                Controller = this,
                Id = $"spnAcceptanceStateLabel_{rowIdxOpeningPhases}_{rowIdxEnvelopes}",
                ValueNode = () => envelopesItem.Value.AcceptanceState,
                CssClass = "Bold pull-right",
                IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(base.Model.UserOverrideEnvelopeState.Value, true) && !envelopesItem.Value.AssessmentState.HasValue),
                ParentElement = parent
            };
            // Text is the acceptance-state node only when both the envelope and its acceptance
            // state have values, and null otherwise, so an empty envelope shows no state.
            tmp.Text = (envelopesItem.HasValue && envelopesItem.Value.AcceptanceState.HasValue ? envelopesItem.Value.AcceptanceState : null);
            // When the text is a format wrapper, each of its values becomes one entry with an
            // empty rname. A value that is absent becomes an empty string, so the attribute always
            // has one entry per format value and positions stay aligned.
            if(tmp.Text is StringFormatValueWrapper)
            {
                var dummy = new List<object>();
                var p = tmp.Text as StringFormatValueWrapper;
                foreach (var wrapper in p.Values)
                {
                    dummy.Add(new { rname = string.Empty, value = (wrapper.HasValue ? wrapper.Value : string.Empty) });
                }
                tmp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dummy);
            }

            // Only an enabled node gets an identifier; it is named exactly like the span Id, which
            // ties the model node to this span, e.g. "spnAcceptanceStateLabel_1_3".
            if (envelopesItem.HasValue && envelopesItem.Value.AcceptanceState != null && envelopesItem.Value.AcceptanceState.IsEnabled)
            {
                var tmpIdentifier = new MVCViewElementNodeIdentifier(envelopesItem.Value.AcceptanceState);
                tmpIdentifier.Name = $"spnAcceptanceStateLabel_{rowIdxOpeningPhases}_{rowIdxEnvelopes}";
                envelopesItem.Value.AcceptanceState.NodeId = tmpIdentifier;
            }
            return tmp;
        }

        /// <summary>
        /// Creates an empty colour cell whose row span of 5 lets it sit beside the rows that follow
        /// for the same envelope.
        /// </summary>
        public virtual MVCViewTableCell InitializeCellColourElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            var tmp = new MVCViewTableCell
            {
                Controller = this,
                Id = $"tdCellColour_{rowIdxOpeningPhases}_{rowIdxEnvelopes}",
                ParentElement = parent,
                RowSpan = new IntValueWrapper(5)
            };
            return tmp;
        }

        /// <summary>
        /// Builds the second row; the cells are added in arrival order, company name, arrival time
        /// sequence, and that sequence is the column order. Each child is created with this row as
        /// its parent.
        /// </summary>
        public virtual MVCViewTableRow InitializeRow2Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            var tmp = new MVCViewTableRow
            {
                Controller = this,
                Id = $"trRow2_{rowIdxOpeningPhases}_{rowIdxEnvelopes}",
                ParentElement = parent
            };
            // The collection must exist before the Add calls below.
            tmp.Cells = new MVCViewTableCellCollection();

            var child6 = InitializeCellArrivalOrderElement(tmp, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases);
            tmp.Cells.Add(child6);
            var child7 = InitializeCellCompanyNameElement(tmp, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases);
            tmp.Cells.Add(child7);
            var child8 = InitializeCellArrivalTimeElement(tmp, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases);
            tmp.Cells.Add(child8);
            return tmp;
        }

        /// <summary>
        /// Creates the number-styled cell that holds the receive-order span for this envelope.
        /// </summary>
        public virtual MVCViewTableCell InitializeCellArrivalOrderElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            var tmp = new MVCViewTableCell
            {
                Controller = this,
                Id = $"tdCellArrivalOrder_{rowIdxOpeningPhases}_{rowIdxEnvelopes}",
                CssClass = "NumberDisplayCell",
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
            };
            // The span is built with the cell as parent before it is added, matching the parent
            // set on every element.
            var child2 = InitializeSpanReceiveOrderElement(tmp, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases);
            tmp.ChildElements.Add(child2);
            return tmp;
        }

        /// <summary>
        /// Follows the same pattern as the acceptance label but is bound to ArrivalOrder, has no
        /// visibility condition and registers no screen code.
        /// </summary>
        public virtual MVCViewSpan InitializeSpanReceiveOrderElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            var tmp = new MVCViewSpan
            {
                Controller = this,
                Id = $"spnSpanReceiveOrder_{rowIdxOpeningPhases}_{rowIdxEnvelopes}",
                ValueNode = () => envelopesItem.Value.ArrivalOrder,
                ParentElement = parent
            };
            // Falls back to null when the envelope or its arrival order has no value.
            tmp.Text = (envelopesItem.HasValue && envelopesItem.Value.ArrivalOrder.HasValue ? envelopesItem.Value.ArrivalOrder : null);
            if(tmp.Text is StringFormatValueWrapper)
            {
                var dummy = new List<object>();
                var p = tmp.Text as StringFormatValueWrapper;
                foreach (var wrapper in p.Values)
                {
                    dummy.Add(new { rname = string.Empty, value = (wrapper.HasValue ? wrapper.Value : string.Empty) });
                }
                tmp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dummy);
            }

            // Names the identifier after the span Id so the arrival-order node maps back to
            // "spnSpanReceiveOrder_{phase}_{envelope}".
            if (envelopesItem.HasValue && envelopesItem.Value.ArrivalOrder != null && envelopesItem.Value.ArrivalOrder.IsEnabled)
            {
                var tmpIdentifier = new MVCViewElementNodeIdentifier(envelopesItem.Value.ArrivalOrder);
                tmpIdentifier.Name = $"spnSpanReceiveOrder_{rowIdxOpeningPhases}_{rowIdxEnvelopes}";
                envelopesItem.Value.ArrivalOrder.NodeId = tmpIdentifier;
            }
            return tmp;
        }

        /// <summary>
        /// Creates the middle cell holding the company-name span for this envelope.
        /// </summary>
        public virtual MVCViewTableCell InitializeCellCompanyNameElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            var tmp = new MVCViewTableCell
            {
                Controller = this,
                Id = $"tdCellCompanyName_{rowIdxOpeningPhases}_{rowIdxEnvelopes}",
                CssClass = "MiddleCell",
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
            };
            var child3 = InitializeSpanCompanyNameElement(tmp, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases);
            tmp.ChildElements.Add(child3);
            return tmp;
        }
    }
}
