/*
 * Runs the supplier-side actions of an opportunity dossier work area: creating a reply to a
 * procedure, opening a message to the buyer's dossier, creating a budget, and deciding when the
 * register-to-reply button shows. Each action reads identifiers from the shared Model, calls a
 * tendering or budget service client inside a using block, reports the outcome on the message
 * panel, and then navigates. Reply creation picks one of two service calls depending on whether
 * the contract notice has a request identifier and the dossier has a PPI. Navigation is done
 * either by redirect helpers while returning EmptyResult, or by returning a RedirectToAction
 * result.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using System;
    using System.Text;
    using System.Web.Mvc;
    using System.Collections.Generic;

    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;

    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.BLTemplate.Services.Contracts.OpportunityBudget;
    using AlneDex.BLTemplate.Mvc.Helpers;


    public partial class OpportunityDossierWorkAreaController : OpportunityDossierWorkAreaControllerGenerated
    {

        #region Event Handlers

        /// <summary>
        /// Guards run in order: the small-company lock, then the team check. Only if both pass is a
        /// service called, so a rejected request never creates a reply. Each path returns
        /// EmptyResult, and the actual navigation is the RedirectToStep side effect.
        /// </summary>
        protected override ActionResult CreateReplyInternal()
        {
            if (this.Model.LimitRepliesToSmallCompanies != null)
            {
                // The lock applies only when the flag's inner value is explicitly true; a null
                // value leaves replying open.
                if (this.Model.LimitRepliesToSmallCompanies.Value != null && this.Model.LimitRepliesToSmallCompanies.Value.Value)
                {
                    // Rejection needs IsSmallCompany to be explicitly false. For example, the
                    // limit is true and IsSmallCompany is null: this test fails and the request
                    // continues.
                    if (this.Model.IsSmallCompany != null && this.Model.IsSmallCompany.Value != null && !this.Model.IsSmallCompany.Value.Value)
                    {
                        this.AddMessageToPanel(MessageType.Validation,
                            BusinessLineSentences.TenderingMessages.ProcedureLockedToSmallCompanies.Value);

                        return new EmptyResult();
                    }
                }
            }

            // A PPI with no team cannot reply, so the request stops here before any service call.
            if (Model.CurrentPPI.Value.Team.Value == null)
            {
                this.AddMessageToPanel(MessageType.Validation, BusinessLineSentences.TenderingMessages.OpportunityDossierWorkAreaCreateReplyTeamValidation.Value);

                return new EmptyResult();
            }

            // Both strings must be non-empty to reuse the notice's request. Otherwise, including
            // when there is no contract notice at all, the reply is built from scratch.
            if (Model.CurrentContractNotice.HasValue && !string.IsNullOrEmpty(Model.CurrentContractNotice.Value.RequestUniqueIdentifier.Value) && !string.IsNullOrEmpty(Model.CurrentDossier.Value.PPI.Value))
            {
                using (var proxy = new TenderingServiceClient())
                {
                    //envia a msg pro serviço
                    var requestMessage = new GetProcedureReplyIdentifierRequestMessage(this.CurrentUserContext);

                    // The document name comes from the SaveData action parameters configured on
                    // the current step.
                    requestMessage.DocUniqueName = CurrentStep.GetActionParameterValue(AlneDex.ProcurementProcedureDocuments.MetaModel.ActionTypeName.SaveData, "DocUniqueName");

                    requestMessage.PPI = this.Model.CurrentDossier.Value.PPI.Value;

                    var response = proxy.GetProcedureReplyIdentifier(requestMessage);

                    // Converts the step metadata returned by the service into the model
                    // RedirectToStep needs to reach the new reply's step.
                    var stepMetaDataModel = ProcedureProfileModelsAdapter.Transform(null, response.DorviFen);

                    AddMessageToPanel(MessageType.Information, string.Format(BusinessLineSentences.TenderingMessages.OpportunityDossierWorkAreaCreateReplySuccess.Value, response.CreatedReplyUniqueIdentifier));

                    // The identifier is ASCII-encoded and then Base64-encoded to travel as the Val
                    // query parameter. For example, "AB" becomes bytes 65,66 and then "QUI=".
                    // Non-ASCII characters become '?' under ASCII encoding.
                    var plainTextBytes = System.Text.Encoding.ASCII.GetBytes(response.CreatedReplyUniqueIdentifier);
                    string Val = System.Convert.ToBase64String(plainTextBytes);

                    //passa os parametros na URL
                    var queryString = new Dictionary<string, object> { { "Val", Val }, { "ODUnique", this.Model.CurrentDossier.Value.UniqueIdentifier.Value }, { "PRUnique", this.Model.CurrentContractNotice.Value.RequestUniqueIdentifier.Value} };

                    // The redirect carries the encoded reply id plus the dossier and request
                    // identifiers so the target step can link back to both.
                    RedirectToStep(stepMetaDataModel, response.CreatedReplyUniqueIdentifier, queryString);
                }
            }
            else
            {
                using (var proxy = new TenderingServiceClient())
                {
                    //envia a msg pro serviço
                    var requestMessage = new CreateProcedureReplyFromScratchRequestMessage(this.CurrentUserContext);

                    requestMessage.DocUniqueName = CurrentStep.GetActionParameterValue(AlneDex.ProcurementProcedureDocuments.MetaModel.ActionTypeName.SaveData, "DocUniqueName");

                    requestMessage.PPI = this.Model.CurrentDossier.Value.PPI.Value;

                    requestMessage.OpportunityDossierUniqueIdentifier = this.Model.CurrentDossier.Value.UniqueIdentifier.Value;

                    // The scratch call also sends the dossier identifier, which the
                    // existing-request branch does not pass.
                    var response = proxy.CreateProcedureReplyFromScratch(requestMessage);

                    var stepMetaDataModel = ProcedureProfileModelsAdapter.Transform(null, response.DorviFen);

                    AddMessageToPanel(MessageType.Information, string.Format(BusinessLineSentences.TenderingMessages.OpportunityDossierWorkAreaCreateReplyScratchSuccess.Value, response.CreatedReplyUniqueIdentifier));

                    // No query string is passed here, because there is no request identifier to
                    // forward.
                    RedirectToStep(stepMetaDataModel, response.CreatedReplyUniqueIdentifier, null);
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Creates a general message record through the service, then opens it for editing. The id
        /// and unique identifier returned by the service are what the edit action uses to load the
        /// message.
        /// </summary>
        protected override ActionResult SendMessageToBuyerDossierInternal()
        {
            long id;
            Guid uniqueIdentifier = new Guid();

            using (var proxy = new TenderingServiceClient())
            {
                var request = new OpportunityDossierWorkAreaCreateGeneralMessageRequestMessage(CurrentUserContext);

                request.BuyerDossierMsgBoxAddress = Model.CurrentContractNotice.Value.MessageBoxBuyerDossierAddress.Value;


                request.DossierUniqueIdentifier = this.Model.CurrentDossier.Value.UniqueIdentifier.Value;
                request.SupplierPPI = this.Model.CurrentDossier.Value.PPI.Value;
                request.BuyerPPI = this.Model.CurrentContractNotice.Value.PPI.Value;

                // Marks the message as coming from the supplier side.
                request.MessageSide = Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageOriginSideDataContract.Supplier;

                request.ProcedureDescrition = this.Model.CurrentDossier.Value.Description.Value;

                // The raw URL of this request is stored as the link back to the procedure.
                request.ProcedureLink = this.Request.RawUrl;
                request.RequestUniqueIdentifier = Model.CurrentContractNotice.Value.RequestUniqueIdentifier.Value;
                request.ProcedureReference = Model.CurrentContractNotice.Value.RequestReference.Value;

                var response = proxy.OpportunityDossierWorkAreaCreateGeneralMessage(request);

                uniqueIdentifier = response.MessageUniqueIdentifier;
                id = response.MessageId;
            }

            // PrevCtxLbl and PrevCtxUrl give the message editor a label and URL to return to this
            // work area.
            var queryString = new Dictionary<string, object> { { "Id", id }, { "UniqueIdentifier", uniqueIdentifier },{ "PrevCtxLbl", SendMessageToBuyerDossierPrevCtxLbl}, { "PrevCtxUrl", Model.CurrentUrl.Value}, { "OpportunityDossierUniqueIdentifier", Model.CurrentDossier.Value.UniqueIdentifier.Value } };

            return RedirectToAction("Tendering", "ProcedureMessage", "Edit", queryString);
        }
        #endregion


        #region Methods

        /// <summary>
        /// The base visibility rules run first, and the register-to-reply rule then replaces that
        /// button's IsVisible.
        /// </summary>
        protected override void ShowHideActions()
        {
            base.ShowHideActions();

            // The button field can be null, and in that case there is nothing to configure.
            if (this._btnRegisterToReply != null)
            {
                // The condition is a lambda handed to the wrapper, so the model is read when the
                // wrapper invokes it rather than at this point.
                this._btnRegisterToReply.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(
                () =>
                {
                    // The button is visible only when the user can access the notice, the interest
                    // state is TenderingNew, registration is available, and interest is not yet
                    // confirmed (absent or false). Equals(true, ...) treats a null availability as
                    // not available.
                    return this.Model.HasAccessToContractNotice.Value.Value && this.Model.CurrentDossier.Value.InterestState != null &&
                        Equals(RelatedPPIStateDataContract.TenderingNew, this.Model.CurrentDossier.Value.InterestState.Value) &&
                        Equals(true, this.Model.IsRegisterToReplyAvailable.Value)
                        &&
                        (!this.Model.CurrentDossier.Value.ConfirmedInterestInReplying.HasValue ||
                             Equals(false, this.Model.CurrentDossier.Value.ConfirmedInterestInReplying.Value.Value));

                }
                );
            }
        }

        /// <summary>
        /// Without a contract notice nothing happens beyond returning EmptyResult, because the
        /// budget request needs the notice's request identifier.
        /// </summary>
        protected override ActionResult CreateBudgetInternal()
        {

            if (this.Model.CurrentContractNotice.HasValue)
            {
                // Declared outside the using block so the result can be examined after the proxy
                // is disposed.
                CreateOpportunityBudgetResponseMessage response = null;

                using (OpportunityBudgetServiceClient proxy = new OpportunityBudgetServiceClient())
                {
                    var request = new CreateOpportunityBudgetRequestMessage(this.CurrentUserContext);

                    request.OpportunityDossierUniqueIdentifier = this.Model.CurrentDossier.Value.UniqueIdentifier.Value;

                    request.RequestUniqueIdentifier = this.Model.CurrentContractNotice.Value.RequestUniqueIdentifier.Value;

                    response = proxy.CreateOpportunityBudget(request);
                }

                // Result false means no budget was created; the validation message is built from
                // the returned error code and message.
                if (response.Result)
                {
                    AddMessageToPanel(MessageType.Information, string.Format(BusinessLineSentences.TenderingMessages.OpportunityDossierWorkAreaCreateBudgetSuccess.Value, response.CreatedBudgetUniqueIdentifier));

                    // The redirect to the budget editor is written through an HTML text writer
                    // rather than returned as an ActionResult, so the method still returns
                    // EmptyResult.
                    using (var writer = CreateHtmlTextWriter())
                    {
                        var queryString = new Dictionary<string, object> {
                            { "BudgetUniqueIdentifier", response.CreatedBudgetUniqueIdentifier },{ "OpportunityDossierUniqueIdentifier", this.Model.CurrentDossier.Value.UniqueIdentifier.Value}, { "PrevCtxLbl", this.CreateBudgetPrevCtxLbl }, { "PrevCtxUrl", Model.CurrentUrl.Value } };

                        WriteRedirectToAction(writer, "OpportunityBudget", "OpportunityBudgetEdit", "Edit", queryString, false);
                    }
                }
                else
                    AddMessageToPanel(MessageType.Validation, GetGlobalSentenceValue(response.ErrorMessageCode, response.ErrorMessage));

            }
            return new EmptyResult();
        }

        #endregion
    }
}
