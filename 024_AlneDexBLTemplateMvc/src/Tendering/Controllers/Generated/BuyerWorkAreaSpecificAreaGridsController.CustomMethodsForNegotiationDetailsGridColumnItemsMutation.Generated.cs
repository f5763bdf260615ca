/*
 * Builds the view elements shown in each row of a negotiation-requests grid: a link for the
 * reference, a span for the name, a label for the round number and two read-only date-time boxes
 * for the create and approval dates. Every method takes the parent column element, the row's
 * result node and the row index, and puts the index into element ids so each row's elements stay
 * distinct. Text held in a StringFormatValueWrapper is also copied, part by part, into a
 * data-sentencevalues attribute. The date boxes share the controller's Model.TimeZoneCode and may
 * attach a row-specific NodeId to the item's date node.
 */
using Newtonsoft.Json;
using AlneDex.BLTemplate.Mvc.Common.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

// ReSharper disable once CheckNamespace
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerWorkAreaSpecificAreaGridsControllerGenerated : BuyerDossierDocumentControllerBase<BuyerWorkAreaSpecificAreaGridsModel>
    {
        #region Custom methods for Negotiation details grid column items mutation

        /// <summary>
        /// Builds the reference-column link for one row; for row 3 the id is
        /// "tdNegotiationRequestsReferenceCol_lnkNegotiationRequestsLink_3". The item's
        /// UniqueIdentifier serves as both the visible text and the redirect argument, so the label
        /// and the target refer to the same document. Unlike the name and round methods, it reads
        /// item.Value without first checking item.HasValue.
        /// </summary>
        public virtual MVCViewLink InitializeNegotiationRequestsReferenceColNegotiationRequestsLinkElement(MVCViewElement negotiationRequestsReferenceColColumn, GetNegotiationRequestsByPPIQueryResultSetModelValueNode item, int rowIdxNegotiationRequestsGrid)
        {
            var negotiationRequestsReferenceColNegotiationRequestsLinkElement = new MVCViewLink
            {
                Controller = this,
                Id = String.Format("tdNegotiationRequestsReferenceCol_lnkNegotiationRequestsLink_{0}", rowIdxNegotiationRequestsGrid),
                CssClass = "DossierMainInfoDetailBoxTitleLabel",
                ParentElement = negotiationRequestsReferenceColColumn,
                Text = item.Value.UniqueIdentifier,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
            };

            // The attribute is added only when the text is a format wrapper. Any other text type
            // leaves the element without data-sentencevalues.
            if (negotiationRequestsReferenceColNegotiationRequestsLinkElement.Text is StringFormatValueWrapper)
            {
                var sentence = new List<object>();
                var text = negotiationRequestsReferenceColNegotiationRequestsLinkElement.Text as StringFormatValueWrapper;
                // Each wrapped value becomes one entry, in order. A value with no content still
                // gets an entry with an empty DisplayText, so positions match the format's
                // placeholders.
                foreach (var word in text.Values)
                {
                    sentence.Add(new { Value = string.Empty, DisplayText = word.HasValue ? word.Value : string.Empty });
                }

                // The list of anonymous objects is serialized for use as an HTML attribute. Value
                // is always empty here, and only DisplayText carries data.
                negotiationRequestsReferenceColNegotiationRequestsLinkElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentence);
            }

            // A click redirects to the Update action of NegotiationRequestEdit in this
            // controller's AREA_NAME area, passing the row's identifier as docUniqueIdentifier.
            negotiationRequestsReferenceColNegotiationRequestsLinkElement.OnClick.Add(new MVCViewElementRedirectToActionTrigger
            {
                Controller = this,
                AreaName = AREA_NAME,
                ControllerName = "NegotiationRequestEdit",
                ActionName = "Update",
                Arguments = new MVCViewArgumentCollection(new[] {
                    new MVCViewArgument { Name = "docUniqueIdentifier", Value = item.Value.UniqueIdentifier },
                })
            });

            // Runs after the trigger is attached and passes the same
            // "NegotiationRequestEdit.Update" key as the redirect target, together with the link.
            GetServiceActionConfiguration(new[] { "NegotiationRequestEdit.Update" }, negotiationRequestsReferenceColNegotiationRequestsLinkElement);

            return negotiationRequestsReferenceColNegotiationRequestsLinkElement;
        }

        /// <summary>
        /// Builds the name-column span. Text is null when the row has no value or its Name has no
        /// value, and then the format-wrapper block below is skipped.
        /// </summary>
        public virtual MVCViewSpan InitializeNegotiationRequestsNameColNegotiationRequestsNameSpanElement(MVCViewElement negotiationRequestsNameColColumn, GetNegotiationRequestsByPPIQueryResultSetModelValueNode item, int rowIdxNegotiationRequestsGrid)
        {
            var negotiationRequestsNameColNegotiationRequestsNameSpanElement = new MVCViewSpan
            {
                Controller = this,
                Id = String.Format("tdNegotiationRequestsNameCol_spnNegotiationRequestsNameSpan_{0}", rowIdxNegotiationRequestsGrid),
                ParentElement = negotiationRequestsNameColColumn,
                Text = (item.HasValue && item.Value.Name.HasValue) ? item.Value.Name : null,
            };

            // Same sentence-values step as the link: only a StringFormatValueWrapper text produces
            // the attribute.
            if (negotiationRequestsNameColNegotiationRequestsNameSpanElement.Text is StringFormatValueWrapper)
            {
                var sentence = new List<object>();
                var text = negotiationRequestsNameColNegotiationRequestsNameSpanElement.Text as StringFormatValueWrapper;
                foreach (var word in text.Values)
                {
                    sentence.Add(new { Value = string.Empty, DisplayText = word.HasValue ? word.Value : string.Empty });
                }

                negotiationRequestsNameColNegotiationRequestsNameSpanElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentence);
            }

            return negotiationRequestsNameColNegotiationRequestsNameSpanElement;
        }

        /// <summary>
        /// Builds the round-number label. Text falls back to null when the row or its Round has no
        /// value. The id keeps the doubled "lbllb" prefix, for example
        /// "tdNegotiationRequestsRoundNumberCol_lbllbRoundNumber_0" for the first row.
        /// </summary>
        public virtual MVCViewLabel InitializeNegotiationRequestsRoundNumberCollbRoundNumberElement(MVCViewElement negotiationRequestsRoundNumberColColumn, GetNegotiationRequestsByPPIQueryResultSetModelValueNode item, int rowIdxNegotiationRequestsGrid)
        {
            var negotiationRequestsRoundNumberColLbRoundNumberElement = new MVCViewLabel
            {
                Controller = this,
                Id = String.Format("tdNegotiationRequestsRoundNumberCol_lbllbRoundNumber_{0}", rowIdxNegotiationRequestsGrid),
                ParentElement = negotiationRequestsRoundNumberColColumn,
                Text = (item.HasValue && item.Value.Round.HasValue) ? item.Value.Round : null,
            };

            // Same conditional sentence-values serialization as the other text elements.
            if (negotiationRequestsRoundNumberColLbRoundNumberElement.Text is StringFormatValueWrapper)
            {
                var sentence = new List<object>();
                var text = negotiationRequestsRoundNumberColLbRoundNumberElement.Text as StringFormatValueWrapper;
                foreach (var word in text.Values)
                {
                    sentence.Add(new { Value = string.Empty, DisplayText = word.HasValue ? word.Value : string.Empty });
                }

                negotiationRequestsRoundNumberColLbRoundNumberElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentence);
            }

            return negotiationRequestsRoundNumberColLbRoundNumberElement;
        }

        /// <summary>
        /// Builds a read-only date-time box for the create date. Id and Name share the format
        /// "dtmbNegotiationRequestsCreateDate_{row}", and the value is displayed in
        /// Model.TimeZoneCode with the DateTime pattern.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeNegotiationRequestsCreateDateElement(MVCViewElement negotiationRequestsCreateDateColColumn, GetNegotiationRequestsByPPIQueryResultSetModelValueNode item, int rowIdxNegotiationRequestsGrid)
        {
            // One empty message wrapper is used for both HelpText and Title.
            var negotiationRequestsCreateDateMessage = new StringValueWrapper("");

            // ValueNode is a lambda over the captured item, so it reads CreateDate whenever it is
            // invoked. Value is assigned from the same node at construction.
            var negotiationRequestsCreateDateColDtmbNegotiationRequestsCreateDateElement = new MVCViewDateTimeBox("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.dtmbNegotiationRequestsCreateDate@")
            {   Controller = this,
                Id = String.Format("dtmbNegotiationRequestsCreateDate_{0}", rowIdxNegotiationRequestsGrid),
                Name = String.Format("dtmbNegotiationRequestsCreateDate_{0}", rowIdxNegotiationRequestsGrid),
                ValueNode = () => item.Value.CreateDate,
                IsEnabled = false,
                ParentElement = negotiationRequestsCreateDateColColumn,
                HelpText = negotiationRequestsCreateDateMessage,
                Title = negotiationRequestsCreateDateMessage,
                Value = item.Value.CreateDate,
                TimeZoneCode = Model.TimeZoneCode,
                Pattern = MVCViewDateBox.DatePattern.DateTime
            };

            // The element must exist before this call because ValidateWorkingHours receives it,
            // along with the "item_CreateDate" key. Its result is wrapped as the element's flag.
            negotiationRequestsCreateDateColDtmbNegotiationRequestsCreateDateElement.ValidateWorkingHours =
                new BooleanValueWrapper(ValidateWorkingHours(negotiationRequestsCreateDateColDtmbNegotiationRequestsCreateDateElement, "item_CreateDate"));

            // The NodeId is attached only when the row has a value and CreateDate is non-null and
            // enabled. Otherwise the node is left untouched.
            if (item.HasValue && item.Value.CreateDate != null && item.Value.CreateDate.IsEnabled)
            {
                // The identifier is built from the date node itself and then renamed per row, for
                // example "dtmbNegotiationRequestsCreateDate_txt_2" for row 2. The "_txt" segment
                // keeps it apart from the box's own id.
                var createDateDtmbNegotiationRequestsCreateDateTextBoxNodeId = new MVCViewElementNodeIdentifier(item.Value.CreateDate);
                createDateDtmbNegotiationRequestsCreateDateTextBoxNodeId.Name = String.Format("dtmbNegotiationRequestsCreateDate_txt_{0}", rowIdxNegotiationRequestsGrid);
                // This writes the identifier back onto the item's model node, so the change
                // affects the row data itself and not only the view element.
                item.Value.CreateDate.NodeId = createDateDtmbNegotiationRequestsCreateDateTextBoxNodeId;
            }
            return negotiationRequestsCreateDateColDtmbNegotiationRequestsCreateDateElement;
        }

        /// <summary>
        /// Mirrors the create-date method for ApprovalDate: the same read-only box, shared empty
        /// message, time zone and pattern, with ids in the format
        /// "dtmbNegotiationRequestsApprovalDate_{row}".
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeNegotiationRequestsApprovalDateElement(MVCViewElement negotiationRequestsApprovalDateColColumn, GetNegotiationRequestsByPPIQueryResultSetModelValueNode item, int rowIdxNegotiationRequestsGrid)
        {
            var negotiationRequestsApprovalDateMessage = new StringValueWrapper("");

            var negotiationRequestsApprovalDateColDtmbNegotiationRequestsApprovalDateElement = new MVCViewDateTimeBox("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.dtmbNegotiationRequestsApprovalDate@")
            {   Controller = this,
                Id = String.Format("dtmbNegotiationRequestsApprovalDate_{0}", rowIdxNegotiationRequestsGrid),
                Name = String.Format("dtmbNegotiationRequestsApprovalDate_{0}", rowIdxNegotiationRequestsGrid),
                ValueNode = () => item.Value.ApprovalDate,
                IsEnabled = false,
                ParentElement = negotiationRequestsApprovalDateColColumn,
                HelpText = negotiationRequestsApprovalDateMessage,
                Title = negotiationRequestsApprovalDateMessage,
                Value = item.Value.ApprovalDate,
                TimeZoneCode = Model.TimeZoneCode,
                Pattern = MVCViewDateBox.DatePattern.DateTime
            };

            // The working-hours flag is computed with the "item_ApprovalDate" key after the box is
            // constructed.
            negotiationRequestsApprovalDateColDtmbNegotiationRequestsApprovalDateElement.ValidateWorkingHours =
                new BooleanValueWrapper(ValidateWorkingHours(negotiationRequestsApprovalDateColDtmbNegotiationRequestsApprovalDateElement, "item_ApprovalDate"));

            // Same guard as for the create date: the row must have a value and ApprovalDate must
            // be non-null and enabled.
            if (item.HasValue && item.Value.ApprovalDate != null && item.Value.ApprovalDate.IsEnabled)
            {
                // Gives the approval date node its own per-row text-box identifier, for example
                // "dtmbNegotiationRequestsApprovalDate_txt_0", and stores it on the node.
                var approvalDateDtmbNegotiationRequestsApprovalDateTextBoxNodeId = new MVCViewElementNodeIdentifier(item.Value.ApprovalDate);
                approvalDateDtmbNegotiationRequestsApprovalDateTextBoxNodeId.Name = String.Format("dtmbNegotiationRequestsApprovalDate_txt_{0}", rowIdxNegotiationRequestsGrid);
                item.Value.ApprovalDate.NodeId = approvalDateDtmbNegotiationRequestsApprovalDateTextBoxNodeId;
            }
            return negotiationRequestsApprovalDateColDtmbNegotiationRequestsApprovalDateElement;
        }

        #endregion

    }
}
