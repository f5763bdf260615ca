/*
 * Implements three supplier-side actions of the opportunity dossier workspace: starting a message
 * to the buyer, creating or opening a procedure reply, and handing off to a dossier task editor.
 * Each action either posts an error or success text to the message panel or writes a redirect
 * through an HtmlTextWriter. Each one returns an EmptyResult, so the response is that written
 * output rather than a view. The message and reply actions find the selected contract notice in
 * Model.ContractNoticeRefList. They call TenderingServiceClient inside a using block, so the
 * client is disposed before the redirect is written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class OpportunityDossierWorkspaceDetailController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.OpportunityDossierWorkspaceDetailControllerGenerated
    {

        protected override ActionResult CreateMessageInternal()
        {
            // Runs before the notice lookup and validation, so it happens even when validation
            // then rejects the message.
            saveModelinQueryString();

            // First throws InvalidOperationException when no entry's UniqueIdentifier equals
            // SelectedContractNoticeUniqueIdentifier. If several match, the first wins. The
            // trailing .Value unwraps the matching entry.
            var contractNoticeRef = Model.ContractNoticeRefList.Value.First(o => o.Value.UniqueIdentifier.Value == Model.SelectedContractNoticeUniqueIdentifier.Value).Value;
            // Validation uses the same message box name later sent in the request, with the
            // opportunity's supplier PPI and the notice's request identifier. A null result means
            // the message may be created; otherwise its type and text go to the panel instead.
            Fenlalio.CommonLibrary.Messages.IMessage validateMessage= ValidateIfCanCreateMessage(CreateMessageMessageBoxName,Model.CurrentOpportunity.Value.PPI.Value,contractNoticeRef.RequestUniqueIdentifier.Value);
            if (validateMessage == null)
            {
                // Declared outside the client's using block so the redirect, written after the
                // client is disposed, can use the values returned by the service.
                long messageId;
                Guid messageUniqueIdenfifier = new Guid();

                using (var client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    // Pairs the supplier PPI from the opportunity with the buyer PPI from the
                    // notice, marks the origin as Supplier and enables attachments. Request.RawUrl
                    // is passed as the procedure link, so it points back to the page that issued
                    // this action.
                    var request = new AlneDex.BLTemplate.Services.Contracts.Tendering.CreateMessageRequestMessage(CurrentUserContext)
                    {
                        RequestUniqueIdentifier = contractNoticeRef.RequestUniqueIdentifier.Value,
                        SupplierPPI = Model.CurrentOpportunity.Value.PPI.Value,
                        BuyerPPI = contractNoticeRef.PPI.Value,
                        MessageSide = Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageOriginSideDataContract.Supplier,
                        OpportunityUniqueIdentifier = Model.CurrentOpportunity.Value.UniqueIdentifier.Value,
                        MessageBoxUniqueName = CreateMessageMessageBoxName,
                        CompanyCode = CurrentUserContext.CurrentCompanyCode,
                        UserCode = CurrentUserContext.UserCode,
                        EnableAttachments = true,
                        ProcedureReference = contractNoticeRef.RequestReference.Value,
                        ProcedureDescrition = Model.CurrentOpportunity.Value.Name.Value,
                        ProcedureLink = Request.RawUrl
                    };

                    AlneDex.BLTemplate.Services.Contracts.Tendering.CreateMessageResponseMessage response = client.CreateMessage(request);

                    messageId = response.MessageId;

                    var ignore = response.MessageUniqueIdentifier;
                    messageUniqueIdenfifier = response.MessageUniqueIdentifier;
                }


                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    // Opens the new message in Tendering/ProcedureMessage/Edit. The label and URL
                    // of the current context are passed so that page can link back, together with
                    // the dossier identifier.
                    WriteRedirectToAction(writer, "Tendering", "ProcedureMessage", "Edit", new Dictionary<string, object>() {
                        {"Id", messageId},
                        {"UniqueIdentifier", messageUniqueIdenfifier},
                        {"PrevCtxLbl",  Model.CurrentPageName.Value },
                        {"PrevCtxUrl", CurrentContextUrl.Value},
                        {"OpportunityDossierUniqueIdentifier", Model.CurrentOpportunity.Value.UniqueIdentifier.Value}});
                }
            }
            else {
                // Nothing is redirected on this path; the user only sees the validation text.
                AddMessageToPanel(validateMessage.MessageType, validateMessage.Text);
            }
            return new EmptyResult();
        }

        protected override ActionResult CreateReplyInternal()
        {
            // Only an explicit false blocks the reply; a null or valueless approval flag lets it
            // continue.
            if (Model.IsCompanyOrCompanyGroupApproved != null && Model.IsCompanyOrCompanyGroupApproved.HasValue)
            {
                    if (Model.IsCompanyOrCompanyGroupApproved.Value==false)
                    {
                        AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, BusinessLineSentences.TenderingMessages.CompanyGroupNotAllowedToReply.Value);
                        return new EmptyResult();
                    }
            }
            // Blocks only when the lock is true and IsSmallCompany is present and false. For
            // example, a true lock with IsSmallCompany null still proceeds.
            if (Model.LimitRepliesToSmallCompanies != null)
            {
                if (Model.LimitRepliesToSmallCompanies.Value==true)
                {
                    if (Model.IsSmallCompany != null)
                    {
                        if (Model.IsSmallCompany.Value == false)
                        {
                            AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, BusinessLineSentences.TenderingMessages.ProcedureLockedToSmallCompanies.Value);
                            return new EmptyResult();
                        }
                    }
                }
            }
            
            
            // Reached only after both eligibility checks pass, so rejected requests return before
            // the model is saved.
            saveModelinQueryString();
            

            // Same lookup as in CreateMessageInternal, throwing when nothing matches. The null
            // test on contractNoticeRef below therefore only catches a matching entry whose Value
            // is null.
            var contractNoticeRef = Model.ContractNoticeRefList.Value.First(o => o.Value.UniqueIdentifier.Value == Model.SelectedContractNoticeUniqueIdentifier.Value).Value;

            // A team on the current PPI is required before any service call is made, in either
            // branch below.
            if (Model.CurrentPPI.Value.Team.Value == null)
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, BusinessLineSentences.TenderingMessages.OpportunityDossierWorkAreaCreateReplyTeamValidation.Value);
                return new EmptyResult();
            }

            // With a request identifier on the notice and a PPI on the opportunity, the service
            // returns a reply tied to that procedure. Otherwise a reply is created from scratch
            // and linked to the dossier.
            if ((contractNoticeRef != null) && (!string.IsNullOrEmpty(contractNoticeRef.RequestUniqueIdentifier.Value)) && (!string.IsNullOrEmpty(Model.CurrentOpportunity.Value.PPI.Value)))
            {


                using (var client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    var request = new AlneDex.BLTemplate.Services.Contracts.Tendering.GetProcedureReplyIdentifierRequestMessage(CurrentUserContext)
                                                                                                {
                                                                                                    DocUniqueName = Model.CurrentStep.Value.GetActionParameterValue(ActionTypeName.CreateStepContext, "DocUniqueName"),
                                                                                                    PPI = Model.CurrentOpportunity.Value.PPI.Value
                                                                                                };


                    AlneDex.BLTemplate.Services.Contracts.Tendering.GetProcedureReplyIdentifierResponseMessage response = client.GetProcedureReplyIdentifier(request);

                    // Converts the returned step metadata into the StepMetaDataModel that
                    // GetStepUrl needs to build the destination URL.
                    StepMetaDataModel dorviFen=AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(null, response.DorviFen);

                    // Posted before the URL is built, so the success text appears even when no
                    // redirect follows.
                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, string.Format(BusinessLineSentences.TenderingMessages.OpportunityDossierWorkAreaCreateReplySuccess.Value, response.CreatedReplyUniqueIdentifier));

                    // Base64 of the ASCII bytes is reversible; for example "AB" becomes bytes 65
                    // and 66, then "QUI=". Characters outside ASCII turn into '?' before encoding.
                    byte[] initialToken = Encoding.ASCII.GetBytes(response.CreatedReplyUniqueIdentifier);
                    string ciphertoken = Convert.ToBase64String(initialToken);
                    // The encoded reply identifier, dossier identifier, procedure request
                    // identifier and previous-context URL are all handed to GetStepUrl for the
                    // destination link.
                    Dictionary<string, object> parameters = new Dictionary<string, object>();
                    parameters.Add("Val", ciphertoken);
                    parameters.Add("ODUnique", Model.CurrentOpportunity.Value.UniqueIdentifier.Value);
                    parameters.Add("PRUnique", contractNoticeRef.RequestUniqueIdentifier.Value);
                    parameters.Add("prevCtxUrl", this.CurrentContextUrl.Value);


                    var url = ProcedureProfileRuntime.GetStepUrl(dorviFen, response.CreatedReplyUniqueIdentifier, parameters);


                    // A null or empty URL writes nothing, leaving the success message as the only
                    // output.
                    if (!string.IsNullOrEmpty(url))
                    {
                        using (HtmlTextWriter writer = CreateHtmlTextWriter())
                        {
                            WriteRedirectToUrl(writer, url);
                        }
                    }
                }
            }
            else
            {
                // Needs no procedure identifiers, which is why it is the fallback when the notice
                // or opportunity lacks them.
                using (var client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    var request = new AlneDex.BLTemplate.Services.Contracts.Tendering.CreateProcedureReplyFromScratchRequestMessage(CurrentUserContext)
                                                                                                {
                                                                                                    DocUniqueName = Model.CurrentStep.Value.GetActionParameterValue(ActionTypeName.CreateStepContext, "DocUniqueName"),
                                                                                                    PPI = Model.CurrentOpportunity.Value.PPI.Value,
                                                                                                    OpportunityDossierUniqueIdentifier = Model.CurrentOpportunity.Value.UniqueIdentifier.Value,
                                                                                                };


                    AlneDex.BLTemplate.Services.Contracts.Tendering.CreateProcedureReplyFromScratchResponseMessage response = client.CreateProcedureReplyFromScratch(request);

                    StepMetaDataModel dorviFen = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(null, response.DorviFen);

                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, string.Format(BusinessLineSentences.TenderingMessages.OpportunityDossierWorkAreaCreateReplyScratchSuccess.Value, response.CreatedReplyUniqueIdentifier));


                    // No extra parameters here, so the URL depends only on the step metadata and
                    // the new reply identifier.
                    var url = ProcedureProfileRuntime.GetStepUrl(dorviFen, response.CreatedReplyUniqueIdentifier, null);


                    if (!string.IsNullOrEmpty(url))
                    {
                        using (HtmlTextWriter writer = CreateHtmlTextWriter())
                        {
                            WriteRedirectToUrl(writer, url);
                        }
                    }


                }
            }
            
            // Every path of this action, including the error returns above, ends with an
            // EmptyResult.
            return new EmptyResult();
        }


        protected override ActionResult CreateForDossierInternal()
        {
            // Here the model is saved unconditionally, since this action has no eligibility
            // checks.
            saveModelinQueryString();


            // The four arguments carry the dossier identifier, the side literal exactly as
            // written, and the current page's label and URL, so the task editor can return to this
            // context.
            MVCViewArgumentCollection contextArguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument { Name = "DossierUniqueIdentifier", Value = new StringValueWrapper(Model.CurrentOpportunity.Value.UniqueIdentifier.Value) }, new MVCViewArgument {
                Name="DossierSide",Value=new StringValueWrapper("SUPLIER")}, new MVCViewArgument{ Name="prevCtxLbl", Value=new StringValueWrapper(Model.CurrentPageName.Value)},
                new MVCViewArgument{ Name="prevCtxUrl", Value=new StringValueWrapper(CurrentContextUrl.Value)} });
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                // Redirects to the UserTaskEdit action of the Marketplace area's Tendering
                // controller in CreateForDossier mode, passing the arguments built above.
                WriteRedirectToAction(writer, "Marketplace", "Tendering", "UserTaskEdit", "CreateForDossier", contextArguments, false);
            }
            return new EmptyResult();
        }

    }
}
