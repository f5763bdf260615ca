/*
 * Builds the confidentiality-accepted checkbox for one document row inside one envelope-item row
 * of the reply envelope view, and adds a helper that checks the main document type. The checkbox
 * is bound to the document's IsConfidentialityAccepted node. Its visibility is re-evaluated from
 * the sales contract state and item type, while its final enabled state is computed once from the
 * procurement contract or modification state. A click can open a disclaimer modal when the value
 * is currently false, and always posts the change to the ReplyEnvelope controller over AJAX.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using System;
    using System.Collections.Generic;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Common;
    using System.Web.Mvc;

    /// <summary>
    /// Controller class for Reply Envelope
    /// </summary>
    public partial class ReplyEnvelopeController : ReplyEnvelopeControllerGenerated
    {
        public override MVCViewCheckBox InitializeIsConfidentialityAcceptedP3GenElement(MVCViewElement parent, ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            // Id and Name combine both row indexes, so envelope-item row 2, document row 0 gives
            // "chkIsConfidentialAcceptedP3Gen_2_0". This keeps every checkbox in the nested
            // repeaters distinct.
            MVCViewCheckBox chkIsConfidentialityAcceptedP3GenViewElement = new MVCViewCheckBox("BusinessLine.Tendering.ReplyEnvelope.chkIsConfidentialityAcceptedP3Gen@@")
            {
                Controller = this,
                Id = $"chkIsConfidentialAcceptedP3Gen_{rowIdxEnvelopeItemRepeater}_{rowIdxDocuments}",
                Name = $"chkIsConfidentialAcceptedP3Gen_{rowIdxEnvelopeItemRepeater}_{rowIdxDocuments}",
                ValueNode = () => documentsItem.Value.IsConfidentialityAccepted,
                IsVisible = new DelegateValueWrapper<bool?>(() => (documentsItem.Value.OriginalDocumentId.HasValue) && (this.Model.CalledByInstanceName.Value==null && this.Model.SalesContractState.HasValue && !(this.Model.SalesContractState.Value == SalesContractStateDataContract.InConfigurator) && !(this.Model.SalesContractState.Value == SalesContractStateDataContract.DraftedByBuyer) && !(this.Model.SalesContractState.Value == SalesContractStateDataContract.Withdrawn) && !(this.Model.SalesContractState.Value == SalesContractStateDataContract.Checked) && !(this.Model.SalesContractState.Value == SalesContractStateDataContract.FinalizedByBuyer) || this.Model.CalledByInstanceName.Value == "ProcurementContract") && !(item.Value.Type.Value == ProcedureRequestEnvelopeContentTypeDataContract.Tendering)),

                IsEnabled = this.Model.CalledByInstanceName.Value != null && this.Model.CalledByInstanceName.Value == "ProcurementContract" && this.Model.ProcurementContractState.HasValue && this.Model.ProcurementContractState.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.PendingApproval && this.Model.ProcurementContractStateText.Value == "PendingApproval",

                ParentElement = parent,
                HelpText = new StringValueWrapper(""),
                Title = new StringValueWrapper(""),
            };

            // The disclaimer trigger is added only when the node exists and holds an explicit
            // false. A null value or true adds only the action call below.
            if (documentsItem.Value.IsConfidentialityAccepted.HasValue)
            {
                // This check also guards visibility through the delegate above: because && binds
                // tighter than ||, the visible case is "not called by an instance, with a sales
                // state outside the five excluded ones" or "called by ProcurementContract". It
                // also needs an original document id and a non-Tendering item type.
                if (documentsItem.Value.IsConfidentialityAccepted.Value.HasValue &&
                    documentsItem.Value.IsConfidentialityAccepted.Value.Value == false)
                {
                    // Added to OnClick ahead of the action-call trigger, so the disclaimer support
                    // view comes first in the trigger list.
                    chkIsConfidentialityAcceptedP3GenViewElement.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger
                    {
                        ModalDialogId = "ReplyEnvelopeConfidentialityDisclaimer",
                        ScrollBar = false,
                        EscClose = false,
                        ModalClose = true,
                        ShowTitle = true,
                        IframeScrollBar = true,
                        AreaName = "Tendering",
                        ControllerName = "ReplyEnvelopeConfidentialityDisclaimerSupport",
                        ActionName = "View"
                    });
                }
            }

            // Always added, whatever the current value. It posts the document's Id as
            // envelopeItemDocId and blocks the form while the request runs.
            chkIsConfidentialityAcceptedP3GenViewElement.OnClick.Add(new MVCViewElementCallActionTrigger
            {
                AreaName = "Tendering",
                ControllerName = "ReplyEnvelope",
                ActionName = "OnIsConfidentialityAcceptedChange",
                UseAjax = true,
                BlockForm = true,
                Method = System.Web.Mvc.HttpVerbs.Post,
                Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument { Name = "envelopeItemDocId", Value = documentsItem.Value.Id } }),
            });

            // The node gets an identifier only when the document row has a value and its node
            // exists and is enabled; otherwise NodeId is left as it was.
            if (documentsItem.HasValue && (documentsItem.Value.IsConfidentialityAccepted != null && documentsItem.Value.IsConfidentialityAccepted.IsEnabled))
            {
                var confIdentifier = new MVCViewElementNodeIdentifier(documentsItem.Value.IsConfidentialityAccepted);
                // Uses the same row-indexed string as the checkbox Id and Name, so the node and
                // the element share one name.
                confIdentifier.Name = $"chkIsConfidentialAcceptedP3Gen_{rowIdxEnvelopeItemRepeater}_{rowIdxDocuments}";
                documentsItem.Value.IsConfidentialityAccepted.NodeId = confIdentifier;
            }

            // Passes the checkbox along with the key of the single service action that its click
            // trigger calls.
            this.GetServiceActionConfiguration(new List<string> { "ReplyEnvelope.OnIsConfidentialityAcceptedChange" }, chkIsConfidentialityAcceptedP3GenViewElement);

            // Starts false and becomes true only when called by ProcurementContract and one of the
            // state pairs below matches. Every other caller leaves the checkbox disabled.
            bool skId = false;

            if (this.Model.CalledByInstanceName.Value != null && this.Model.CalledByInstanceName.Value == "ProcurementContract")
            {
                // Each branch needs both the enum state and its text to agree. When the
                // modification state and its text are both present, the contract state is never
                // examined, even if neither modification state matches.
                if (this.Model.ProcurementContractModificationState.HasValue && this.Model.ProcurementContractModificationStateText.HasValue)
                {
                    if (this.Model.ProcurementContractModificationState.Value == ProcurementContractModificationStateDataContract.InEdition && this.Model.ProcurementContractModificationStateText.Value == "InEdition")
                    {
                        skId = (true && "OriginalAdded" == "OriginalAdded");
                    }
                    else if (this.Model.ProcurementContractModificationState.Value == ProcurementContractModificationStateDataContract.AcceptedBySupplier && this.Model.ProcurementContractModificationStateText.Value == "AcceptedBySupplier")
                    {
                        skId = (true && "OriginalAdded" == "OriginalAdded");
                    }
                }
                else if (this.Model.ProcurementContractState.HasValue && this.Model.ProcurementContractStateText.HasValue)
                {
                    // For a contract modification, only Approved or Modified enable the box.
                    // PendingApproval and Rejected are tested only when IsContractModification is
                    // missing or false. For example, a modification in PendingApproval stays
                    // disabled.
                    if (this.Model.IsContractModification.HasValue && this.Model.IsContractModification.Value == true)
                    {
                        if (this.Model.ProcurementContractState.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.Approved && this.Model.ProcurementContractStateText.Value == "Approved")
                        {
                            skId = (true && "New" == "New");
                        }
                        else if (this.Model.ProcurementContractState.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.Modified && this.Model.ProcurementContractStateText.Value == "Modified")
                        {
                            skId = (true && "New" == "New");
                        }
                    }
                    else if (this.Model.ProcurementContractState.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.PendingApproval && this.Model.ProcurementContractStateText.Value == "PendingApproval")
                    {
                        skId = (true && "New" == "New");
                    }
                    else if (this.Model.ProcurementContractState.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.Rejected && this.Model.ProcurementContractStateText.Value == "Rejected")
                    {
                        skId = (true && "New" == "New");
                    }
                }
            }

            // Sets the final enabled state from the flag computed above.
            chkIsConfidentialityAcceptedP3GenViewElement.IsEnabled = skId;

            return chkIsConfidentialityAcceptedP3GenViewElement;
        }



        /// <summary>
        /// Returns the result of documentNotAddedInContractModification only when the
        /// MainDocumentType node has a value, that value is non-null, and it equals
        /// SalesContractModification. Any other document type, or a missing value, returns false
        /// without calling it.
        /// </summary>
        private bool documentInSalesContractModificationNotAddedInContractModification(ReplyEnvelopeItemDocModelValueNode documentsItem)
        {
            if (this.Model.MainDocumentType.HasValue)
            {
                if (this.Model.MainDocumentType.Value != null)
                {
                    if (this.Model.MainDocumentType.Value.Value
                        .Equals(PlaceDocTypeDataContract.SalesContractModification))
                        return documentNotAddedInContractModification(documentsItem);
                }
            }
            return false;
        }
    }
}
