/*
 * Serves the buyer dossier workspace by overriding the hooks of its generated base controller in
 * three groups. Each *BlockInternal action loads one list into Model through a service client and
 * its models adapter. It then initializes that block's content element and renders the element
 * straight into an HtmlTextWriter, returning an EmptyResult. The label and element hooks turn
 * state values into translator keys, CSS classes or enabled and visible flags on grid links. The
 * redirect actions gather arguments and write either an action redirect, after
 * saveModelinQueryString has stored the search context in CurrentContextUrl, or a URL built by
 * MVCHelper.
 */
using AlneDex.Archive.Azure.Storage;
using AlneDex.Archive.Client;
using AlneDex.Archive.Client.Models;
using AlneDex.BLTemplate.Mvc.Authorization;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts.Core;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.BI.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Authorization;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Utils.Helpers;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Services.Contracts.Common;
using Fenlalio.Translator.Services.Contracts.Core;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using System.Web.UI;
using ServicesCommon = Fenlalio.CommonLibrary.Services.Contracts.Common;
using Models = AlneDex.BLTemplate.Services.Contracts.Eauctions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using MarketplaceTendering = AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Procurement;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.Services.Marketplace.Contracts.Eauctions;
using AlneDex.Services.Marketplace.Contracts.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Holds no fields of its own; all state lives in the inherited Model, CurrentContextUrl and
    /// the action parameter properties such as OpeningPhasesBlockPPI, which the overrides read
    /// directly.
    /// </summary>
    public class BuyerDossierWorkspaceSpecificAreaGridsController : BuyerDossierWorkspaceSpecificAreaGridsControllerGenerated
    {
        #region Actions

        /// <summary>
        /// Fills two lists before building the grid: the opening phases and, from a second service,
        /// the replies of the selected buyer dossier. The replies come first because
        /// PhaseViewLinkEnabled reads Model.RepliesList to decide whether a past-due phase link
        /// stays enabled, and the content element is initialized only after both are in place.
        /// </summary>
        protected override ActionResult OpeningPhasesBlockInternal()
        {
            // NOTE: To change the Action behaviour then change this property
            AvoidInitializingElements = true;

            // The model assignments below come after the base call, so they overwrite whatever
            // values the base leaves in these fields.
            base.OpeningPhasesBlockInternal();

            // Copies the decimal-places action parameter into the model, where the grid's numeric
            // cells can read it.
            Model.TotalDecimalPlaces.Value = OpeningPhasesBlockTotalDecimalPlaces;

            using (TenderingServiceClient tenderingService = new TenderingServiceClient())
            {
                GetOpeningPhasesByPPIAndRequestUniqueIdentifierRequestMessage request = new GetOpeningPhasesByPPIAndRequestUniqueIdentifierRequestMessage(CurrentUserContext);
                request.PPI = OpeningPhasesBlockPPI;
                request.RequestUniqueIdentifier = OpeningPhasesBlockRequestUniqueIdentifier;
                // The response is read without a null check, so a null response would throw when
                // OpeningPhases or TotalOpeningPhases is read.
                GetOpeningPhasesByPPIAndRequestUniqueIdentifierResponseMessage response = tenderingService.GetOpeningPhasesByPPIAndRequestUniqueIdentifier(request);
                // The phases and the inbox identifier are copied only for a non-empty list; on an
                // empty or null list both fields keep the values they already had.
                if (response.OpeningPhases != null && response.OpeningPhases.Count > 0)
                {
                    Model.OpeningPhases.Value = TenderingModelsAdapter.Transform(Model.OpeningPhases.Value, response.OpeningPhases);
                    Model.InboxUniqueIdentifier.Value = response.ProcedureInboxUniqueIdentifier;
                }
                // The total is assigned in every case, even when the list is empty, so the grid
                // can show a count that differs from the rows that came back.
                Model.OpeningPhasesTotal.Value = response.TotalOpeningPhases;
            }
            // Starts the replies list as a fresh empty node, so an empty or null query result
            // leaves zero replies rather than an earlier value; PhaseViewLinkEnabled then treats
            // the dossier as having no replies.
            Model.RepliesList.Value = new NodeBase<RepliesListBuyerWorkAreaQueryResultSetModelValueNode>();
            // This is the Marketplace tendering client, a different type from the
            // TenderingServiceClient imported at the top and used just above.
            using (var tenderingclient = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
            {
                    var listRequest = new AlneDex.Services.Marketplace.Contracts.Tendering.RepliesListBuyerWorkAreaRequestMessage(CurrentUserContext);
                    listRequest.QueryParameters = new AlneDex.Services.Marketplace.Contracts.Tendering.RepliesListBuyerWorkAreaQueryParametersDataContract();
                    // The replies are filtered by the same procedure instance and request
                    // identifiers as the phases, plus the dossier selected in the model rather
                    // than an action parameter.
                    listRequest.QueryParameters.PPIUniqueIdentifier = OpeningPhasesBlockPPI;
                    listRequest.QueryParameters.RequestUniqueIdentifier = OpeningPhasesBlockRequestUniqueIdentifier;
                    listRequest.QueryParameters.BuyerDossierUniqueIdentifier = Model.SelectedBuyerDossierUniqueIdentifier.Value;
                    var listResponse = tenderingclient.RepliesListBuyerWorkArea(listRequest);
                    // Only a non-empty result replaces the empty node set above.
                    if (listResponse.QueryResult != null && listResponse.QueryResult.Count > 0)
                    {
                        Model.RepliesList.Value = TenderingModelsAdapter.Transform(Model.RepliesList.Value, listResponse.QueryResult);
                    }
            }
            // Builds the grid from the model filled above; moving this call earlier would build
            // links before RepliesList is loaded.
            InitializeOpeningPhasesContentElement();

            // The block's HTML goes straight to the response through this writer, which is why the
            // action returns an EmptyResult instead of a view.
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _divOpeningPhasesContent.Render(writer);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Returns null when arg0 is null, when the node has no value or when the nullable state
        /// inside is null. Otherwise the enum name becomes both the last key segment and the
        /// default text. For Pending the key is "Marketplace.Tendering.OpeningPhaseState.Pending"
        /// and the fallback is "Pending".
        /// </summary>
        protected override TranslatorValueWrapper GetOpeningPhaseStateLabel(object arg0)
        {
            TranslatorValueWrapper result = null;
            if (arg0 != null)
            {
                // arg0 must be an OpeningPhaseStateValueNode; any other non-null type makes this
                // cast throw.
                OpeningPhaseStateValueNode state = (OpeningPhaseStateValueNode)arg0;
                if (state.HasValue)
                {
                    string stateTranslatedString;
                    MarketplaceTendering.OpeningPhaseStateDataContract? contract = state.Value;
                    if (contract.HasValue)
                    {
                        // ToString on the enum gives its member name, and that name is the part of
                        // the key that changes per state.
                        stateTranslatedString = state.Value.Value.ToString();
                        result = new TranslatorValueWrapper
                        {
                            ScreenCode = string.Format("{0}.{1}.{2}", "Marketplace", "Tendering", "OpeningPhaseState") + "." + stateTranslatedString,
                            ScopeCode = SentenceTypeDataContract.ScreenToolTipSentenceType,
                            DefaultValue = new StringValueWrapper(stateTranslatedString)
                        };
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Expects a name made of '#'-separated parts; any name with fewer than three parts yields
        /// null. The second part is looked up as a reference-type sentence and the third is the
        /// fallback. Only the text before the first ':' is kept: for "a#KEY#Envelope A:x" with no
        /// translation for KEY, the label is "Envelope A".
        /// </summary>
        protected override StringValueWrapper GetOpeningPhaseEnvelopeNameLabel(object arg0)
        {
            StringValueWrapper result = null;
            if (arg0 != null)
            {
                StringValueNode name = (StringValueNode)arg0;
                if (!String.IsNullOrEmpty(name))
                {
                    string[] parts = name.Value.Split('#');
                    if (parts.Length > 2)
                    {
                        // The translated sentence wins over the literal third part whenever the
                        // lookup returns a non-empty string.
                        string label1 = Fenlalio.Translator.Services.Contracts.Core.TranslatorManager.GetSentenceValue(parts[1], SentenceTypeDataContract.ReferenceType);
                        label1 = !String.IsNullOrEmpty(label1) ? label1 : parts[2];
                        // Split(':')[0] keeps everything before the first colon; a label that
                        // starts with ':' therefore yields an empty label.
                        if (label1.Contains(":"))
                        {
                            result = new StringValueWrapper(label1.Split(':')[0]);
                        }
                        else
                        {
                            result = new StringValueWrapper(label1);
                        }
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// The new-tab variant passes isVisible false, so when PhaseViewLinkEnabled disables this
        /// link it also hides it.
        /// </summary>
        public override MVCViewLink InitializePhaseViewLinkNewTabElement(MVCViewElement envelopeNameColumn, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            var result = base.InitializePhaseViewLinkNewTabElement(envelopeNameColumn, item, rowIdxOpeningPhases);
            return PhaseViewLinkEnabled(item, result, false);
        }

        /// <summary>
        /// The in-page link keeps the default isVisible true, so when disabled it stays on screen
        /// greyed out.
        /// </summary>
        public override MVCViewLink InitializePhaseViewLinkElement(MVCViewElement envelopeNameColumn, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            var result = base.InitializePhaseViewLinkElement(envelopeNameColumn, item, rowIdxOpeningPhases);
            return PhaseViewLinkEnabled(item, result);
        }

        /// <summary>
        /// Changes the link only for phases in the Cancelled or Unconfirmed state, and only when an
        /// estimated opening time is set. A Cancelled phase also needs no effective opening time,
        /// while an Unconfirmed one passes regardless. Once the estimated time has passed, the link
        /// is disabled only if the dossier has no replies. Example: a Cancelled phase estimated to
        /// open yesterday, with two replies, keeps its link; with zero replies the link is greyed
        /// out.
        /// </summary>
        private MVCViewLink PhaseViewLinkEnabled(OpeningPhaseModelValueNode item, MVCViewLink phaseViewLink, bool isVisible = true)
        {
            // Despite its name, this flag is also true for any phase that has an effective opening
            // time, whatever its state; below it matters only for Cancelled phases, where it means
            // the phase was actually opened.
            var isOpeningPhasedPending = (item.Value.BaseState.Value == MarketplaceTendering.OpeningPhaseStateDataContract.Pending || (item.Value.EffectiveOpeningDateTime != null && item.Value.EffectiveOpeningDateTime.HasValue));
            MarketplaceTendering.OpeningPhaseStateDataContract? BaseState = item.Value.BaseState.Value;
            // The HasValue check stops a null state from counting as Cancelled when the enum's
            // default value happens to be that member.
            var isOpeningPhasedFailed = BaseState.GetValueOrDefault() == MarketplaceTendering.OpeningPhaseStateDataContract.Cancelled && BaseState.HasValue;
            MarketplaceTendering.OpeningPhaseStateDataContract? BaseState2 = item.Value.BaseState.Value;
            var isOpeningPhaseUnconfirmed = BaseState2.GetValueOrDefault() == AlneDex.Services.Marketplace.Contracts.Tendering.OpeningPhaseStateDataContract.Unconfirmed && BaseState2.HasValue;
            if (isOpeningPhasedFailed || isOpeningPhaseUnconfirmed)
            {
                // For a Cancelled phase this passes only when no effective opening time exists;
                // for an Unconfirmed phase the second operand makes it pass regardless.
                if (!isOpeningPhasedPending || isOpeningPhaseUnconfirmed)
                {
                    if (item.Value.EstimatedOpeningDateTime != null && item.Value.EstimatedOpeningDateTime.HasValue)
                    {
                        // Strictly after the estimated time; the equal instant falls through both
                        // blocks.
                        if (DateTime.UtcNow > item.Value.EstimatedOpeningDateTime.Value.Value)
                        {
                            // An empty node and an absent node both count as having no replies, so
                            // only a dossier with at least one reply keeps a past-due link
                            // enabled.
                            if (!Model.RepliesList.HasValue || (Model.RepliesList.HasValue && Model.RepliesList.Value.Count() == 0))
                            {
                                phaseViewLink.IsEnabled = false;
                                // Replaces the whole class string, so any class the base set on
                                // the link is dropped.
                                phaseViewLink.CssClass = "FenlalioBlueButton FontSize12 Grey_12";
                                if (!isVisible)
                                {
                                    // Only the new-tab link is hidden; the in-page link stays
                                    // visible but disabled.
                                    phaseViewLink.IsVisible = BooleanValueWrapper.FALSE;
                                }
                            }
                            // Returning here, whether or not the link was disabled, means the
                            // future-time block below never runs for a past-due phase.
                            return phaseViewLink;
                        }
                    }
                }
            }
            // Cancelled or Unconfirmed phase whose estimated opening time is still in the future: the link is
            // always disabled, whether or not replies exist. When the time equals UtcNow exactly,
            // neither block applies and the link is left as built.
            if (isOpeningPhasedFailed || isOpeningPhaseUnconfirmed)
            {
                if (!isOpeningPhasedPending || isOpeningPhaseUnconfirmed)
                {
                    if (item.Value.EstimatedOpeningDateTime != null && item.Value.EstimatedOpeningDateTime.HasValue)
                    {
                        if (DateTime.UtcNow < item.Value.EstimatedOpeningDateTime.Value.Value)
                        {
                            phaseViewLink.IsEnabled = false;
                            phaseViewLink.CssClass = "FenlalioBlueButton FontSize12 Grey_12";
                            if (!isVisible)
                            {
                                phaseViewLink.IsVisible = BooleanValueWrapper.FALSE;
                            }
                        }
                    }
                }
            }

            // Any phase outside the Cancelled and Unconfirmed states reaches this point with the
            // link exactly as the base built it.
            return phaseViewLink;
        }

        /// <summary>
        /// Loads replies and envelopes in a single call for the replies grid and records the
        /// request state, which the reply-analysis redirects read later.
        /// </summary>
        protected override ActionResult RepliesBlockInternal()
        {
            // NOTE: To change the Action behaviour then change this property
            AvoidInitializingElements = true;
            // The NumberOfResultsToShow, HideCompanyNamesOnRepliesList and decimal values read
            // below are expected to be in the model when the base call returns.
            base.RepliesBlockInternal();

            Model.TotalDecimalPlaces.Value = RepliesBlockTotalDecimalPlaces;

            // Configurar Modelo (Replies List)
            using (TenderingServiceClient tenderingService = new TenderingServiceClient())
            {
                var listRequest = new GetEnvelopesAndRepliesbyRequestUniqueIdentifierForWorkspaceDetailRequestMessage(CurrentUserContext);
                listRequest.RequestUniqueIdentifier = RepliesBlockRequestUniqueIdentifier;
                // The nested Value is read with no check, so an unset result count would throw
                // here instead of falling back to a default.
                listRequest.NumberOfResultsToShow = Model.NumberOfResultsToShow.Value.Value;
                listRequest.PPI = RepliesBlockPPI;
                // Company names are hidden only when the flag is present and true; a missing
                // wrapper or a null inside it sends false.
                listRequest.HideCompanyName = (Model.HideCompanyNamesOnRepliesList.HasValue && Model.HideCompanyNamesOnRepliesList.Value.HasValue) ? Model.HideCompanyNamesOnRepliesList.Value.Value : false;
                GetEnvelopesAndRepliesbyRequestUniqueIdentifierForWorkspaceDetailResponseMessage listResponse = tenderingService.GetEnvelopesAndRepliesbyRequestUniqueIdentifierForWorkspaceDetail(listRequest);
                
                if (listResponse.Replies != null && listResponse.Replies.Count > 0)
                {
                    Model.Replies.Value = TenderingModelsAdapter.Transform(Model.Replies.Value, listResponse.Replies);
                    // RequestBaseState is stored only when at least one reply exists, so with no
                    // replies DossierHelper.GetReplyAnalysisAction later receives whatever the
                    // model already held.
                    Model.RequestBaseState.Value = listResponse.RequestBaseState;
                }
                // Envelopes are copied independently of replies, so the grid can show envelopes
                // with no replies.
                if (listResponse.Envelopes != null && listResponse.Envelopes.Count > 0)
                {
                    Model.Envelopes.Value = TenderingModelsAdapter.Transform(Model.Envelopes.Value, listResponse.Envelopes);
                }
                // The replies total is set even for an empty list.
                Model.RepliesTotal.Value = listResponse.RepliesTotal;
            }
            InitializeRepliesContentElement();
            
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _divRepliesContent.Render(writer);
            }
            return new EmptyResult();
        }
        
        /// <summary>
        /// Same pattern as the replies block, but for comparative analyses: one paged query by
        /// request and procedure instance, copied only when non-empty, with the total set in every
        /// case.
        /// </summary>
        protected override ActionResult ComparativeAnalysisBlockInternal()
        {
            // NOTE: To change the Action behaviour then change this property
            AvoidInitializingElements = true;

            base.ComparativeAnalysisBlockInternal();

            Model.TotalDecimalPlaces.Value = ComparativeAnalysisBlockTotalDecimalPlaces;

            // Configurar Modelo (Comparative Analysis List)
            using (TenderingServiceClient tenderingService = new TenderingServiceClient())
            {
                var listRequest = new GetComparativeAnalysisListbyRequestUniqueIdentifierForWorkspaceDetailRequestMessage(CurrentUserContext);
                listRequest.RequestUniqueIdentifier = ComparativeAnalysisBlockRequestUniqueIdentifier;
                // The page size comes from the model and is read without a null check.
                listRequest.NumberOfResultsToShow = Model.NumberOfResultsToShow.Value.Value;
                listRequest.PPI = ComparativeAnalysisBlockPPI;
                GetComparativeAnalysisListbyRequestUniqueIdentifierForWorkspaceDetailResponseMessage listResponse = tenderingService.GetComparativeAnalysisListbyRequestUniqueIdentifierForWorkspaceDetail(listRequest);
                if (listResponse.ComparativeAnalysis != null && listResponse.ComparativeAnalysis.Count > 0)
                {
                    Model.ComparativeAnalysis.Value = TenderingModelsAdapter.Transform(Model.ComparativeAnalysis.Value, listResponse.ComparativeAnalysis);
                }
                // The total is assigned even when no rows came back, so the grid's count can show
                // zero.
                Model.ComparativeAnalysisTotal.Value = listResponse.ComparativeAnalysisTotal;
            }
            InitializeComparativeAnalysisContentElement();
            
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _divComparativeAnalysisContent.Render(writer);
            }
            return new EmptyResult();
        }
        
        /// <summary>
        /// Loads the evaluation sheets of the request; unlike most blocks here it leaves
        /// TotalDecimalPlaces as the base sets it.
        /// </summary>
        protected override ActionResult EvaluationsBlockInternal()
        {
            // NOTE: To change the Action behaviour then change this property
            AvoidInitializingElements = true;

            base.EvaluationsBlockInternal();
          
            // Configurar Modelo (Evaluations List)
            using (TenderingServiceClient tenderingService = new TenderingServiceClient())
            {
                var listRequest = new GetEvaluationSheetListbyRequestUniqueIdentifierForWorkspaceDetailRequestMessage(CurrentUserContext);
                listRequest.RequestUniqueIdentifier = EvaluationsBlockRequestUniqueIdentifier;
                listRequest.NumberOfResultsToShow = Model.NumberOfResultsToShow.Value.Value;
                listRequest.PPI = EvaluationsBlockPPI;
                GetEvaluationSheetListbyRequestUniqueIdentifierForWorkspaceDetailResponseMessage listResponse = tenderingService.GetEvaluationSheetListbyRequestUniqueIdentifierForWorkspaceDetail(listRequest);
                if (listResponse.Evaluations != null && listResponse.Evaluations.Count > 0)
                {
                    // The rows replace the node's contents only when the list is non-empty; the
                    // total below is assigned in every case.
                    Model.Evaluations.Value = TenderingModelsAdapter.Transform(Model.Evaluations.Value, listResponse.Evaluations);
                }
                Model.EvaluationsTotal.Value = listResponse.EvaluationsTotal;
            }
            InitializeEvaluationsContentElement();
            
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _divEvaluationsContent.Render(writer);
            }
            return new EmptyResult();
        }
        
        /// <summary>
        /// Uses the business-line e-auctions client and EauctionsModelsAdapter instead of the
        /// tendering ones, and sends no PPI; only the request identifier and the page size filter
        /// the list.
        /// </summary>
        protected override ActionResult EAuctionRequestsBlockInternal()
        {
            // NOTE: To change the Action behaviour then change this property
            AvoidInitializingElements = true;

            base.EAuctionRequestsBlockInternal();
            // Configurar Modelo (EAuctions List)
            using (var eauctionservice = new AlneDex.BLTemplate.Services.Contracts.Eauctions.EauctionsServiceClient())
            {           
                var listRequest = new AlneDex.BLTemplate.Services.Contracts.Eauctions.GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailRequestMessage(CurrentUserContext);
                listRequest.RequestUniqueIdentifier = EAuctionRequestsBlockRequestUniqueIdentifier;
                listRequest.NumberOfResultsToShow = Model.NumberOfResultsToShow.Value.Value;
                AlneDex.BLTemplate.Services.Contracts.Eauctions.GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailResponseMessage listResponse = eauctionservice.GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetail(listRequest);
       
                if (listResponse.EAuctionRequests != null && listResponse.EAuctionRequests.Count > 0)
                {
                    // The rows are copied only when the service returned at least one e-auction
                    // request; the total below is set regardless.
                    Model.EAuctions.Value = EauctionsModelsAdapter.Transform(Model.EAuctions.Value, listResponse.EAuctionRequests);
                }
                Model.EAuctionsTotal.Value = listResponse.EAuctionsTotal;
            }
            InitializeEAuctionsContentElement();
            
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _divEAuctionsContent.Render(writer);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Turns any non-null value into a key under "CommonLibrary.Common.EAuctionStates" using
        /// its ToString text, which is also the default text; a value whose text is "Open" gives
        /// "CommonLibrary.Common.EAuctionStates.Open". A null value gives null.
        /// </summary>
        protected override TranslatorValueWrapper GetEAuctionStateLabel(object arg0)
        {
            TranslatorValueWrapper result = null;
            if (arg0 != null)
            {
                string stateTranslatedString = arg0.ToString();
                result = new TranslatorValueWrapper
                {
                    ScreenCode = string.Format("{0}.{1}.{2}", "CommonLibrary", "Common", "EAuctionStates") + "." + stateTranslatedString,
                    ScopeCode = SentenceTypeDataContract.ScreenToolTipSentenceType,
                    DefaultValue = new StringValueWrapper(stateTranslatedString)
                };
            }
            return result;
        }

        /// <summary>
        /// Shows the pending-status message for a Failed request with no ExternalId. Any other
        /// request gets its StateLabel translated through GetTranslatedRequestState.
        /// </summary>
        protected override TranslatorValueWrapper GetRequestStateLabel(object arg0)
        {
            TranslatorValueWrapper result = null;
            GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode eauctionRequest = (GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode)arg0;
            // Enum.ToObject maps the stored base state to the Marketplace request-state enum by
            // its underlying number, so both enums must number their members alike for the Failed
            // check to hold.
            AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestStateDataContract state = (AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestStateDataContract)Enum.ToObject(typeof(AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestStateDataContract), eauctionRequest.Value.BaseState.Value);
            // A Failed request that never received an external auction identifier is shown as
            // pending rather than failed.
            if (eauctionRequest.HasValue && state.Equals(AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestStateDataContract.Failed) && String.IsNullOrEmpty(eauctionRequest.Value.ExternalId))
            {
                // The same message value serves as the translator key and as the untranslated
                // fallback text.
                result = new TranslatorValueWrapper
                {
                    ScreenCode = EauctionsMessages.EAuctionPendingStatus.Value,
                    ScopeCode = SentenceTypeDataContract.ScreenToolTipSentenceType,
                    DefaultValue = new StringValueWrapper(EauctionsMessages.EAuctionPendingStatus.Value)
                };
                return result;
            }
            else
            {
                return GetTranslatedRequestState(eauctionRequest.Value.StateLabel);
            }
        }
        /// <summary>
        /// Gets the translated request state
        /// </summary>
        /// <param name="arg0">The state</param>
        /// <returns>A translator value that represents the state</returns>
        public static TranslatorValueWrapper GetTranslatedRequestState(string arg0)
        {
            TranslatorValueWrapper result = null;
            if (arg0 != null)
            {
                // The label is appended verbatim, so "Published" gives
                // "Marketplace.Eauctions.EAuctionRequestState.Published" with "Published" as
                // fallback; an empty label gives a key ending in a dot.
                result = new TranslatorValueWrapper
                {
                    ScreenCode = string.Format("{0}.{1}.{2}", "Marketplace", "Eauctions", "EAuctionRequestState") + "." + arg0,
                    ScopeCode = SentenceTypeDataContract.ScreenToolTipSentenceType,
                    DefaultValue = new StringValueWrapper(arg0)
                };
            }
            return result;
        }

        /// <summary>
        /// Loads the awards grid; its rows also drive the Update-or-View choice in both award
        /// redirects.
        /// </summary>
        protected override ActionResult AwardsBlockInternal()
        {
            // NOTE: To change the Action behaviour then change this property
            AvoidInitializingElements = true;
            // Unlike the other blocks, the decimal places are set before the base call, so any
            // value the base writes to this field would replace this one.
            Model.TotalDecimalPlaces.Value = AwardsBlockTotalDecimalPlaces;

            base.AwardsBlockInternal();

            using (TenderingServiceClient tenderingService = new TenderingServiceClient())
            {
                GetAwardsListbyRequestUniqueIdentifierForWorkspaceDetailRequestMessage listRequest = new GetAwardsListbyRequestUniqueIdentifierForWorkspaceDetailRequestMessage(CurrentUserContext);
                listRequest.RequestUniqueIdentifier = AwardsBlockRequestUniqueIdentifier;
                listRequest.NumberOfResultsToShow = Model.NumberOfResultsToShow.Value.Value;
                listRequest.PPI = AwardsBlockPPI;
                GetAwardsListbyRequestUniqueIdentifierForWorkspaceDetailResponseMessage listResponse = tenderingService.GetAwardsListbyRequestUniqueIdentifierForWorkspaceDetail(listRequest);
                if (listResponse.Awards != null && listResponse.Awards.Count > 0)
                {
                    // Rows are copied only for a non-empty list; the total is assigned in every
                    // case.
                    Model.Awards.Value = TenderingModelsAdapter.Transform(Model.Awards.Value, listResponse.Awards);
                }
                Model.AwardsTotal.Value = listResponse.AwardsTotal;
            }

            InitializeAwardsContentElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _divAwardsContent.Render(writer);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Highlights the value cell of awarded rows only; other states keep the class the base
        /// assigned.
        /// </summary>
        public override MvcViewCurrencyBox InitializeAwardValueElement(MVCViewElement awardValueColumn, GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxAwards)
        {
            MvcViewCurrencyBox result = base.InitializeAwardValueElement(awardValueColumn, item, rowIdxAwards);
            if (item != null && item.HasValue)
            {
                // The award state is read through two Value levels with no null check, so a row
                // without a state would throw here.
                if (item.Value.BaseState.Value.Value == MarketplaceTendering.AwardStateDataContract.Awarded)
                {
                    result.CssClass = "NumbericBox BackgroundColorPriceValue";
                }
            }
            return result;
        }

        /// <summary>
        /// Loads the procurement contracts of the request and, when any exist, records the dossier
        /// identifier passed to this action in the model.
        /// </summary>
        protected override ActionResult ProcurementContractsBlockInternal()
        {
            // NOTE: To change the Action behaviour then change this property
            AvoidInitializingElements = true;

            base.ProcurementContractsBlockInternal();
        
            // Configurar Modelo (ProcurementContracts List)
            using (TenderingServiceClient tenderingService = new TenderingServiceClient())
            {
                var listRequest = new GetProcurementContractsListbyRequestUniqueIdentifierForWorkspaceDetailRequestMessage(CurrentUserContext);
                listRequest.RequestUniqueIdentifier = ProcurementContractsBlockRequestUniqueIdentifier;
                listRequest.PPI = ProcurementContractsBlockPPI;
                listRequest.NumberOfResultsToShow = Model.NumberOfResultsToShow.Value.Value;
                GetProcurementContractsListbyRequestUniqueIdentifierForWorkspaceDetailResponseMessage listResponse = tenderingService.GetProcurementContractsListbyRequestUniqueIdentifierForWorkspaceDetail(listRequest);
                if (listResponse.ProcurementContracts != null && listResponse.ProcurementContracts.Count > 0)
                {
                    Model.ProcurementContracts.Value = TenderingModelsAdapter.Transform(Model.ProcurementContracts.Value, listResponse.ProcurementContracts);
                    // The dossier identifier is stored only when the list is non-empty, so an
                    // empty result leaves the earlier model value.
                    Model.BuyerDossierUniqueIdentifier.Value = ProcurementContractsBlockBuyerDossierUniqueIdentifier;
                }
                Model.ProcurementContractsTotal.Value = listResponse.ProcurementContractsTotal;
            }
            InitializeProcurementContractsContentElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _divProcurementContractsContent.Render(writer);
            }
            return new EmptyResult();
        }
        /// <summary>
        /// Highlights contract values only for Running or Finished contracts; every other state
        /// keeps the base's CSS class.
        /// </summary>
        public override MvcViewCurrencyBox InitializeProcurementContractValueElement(MVCViewElement procurementContractValueColumn, GetProcurementContractsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxAwards)
        {
            MvcViewCurrencyBox result = base.InitializeProcurementContractValueElement(procurementContractValueColumn, item, rowIdxAwards);
            if (item != null && item.HasValue)
            {
                ServicesCommon.ProcurementContractStateDataContract? BaseState = item.Value.BaseState.Value;
                // Both state reads unwrap the nullable with no check, so a contract row without a
                // state throws before its class is chosen.
                if (BaseState.Value == ServicesCommon.ProcurementContractStateDataContract.ProcurementContractStateRunning || item.Value.BaseState.Value.Value == ServicesCommon.ProcurementContractStateDataContract.ProcurementContractStateFinished)
                {
                    result.CssClass = "NumbericBox BackgroundColorPriceValue";
                }
            }
            return result;
        }

        /// <summary>
        /// saveModelinQueryString must run first: it rebuilds CurrentContextUrl from the current
        /// search fields, and that value is sent as prevCtxUrl so the reply page can link back to
        /// this filtered workspace.
        /// </summary>
        protected override ActionResult RedirectToProcedureReplyInternal()
        {
            saveModelinQueryString();
            Dictionary<string, object> additionalArguments = new Dictionary<string, object>();
            additionalArguments.Add("docUniqueIdentifier", RedirectToProcedureReplyDocUniqueIdentifier);
            additionalArguments.Add("prevCtxUrl", CurrentContextUrl.Value);
            additionalArguments.Add("prevCtxLbl", Model.CurrentPageName);
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRedirectToAction(writer, "Tendering", "ProcedureReplyEdit", "Update", additionalArguments);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// The new-window variant skips saveModelinQueryString and sends only the document
        /// identifier, so no return context goes with it.
        /// </summary>
        protected override ActionResult RedirectToProcedureReplyInNewWindowInternal()
        {
            MVCViewArgumentCollection additionalArguments = new MVCViewArgumentCollection(
                    new MVCViewArgument
                    {
                        Name = "docUniqueIdentifier",
                        Value = new StringValueWrapper(RedirectToProcedureReplyInNewWindowDocUniqueIdentifier)
                    }
                );
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                // The URL points at the Update action of ProcedureReplyEdit in the Tendering area
                // and carries only the document identifier argument.
                string url = MVCHelper.CreateUrl("Tendering", "ProcedureReplyEdit", "Update", additionalArguments, false);
                WriteRedirectToUrl(writer, url, true);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// The target action on ReplyAnalysisEdit is not fixed but chosen by
        /// DossierHelper.GetReplyAnalysisAction from Model.RequestBaseState, which
        /// RepliesBlockInternal sets only when replies exist.
        /// </summary>
        protected override ActionResult RedirectToReplyAnalysisInternal()
        {
            saveModelinQueryString();
            string action = DossierHelper.GetReplyAnalysisAction(Model.RequestBaseState.Value);
            Dictionary<string, object> additionalArguments = new Dictionary<string, object>();
            additionalArguments.Add("docUniqueIdentifier", RedirectToReplyAnalysisDocUniqueIdentifier);
            additionalArguments.Add("prevCtxUrl", CurrentContextUrl.Value);
            additionalArguments.Add("prevCtxLbl", Model.CurrentPageName);
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                // The return-context arguments go with this in-page redirect, unlike the
                // new-window variant below.
                WriteRedirectToAction(writer, "Tendering", "ReplyAnalysisEdit", action, additionalArguments);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Chooses the action the same way as the in-page variant, but opens a plain URL with no
        /// return-context arguments.
        /// </summary>
        protected override ActionResult RedirectToReplyAnalysisInNewWindowInternal()
        {
            string action = DossierHelper.GetReplyAnalysisAction(Model.RequestBaseState.Value);
            MVCViewArgumentCollection additionalArguments = new MVCViewArgumentCollection(
                    new MVCViewArgument
                    {
                        Name = "docUniqueIdentifier",
                        Value = new StringValueWrapper(RedirectToReplyAnalysisInNewWindowDocUniqueIdentifier)
                    }
                );
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                string url = MVCHelper.CreateUrl("Tendering", "ReplyAnalysisEdit", action, additionalArguments, false);
                WriteRedirectToUrl(writer, url, true);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Always opens ComparativeAnalysisEdit in Update mode, whatever the analysis state.
        /// </summary>
        protected override ActionResult RedirectToComparativeAnalysisInNewWindowInternal()
        {
            MVCViewArgumentCollection additionalArguments = new MVCViewArgumentCollection(
                    new MVCViewArgument
                    {
                        Name = "docUniqueIdentifier",
                        Value = new StringValueWrapper(RedirectToComparativeAnalysisInNewWindowDocUniqueIdentifier)
                    }
                );
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                // Only the document identifier is passed in the query.
                string url = MVCHelper.CreateUrl("Tendering", "ComparativeAnalysisEdit", "Update", additionalArguments, false);
                WriteRedirectToUrl(writer, url, true);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Always opens EvaluationSheetEdit in Update mode with just the document identifier.
        /// </summary>
        protected override ActionResult RedirectToEvaluationInNewWindowInternal()
        {
            MVCViewArgumentCollection additionalArguments = new MVCViewArgumentCollection(
                    new MVCViewArgument
                    {
                        Name = "docUniqueIdentifier",
                        Value = new StringValueWrapper(RedirectToEvaluationInNewWindowDocUniqueIdentifier)
                    }
                );
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                string url = MVCHelper.CreateUrl("Tendering", "EvaluationSheetEdit", "Update", additionalArguments, false);
                WriteRedirectToUrl(writer, url, true);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Opens the award in View mode when it is found in Model.Awards and its state is Awarded
        /// or Cancelled. When the award list is empty or missing, or the identifier or its state is
        /// not found, it opens in Update mode.
        /// </summary>
        protected override ActionResult RedirectToAwardInNewWindowInternal()
        {
            MVCViewArgumentCollection additionalArguments = new MVCViewArgumentCollection(
                                    new MVCViewArgument
                                    {
                                        Name = "docUniqueIdentifier",
                                        Value = new StringValueWrapper(RedirectToAwardInNewWindowDocUniqueIdentifier)
                                    }
                                );

            string action = "Update";
            if (Model.Awards != null && Model.Awards.HasValue)
            {
                if (Model.Awards.Value.ChildNodesCount > 0)
                {
                    // Matches on UniqueIdentifier equality and takes the first match, so duplicate
                    // identifiers in the grid resolve to the first row.
                    var awardModel = Model.Awards.Value.ChildNodes.FirstOrDefault(o => o != null && o.HasValue && o.Value.UniqueIdentifier == RedirectToAwardInNewWindowDocUniqueIdentifier);
                    if (awardModel != null && awardModel.HasValue && awardModel.Value.BaseState != null && awardModel.Value.BaseState.HasValue)
                    {
                        if (awardModel.Value.BaseState.Value == MarketplaceTendering.AwardStateDataContract.Awarded || awardModel.Value.BaseState.Value == MarketplaceTendering.AwardStateDataContract.Cancelled)
                        {
                            action = "View";
                        }
                    }
                }
            }
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                string url = MVCHelper.CreateUrl("Tendering", "AwardEdit", action, additionalArguments, false);
                WriteRedirectToUrl(writer, url, true);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Builds a link to a separate contracts-management application: GetScreenLink supplies the
        /// View screen base and CreateUrlArguments appends the four identifiers as the query part.
        /// </summary>
        protected override ActionResult RedirectToContractInNewWindowInternal()
        {
            MVCViewArgumentCollection additionalArguments = new MVCViewArgumentCollection(
                    new MVCViewArgument
                    {
                        Name = "docUniqueIdentifier",
                        Value = new StringValueWrapper(RedirectToContractInNewWindowDocUniqueIdentifier)
                    }, new MVCViewArgument
                    {
                        Name = "awardUniqueIdentifier",
                        Value = new StringValueWrapper(RedirectToContractInNewWindowAwardUniqueIdentifier)
                    }, new MVCViewArgument
                    {
                        Name = "buyerDossierUniqueIdentifier",
                        Value = new StringValueWrapper(RedirectToContractInNewWindowBuyerDossierUniqueIdentifier)
                    }, new MVCViewArgument
                    {
                        Name = "id",
                        Value = new StringValueWrapper(RedirectToContractInNewWindowId.ToString())
                    }
                );
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                System.Text.StringBuilder sbUrl = new System.Text.StringBuilder();

                // The screen code is joined from three segments as
                // "ContractsManagement.Tendering.ProcurementContractEdit".
                sbUrl.Append(GetScreenLink(String.Format("{0}.{1}.{2}", "ContractsManagement", "Tendering", "ProcurementContractEdit"), "View", Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.ProcurementContractsManagementAPP));

                sbUrl.Append(MVCHelper.CreateUrlArguments(additionalArguments));
                WriteRedirectToUrl(writer, sbUrl.ToString(), true);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Like the other in-page redirects, it saves the search context first and also passes the
        /// phase identifier, so the inbox can open on that phase.
        /// </summary>
        protected override ActionResult RedirectToProcedureInboxInternal()
        {
            saveModelinQueryString();
            Dictionary<string, object> additionalArguments = new Dictionary<string, object>();
            additionalArguments.Add("docUniqueIdentifier", RedirectToProcedureInboxDocUniqueIdentifier);
            additionalArguments.Add("phaseId", RedirectToProcedureInboxPhaseId);
            additionalArguments.Add("prevCtxUrl", CurrentContextUrl.Value);
            additionalArguments.Add("prevCtxLbl", Model.CurrentPageName);
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRedirectToAction(writer, "Tendering", "ProcedureInboxEdit", "Update", additionalArguments);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// The phase identifier is sent as text, together with the document identifier and no
        /// return context.
        /// </summary>
        protected override ActionResult RedirectToProcedureInboxInNewWindowInternal()
        {
            MVCViewArgumentCollection additionalArguments = new MVCViewArgumentCollection(
                    new MVCViewArgument
                    {
                        Name = "docUniqueIdentifier",
                        Value = new StringValueWrapper(RedirectToProcedureInboxInNewWindowDocUniqueIdentifier)
                    },
                    new MVCViewArgument
                    {
                        Name = "phaseId",
                        Value = new StringValueWrapper(RedirectToProcedureInboxInNewWindowPhaseId.ToString())
                    }
                );
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                string url = MVCHelper.CreateUrl("Tendering", "ProcedureInboxEdit", "Update", additionalArguments, false);
                WriteRedirectToUrl(writer, url, true);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Saves the search context, then redirects to the comparative analysis in Update mode with
        /// the return URL and page label.
        /// </summary>
        protected override ActionResult RedirectToComparativeAnalysisInternal()
        {
            saveModelinQueryString();
            Dictionary<string, object> additionalArguments = new Dictionary<string, object>();
            additionalArguments.Add("docUniqueIdentifier", RedirectToComparativeAnalysisDocUniqueIdentifier);
            additionalArguments.Add("prevCtxUrl", CurrentContextUrl.Value);
            additionalArguments.Add("prevCtxLbl", Model.CurrentPageName);
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRedirectToAction(writer, "Tendering", "ComparativeAnalysisEdit", "Update", additionalArguments);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Same pattern for the evaluation sheet: context saved first, then redirect in Update mode
        /// with the return arguments.
        /// </summary>
        protected override ActionResult RedirectToEvaluationInternal()
        {
            saveModelinQueryString();
            Dictionary<string, object> additionalArguments = new Dictionary<string, object>();
            additionalArguments.Add("docUniqueIdentifier", RedirectToEvaluationDocUniqueIdentifier);
            additionalArguments.Add("prevCtxUrl", CurrentContextUrl.Value);
            additionalArguments.Add("prevCtxLbl", Model.CurrentPageName);
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRedirectToAction(writer, "Tendering", "EvaluationSheetEdit", "Update", additionalArguments);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Besides the return context, it forwards RedirectToAwardActionName as the ActionName
        /// argument; the route action itself still follows the Update-or-View rule used by the
        /// new-window variant.
        /// </summary>
        protected override ActionResult RedirectToAwardInternal()
        {
            saveModelinQueryString();
            Dictionary<string, object> additionalArguments = new Dictionary<string, object>();
            additionalArguments.Add("docUniqueIdentifier", RedirectToAwardDocUniqueIdentifier);
            additionalArguments.Add("prevCtxUrl", CurrentContextUrl.Value);
            additionalArguments.Add("prevCtxLbl", Model.CurrentPageName);
            additionalArguments.Add("ActionName", RedirectToAwardActionName);
            string action = "Update";
            if (Model.Awards != null && Model.Awards.HasValue)
            {
                if (Model.Awards.Value.ChildNodesCount > 0)
                {
                    // Looks the award up in the grid rows already in the model, so the chosen
                    // action depends on what AwardsBlockInternal last loaded there.
                    var awardModel = Model.Awards.Value.ChildNodes.FirstOrDefault(o => o != null && o.HasValue && o.Value.UniqueIdentifier == RedirectToAwardDocUniqueIdentifier);
                    if (awardModel != null && awardModel.HasValue && awardModel.Value.BaseState != null && awardModel.Value.BaseState.HasValue)
                    {
                        if (awardModel.Value.BaseState.Value == MarketplaceTendering.AwardStateDataContract.Awarded || awardModel.Value.BaseState.Value == MarketplaceTendering.AwardStateDataContract.Cancelled)
                        {
                            action = "View";
                        }
                    }
                }
            }
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRedirectToAction(writer, "Tendering", "AwardEdit", action, additionalArguments);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Unlike the other in-page redirects, the arguments go in an MVCViewArgumentCollection,
        /// which lets the page label be passed as Model.CurrentPageName itself rather than as a
        /// dictionary entry.
        /// </summary>
        protected override ActionResult RedirectToContractInternal()
        {
            saveModelinQueryString();
            MVCViewArgumentCollection additionalArguments = new MVCViewArgumentCollection(
                   new MVCViewArgument
                   {
                       Name = "docUniqueIdentifier",
                       Value = new StringValueWrapper(RedirectToContractDocUniqueIdentifier)
                   }, new MVCViewArgument
                   {
                       Name = "awardUniqueIdentifier",
                       Value = new StringValueWrapper(RedirectToContractAwardUniqueIdentifier)
                   }, new MVCViewArgument
                   {
                       Name = "buyerDossierUniqueIdentifier",
                       Value = new StringValueWrapper(RedirectToContractBuyerDossierUniqueIdentifier)
                   }, new MVCViewArgument
                   {
                       Name = "id",
                       Value = new StringValueWrapper(RedirectToContractId.ToString())
                   }
                   , new MVCViewArgument
                   {
                       Name = "prevCtxUrl",
                       Value = new StringValueWrapper(CurrentContextUrl.Value)
                   }, new MVCViewArgument
                   {
                       Name = "prevCtxLbl",
                       Value = Model.CurrentPageName
                   }
               );
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                // This overload takes "ContractsManagement" ahead of the area, controller and
                // action, and a trailing false.
                WriteRedirectToAction(writer, "ContractsManagement", "Tendering", "ProcurementContractEdit", "View", additionalArguments, false);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Always targets EAuctionRequestEdit in Update mode, passing only the document identifier.
        /// </summary>
        protected override ActionResult RedirectToEAuctionInNewWindowInternal()
        {
            MVCViewArgumentCollection additionalArguments = new MVCViewArgumentCollection(
                                    new MVCViewArgument
                                    {
                                        Name = "docUniqueIdentifier",
                                        Value = new StringValueWrapper(RedirectToEAuctionInNewWindowDocUniqueIdentifier)
                                    }
                                );
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                string url = MVCHelper.CreateUrl("Tendering", "EAuctionRequestEdit", "Update", additionalArguments, false);
                WriteRedirectToUrl(writer, url, true);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Refreshes CurrentContextUrl before redirecting, but sends only the document identifier
        /// with the redirect.
        /// </summary>
        protected override ActionResult RedirectToEAuctionInternal()
        {
            saveModelinQueryString();

            Dictionary<string, object> additionalArguments = new Dictionary<string, object>();
            additionalArguments.Add("docUniqueIdentifier", RedirectToEAuctionDocUniqueIdentifier);
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRedirectToAction(writer, "Tendering", "EAuctionRequestEdit", "Update", additionalArguments);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Opens the auction at the AuctionIntegrationGateway application's base path, passing the
        /// user's language, the market code, the external auction identifier and a flag set to
        /// true.
        /// </summary>
        protected override ActionResult RedirectToEAuctionIFrameInternal()
        {
            MVCViewArgumentCollection additionalArguments = new MVCViewArgumentCollection(new MVCViewArgument
            {
                Name = "LanguageCode",
                Value = new StringValueWrapper(CurrentUserContext.GetLanguageCode())
            }, new MVCViewArgument {
                Name = "MarketCode",
                Value = new StringValueWrapper(RedirectToEAuctionIFrameMarket)
            }, new MVCViewArgument {
                Name = "AuctionId",
                Value = new StringValueWrapper(RedirectToEAuctionIFrameExternalId)
            }, new MVCViewArgument {
                Name = "IsFromBuyerDossierWorkspace",
                Value = new BooleanValueWrapper(true)
            });

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                // CreateFullUrl is given the gateway's base path plus an empty string, then the
                // TenderingSupport, AuctionsIntegration and Index route parts.
                var eAuctionUrl = MVCHelper.CreateFullUrl(UrlResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.AuctionIntegrationGateway), string.Empty, "TenderingSupport", "AuctionsIntegration", "Index", additionalArguments, false, null);
                // The fourth argument, false, is what sets this redirect apart from the other
                // new-window redirects, which pass only three arguments.
                WriteRedirectToUrl(writer, eAuctionUrl, true, false);
            }
            return new EmptyResult();
        }

        #endregion

        #region Helper Methods
        /// <summary>
        /// Rebuilds CurrentContextUrl from the current page address without its query string plus
        /// every search, filter, sort and selection field of the model. Following that URL restores
        /// the workspace as the user left it.
        /// </summary>
        private void saveModelinQueryString()
        {
            // Everything after the first '?' is dropped and one '?' is appended; "Index?page=2"
            // becomes "Index?", and an address with no '?' is kept whole before the '?' is added.
            CurrentContextUrl.Value = Model.CurrentUrl.Value.Split('?')[0] + "?";
            // Stays null when no folder is selected, and the builder then receives null for that
            // position.
            string selectedFolder = null;
            if (Model.SelectedFolder != null && Model.SelectedFolder.Value != null)
            {
                selectedFolder = Model.SelectedFolder.Value.FolderCode.Value;
            }
            // Arguments are passed by position, so their order must match UrlBuilder's parameter
            // list; the state filter is sent as its ToString text only when set, otherwise as
            // null.
            CurrentContextUrl.Value = MVCHelper.UrlBuilder(CurrentContextUrl.Value, Model.GlobalKeyword.Value, Model.NameToSearch.Value,
                Model.ReferenceToSearch.Value, Model.DescriptionToSearch.Value, Model.BusinessOperationToSearchId.Value,
                Model.ProcedureProfileToSearchUniqueName.Value, Model.RepliesNumberFromToSearch.Value, Model.RepliesNumberToToSearch.Value, Model.CreateDateFromToSearch.Value, Model.CreateDateToToSearch.Value,
                Model.StateToSearch.Value.HasValue ? Model.StateToSearch.Value.ToString() : null, Model.CreateByUserListJSON.Value,
                Model.PublishedByUserListJSON.Value, Model.SelectedFilter.Value, Model.SelectedSort.Value,
                Model.ShowAdvancedSearch.Value, Model.ShowAdvancedSearchFields.Value,
                selectedFolder, Model.FindingInSelectedFolder != null && Model.FindingInSelectedFolder.HasValue ? Model.FindingInSelectedFolder.Value.FolderCode.Value : null,
                Model.SelectedBuyerDossierUniqueIdentifier.Value, Model.SelectedBusinessOperationName.Value, Model.SelectedRequestUniqueIdentifier.Value);
        }
        #endregion
    }
}
