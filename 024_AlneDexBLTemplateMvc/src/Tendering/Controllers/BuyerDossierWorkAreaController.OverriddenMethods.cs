/*
 * Overrides of the generated buyer dossier work area controller that check on long-running server
 * operations and re-render parts of the page. The two check methods read a pending identifier from
 * the shared Model, ask a tendering service for its status, and write the outcome back into the
 * Model. On completion they clear the pending identifier and add a success message to the panel.
 * While the work is unfinished they leave the identifier in place, so a later call checks again.
 * The remaining members build an external proposal, form the e-auction link, and map base-class
 * properties onto Model nodes and view elements.
 */
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.ProcedureProfile;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Configuration;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public partial class BuyerDossierWorkAreaController : BuyerDossierWorkAreaControllerGenerated
	{
        #region Overridden Methods


          /// <summary>
        /// Checks the state of the reply creation.
        /// </summary>
        /// <returns></returns>
        protected override ActionResult CheckReplyCreateStateInternal()
        {
            #region Code Common of the improvised reply

            //If the reply is being created for the current model, check it's state.
            if ( Model.ReplyUIdBeingCreated.HasValue && !string.IsNullOrEmpty( Model.ReplyUIdBeingCreated.Value ) )
            {
                // Single throws if the pending identifier matches no entry or more than one entry
                // in ReplyAnalysisList. It runs before either branch, so the identifier must
                // always be present in the list.
                ReplyAnalysisWidgetSearchQueryResultSetModelValueNode currentReplyAnalysis = Model.ReplyAnalysisList.Value.Where( x => x.Value.UniqueIdentifier.Value.Equals( Model.ReplyUIdBeingCreated.Value ) ).Single();

                string uniqueIdentifier = null;
                // This local is the inverse of Model.IsOpeningPhase. It stays true when the model
                // flag is missing or false, and becomes false only when the model flag is
                // explicitly true.
                bool IsOpeningPhase = true;

                // Model.IsOpeningPhase wraps a nullable bool, so both the wrapper and the inner
                // value are checked before reading.
                if ( Model.IsOpeningPhase != null && Model.IsOpeningPhase.HasValue )
                { 
                    var isOpeningPhase = Model.IsOpeningPhase.Value;
                     if ( isOpeningPhase != null && isOpeningPhase.HasValue )
                     {
                         if ( isOpeningPhase.Value )
                         {
                             IsOpeningPhase = false;
                         }
                     }
                }
             
            // Not in the opening phase (or unknown): the reply analysis service tells whether
            // creation is done. In the opening phase, the external proposal path below checks the
            // inbox envelopes instead.
            if (IsOpeningPhase)
                {

                    using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient client = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
                    {
                        var request = new GetReplyAnalysisByReplyUniqueIdentifierRequestMessage( CurrentUserContext );

                       request.ReplyUniqueIdentifier = Model.ReplyUIdBeingCreated.Value;

                        // A null response or a null QueryResult both mean the reply analysis does
                        // not exist yet, so creation is treated as not finished.
                        GetReplyAnalysisByReplyUniqueIdentifierResponseMessage response = client.GetReplyAnalysisByReplyUniqueIdentifier( request );


                        //If the response return null, the reply analysis creation has not finished yet.
                        if (response == null || response.QueryResult == null)
                        {
                            Model.HasReplyCreationFinished.Value = false;
                        }
                        else
                        {
                            Model.HasReplyCreationFinished.Value = true;
                        }

                        //If reply creation has finished, update the reply analysis information.
                        if (Model.HasReplyCreationFinished.Value.Value)
                        {
                            // Reached only when QueryResult is non-null, so these reads are safe.
                            // The list entry found above is refreshed in place with the server's
                            // state, label, name and identifier.
                            currentReplyAnalysis.State.Value = response.QueryResult.State;
                            currentReplyAnalysis.StateLabel.Value = response.QueryResult.StateLabel;
                            currentReplyAnalysis.Name.Value = response.QueryResult.ProcedureReplyName;
                            currentReplyAnalysis.UniqueIdentifier.Value = response.QueryResult.UniqueIdentifier;

                            //Store the value of the reply unique identifier before setting it to null.
                            uniqueIdentifier = currentReplyAnalysis.UniqueIdentifier.Value;

                            //Clear the internal state.
                            Model.ReplyUIdBeingCreated.Value = null;

                            //Add the request message.
                            AddMessageToPanel(MessageType.OK, string.Format(BusinessLineSentences.TenderingMessages.CreateExternalProposalSucessMessage.Value, uniqueIdentifier));
                        }
                    }
                }
                #endregion

                else if (Model.IsExternalProposal != null && Model.IsExternalProposal.HasValue) 
                {
                    // This branch runs only in the opening phase. It acts only when
                    // IsExternalProposal is explicitly true; otherwise nothing is checked and the
                    // pending identifier stays set.
                    if (Model.IsExternalProposal.Value != null && Model.IsExternalProposal.Value.HasValue)
                {
                    if (Model.IsExternalProposal.Value.Value)
                {
                    using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient client = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
                    {
                        var request = new GetInboxEnvelopesByReplyIdentifierRequestMessage( CurrentUserContext );

                        // The same pending reply identifier is used here to look up the inbox
                        // envelopes instead of the reply analysis.
                        request.ReplyIdentifierUID = Model.ReplyUIdBeingCreated.Value;

                        GetInboxEnvelopesByReplyIdentifierResponseMessage response = client.GetInboxEnvelopesByReplyIdentifier( request );


                        //If the response return null, the reply analysis creation has not finished yet.
                        if (response == null || response.QueryResult == null)
                        {
                            Model.HasReplyCreationFinished.Value = false;
                        }
                        else
                        {
                            Model.HasReplyCreationFinished.Value = true;
                        }

                        bool isExternalProposal = false;

               
                            // Already proven true by the checks above, so reading Value cannot
                            // fail here.
                            bool? externalProposal = Model.IsExternalProposal.Value;
                            isExternalProposal = externalProposal.Value;
                        

                        //If reply creation has finished, update the reply analysis information.
                        if (Model.HasReplyCreationFinished.Value.Value)
                        {
                                // Unlike the other branch, no list entry is updated here. Only the
                                // pending identifier is cleared and the success message is shown,
                                // using the identifier as it was before clearing.
                                if (isExternalProposal)
                            {
                                //Store the value of the reply unique identifier before setting it to null.
                                uniqueIdentifier = Model.ReplyUIdBeingCreated.Value;

                                //Clear the internal state.
                                Model.ReplyUIdBeingCreated.Value = null;

                                //Add the request message.
                                AddMessageToPanel(MessageType.OK, string.Format(BusinessLineSentences.TenderingMessages.CreateExternalProposalSucessMessage.Value, uniqueIdentifier));

                                   
                            }
                        }
                    }
                
                    }
                }
            }

            }
            // The caller receives no content, and the results travel back through the Model and
            // the message panel.
            return new EmptyResult();
        }

         /// <summary>
        /// Checks the state of the request cloning.
        /// </summary>
        /// <returns></returns>
        protected override ActionResult CheckRequestCloneStateInternal()
        {
            //If the current model is being cloned, check it's state.
            if ( Model.RequestUIdBeingCloned.HasValue && !string.IsNullOrEmpty( Model.RequestUIdBeingCloned.Value ) )
            {
                // Single throws unless exactly one request in RequestList has the identifier being
                // cloned.
                var currentRequest = Model.RequestList.Value.Where( x => x.Value.UniqueIdentifier.Value.Equals( Model.RequestUIdBeingCloned.Value ) ).Single();

                string referenceCode = null;

                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    var request = new IsProcedureRequestInCloningStateRequestMessage( CurrentUserContext );

                    //Required fields.
                    request.RequestUniqueIdentifier = Model.RequestUIdBeingCloned.Value;
                    // The cloning check is scoped by both the request identifier and the current
                    // PPI's unique identifier.
                    request.RequestPPI = (string)Model.CurrentPPI.Value.UniqueIdentifier;

                    IsProcedureRequestInCloningStateResponseMessage response = client.IsProcedureRequestInCloningState( request );

                    // The finished flag mirrors the service's IsCloning answer, so the two blocks
                    // below run under the same condition.
                    Model.HasRequestCloningFinished.Value = !response.IsCloning;

                    //If the clone is done, update the information and notify the user.
                    if ( !response.IsCloning )
                    {
                        //Update the information.
                        currentRequest.BaseState.Value = response.BaseState;
                        currentRequest.State.Value = response.State;
                        currentRequest.StateLabel.Value = response.StateLabel;
                        // Captured here because the notification in the second block needs it
                        // after the pending identifier is cleared.
                        referenceCode = response.OriginalRequestReference;

                        //Clear the internal state.
                        Model.RequestUIdBeingCloned.Value = null;
                    }

                    //If the clone is done, reload the state element and notify the user.
                    if ( Model.HasRequestCloningFinished.Value.Value )
                    {
                        // The dossier's own state label can change once cloning ends. The state
                        // element is re-initialized from the Model and rendered, so only that span
                        // is refreshed.
                        Model.CurrentDossier.Value.StateLabel.Value = response.BuyerDossierStateLabel;
                        InitializeDetailsAreaCellDetailDossierDetailDetailRow5Cell2StateElement();

                        using (HtmlTextWriter writer = CreateHtmlTextWriter())
                        {
                            // Output goes to the writer from CreateHtmlTextWriter; disposing it at
                            // the end of the using block ends the rendering.
                            _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow5TdCell2SpnState.Render( writer );
                        }

                        //Add the request message.
                        AddMessageToPanel(MessageType.OK, string.Format(BusinessLineSentences.TenderingMessages.CopyRequestSucessMessage.Value, referenceCode));
                    }
                }
            }
            // The results reach the page through the rendered fragment, the Model and the message
            // panel, not through this result.
            return new EmptyResult();
        }

        protected override ActionResult RefreshProcedureRequestsInternal()
        {
            // The widgets form is rebuilt from the current Model before rendering, so the table
            // reflects the latest procedure requests.
            InitializeWidgetsFormElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _frmWidgetsFormTblTableWidgets.Render(writer);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Method responsible for create the external proposal for the external buyer.
        /// </summary>
        /// <returns></returns>
        protected override ActionResult CreateExternalProposalInternal()
        {
            // The commit request carries the business transaction data, filled from the current
            // dossier on the buyer side.
            CommitDocumentInstanceChangeRequestMessage request = new CommitDocumentInstanceChangeRequestMessage(CurrentUserContext);

            ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(request, ProcedureOriginSideDataContract.Buyer, CurrentDocument, null);
            // The creation itself is delegated, along with the current PPI identifier, URL and
            // page name, which locate the buyer's context.
            return CreateExternalProposalForBuyer(request, Model.CurrentPPI.Value.UniqueIdentifier.Value, Model.CurrentUrl.Value, Model.CurrentPageName.Value);
        }

        /// <summary>
        /// Builds the link to the EAuction page.
        /// </summary>
        /// <returns></returns>
        protected override StringValueWrapper EAuctionLink()
        {
            // The URL is the configured base plus the auction request identifier. If the setting
            // is absent, C# concatenates null as an empty string, so only the identifier is
            // returned.
            return new StringValueWrapper(ConfigurationManager.AppSettings["EAuctionEAukceUrl"] + Model.AuctionCurrentRequestUniqueIdentifier.Value);
        }

        /// <summary>
        /// Step state lives in the Model, so it persists wherever the Model does rather than on the
        /// controller.
        /// </summary>
        public override StepMetaDataModel CurrentStep
        {
            get
            {
                return Model.CurrentStep.Value;
            }
            set
            {
                Model.CurrentStep.Value = value;
            }
        }

        /// <summary>
        /// The current dossier in the Model serves as the procedure document for base-class logic
        /// such as building the external proposal request.
        /// </summary>
        public override IProcedureDocumentModel CurrentDocument
        {
            get
            {
                return Model.CurrentDossier.Value;
            }
        }

        /// <summary>
        /// Exposes the approval area container so base-class logic can work with it.
        /// </summary>
        protected override MVCViewCompositeElement<MVCViewElement> ApprovalArea
        {
            get { return _divApprovalArea; }
        }

        /// <summary>
        /// The getter returns the Model's node itself, so callers share it.
        /// </summary>
        public override StringValueNode TaskApprovalModelKey
        {
            get
            {
                return Model.TaskApprovalModelKey;
            }
            set
            {
                // Only the inner value is copied, which keeps the Model's existing node instance.
                // A null argument throws NullReferenceException when its Value is read.
                Model.TaskApprovalModelKey.Value = value.Value;
            }
        }

        #endregion
    }
}
