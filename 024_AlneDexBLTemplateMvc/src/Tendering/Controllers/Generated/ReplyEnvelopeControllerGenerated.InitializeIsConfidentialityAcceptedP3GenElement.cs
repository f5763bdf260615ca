/*
 * Builds two view elements for each document row in a reply envelope's nested repeaters: a
 * checkbox bound to the document's IsConfidentialityAccepted value and a dash span shown in its
 * place. Each method takes the parent element, the document and envelope-item value nodes and both
 * row indices, and uses the indices to make ids unique per row. Visibility is wrapped in
 * delegates, so it reads the model and row state when it is evaluated, not when the element is
 * built. A click on the checkbox sends an Ajax POST to OnIsConfidentialityAcceptedChange with the
 * document's id.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Web.Mvc;
//---IHelpers---
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Resources;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Formatters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Models;
using Fenlalio.BI.MvcLib;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
//---/IHelpers---
//---IBltemplateReferenceData---
//---/IBltemplateReferenceData---

//---INamespaces---
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
//---/INamespaces---

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ReplyEnvelopeControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel>
    {
        //---IInitializeGenerated---

        /// <summary>
        /// This method is used for Initializition of CheckBoxP3Gen.
        /// Call this method specifically if you want to initialize the specified element and need its reference on return.
        /// </summary>
        /// <param name="parent">The reference to parent ViewElement</param>
        /// <param name="documentsItem">The reference to value node of its parent repeater element</param>
        /// <param name="rowIdxDocuments">The row index over the repeater that was used for creating idx of the interface element</param>
        /// <param name="item">The reference to value node of its parent repeater element</param>
        /// <param name="rowIdxEnvelopeItemRepeater">The row index over the repeater that was used for creating idx of the interface element</param>        
        /// <returns>The reference to created <c>MVCViewCheckBox</c></returns>
        public virtual MVCViewCheckBox InitializeIsConfidentialityAcceptedP3GenElement(MVCViewElement parent, ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            // One empty-string wrapper instance is shared by both HelpText and Title below.
            StringValueWrapper StringEmpty = new StringValueWrapper("");

            //---IInitializeGenerated_CheckBoxP3Gen---
            MVCViewCheckBox MVCViewCheckBox_chkIsConfidentialityAcceptedP3Gen = new MVCViewCheckBox("BusinessLine.Tendering.ReplyEnvelope.chkIsConfidentialityAcceptedP3Gen@@") { Controller = this };

            // The envelope-item index comes before the document index. For envelope row 2 and
            // document row 0 this gives "chkIsConfidentialityAcceptedP3Gen_2_0", which keeps ids
            // distinct across the two nested repeaters.
            MVCViewCheckBox_chkIsConfidentialityAcceptedP3Gen.Id = string.Format("{0}_{1}_{2}", "chkIsConfidentialityAcceptedP3Gen", rowIdxEnvelopeItemRepeater, rowIdxDocuments);
            // Name uses the same format as Id, so posted form fields can be matched back to the
            // same row pair.
            MVCViewCheckBox_chkIsConfidentialityAcceptedP3Gen.Name = string.Format("{0}_{1}_{2}", "chkIsConfidentialityAcceptedP3Gen", rowIdxEnvelopeItemRepeater, rowIdxDocuments);
            // The binding is a lambda, so it reads the document node's current
            // IsConfidentialityAccepted each time it is evaluated.
            MVCViewCheckBox_chkIsConfidentialityAcceptedP3Gen.ValueNode = () => { return documentsItem.Value.IsConfidentialityAccepted;};
            // Because && binds tighter than ||, the test is OriginalDocumentId present AND (A OR
            // B). A is: no calling instance, a sales-contract state outside the seven listed
            // states, and the buyer flag set to true. B is: called by "ProcurementContract". When
            // this holds, the checkbox shows only if the envelope item's type is not Envelope;
            // otherwise it is hidden.
            MVCViewCheckBox_chkIsConfidentialityAcceptedP3Gen.IsVisible = new DelegateValueWrapper<bool?>(() => { return (documentsItem.Value.OriginalDocumentId.HasValue && (this.Model.CalledByInstanceName.Value == null && this.Model.SalesContractState.HasValue && !object.Equals(this.Model.SalesContractState.Value, SalesContractStateDataContract.Created) && !object.Equals(this.Model.SalesContractState.Value, SalesContractStateDataContract.PendingApproval) && !object.Equals(this.Model.SalesContractState.Value, SalesContractStateDataContract.PendingDisapproval) && !object.Equals(this.Model.SalesContractState.Value, SalesContractStateDataContract.PendingBuyerFinishAcceptance) && !object.Equals(this.Model.SalesContractState.Value, SalesContractStateDataContract.Approved) && !object.Equals(this.Model.SalesContractState.Value, SalesContractStateDataContract.Disapproved) && !object.Equals(this.Model.SalesContractState.Value, SalesContractStateDataContract.Cancelled) && this.Model.ContractAlreadyAcceptedOrRejectedByBuyer != null && object.Equals(this.Model.ContractAlreadyAcceptedOrRejectedByBuyer.Value.Value, true) || this.Model.CalledByInstanceName.Value != null && object.Equals(this.Model.CalledByInstanceName.Value 
                    , "ProcurementContract")) ? !object.Equals(item.Value.Type.Value, ProcedureRequestEnvelopeContentTypeDataContract.Envelope) : false); });
            // Unlike IsVisible, this value is computed once here and not deferred. Editing
            // requires a ProcurementContract caller whose state is PendingApproval and whose state
            // text is also exactly "PendingApproval".
            MVCViewCheckBox_chkIsConfidentialityAcceptedP3Gen.IsEnabled = this.Model.CalledByInstanceName.Value != null && object.Equals(this.Model.CalledByInstanceName.Value , "ProcurementContract") && this.Model.ProcurementContractState.HasValue && object.Equals(this.Model.ProcurementContractState.Value , Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.PendingApproval) && object.Equals(this.Model.ProcurementContractStateText.Value, @"PendingApproval");
            // Linking to the parent places the checkbox inside the repeater row that the caller
            // passed in.
            MVCViewCheckBox_chkIsConfidentialityAcceptedP3Gen.ParentElement = parent;
            MVCViewCheckBox_chkIsConfidentialityAcceptedP3Gen.HelpText = StringEmpty;
            MVCViewCheckBox_chkIsConfidentialityAcceptedP3Gen.Title = StringEmpty;
            //---/IInitializeGenerated_CheckBoxP3Gen---

            MVCViewCheckBox result = MVCViewCheckBox_chkIsConfidentialityAcceptedP3Gen;

            //---IInitializeGenerated_OnClick_Trigger_CallAction---
            MVCViewElementCallActionTrigger MVCViewCheckBox_chkIsConfidentialityAcceptedP3Gen_OnClick_CallAction = new MVCViewElementCallActionTrigger();
            // Area, controller and action together address the server handler that the click
            // calls.
            MVCViewCheckBox_chkIsConfidentialityAcceptedP3Gen_OnClick_CallAction.AreaName = AREA_NAME;
            MVCViewCheckBox_chkIsConfidentialityAcceptedP3Gen_OnClick_CallAction.ControllerName = "ReplyEnvelope";
            MVCViewCheckBox_chkIsConfidentialityAcceptedP3Gen_OnClick_CallAction.ActionName = "OnIsConfidentialityAcceptedChange";
            // The handler is called by an Ajax POST, with BlockForm set while it runs.
            MVCViewCheckBox_chkIsConfidentialityAcceptedP3Gen_OnClick_CallAction.UseAjax = true;
            MVCViewCheckBox_chkIsConfidentialityAcceptedP3Gen_OnClick_CallAction.BlockForm = true;
            MVCViewCheckBox_chkIsConfidentialityAcceptedP3Gen_OnClick_CallAction.Method = System.Web.Mvc.HttpVerbs.Post;
            // The document id is read once here and sent as envelopeItemDocId, so the handler
            // knows which row changed.
            MVCViewCheckBox_chkIsConfidentialityAcceptedP3Gen_OnClick_CallAction.Arguments = new MVCViewArgumentCollection(new System.Collections.Generic.List<MVCViewArgument>() {
                new MVCViewArgument { Name = "envelopeItemDocId", Value = documentsItem.Value.Id }
            });
            // The trigger is attached to the checkbox's OnClick collection and is not run here.
            MVCViewCheckBox_chkIsConfidentialityAcceptedP3Gen.OnClick.Add(MVCViewCheckBox_chkIsConfidentialityAcceptedP3Gen_OnClick_CallAction);

            //---/IInitializeGenerated_OnClick_CallAction---

            if (documentsItem.HasValue && !object.ReferenceEquals(documentsItem.Value.IsConfidentialityAccepted, null) && documentsItem.Value.IsConfidentialityAccepted.IsEnabled)
            {
                // The identifier is tied only when the row has a value, the
                // IsConfidentialityAccepted node is not null and that node reports IsEnabled;
                // otherwise NodeId stays unchanged.
                MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(documentsItem.Value.IsConfidentialityAccepted);
                // This repeats the element Id format from above by string concatenation, so the
                // value node and the checkbox carry the same row-specific name, for example
                // "chkIsConfidentialityAcceptedP3Gen_2_0".
                id.Name = "chkIsConfidentialityAcceptedP3Gen" + "_" + rowIdxEnvelopeItemRepeater + "_"+ rowIdxDocuments;
                documentsItem.Value.IsConfidentialityAccepted.NodeId = id;
            }

            //---PostInitializeGenerateMethod_CheckBoxP3Gen---
            GetServiceActionConfiguration(new List<string> { "ReplyEnvelope.OnIsConfidentialityAcceptedChange" },result);
            //---/PostInitializeGenerateMethod_CheckBoxP3Gen---

            return result;
        }

        /// <summary>
        /// This method is used for Initializition of SpanP3Gen.
        /// Call this method specifically if you want to initialize the specified element and need its reference on return.
        /// </summary>
        /// <param name="parent">The reference to parent ViewElement</param>
        /// <param name="documentsItem">The reference to value node of its parent repeater element</param>
        /// <param name="rowIdxDocuments">The row index over the repeater that was used for creating idx of the interface element</param>
        /// <param name="item">The reference to value node of its parent repeater element</param>
        /// <param name="rowIdxEnvelopeItemRepeater">The row index over the repeater that was used for creating idx of the interface element</param>        
        /// <returns>The reference to created <c>MVCViewSpan</c></returns>
        public virtual MVCViewSpan InitializeIsConfidentialityAcceptedNoAnswerElement(MVCViewElement parent, ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            // A single dash wrapper fills HelpText, Title and Text, so the span shows "-" as its
            // placeholder.
            StringValueWrapper StringDash = new StringValueWrapper("-");

            //---IInitializeGenerated_SpanP3Gen---
            MVCViewSpan MVCViewSpan_spnIsConfidentialityAcceptedNoAnswer = new MVCViewSpan("BusinessLine.Tendering.ReplyEnvelope.spnIsConfidentialityAcceptedNoAnswer@@") { Controller = this };

            // Same row-pair id scheme as the checkbox, with envelope-item index first and document
            // index second.
            MVCViewSpan_spnIsConfidentialityAcceptedNoAnswer.Id = string.Format("{0}_{1}_{2}", "spnIsConfidentialityAcceptedNoAnswer", rowIdxEnvelopeItemRepeater, rowIdxDocuments);
            // The ternary binds looser than ||, so the test is (P or Q or R) ? inner : true. P is
            // the sales-contract modification flag being true. Q is the buyer flag existing and
            // not false. R is: no caller, a state other than Created, PendingApproval or
            // PendingDisapproval, and an item of type Envelope. If none of them hold, the dash
            // shows. If any holds, it shows only when the modification flag is true and the
            // document's IsConfidentialityAccepted has no value.
            MVCViewSpan_spnIsConfidentialityAcceptedNoAnswer.IsVisible = new DelegateValueWrapper<bool?>(() => { return (this.Model.IsFromSalesContractModification.HasValue && object.Equals(this.Model.IsFromSalesContractModification.Value, true) || this.Model.ContractAlreadyAcceptedOrRejectedByBuyer != null && !object.Equals(this.Model.ContractAlreadyAcceptedOrRejectedByBuyer.Value.Value, false) || this.Model.CalledByInstanceName.Value == null && this.Model.SalesContractState.HasValue && !object.Equals(this.Model.SalesContractState.Value, SalesContractStateDataContract.Created) && !object.Equals(this.Model.SalesContractState.Value, SalesContractStateDataContract.PendingApproval) && !object.Equals(this.Model.SalesContractState.Value, SalesContractStateDataContract.PendingDisapproval) && object.Equals(item.Value.Type.Value, ProcedureRequestEnvelopeContentTypeDataContract.Envelope) ? this.Model.IsFromSalesContractModification.HasValue && object.Equals(this.Model.IsFromSalesContractModification.Value, true) ? !documentsItem.Value.IsConfidentialityAccepted.HasValue : false : true); });
            MVCViewSpan_spnIsConfidentialityAcceptedNoAnswer.ParentElement = parent;
            MVCViewSpan_spnIsConfidentialityAcceptedNoAnswer.HelpText = StringDash;
            MVCViewSpan_spnIsConfidentialityAcceptedNoAnswer.Title = StringDash;
            // Text also gets the dash. The block below acts only if Text is a
            // StringFormatValueWrapper.
            MVCViewSpan_spnIsConfidentialityAcceptedNoAnswer.Text = StringDash;
            //---/IInitializeGenerated_SpanP3Gen---

            MVCViewSpan result = MVCViewSpan_spnIsConfidentialityAcceptedNoAnswer;

            //---PostInitializeGenerateMethod_SpanP3Gen---
            if (result.Text is StringFormatValueWrapper)
            {
                // Collects one entry for each value in the format wrapper, in the wrapper's own
                // order.
                List<object> SentenceValues = new List<object>();
                StringFormatValueWrapper Sentence = result.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> Value in Sentence.Values)
                {
                    // Each entry gets an empty Key, and a value with no content becomes an empty
                    // string. For example, the values "A" and unset give two entries: "A" and "".
                    SentenceValues.Add(new { Key = string.Empty, Value = Value.HasValue ? Value.Value : string.Empty });
                }

                // The list is serialized by JsonHelper into the data-sentencevalues HTML
                // attribute, so the format values go out with the rendered span.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(SentenceValues);
            }
            //---/PostInitializeGenerateMethod_SpanP3Gen---
            return result;
        }


        //---/IInitializeGenerated---

    }
}
