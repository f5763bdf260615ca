// Stand-in for the business-line Tendering backend (AlneDex.BLTemplate.Services.Contracts.Tendering.ITenderingService), which no part
// ships: the init of the bidders replies list items screen. The searches of the supplier evaluation questionnaires, buyer catalogues and
// procedure replies answer those kept here that hold the words and match the fields asked for, in the paging window asked for. The replies lists are kept by the Community tendering backend, which no
// part ships either, so no list holds replies here: the list asked for answers none, so none replied to a lot and the user is not in it.
// It keeps the document groups' details in memory: adding documents to a group stores a detail of the group (the next id) for each document, adding
// a place to a detail stores the place with it; the init of a detail's preview answers the detail of the id with its places and its
// document (its id only: the documents themselves are kept by the documents backend, which no part ships), and the process codes asked
// for; a detail it does not hold is refused with a fault.
// The init of the tasks widget of a dossier: the dossiers and their tasks are kept by the marketplace backend, which no part ships, so
// no dossier is held here: the widget's dossier answers no task, and no task can be created on it. The same holds for the budgets
// widget of a dossier: no budget, and no budget can be created on it. And for the buyer messages widget of a dossier: the dossier asked
// for (its identifier only), no general message, and no message can be created on it.
// The init of the auctions widget of a request or an opportunity: the e-auctions are kept by the marketplace backend, which no part ships,
// so the request or opportunity asked for answers no auction, no action on them (copy, delete) and no right to create one; the side
// and the awarded and grid flags asked for are kept.
// The init of the delivery panel of a dossier: the supplier's replies are kept by the marketplace backend, which no part ships, so the
// dossier asked for answers no reply: none ready or in edition, none to submit, so the panel cannot submit (nor has it anything to
// encrypt or timestamp).
// The init of the procedure request cancelation include: it is asked for no request (the request canceled is its opener's, which the
// include calls back with the reason typed), so it answers a request with no reason yet, for the reason to be typed in.
// The init of the award edit: the awards are kept by the marketplace backend, which no part ships, so the stand-in keeps those saved
// to it (a save keeps the award sent under its unique identifier and answers it saved); the init answers the award kept under the
// identifier asked for, with its attachments, else an award with none of its members; and the request asked for (its unique name
// only, in draft), the step of the document asked for, and no lot, supplier or report.
// The init of the company creation without responsible: a new company with its contact, for the user to fill in.
// The init of the procedure inbox of a document: the inboxes are kept by the marketplace backend, which no part ships, so the
// stand-in keeps the inbox of each document it is asked for, made at its first ask: an inbox with one opening phase, the phase
// asked for (the first, 1, when none is; labelled by its id), not opened yet and with no envelope received (the replies are the marketplace backend's);
// it answers the inbox with its phases and the phase asked for (else its first) selected, and no to each of its yes-or-no states
// (nothing has happened in it yet).
// The init of the opportunity dossier work area: the dossiers, their contract notices, replies, messages, contracts and receipts are
// kept by the marketplace and Community backends, which no part ships, so it answers the dossier asked for (its identifier only,
// active), a step of no region, an empty contract notice with no access to it, and no action available.
// The init of the buyer dossier creation: the procedure profiles and their steps are kept by the engine, which no part ships, so it
// answers the step of the profile, version and document asked for, and a new dossier (under no commercial agreement); the procedure
// teams are kept by the marketplace backend, which no part ships either, so the company has none and uses none.
// The init of the buyer work area: the dossier asked for as a new one is (its identifier only, in draft), a step of no region, the
// request asked for selected, no request listed and no action offered.
// The init of the buyer dossier edit: the same, with the dossier asked for (its identifier only, none for a new one) as its first step's
// init answers it.
// The init of the procedure reply edit: the replies are kept by the marketplace backend, which no part ships, so the stand-in keeps
// those saved to it: a save keeps the reply sent (a new one under an id and a unique identifier of its own) with its questionnaire
// data (empty, under the reply's id, as the init answers it) and answers it saved; the init answers the reply kept under the unique
// identifier asked for, else the reply asked for (its unique identifier and id only, none for a new one) with its empty questionnaire
// data (under the reply's id, nothing locked); each with a step of no region, the request asked for, an empty ride, telematic register
// entry, originator company and contract notice, no to each of its yes-or-no states (no total feedback, no lot, ...) but its
// envelopes' encryption, done (it has no envelope).
// The init of the evaluation configuration edit of a request: the evaluation configurations are kept by the marketplace backend, which
// no part ships, so the request asked for has a configuration with no item yet, to be defined by the methods and definition types
// there are; the modules a company holds are kept there too, so the user has no access to the evaluation module.
// The init of the procedure assessment edit: the assessments and the replies are kept by the marketplace backend, which no part
// ships, so it answers the assessment of the document asked for (of the request asked for), with no reply received nor analysed and
// nothing published.
// The init of the timeline: the users' time events are kept by the CommonBusiness timeline backend through the procedures of the
// marketplace backend, which no part ships, so the timeline answered has no event; its holidays are the public holidays of the
// current year that the Community tendering backend's stand-in keeps (the real one reads those of the user's country division).
// The init of the procedure events subscription: the events a procedure profile offers and the alert groups are kept by the marketplace
// and CommonBusiness events backends, which no part ships, so it answers the profile instance asked for (its identifier) with no alert
// group and, as its events, those saved for it here (none until a save): saving a subscription keeps the events sent for the instance
// and answers it saved (a save naming no instance is not).
// The init of the bidders' replies list of a request: the lists to publish are kept by the marketplace backend, which no part ships,
// so the request asked for has its first list (id 1, no version named) with no bidder in it (the replies are the marketplace backend's) and
// neither of its publications (the bidders list, the replies list) done yet, both still to be made; the assessment's main forms are
// the marketplace backend's too, so none is confirmed. The phase and the request asked for are kept.
// The init of the buyer catalogue items list: the catalogues and their data sheets are kept by the marketplace backend, which no part
// ships, so the catalogue asked for (its id and creation company code, kept) answers an empty data sheet: its data and one division with
// no item, and no lot, time unit or currency.
// The init of the SIIF item edit: the SIIF items are kept in the procedure's request, amendment or award (its opener's model, which
// the dialog reads itself), so it answers a new item, under a unique identifier of its own (the dialog tells the item edited from
// the others by it), with nothing else filled. So too the init of the SPGR item edit (its items are the request's or amendment's).
// The init of the comparative analysis edit: the analyses are kept by the marketplace backend, which no part ships, so the stand-in
// keeps the analysis of each unique identifier it is asked for, made at its first ask under an id of its own (a Create, asking for
// none, makes a new one under an identifier of its own), of the process and request asked for, in work and not being generated; it
// answers the step of the profile, version and document asked for (with no action: the steps' actions are the engine's) and that
// analysis, with nothing to compare in it (no option, reply, budget or lot: its item lines are the marketplace backend's, so the map
// of its lines shows none).
// The init of the comparative evaluation edit: the evaluations are kept by the marketplace backend, which no part ships, so the
// stand-in keeps the evaluation of each unique identifier it is asked for, made at its first ask under an id of its own, in draft (a
// Create gets a new evaluation, not stored yet, of the process and request asked for); it answers the step of the document asked for
// and that evaluation, with no reply offered or evaluated (the replies are the marketplace backend's).
// The init of the comparative analysis management: the analyses and the users' saved folders are kept by the marketplace backend,
// which no part ships, so it answers the folder of the perspective asked for selected (its name, a folder of the screen's own),
// no other folder and no analysis (the search is the marketplace Tendering service's).
// The init of the wall flow of a document: the dossiers' walls (their details and events) are kept by the marketplace and
// CommonBusiness events backends, which no part ships, so the document asked for answers its wall's details with no field filled,
// no event (its wall, grid and their full lists are empty), seen from the side asked for (the supplier's when not given), with
// neither the wall view nor the print enabled; nothing asked, nothing answered.
// The init of the reply analysis edit: the replies are kept by the marketplace backend, which no part ships, so the reply analysis
// asked for (its identifier) answers in treatment with nothing received in it.
// The init of the supplier evaluation questionnaire edit: the questionnaires are kept by the marketplace backend, which no part ships,
// so the stand-in keeps those saved to it: a save keeps the questionnaire sent (a new one under a unique identifier of its own) and
// answers it saved; the init answers, for the questionnaire asked for, the one kept (none when it keeps none of that identifier),
// else a new questionnaire with nothing filled; each with an empty data sheet (its data and one division with no item), the three
// places an evaluation is made as the locations to choose from, and no time unit or PIM registry.
// The init of the negotiation round notice view: the negotiation round notices and their auctions are kept by the Community and
// marketplace tendering backends, which no part ships, so the notice asked for (its unique identifier) answers with no field filled,
// none of its visibility rules set and no participant, and an auction description with nothing allowed and no extension method;
// the process does not allow an auction; nothing asked, nothing answered.
// The init of the main form edit of a reply's division: the replies, their divisions and questionnaires are kept by the marketplace
// backend, which no part ships, so the division asked for answers a reply with an empty questionnaire (its data only), the division
// (its id) with no question, not open for edition, and an empty note in edition; nothing else filled.
// The init of the request attestation documents: the requests' attestation documents and the templates are kept by the marketplace
// and Community backends, which no part ships, so it answers a request with neither its documents' additional information nor their
// submission on paper shown, its step with no relation between documents, and no template, other document nor attestation.
// The init of the receipt display: the receipts are kept by the framework's receipt backend, which no part ships, so no receipt is
// held here: the receipt asked for is none the user may see (no access), and nothing else is answered.
// The init of the request contract documents: the requests and their contract documents are kept by the marketplace backend, which no
// part ships, so it answers the request asked for (its identifier, in draft, with no comments) with an empty list of contract documents
// (not paid for); an amendment asked for is answered the same (the amendments are kept there too: none is given).
// The init of the opportunity work area: the opportunity dossiers, their steps and contract notices are kept by the marketplace
// backend, which no part ships, so the dossier asked for answers with its unique identifier only (active), its step with no region, no contract
// notice filled, no procedure profile instance and an empty timeline; no notice, phase or point counted, and no access or action
// available (each flag false).
// The init of the ride edit: the rides and their requests are kept by the Community rides backend, which no part ships, so the ride
// asked for (its id) answers with nothing else filled and no request; the authorization types and the request statuses to choose
// from are all those there are.
// The init of the buyer dossier edit's first step: the dossiers are kept by the marketplace backend, which no part ships, so it answers
// the step of the profile, version and document asked for and the dossier asked for (its identifier only), as a new dossier is.
// The init of the reply evaluation edit: the evaluation configurations and their criteria are kept by the marketplace backend, which
// no part ships, so a new evaluation has no criterion; the stand-in keeps the reply evaluations saved to it (a new one under an id of
// its own) and answers the one kept under the id asked for.
// The init of the contract attachments and observations dialog: the procurement contracts are kept by the marketplace backend, which
// no part ships, so the stand-in keeps what the dialog saves of a contract: a save keeps the buyer's internal comment sent with its
// date and author (the user's code, as the author's name: the users are the Community backend's) and the ids of the attachments sent
// (none when none is sent), and answers it saved (a save naming no contract is not); the init answers, for the contract asked for, what
// it keeps (else its identifier only), each attachment with what the document store holds of it (its id only when it holds none);
// the contract's supplier is not known here.
// The buyer catalogue edit: the catalogues are kept by the marketplace backend, which no part ships, so the stand-in keeps those
// created through it: a creation keeps the catalogue sent under an id of its own (inactive until the edit activates it) and answers it, an update replaces the one kept (one
// it does not keep is refused with a fault); the init of a new catalogue answers one with nothing filled (its category with no system), that of an update or view
// the catalogue kept under the id asked for (one it does not keep is refused with a fault); no division, categorization system,
// currency or qualified entity (the marketplace backend's).
// The init of the identifiers summary widget of a document: the procedure documents and their serial numbers are kept by the
// marketplace backend, which no part ships, so it answers, of the documents kept here under the unique identifier asked for (the
// supplier evaluation questionnaires and the procurement contracts), that identifier and the number the document has in the series
// it is kept in (a questionnaire's id; a contract has none), the serial number shown when there is one; the contract notice view
// flag asked is kept. A document it does not keep answers no identifier nor number.
// The init of the buyer dossier workspace detail: the dossiers and their procedure requests are kept by the marketplace backend, which
// no part ships, so it answers the dossier asked for (its identifier only) and the request asked for as the one selected, with no
// request listed, no message, and none of the dossier's widgets or actions offered.
// The init of the buyer dossier workspace: its search as typed, the folder asked for (else the fixed view of the whole instance), the
// view and the dossier asked for as the one selected; the dossiers are kept by the marketplace backend, which no part ships, so none
// is found and no action is offered on them.
// The init of the reply envelope: the replies and their envelopes are kept by the marketplace backend, which no part ships, so the
// stand-in keeps the envelope of each procedure request it is asked for, made at its first ask: an envelope (the next id, with an
// identifier of its own) with one item for the supplier's own (ad hoc) documents, holding none yet, not submitted, signed nor ciphered;
// the init answers it, with no reply or contract state. Adding the documents of a document group to an envelope's item stores a
// document of the envelope for each (the next id, made from that document: it as the original, its name and description); a document
// group's document is kept by the documents backend, which no part ships (its id, name and description only). Removing documents of
// an envelope takes them out of it and answers the envelope as it is then, with no question state (the questionnaires are the data
// sheet backend's); an envelope or an item it does not hold is refused with a fault.
// The init of the negotiation reply edit: the negotiation replies are kept by the marketplace backend, which no part ships, so it
// answers the reply asked for (its identifier only), a step of no region, an empty contract notice and no to each yes-or-no state.
// The init of the opportunity dossier creation: the dossiers, leads, operations and teams are kept by the marketplace backends, which
// no part ships, so it answers a new dossier (nothing filled), the lead asked for (its id only, none when none is), no list and no to
// each yes-or-no state.
// The save of a procedure (SaveProcedure, which part 024's buyer dossier edits send): the dossiers are kept by the marketplace backend,
// which no part ships, so the stand-in keeps the dossiers saved to it (a new one under the next id and an identifier of its own) and
// answers the dossier saved, with no other step to go to; the buyer dossier search (part 024's plan edit's dialog relating an
// acquisition with procedures) answers those kept that hold the words asked for.
// The init of the invitation configuration edit: the requests and their invitations are kept by the marketplace backend, which no
// part ships, so it answers a step of no region, an empty request and its invitation configuration (id 1, no company invited) and
// the plain business card.
// The init of the evaluation sheet edit: the evaluation sheets are kept by the marketplace backend, which no part ships, so it answers
// the sheet asked for (its unique identifier only), or for a new one the profile instance asked for, with no item, a step of no region
// and the request asked for, and no to each yes-or-no state.
// The init of the full timeline of a dossier: the dossiers and their timelines are kept by the marketplace backend, which no part
// ships, so it answers the dossier asked for on the side asked for (its identifier only: a buyer's in draft, a supplier's opportunity
// active, as the work areas that open it have it), the identifier and side asked for, and no procedure profile instance.
// The lots of a procedure request (the marketplace backend's, which no part ships) are kept by the host (ProcedureLots): adding a lot to a
// request keeps the lot sent under the next id, an identifier of its own and the request's next number, and answers it created with no
// question of the request's questionnaire removed or added and the request's version unchanged; editing a lot keeps the values sent for
// the lot held and answers it saved.
// The cancelations of the procedure requests (the marketplace backend's, which no part ships) are kept by the host
// (ProcedureCancelations): canceling a request, after its publication (with the buyer's internal comments) or before it, keeps under
// the request's unique identifier when and by which user (the request message's user code) it was canceled, and answers it canceled, with no error and no step to go to; no receipt is made. The init of the cancelation
// reason dialog answers the cancelation kept for the request asked for; a request never canceled is refused with a fault.
// The access to a procedure document of an annual purchasing plan (ValidateAccessToProcedureDocument, which part 024's plan edit asks
// before publishing): the plan is the one the business-line App stand-in keeps under the PPI asked for; one with no team grants
// reading, writing and creating to every user (as the plan helper reads a plan with none); the teams and their members are kept by
// the marketplace backend, which no part ships, so a plan's team grants none of them to any user, nor does a PPI of no plan kept.
// The backend's other operations answer empty.
namespace ServiceHost.BLTemplate
{
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using ReplyEvaluationDataContract = AlneDex.Services.Marketplace.Contracts.TenderingSupport.ReplyEvaluationDataContract;

    public class TenderingService
    {
        private static readonly List<DocumentGroupDetail> details = new List<DocumentGroupDetail>();
        // The buyer dossiers saved, by id.
        private static readonly Dictionary<long, BuyerDossierDataContract> dossiers = new Dictionary<long, BuyerDossierDataContract>();
        private static readonly Dictionary<string, KeyValuePair<ProcedureInboxDataContract, List<OpeningPhaseDataContract>>> inboxes = new Dictionary<string, KeyValuePair<ProcedureInboxDataContract, List<OpeningPhaseDataContract>>>();
        private static long lastPlaceId;
        private static readonly Dictionary<string, ProcedureReplyDataContract> replies = new Dictionary<string, ProcedureReplyDataContract>();
        private static long lastReplyId;
        private static readonly Dictionary<string, ReplyEnvelopeDataContract> envelopes = new Dictionary<string, ReplyEnvelopeDataContract>();
        private static long lastEnvelopeDocId;
        private static readonly Dictionary<string, SupplierEvaluationQuestDataContract> quests = new Dictionary<string, SupplierEvaluationQuestDataContract>();
        private static long lastQuestId;
        private static readonly Dictionary<long, ReplyEvaluationDataContract> replyEvaluations = new Dictionary<long, ReplyEvaluationDataContract>();
        private static long lastReplyEvaluationId;
        private static readonly Dictionary<string, ProcurementContractDataContract> procurementContracts = new Dictionary<string, ProcurementContractDataContract>();
        private static readonly Dictionary<string, AwardDataContract> awards = new Dictionary<string, AwardDataContract>();
        private static readonly Dictionary<long, BuyerCatalogDataContract> catalogs = new Dictionary<long, BuyerCatalogDataContract>();
        private static long lastCatalogId;
        private static readonly Dictionary<string, ComparativeAnalysisDataContract> analyses = new Dictionary<string, ComparativeAnalysisDataContract>();
        private static long lastAnalysisId;
        private static readonly Dictionary<string, ComparativeEvaluationDataContract> comparativeEvaluations = new Dictionary<string, ComparativeEvaluationDataContract>();
        private static long lastComparativeEvaluationId;
        private static readonly Dictionary<string, CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventForSubscriptionDataContract>> subscriptions = new Dictionary<string, CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventForSubscriptionDataContract>>();

        /// <summary>Answers the contract notice asked for (its unique identifier and request only: the notices are kept by the Community tendering
        /// backend, which no part ships; open to all, no to its settings, its financial settings and contact empty), the right to read it (no rule on who reads a notice
        /// is kept here), no to each of its other yes-or-no states, no list filled and its auction, e-auction request and annual
        /// purchasing plan empty.</summary>
        public InitContractNoticeViewModelResponseMessage InitContractNoticeViewModel(InitContractNoticeViewModelRequestMessage request)
        {
            var response = new InitContractNoticeViewModelResponseMessage();
            foreach (System.Reflection.PropertyInfo property in response.GetType().GetProperties())
            {
                if (property.CanWrite && property.PropertyType == typeof(bool?))
                    property.SetValue(response, false);
            }
            response.CanReadContractNotice = true;
            // The notice asked for, open to all (no invitation is kept here), with its financial settings and contact none filled in
            // and no to each of its yes-or-no settings.
            response.CurrentNotice = new AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDataContract
            {
                UniqueIdentifier = request.Notice,
                // Its request under the notice's own identifier (no request is kept here; every notice publishes one).
                RequestUniqueIdentifier = request.Notice,
                FinancialSettings = new AlneDex.Services.Community.Contracts.Tendering.ContractNoticeViewFinancialSettingsDataContract(),
                Contact = new AlneDex.Services.Community.Contracts.Common.ContactDataContract(),
                InvitationScope = AlneDex.Services.Community.Contracts.Tendering.InvitationScopeTypeDataContract.All
            };
            foreach (System.Reflection.PropertyInfo property in response.CurrentNotice.GetType().GetProperties())
            {
                if (property.CanWrite && property.PropertyType == typeof(bool?))
                    property.SetValue(response.CurrentNotice, false);
            }
            // Its auction, e-auction request and annual purchasing plan are none filled in (the screen's sections read them).
            response.Auction = new AlneDex.Services.Community.Contracts.Tendering.AuctionDescriptionDataContract();
            response.CurrentEAuctionRequest = new AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestDataContract();
            response.AnnualPurchasingPlan = new AlneDex.Services.Community.Contracts.App.AnnualPurchasingPlanSupplierDataContract();
            return response;
        }

        /// <summary>Answers the certificate authentication of a contract notice valid: no notice kept here asks for a certificate.</summary>
        public ContractNoticeCertificateAuthenticationValidatorResponseMessage ContractNoticeCertificateAuthenticationValidator(ContractNoticeCertificateAuthenticationValidatorRequestMessage request)
        {
            return new ContractNoticeCertificateAuthenticationValidatorResponseMessage { IsValid = true };
        }

        /// <summary>Answers the replies of the list asked for (none), for the buyer's process code asked for.</summary>
        public InitBiddersRepliesListItemsModelResponseMessage InitBiddersRepliesListItemsModel(InitBiddersRepliesListItemsModelRequestMessage request)
        {
            return new InitBiddersRepliesListItemsModelResponseMessage
            {
                HasLots = false,
                IsInBiddersRepliesList = false,
                ProcessCodeBuyer = request.ProcessCodeBuyer
            };
        }

        /// <summary>Answers the delivery panel of the dossier asked for, with no reply (no reply is held).</summary>
        public InitDeliveryPanelModelResponseMessage InitDeliveryPanelModel(InitDeliveryPanelModelRequestMessage request)
        {
            return new InitDeliveryPanelModelResponseMessage
            {
                OpportunityDossierUniqueIdentifier = request.OpportunityDossierUniqueIdentifier,
                ExternalProposalUniqueIdentifier = request.ExternalProposalUniqueIdentifier,
                TimeZoneCode = request.TimeZoneCode,
                TotalProposalsReadyToSubmit = 0,
                TotalProposalsInEdition = 0,
                ToSubmit = 0,
                CanSubmit = false,
                ContractNoticeCanSubmit = false,
                DisclaimerAgreement = false,
                IsExternalProposal = !string.IsNullOrEmpty(request.ExternalProposalUniqueIdentifier),
                CanSubmitExternalProposal = false,
                AllowVariantProposals = false,
                DisplayVariantProposals = false,
                HasAmendments = false,
                EncryptionComplete = true,
                LimitRepliesToSmallCompanies = false,
                LotsRepliedAreLimitedToSmallCompanies = false,
                CheckTimestampBalance = false,
                TimestampBalance = 0,
                TimestampsToUse = 0
            };
        }

        /// <summary>Answers the budgets widget of the dossier asked for with no budget and no right to create one (no dossier is held).</summary>
        public InitWidgetBudgetsModelResponseMessage InitWidgetBudgetsModel(InitWidgetBudgetsModelRequestMessage request)
        {
            return new InitWidgetBudgetsModelResponseMessage { IsCreateActionAvailable = false };
        }

        /// <summary>Answers the request or opportunity asked for with no auction, no action on them and no right to create one (no auction is held).</summary>
        public InitWidgetAuctionModelResponseMessage InitWidgetAuctionModel(InitWidgetAuctionModelRequestMessage request)
        {
            return new InitWidgetAuctionModelResponseMessage
            {
                ProcedureRequestUniqueIdentifier = request.ProcedureRequestUniqueIdentifier,
                OpportunityDossierUniqueIdentifier = request.OpportunityDossierUniqueIdentifier,
                BuyerDossierUniqueIdentifier = request.BuyerDossierUniqueIdentifier,
                ContractNoticeUniqueIdentifier = request.ContractNoticeUniqueIdentifier,
                BuyerDossierState = request.BuyerDossierState,
                RequestType = request.RequestType,
                IsBuyer = request.IsBuyer,
                IsAwarded = request.IsAwarded,
                IsGridActionsAvailable = request.IsGridActionsAvailable,
                IsDropDownActionsAvailable = false,
                UserHasCreatePermission = false
            };
        }

        /// <summary>Answers the dossier and side asked for, with no task and no right to create one (no dossier is held).</summary>
        public InitWidgetTasksModelResponseMessage InitWidgetTasksModel(InitWidgetTasksModelRequestMessage request)
        {
            return new InitWidgetTasksModelResponseMessage
            {
                DossierUniqueIdentifier = request.DossierUniqueIdentifier,
                IsBuyerSide = request.IsBuyerSide,
                CanCreateTask = false
            };
        }

        /// <summary>Answers the dossier asked for (its identifier only), with no general message and no right to create one (no dossier is held).</summary>
        public InitWidgetMessagesForBuyerModelResponseMessage InitWidgetMessagesForBuyerModel(InitWidgetMessagesForBuyerModelRequestMessage request)
        {
            return new InitWidgetMessagesForBuyerModelResponseMessage
            {
                CurrentDossier = new BuyerDossierDataContract { UniqueIdentifier = request.DossierUniqueIdentifier },
                CanCreateMessage = false
            };
        }

        /// <summary>Answers the dossier asked for (its identifier only: the dossiers and their procedure requests are kept by the marketplace
        /// backend) and the request asked for as the one selected, with no request listed, no message, and none of the dossier's
        /// widgets or actions offered (no dossier is held).</summary>
        public InitBuyerDossierWorkspaceDetailModelResponseMessage InitBuyerDossierWorkspaceDetailModel(InitBuyerDossierWorkspaceDetailModelRequestMessage request)
        {
            return new InitBuyerDossierWorkspaceDetailModelResponseMessage
            {
                CurrentDossier = new BuyerDossierDataContract { UniqueIdentifier = request.BuyerDossierUniqueIdentifier },
                BuyerDossierUniqueIdentifier = request.BuyerDossierUniqueIdentifier,
                SelectedRequestUniqueIdentifier = request.RequestUniqueIdentifier,
                NoAccessToBuyerDossier = false,
                NumberOfRequests = 0,
                NumberOfMessages = 0,
                IsMessagesIconAvailable = false,
                IsRequestEditable = false,
                SendMessageRecipientsGroupPublic = false,
                IsOpeningPhasesWidgetAvailable = false,
                IsRepliesWidgetAvailable = false,
                IsComparativeAnalysisWidgetAvailable = false,
                IsEvaluationsWidgetAvailable = false,
                IsEAuctionRequestsWidgetAvailable = false,
                IsAwardsWidgetAvailable = false,
                IsProcurementContractsWidgetAvailable = false,
                IsCreateMessageAvailable = false,
                IsCreateTaskAvailable = false,
                IsCreateClarificationAvailable = false,
                IsCreateAmendmentAvailable = false,
                IsCreateRequestAvailable = false,
                IsCreateComparativeMapAvailable = false,
                IsCreateComparativeEvaluationAvailable = false,
                IsCreateExternalProposalAvailable = false,
                IsCreateAwardAvailable = false,
                HasRequestCloningFinished = true,
                CertificateRequired = false,
                BuyerDossierWithActiveWorkflow = false,
                HideCompanyNamesOnRepliesList = false,
            };
        }

        public InitProcedureInboxEditModelResponseMessage InitProcedureInboxEditModel(InitProcedureInboxEditModelRequestMessage request)
        {
            lock (inboxes)
            {
                KeyValuePair<ProcedureInboxDataContract, List<OpeningPhaseDataContract>> inbox;
                if (!inboxes.TryGetValue(request.DocUniqueIdentifier ?? string.Empty, out inbox))
                {
                    long phaseId = request.PhaseId ?? 1;
                    // Labelled as the backend labels a phase: its order, the code of its name's sentence and the name as default text.
                    var phase = new OpeningPhaseDataContract { Id = phaseId, Label = "1#Marketplace.Tendering.OpeningPhase." + phaseId + "#Phase " + phaseId, PhaseIndex = 0, Order = 1, BaseState = OpeningPhaseStateDataContract.Configuration, NumberOfEnvelopes = 0, InboxEnvelopes = new CustomListDataContract<InboxEnvelopeDataContract>() };
                    inbox = new KeyValuePair<ProcedureInboxDataContract, List<OpeningPhaseDataContract>>(new ProcedureInboxDataContract { Id = inboxes.Count + 1, UniqueIdentifier = request.DocUniqueIdentifier }, new List<OpeningPhaseDataContract> { phase });
                    inboxes[request.DocUniqueIdentifier ?? string.Empty] = inbox;
                }
                OpeningPhaseDataContract selected = inbox.Value.FirstOrDefault(p => p.Id == request.PhaseId) ?? inbox.Value[0];
                var response = new InitProcedureInboxEditModelResponseMessage
                {
                    CurrentInbox = inbox.Key,
                    OpeningPhases = new CustomListDataContract<OpeningPhaseDataContract>(inbox.Value),
                    SelectedPhaseId = selected.Id,
                    SelectedPhaseIndex = inbox.Value.IndexOf(selected),
                };
                // Nothing has happened in the inbox yet (no phase opened, no reply received or assessed, nothing published): each of its
                // yes-or-no states is no.
                foreach (System.Reflection.PropertyInfo flag in response.GetType().GetProperties().Where(p => p.PropertyType == typeof(bool?) && p.CanWrite))
                    if (flag.GetValue(response) == null)
                        flag.SetValue(response, false);
                return response;
            }
        }

        /// <summary>Answers the assessment of the document asked for (of the request asked for, when one is), with no reply received nor
        /// analysed (the replies are the marketplace backend's) and nothing published: each of its yes-or-no states is no.</summary>
        public InitProcedureAssessmentEditModelResponseMessage InitProcedureAssessmentEditModel(InitProcedureAssessmentEditModelRequestMessage request)
        {
            // The inbox of the assessment: the one kept here under the id asked for (with its phases), else an inbox of that id (an inbox
            // of no id when none is asked for: a view names none; the screen reads its inbox all the same).
            KeyValuePair<ProcedureInboxDataContract, List<OpeningPhaseDataContract>> inbox;
            lock (inboxes)
                inbox = inboxes.Values.FirstOrDefault(i => request.ProcedureInboxId != null && i.Key.Id == request.ProcedureInboxId);
            var response = new InitProcedureAssessmentEditModelResponseMessage
            {
                CurrentAssessment = new ProcedureAssessmentDataContract { UniqueIdentifier = request.DocUniqueIdentifier, RequestUniqueIdentifier = request.RequestUniqueIdentifier },
                CurrentRequestUniqueIdentifier = request.RequestUniqueIdentifier,
                AssessmentDocUniqueName = request.DocUniqueName,
                CurrentInbox = inbox.Key ?? new ProcedureInboxDataContract { Id = request.ProcedureInboxId },
                ProcedureInboxUniqueIdentifier = inbox.Key?.UniqueIdentifier,
                OpeningPhases = inbox.Value == null ? null : new CustomListDataContract<OpeningPhaseDataContract>(inbox.Value),
            };
            foreach (System.Reflection.PropertyInfo flag in response.GetType().GetProperties().Where(p => p.PropertyType == typeof(bool?) && p.CanWrite))
                if (flag.GetValue(response) == null)
                    flag.SetValue(response, false);
            return response;
        }

        /// <summary>Answers the profile instance asked for, the events saved for it (none until a save) and no alert group.</summary>
        public InitProcedureEventsSubscriptionModelResponseMessage InitProcedureEventsSubscriptionModel(InitProcedureEventsSubscriptionModelRequestMessage request)
        {
            CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventForSubscriptionDataContract> events = null;
            lock (subscriptions)
                if (request.PPI != null)
                    subscriptions.TryGetValue(request.PPI, out events);
            return new InitProcedureEventsSubscriptionModelResponseMessage
            {
                CurrentPPI = new AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileInstanceDataContract { UniqueIdentifier = request.PPI },
                AvailableEvents = events,
            };
        }

        /// <summary>Keeps the events sent for the profile instance (in place of those kept before) and answers them saved; with no
        /// instance named, nothing is saved.</summary>
        public SaveProcedureEventsSubscriptionResponseMessage SaveProcedureEventsSubscription(SaveProcedureEventsSubscriptionRequestMessage request)
        {
            if (request.CurrentPPI == null)
                return new SaveProcedureEventsSubscriptionResponseMessage { Success = false };
            lock (subscriptions)
                subscriptions[request.CurrentPPI] = request.ConfiguredEvents;
            return new SaveProcedureEventsSubscriptionResponseMessage { Success = true };
        }

        /// <summary>Answers the contract asked for as a save kept it (its comment, the comment's date and author, its attachments read from
        /// the document store), else its identifier only.</summary>
        public InitProcurementContractAttachmentsAndObservationsPopUpModelResponseMessage InitProcurementContractAttachmentsAndObservationsPopUpModel(InitProcurementContractAttachmentsAndObservationsPopUpModelRequestMessage request)
        {
            ProcurementContractDataContract kept = null;
            lock (procurementContracts)
                if (request.contractUniqueidentifier != null)
                    procurementContracts.TryGetValue(request.contractUniqueidentifier, out kept);
            var contract = new ProcurementContractDataContract { UniqueIdentifier = request.contractUniqueidentifier };
            if (kept != null)
            {
                contract.InternalComments = kept.InternalComments;
                contract.InternalCommentDate = kept.InternalCommentDate;
                contract.InternalCommentsOwnerDispalyName = kept.InternalCommentsOwnerDispalyName;
                contract.AttachmentsIds = kept.AttachmentsIds;
                contract.ContractAttachments = StoredDocuments(kept.AttachmentsIds);
            }
            return new InitProcurementContractAttachmentsAndObservationsPopUpModelResponseMessage { CurrentProcurementContract = contract };
        }

        // The documents of the ids as the document store holds them (one it does not hold, its id only).
        private static CustomListDataContract<DocumentDataContract> StoredDocuments(IEnumerable<long> ids)
        {
            var documents = new CustomListDataContract<DocumentDataContract>();
            using (new Fenlalio.CommonLibrary.Entities.RepositoryContext())
                foreach (long id in ids)
                {
                    var document = Fenlalio.CommonLibrary.Entities.Documents.Document.Repository.GetById(id);
                    documents.Add(document == null ? new DocumentDataContract { Id = id }
                        : new DocumentDataContract { Id = id, Name = document.Name, Description = document.Description, Type = document.Type, FileId = document.FileId, KeyLocation = document.KeyLocation });
                }
            return documents;
        }

        /// <summary>Keeps the contract's comment sent (with its date and author; a save sending none keeps the comment kept before) and
        /// the ids of the attachments sent (none when none is sent), and answers it saved; with no contract named, nothing is saved.</summary>
        public EditProcurementContractAttachmentsCommentsResponseMessage EditProcurementContractAttachmentsComments(EditProcurementContractAttachmentsCommentsRequestMessage request)
        {
            if (request.ProcurementContractUniqueidentifier == null)
                return new EditProcurementContractAttachmentsCommentsResponseMessage { Saved = false };
            lock (procurementContracts)
            {
                ProcurementContractDataContract kept;
                if (!procurementContracts.TryGetValue(request.ProcurementContractUniqueidentifier, out kept))
                    procurementContracts[request.ProcurementContractUniqueidentifier] = kept = new ProcurementContractDataContract { UniqueIdentifier = request.ProcurementContractUniqueidentifier };
                if (request.BuyerInternalComment != null)
                {
                    kept.InternalComments = request.BuyerInternalComment;
                    kept.InternalCommentDate = request.CommentEditDate;
                    kept.InternalCommentsOwnerDispalyName = request.CommentUserCode;
                }
                kept.AttachmentsIds = new CustomListDataContract<long>(request.ListDocumentsId ?? new CustomListDataContract<long>());
            }
            return new EditProcurementContractAttachmentsCommentsResponseMessage { Saved = true };
        }

        /// <summary>Answers the first list to publish of the request asked for: no bidder in it, neither publication done, no main form
        /// confirmed.</summary>
        public InitBiddersRepliesListModelResponseMessage InitBiddersRepliesListModel(InitBiddersRepliesListModelRequestMessage request)
        {
            var list = new ProcedureBiddersRepliesListToPublishDataContract
            {
                Id = 1,
                BiddersListDetail = new ProcedureBiddersRepliesListToPublishDetailDataContract { State = ListToPublishStateDataContract.NotPublished },
                RepliesListDetail = new ProcedureBiddersRepliesListToPublishDetailDataContract { State = ListToPublishStateDataContract.NotPublished },
                BiddersRepliesList = new CustomListDataContract<ProcedureBiddersRepliesListToPublishItemDataContract>()
            };
            return new InitBiddersRepliesListModelResponseMessage
            {
                AllLists = new CustomListDataContract<ProcedureBiddersRepliesListToPublishDataContract>(new List<ProcedureBiddersRepliesListToPublishDataContract> { list }),
                RequestUniqueIdentifier = request.RequestUniqueIdentifier,
                PhaseId = request.PhaseId,
                CanCreateNewVersion = false,
                AllMainFormsConfirmed = false
            };
        }

        /// <summary>Answers a request to cancel with no reason yet (the include names no request: the opener's is canceled).</summary>
        public InitProcedureRequestCancelationIncludeModelResponseMessage InitProcedureRequestCancelationIncludeModel(InitProcedureRequestCancelationIncludeModelRequestMessage request)
        {
            return new InitProcedureRequestCancelationIncludeModelResponseMessage { CurrentRequest = new ProcedureRequestDataContract() };
        }

        /// <summary>Answers the step of the profile, version and document asked for and a new dossier, with no team used.</summary>
        public InitBuyerDossierCreateModelResponseMessage InitBuyerDossierCreateModel(InitBuyerDossierCreateModelRequestMessage request)
        {
            return new InitBuyerDossierCreateModelResponseMessage
            {
                CurrentStep = new AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract { ProfileName = request.ProfileName, ProfileVersion = request.ProfileVersion, DocUniqueName = request.DocUniqueName },
                CurrentDossier = new BuyerDossierDataContract { CommercialAgreement = false },
                UsingTeams = false,
            };
        }

        /// <summary>Answers the buyer work area the dossier asked for as a new dossier is (its identifier only, in draft: the dossiers, their
        /// requests, messages, widgets' lists and counters are kept by the marketplace backend) and the request asked for as the one
        /// selected, with no request listed and no action offered.</summary>
        public InitBuyerWorkAreaModelResponseMessage InitBuyerWorkAreaModel(InitBuyerWorkAreaModelRequestMessage request)
        {
            BuyerDossierDataContract dossier = NewBuyerDossier(request.DocUniqueIdentifier);
            dossier.BaseState = BuyerDossierStateDataContract.Draft;
            // No dossier is stored here: its id is none of the backend's (0).
            dossier.Id = 0;
            var response = new InitBuyerWorkAreaModelResponseMessage();
            AnswerNoAndNone(response);
            response.CurrentDossier = dossier;
            // A step of no region (the steps are the engine's, which no part ships) in a procedure profile instance of no name.
            response.CurrentStep = new AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract();
            response.CurrentPPI = new AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileInstanceSimpleViewDataContract();
            response.BuyerDossierUniqueIdentifier = request.DocUniqueIdentifier;
            response.SelectedRequestUniqueIdentifier = request.RequestUniqueIdentifier;
            return response;
        }

        // No to each of a work area's yes-or-no states, none of each of its counts (nothing is held of the dossier).
        private static void AnswerNoAndNone(object response)
        {
            foreach (System.Reflection.PropertyInfo property in response.GetType().GetProperties())
            {
                if (property.CanWrite && property.PropertyType == typeof(bool?))
                    property.SetValue(response, false);
                else if (property.CanWrite && property.PropertyType == typeof(int?))
                    property.SetValue(response, 0);
            }
        }

        /// <summary>Answers the buyer dossier work area as the buyer work area is answered: the dossier asked for as a new dossier is
        /// (its identifier only, in draft, kept by the marketplace backend), no to each of its yes-or-no states and none of each count,
        /// a step of no region and no request, reply, receipt or document listed.</summary>
        public InitBuyerDossierWorkAreaModelResponseMessage InitBuyerDossierWorkAreaModel(InitBuyerDossierWorkAreaModelRequestMessage request)
        {
            BuyerDossierDataContract dossier = NewBuyerDossier(request.DocUniqueIdentifier);
            dossier.BaseState = BuyerDossierStateDataContract.Draft;
            dossier.Id = 0;
            var response = new InitBuyerDossierWorkAreaModelResponseMessage();
            AnswerNoAndNone(response);
            response.CurrentDossier = dossier;
            response.CurrentStep = new AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract();
            response.CurrentPPI = new AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileInstanceSimpleViewDataContract();
            return response;
        }

        /// <summary>Answers the procedure reply edit the reply kept under the unique identifier asked for, else the reply asked for (its
        /// unique identifier and id, none for a new one) with its empty questionnaire data, a step of no region, and no to each of its
        /// yes-or-no states but the envelopes' encryption, done.</summary>
        public InitProcedureReplyEditModelResponseMessage InitProcedureReplyEditModel(InitProcedureReplyEditModelRequestMessage request)
        {
            var response = new InitProcedureReplyEditModelResponseMessage();
            foreach (System.Reflection.PropertyInfo property in response.GetType().GetProperties())
            {
                if (property.CanWrite && property.PropertyType == typeof(bool?))
                    property.SetValue(response, false);
            }
            // The reply's questionnaire data is plain and empty (none of its states set), under the reply's id (its documents step reads it).
            response.CurrentReply = new ProcedureReplyDataContract { UniqueIdentifier = request.DocUniqueIdentifier, Id = request.Id, Data = new ReplyDataDataContract { Id = request.Id } };
            if (!string.IsNullOrEmpty(request.DocUniqueIdentifier))
            {
                ProcedureReplyDataContract kept;
                lock (replies)
                {
                    if (replies.TryGetValue(request.DocUniqueIdentifier, out kept))
                        response.CurrentReply = kept;
                }
            }
            response.CurrentStep = new AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract { DocUniqueName = request.DocUniqueName };
            response.ProcedureRequestUID = request.RequestUniqueIdentifier;
            // Its envelopes' encryption is done: it has no envelope to encrypt (its Save waits for it).
            response.EnvelopeFinshedEncryption = true;
            // No ride, telematic register entry, originator nor contract notice filled in (the screen's general info, envelopes and lots read them).
            response.Ride = new AlneDex.Services.Community.Contracts.Rides.RideDataContract();
            response.TelematicRegisterInfo = new AlneDex.Services.Community.Contracts.Common.ExternalIntegrationIdentifierDataContract();
            response.OriginatorCompany = new AlneDex.Services.Marketplace.Contracts.References.CompanyRefDataContract();
            response.CurrentContractNotice = new AlneDex.Services.Marketplace.Contracts.References.ContractNoticeRefDataContract();
            return response;
        }

        /// <summary>Answers the negotiation reply edit the reply asked for (its unique identifier only: the negotiation replies are kept by
        /// the marketplace backend), a step of no region, an empty contract notice, and no to each of its yes-or-no states.</summary>
        public InitNegotiationReplyEditModelResponseMessage InitNegotiationReplyEditModel(InitNegotiationReplyEditModelRequestMessage request)
        {
            var response = new InitNegotiationReplyEditModelResponseMessage();
            foreach (System.Reflection.PropertyInfo property in response.GetType().GetProperties())
            {
                if (property.CanWrite && property.PropertyType == typeof(bool?))
                    property.SetValue(response, false);
            }
            response.CurrentNegotiationReply = new NegotiationReplyDataContract { UniqueIdentifier = request.DocUniqueIdentifier };
            response.CurrentStep = new AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract();
            response.CurrentContractNotice = new AlneDex.Services.Marketplace.Contracts.References.ContractNoticeRefDataContract();
            return response;
        }

        /// <summary>Answers the invitation configuration edit of the request in edition: the requests and their invitations are kept by the
        /// marketplace backend, so a step of no region, an empty procedure request and its invitation configuration (the first, id 1:
        /// no scope, no company invited), the plain business card (no name of its own), and no to each of its yes-or-no states.</summary>
        public InitInvitationConfigurationEditModelResponseMessage InitInvitationConfigurationEditModel(InitInvitationConfigurationEditModelRequestMessage request)
        {
            var response = new InitInvitationConfigurationEditModelResponseMessage();
            foreach (System.Reflection.PropertyInfo property in response.GetType().GetProperties())
            {
                if (property.CanWrite && property.PropertyType == typeof(bool?))
                    property.SetValue(response, false);
            }
            response.CurrentStep = new AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract();
            response.CurrentRequest = new ProcedureRequestDataContract();
            response.CurrentRequestInvitations = new InvitationConfigDataContract { Id = 1 };
            response.SupplierBusinessCardName = string.Empty;
            response.CustomSupplierBusinessCardName = string.Empty;
            return response;
        }

        /// <summary>Answers the negotiation request edit the request asked for (its unique identifier only: the negotiation requests are
        /// kept by the marketplace backend), a step of no region, an empty procedure request and data sheet (which its questionnaire
        /// reads), and no to each of its yes-or-no states.</summary>
        public InitNegotiationRequestEditModelResponseMessage InitNegotiationRequestEditModel(InitNegotiationRequestEditModelRequestMessage request)
        {
            var response = new InitNegotiationRequestEditModelResponseMessage();
            foreach (System.Reflection.PropertyInfo property in response.GetType().GetProperties())
            {
                if (property.CanWrite && property.PropertyType == typeof(bool?))
                    property.SetValue(response, false);
            }
            response.CurrentNegotiationRequest = new AlneDex.Services.Marketplace.Contracts.Tendering.NegotiationRequestDataContract { UniqueIdentifier = request.DocUniqueIdentifier };
            response.CurrentStep = new AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract();
            response.CurrentRequest = new AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestDataContract();
            response.CurrentDataSheet = new AlneDex.Services.Marketplace.Contracts.DataSheet.NegotiationRequestDataDataContract();
            return response;
        }

        /// <summary>Answers the evaluation sheet edit the sheet asked for (its unique identifier only: the evaluation sheets are kept by the
        /// marketplace backend), or a new sheet of the profile instance asked for (id 1), with no item, a step of no region, the request asked
        /// for, and no to each of its yes-or-no states.</summary>
        public InitEvaluationSheetEditModelResponseMessage InitEvaluationSheetEditModel(InitEvaluationSheetEditModelRequestMessage request)
        {
            var response = new InitEvaluationSheetEditModelResponseMessage();
            foreach (System.Reflection.PropertyInfo property in response.GetType().GetProperties())
            {
                if (property.CanWrite && property.PropertyType == typeof(bool?))
                    property.SetValue(response, false);
            }
            response.CurrentSheet = new EvaluationSheetDataContract { UniqueIdentifier = request.DocUniqueIdentifier, PPI = request.PPI };
            response.PPIId = 1;
            response.CurrentStep = new AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract { DocUniqueName = request.DocUniqueName };
            response.RequestUniqueName = request.RequestUniqueName;
            return response;
        }

        /// <summary>Answers the opportunity dossier creation a new dossier (nothing filled: the dossiers are kept by the marketplace
        /// backend), the lead asked for (its id only), no list and no to each of its yes-or-no states.</summary>
        public InitOpportunityDossierFromScratchModelResponseMessage InitOpportunityDossierFromScratchModel(InitOpportunityDossierFromScratchModelRequestMessage request)
        {
            var response = new InitOpportunityDossierFromScratchModelResponseMessage();
            foreach (System.Reflection.PropertyInfo property in response.GetType().GetProperties())
            {
                if (property.CanWrite && property.PropertyType == typeof(bool?))
                    property.SetValue(response, false);
            }
            response.OpportunityDossier = new OpportunityDossierDataContract();
            response.OpportunityDossierLeadId = request.LeadId;
            return response;
        }

        /// <summary>Keeps the reply sent (a new one under an id and a unique identifier of its own) with its questionnaire data (the one
        /// kept, else empty under the reply's id) and answers it saved.</summary>
        public SaveProcedureReplyResponseMessage SaveProcedureReply(SaveProcedureReplyRequestMessage request)
        {
            ProcedureReplyDataContract reply = request.Reply;
            lock (replies)
            {
                if (string.IsNullOrEmpty(reply.UniqueIdentifier))
                {
                    reply.Id = ++lastReplyId;
                    reply.UniqueIdentifier = "RPL-" + reply.Id;
                }
                ProcedureReplyDataContract kept;
                replies.TryGetValue(reply.UniqueIdentifier, out kept);
                reply.Data = kept != null && kept.Data != null ? kept.Data : new ReplyDataDataContract { Id = reply.Id };
                replies[reply.UniqueIdentifier] = reply;
            }
            return new SaveProcedureReplyResponseMessage { SavedReply = reply };
        }

        /// <summary>Keeps the dossier sent (a new one under the next id and an identifier of its own) and answers it saved.</summary>
        public SaveProcedureResponseMessage SaveProcedure(SaveProcedureRequestMessage request)
        {
            BuyerDossierDataContract dossier = request.Dossier;
            if (dossier != null)
                lock (dossiers)
                {
                    if (dossier.Id == null || dossier.Id <= 0)
                        dossier.Id = dossiers.Count == 0 ? 1 : dossiers.Keys.Max() + 1;
                    dossier.UniqueIdentifier = dossier.UniqueIdentifier ?? System.Guid.NewGuid().ToString();
                    dossiers[dossier.Id.Value] = dossier;
                }
            return new SaveProcedureResponseMessage { SavedDossier = dossier };
        }

        /// <summary>The dossiers kept that hold the words asked for (in their reference, name or identifier), in the window asked for.</summary>
        public BuyerDossierSearchResponseMessage BuyerDossierSearch(BuyerDossierSearchRequestMessage request)
        {
            BuyerDossierSearchQueryParametersDataContract q = request.QueryParameters ?? new BuyerDossierSearchQueryParametersDataContract();
            lock (dossiers)
                return new BuyerDossierSearchResponseMessage
                {
                    QueryResult = Search.Window(dossiers.Values.Where(d => Search.HasWords(q.AllWords2Search, d.Reference, d.Name, d.UniqueIdentifier)).OrderBy(d => d.Id).ToList(),
                        q.StartIdx, q.EndIdx, d => new BuyerDossierSearchQueryResultSetDataContract { BuyerDossierId = d.Id, UniqueIdentifier = d.UniqueIdentifier, Reference = d.Reference, Name = d.Name }),
                };
        }

        /// <summary>Answers the buyer dossier edit the step of the profile, version and document asked for and the dossier asked for (its
        /// unique identifier only, none for a new one: the dossiers are kept by the marketplace backend) as the first step's init answers
        /// a new dossier; the procedure teams are kept by the marketplace backend too, so the company uses none.</summary>
        public InitBuyerDossierEditModelResponseMessage InitBuyerDossierEditModel(InitBuyerDossierEditModelRequestMessage request)
        {
            return new InitBuyerDossierEditModelResponseMessage
            {
                CurrentStep = new AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract { ProfileName = request.ProfileName, ProfileVersion = request.ProfileVersion, DocUniqueName = request.DocUniqueName },
                CurrentDossier = NewBuyerDossier(request.DocUniqueIdentifier),
                DossierMainLocation = new AlneDex.Services.Community.Contracts.Common.LocationDataContract { CompanyCode = request.Info == null ? null : request.Info.CompanyCode },
                UsingTeams = false,
            };
        }

        // The dossier of that unique identifier as a new one is (the buyer dossier edit's and its first step's inits answer it).
        private static BuyerDossierDataContract NewBuyerDossier(string uniqueIdentifier)
        {
            return new BuyerDossierDataContract
            {
                UniqueIdentifier = uniqueIdentifier,
                CommercialAgreement = false,
                SameAddressOfOperation = true,
                ContractingAuthorityIsTheManagingAuthority = true,
                IsEstimatedValueExact = true,
                IsRelatedToBuyerDossier = false,
            };
        }

        /// <summary>Answers the step of the profile, version and document asked for and the dossier asked for (its unique identifier
        /// only: the dossiers are kept by the marketplace backend), as a new dossier is: under no commercial agreement, at its operation's
        /// address (a new location of the caller's company), its contracting authority managing it, its estimated value exact, related to
        /// no other dossier.</summary>
        public InitBuyerDossierEditFirstStepModelResponseMessage InitBuyerDossierEditFirstStepModel(InitBuyerDossierEditFirstStepModelRequestMessage request)
        {
            return new InitBuyerDossierEditFirstStepModelResponseMessage
            {
                CurrentStep = new AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract { ProfileName = request.ProfileName, ProfileVersion = request.ProfileVersion, DocUniqueName = request.DocUniqueName },
                CurrentDossier = NewBuyerDossier(request.DocUniqueIdentifier),
                // Its main location: a new one of the caller's company (the dossier's operation, which would name it, is not kept here).
                DossierMainLocation = new AlneDex.Services.Community.Contracts.Common.LocationDataContract { CompanyCode = request.Info == null ? null : request.Info.CompanyCode },
            };
        }

        /// <summary>Answers the attestation documents of a request: a request (the request message names none; the screen keeps the one it
        /// was opened on) with neither its documents' additional information nor their submission on paper shown, a step of no document
        /// relation, and no template, other document nor attestation (the backends keeping them ship in no part); each yes-or-no state is no.</summary>
        public InitRequestAttestationDocumentsModelResponseMessage InitRequestAttestationDocumentsModel(InitRequestAttestationDocumentsModelRequestMessage request)
        {
            var response = new InitRequestAttestationDocumentsModelResponseMessage
            {
                CurrentRequest = new ProcedureRequestDataContract { ShowAdditionalInformation = false, ShowSubmissionAlsoInPaper = false },
                CurrentStep = new AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract(),
            };
            foreach (System.Reflection.PropertyInfo flag in response.GetType().GetProperties().Where(p => p.PropertyType == typeof(bool?) && p.CanWrite))
                if (flag.GetValue(response) == null)
                    flag.SetValue(response, false);
            return response;
        }

        /// <summary>Answers a new company, with its contact, for the company creation to fill in (nothing filled).</summary>
        public InitCompanyCreateWithoutResponsibleModelResponseMessage InitCompanyCreateWithoutResponsibleModel(InitCompanyCreateWithoutResponsibleModelRequestMessage request)
        {
            return new InitCompanyCreateWithoutResponsibleModelResponseMessage
            {
                Company = new AlneDex.Services.Community.Contracts.Companies.CompanyDataContract { Contact = new AlneDex.Services.Community.Contracts.Common.ContactDataContract() }
            };
        }

        /// <summary>Stores a detail of the group for each document given and answers the details created.</summary>
        public AddDocumentToDocumentGroupResponseMessage AddDocumentToDocumentGroup(AddDocumentToDocumentGroupRequestMessage request)
        {
            var response = new AddDocumentToDocumentGroupResponseMessage { CreatedDocDetails = new CustomListDataContract<DocumentGroupDetailDataContract>() };
            lock (details)
            {
                foreach (long documentId in (request.DocumentIds ?? new Dictionary<long, bool>()).Keys)
                {
                    var detail = new DocumentGroupDetail { Id = details.Count + 1, DocumentId = documentId };
                    details.Add(detail);
                    response.CreatedDocDetails.Add(detail.ToDataContract());
                }
            }
            response.Success = true;
            return response;
        }

        /// <summary>Stores the place with the detail of the id and answers the place's new id.</summary>
        public AddDocumentPlaceToDocumentGroupResponseMessage AddDocumentPlaceToDocumentGroup(AddDocumentPlaceToDocumentGroupRequestMessage request)
        {
            lock (details)
            {
                Find(request.DocumentGroupDetailId).Places.Add(request.DocumentPlace);
                return new AddDocumentPlaceToDocumentGroupResponseMessage { Success = true, CreatedPlaceId = ++lastPlaceId };
            }
        }

        /// <summary>Answers the detail of the id with its places and its document, and the process codes asked for.</summary>
        public InitDocumentGroupDetailPreviewModelResponseMessage InitDocumentGroupDetailPreviewModel(InitDocumentGroupDetailPreviewModelRequestMessage request)
        {
            lock (details)
            {
                DocumentGroupDetail detail = Find(request.DocumentGroupDetailId);
                return new InitDocumentGroupDetailPreviewModelResponseMessage
                {
                    DocumentGroupDetail = detail.ToDataContract(),
                    Document = new DocumentDataContract { Id = detail.DocumentId },
                    ProcessCodeBuyer = request.ProcessCodeBuyer,
                    ProcessCodeSupplier = request.ProcessCodeSupplier
                };
            }
        }

        private static DocumentGroupDetail Find(long id)
        {
            return details.FirstOrDefault(d => d.Id == id) ?? throw new FaultException("No document group detail " + id);
        }

        // A document of a group, with the places that use it.
        private class DocumentGroupDetail
        {
            public long Id;
            public long DocumentId;
            public readonly List<DocumentGroupPlaceDataContract> Places = new List<DocumentGroupPlaceDataContract>();

            public DocumentGroupDetailDataContract ToDataContract()
            {
                return new DocumentGroupDetailDataContract { Id = Id, Places = new CustomListDataContract<DocumentGroupPlaceDataContract>(Places) };
            }
        }

        /// <summary>Answers the evaluation configuration of the request asked for: none defined yet, with no item (under the id of the request,
        /// else of the amendment or catalog asked for: the one configuration each holds, which a change of the procedure edit's lots commits).</summary>
        public InitEvaluationConfigEditModelResponseMessage InitEvaluationConfigEditModel(InitEvaluationConfigEditModelRequestMessage request)
        {
            return new InitEvaluationConfigEditModelResponseMessage
            {
                CurrentEval = new EvaluationConfigDataContract { Id = request.RequestId != 0 ? request.RequestId : request.AmendmentId != 0 ? request.AmendmentId : request.CatalogId },
                EvaluationConfigMethods = new CustomListDataContract<EvaluationConfigMethodDataContract>(System.Enum.GetValues(typeof(EvaluationConfigMethodDataContract)).Cast<EvaluationConfigMethodDataContract>().ToList()),
                EvaluationConfigDefinitionTypes = new CustomListDataContract<EvaluationConfigDefinitionTypeDataContract>(System.Enum.GetValues(typeof(EvaluationConfigDefinitionTypeDataContract)).Cast<EvaluationConfigDefinitionTypeDataContract>().ToList()),
                IsEditingItem = false,
                HasAccessToEvaluationModule = false,
                EvaluationEditable = true
            };
        }

        /// <summary>Answers a timeline with no event, with the stored public holidays of the current year.</summary>
        public InitTimelineModelResponseMessage InitTimelineModel(InitTimelineModelRequestMessage request)
        {
            return new InitTimelineModelResponseMessage
            {
                Timeline = new AlneDex.CommonBusiness.Services.Contracts.Timeline.ProcessTimelineDataContract { InternalUID = System.Guid.NewGuid() },
                Holidays = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.HolidayGetByCountryDivisionCodesAndYearQueryResultSetDataContract>(
                    global::ServiceHost.Community.TenderingService.HolidaysOfYear(System.DateTime.Today.Year).Select(h => new AlneDex.Services.Community.Contracts.Tendering.HolidayGetByCountryDivisionCodesAndYearQueryResultSetDataContract
                    {
                        InternalUID = h.InternalUID,
                        Description = h.Description,
                        Date = h.Date,
                        Year = h.Date.Value.Year
                    }).ToList())
            };
        }

        /// <summary>Answers the folder of the perspective asked for selected, no other folder and no analysis.</summary>
        public InitComparativeAnalysisManagementModelResponseMessage InitComparativeAnalysisManagementModel(InitComparativeAnalysisManagementModelRequestMessage request)
        {
            return new InitComparativeAnalysisManagementModelResponseMessage
            {
                SelectedFolder = new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract { Name = request.PerpectiveName, FolderCode = "Folder" }
            };
        }

        /// <summary>Answers the step of the profile, version and document asked for (its actions are the engine's: none) and the analysis asked for as kept here, with its id (a new one on Create, of the process and request asked for; on Update, the one of the
        /// identifier asked for), in work (the states the edit opens on) and not being generated, with no option, reply, budget or lot to compare, and no to
        /// each of its yes-or-no settings (no connect, no price column, no lot, nothing shown beyond the analysis).</summary>
        public InitComparativeAnalysisEditModelResponseMessage InitComparativeAnalysisEditModel(InitComparativeAnalysisEditModelRequestMessage request)
        {
            int profileVersion;
            return new InitComparativeAnalysisEditModelResponseMessage
            {
                CurrentStep = new AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract { ProfileName = request.ProfileName, ProfileVersion = int.TryParse(request.ProfileVersion, out profileVersion) ? profileVersion : (int?)null, DocUniqueName = request.DocUniqueName },
                CurrentAnalysis = KeptAnalysis(request),
                DisplayFenlalioTrust = false,
                ShowExportableOnConnect = false,
                DisplayRankIcons = false,
                RequestAllowAwardByItem = false,
                AwardsByArticle = false,
                AcceptComposedResult = false,
                ShowAnalysisInformation = false,
                ShowOtherCriteriaInformation = false,
                RequestHasNoPriceLists = false,
                IsBudgetComparativeAnalysis = false,
                IsBudgetGroupComparativeAnalysis = false,
                ProcedureRequestIsFromConnect = false,
                HasAccessToConnect = false,
                IsFromAwardView = request.IsFromAwardView ?? false,
                TaskOwnersValidation = false,
                HideEditMap = false,
                IsMapInEdition = false,
                HasLots = false,
                ShowCostPrice = false,
                ShowSalesPrice = false,
                ShowCeilingPrice = false,
                HasLeadTime = false,
                IsSelectedAll = false,
                HasAssessmentInProcedureInbox = false
            };
        }

        // The analysis kept under the unique identifier asked for, kept at its first ask under the next id (a new one, under an
        // identifier of its own, when none is asked for: a Create), of the process, request and budget asked for, in work and not
        // being generated.
        private static ComparativeAnalysisDataContract KeptAnalysis(InitComparativeAnalysisEditModelRequestMessage request)
        {
            string uniqueIdentifier = request.DocUniqueIdentifier ?? System.Guid.NewGuid().ToString();
            lock (analyses)
            {
                ComparativeAnalysisDataContract analysis;
                if (!analyses.TryGetValue(uniqueIdentifier, out analysis))
                {
                    analysis = new ComparativeAnalysisDataContract
                    {
                        Id = ++lastAnalysisId,
                        UniqueIdentifier = uniqueIdentifier,
                        PPI = request.PPI,
                        RequestUniqueIdentifier = request.RequestUniqueName,
                        BudgetUniqueIdentifier = request.BudgetUniqueIdentifier,
                        BaseState = ComparativeAnalysisBaseStateDataContract.InWork,
                        UnderCreationProcess = false
                    };
                    analyses[uniqueIdentifier] = analysis;
                }
                return analysis;
            }
        }

        /// <summary>Answers the step of the document asked for (its actions are the engine's: none) and the comparative evaluation asked for
        /// (a new one on Create, not stored yet; on Update and View, the one kept here under the identifier asked for), in draft, with no reply offered or evaluated (the replies are the marketplace backend's), no
        /// configuration item, no qualification item, no tie-breaking rule and no to each of its yes-or-no settings.</summary>
        public InitComparativeEvaluationEditModelResponseMessage InitComparativeEvaluationEditModel(InitComparativeEvaluationEditModelRequestMessage request)
        {
            return new InitComparativeEvaluationEditModelResponseMessage
            {
                CurrentStep = new AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract { DocUniqueName = request.DocUniqueName },
                CurrentEvaluation = KeptComparativeEvaluation(request),
                SuppliersOptions = new CustomListDataContract<ComparativeEvaluationItemHelperDataContract>(),
                SuppliersOptionsFiltered = new CustomListDataContract<ComparativeEvaluationItemHelperDataContract>(),
                Evaluations = new CustomListDataContract<ReplyEvaluationDataContract>(),
                ShowSupplierOptions = false,
                ShowGraphs = false,
                SelectLotEnabled = false,
                TaskOwnersValidation = false,
                HasAssessmentInProcedureInbox = false,
                IsDynamicEvaluation = false
            };
        }

        // On Create (no identifier asked for) a new evaluation, not stored yet (no id), of the process and request asked for, in draft;
        // else the evaluation kept under the identifier asked for, kept at its first ask under the next id, in draft.
        private static ComparativeEvaluationDataContract KeptComparativeEvaluation(InitComparativeEvaluationEditModelRequestMessage request)
        {
            if (request.DocUniqueIdentifier == null)
                return new ComparativeEvaluationDataContract { PPI = request.PPI, RequestUniqueIdentifier = request.RequestUniqueName, BaseState = ComparativeEvaluationBaseStateDataContract.Draft, UsesPreviousEvaluation = false, UseTieBreak = false };
            lock (comparativeEvaluations)
            {
                ComparativeEvaluationDataContract evaluation;
                if (!comparativeEvaluations.TryGetValue(request.DocUniqueIdentifier, out evaluation))
                {
                    evaluation = new ComparativeEvaluationDataContract
                    {
                        Id = ++lastComparativeEvaluationId,
                        UniqueIdentifier = request.DocUniqueIdentifier,
                        PPI = request.PPI,
                        BaseState = ComparativeEvaluationBaseStateDataContract.Draft,
                        UsesPreviousEvaluation = false,
                        UseTieBreak = false
                    };
                    comparativeEvaluations[request.DocUniqueIdentifier] = evaluation;
                }
                return evaluation;
            }
        }

        /// <summary>Keeps the lot sent as a new lot of the request (ProcedureLots) and answers it created (its id, identifier, name and number),
        /// no question removed or added, the request's version unchanged.</summary>
        public AddLotToProcedureRequestResponseMessage AddLotToProcedureRequest(AddLotToProcedureRequestRequestMessage request)
        {
            int number;
            LotDataContract lot = global::ServiceHost.ProcedureLots.Add(request.ProcedureRequestId ?? 0, request.LotToAdd, out number);
            return new AddLotToProcedureRequestResponseMessage
            {
                CreatedLot = new LotSimpleViewDataContract { Id = lot.Id, Identifier = lot.Identifier, Name = lot.Name, LotNumber = number },
                RequestVersionNumber = 0,
                RemovedQuestions = new CustomListDataContract<string>(),
                AddedQuestionsList = new CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.QuestionHelperDataContract>()
            };
        }

        /// <summary>Answers the request's choice to define lots or not as sent, the request's version unchanged.</summary>
        public ChangeDefineLotsForProcedureRequestResponseMessage ChangeDefineLotsForProcedureRequest(ChangeDefineLotsForProcedureRequestRequestMessage request)
        {
            return new ChangeDefineLotsForProcedureRequestResponseMessage { DefineLotsValue = request.DefineLots, ProcedureRequestVersion = 0 };
        }

        /// <summary>Keeps the values sent for the lot held (ProcedureLots) and answers it saved; a lot not held is refused with a fault.</summary>
        public EditLotFromProcedureRequestResponseMessage EditLotFromProcedureRequest(EditLotFromProcedureRequestRequestMessage request)
        {
            LotDataContract lot = global::ServiceHost.ProcedureLots.Edit(request.LotToEdit);
            if (lot == null)
                throw new FaultException("No lot " + (request.LotToEdit == null ? string.Empty : request.LotToEdit.Identifier) + " in the procedure request.");
            return new EditLotFromProcedureRequestResponseMessage { SavedLot = lot };
        }

        /// <summary>Keeps the request's cancelation after its publication, with the buyer's internal comments (ProcedureCancelations), and
        /// answers it canceled; a cancelation naming no request is refused with a fault.</summary>
        public CancelProcedureRequestAfterPublishResponseMessage CancelProcedureRequestAfterPublish(CancelProcedureRequestAfterPublishRequestMessage request)
        {
            KeepCancelation(request, request.RequestUniqueIdentifier, true, request.InternalComments);
            return new CancelProcedureRequestAfterPublishResponseMessage();
        }

        /// <summary>Keeps the request's cancelation before its publication, with no comments (ProcedureCancelations), and answers it
        /// canceled; a cancelation naming no request is refused with a fault.</summary>
        public CancelProcedureRequestBeforePublishResponseMessage CancelProcedureRequestBeforePublish(CancelProcedureRequestBeforePublishRequestMessage request)
        {
            KeepCancelation(request, request.RequestUniqueIdentifier, false, null);
            return new CancelProcedureRequestBeforePublishResponseMessage();
        }

        /// <summary>Answers the cancelation kept for the request asked for (ProcedureCancelations); a request never canceled is refused
        /// with a fault.</summary>
        public InitProcedureRequestCancelationReasonPopupModelResponseMessage InitProcedureRequestCancelationReasonPopupModel(InitProcedureRequestCancelationReasonPopupModelRequestMessage request)
        {
            var cancelation = global::ServiceHost.ProcedureCancelations.Get(request.UniqueIdentifier);
            if (cancelation == null)
                throw new FaultException("The procedure request " + request.UniqueIdentifier + " was never canceled.");
            return new InitProcedureRequestCancelationReasonPopupModelResponseMessage { CancelationReason = cancelation };
        }

        // Keeps the cancelation of the request named, made now by the user of the request message.
        private static void KeepCancelation(RequestMessageDataContract request, string requestUniqueIdentifier, bool afterPublish, string comments)
        {
            if (string.IsNullOrEmpty(requestUniqueIdentifier))
                throw new FaultException("No procedure request to cancel.");
            global::ServiceHost.ProcedureCancelations.Keep(requestUniqueIdentifier, request.Info == null ? null : request.Info.UserCode, afterPublish, comments);
        }

        /// <summary>Answers the procedure edit's init: the procedures are kept by the marketplace backend, which no part ships, so it
        /// answers the procedure profile instance asked for (id 1), the dossier asked for (its unique identifier only, id 1, no to each of its yes-or-no settings), the request asked for (its unique name only, id 1, in its first
        /// state, Draft, of the request step's document) with its questionnaire of the procedure request's type, its invitations' configuration (id 1), the plain business card (no name of its own), its amendment (id 1) only in amendment mode, the steps of the two
        /// documents (the dossier's and the request's, of no region), each other document or list of it empty (no lot, an annual purchasing plan of the current year of no year), and no to
        /// each yes-or-no setting (no right to write the dossier or the request among them).</summary>
        public InitProcedureEditModelResponseMessage InitProcedureEditModel(InitProcedureEditModelRequestMessage request)
        {
            var response = new InitProcedureEditModelResponseMessage
            {
                PPIId = 1,
                CurrentPPI = request.PPI,
                CurrentDossier = new BuyerDossierProcedureEditDataContract { Id = 1, UniqueIdentifier = request.DocUniqueIdentifier, PPI = request.PPI },
                CurrentRequest = new ProcedureRequestDataContract { Id = 1, UniqueIdentifier = request.RequestDocUniqueName, State = "Draft", BaseState = ProcedureRequestStateDataContract.Draft, ProfileDocUniqueName = "ProcedureRequest" },
                DataSheetType = AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTypeDataContract.ProcedureRequest,
                CurrentDossierStep = new AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract { DocUniqueName = "BuyerDossier" },
                CurrentRequestStep = new AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract { DocUniqueName = "ProcedureRequest" },
                CurrentRequestInvitations = new InvitationConfigDataContract { Id = 1 },
                SupplierBusinessCardName = string.Empty
            };
            // Each other document or list of the answer, and of its documents, is there and empty, with no to each yes-or-no setting:
            // the backend that fills them is not shipped.
            FillEmpty(response, 2);
            if (request.InAmendmentMode != true)
                response.CurrentAmendment = null;
            else
                response.CurrentAmendment.Id = 1;
            return response;
        }

        /// <summary>Gives each document or list member of the value that has none an empty one (no to each of its yes-or-no settings),
        /// and so on down to the depth given.</summary>
        private static void FillEmpty(object value, int depth)
        {
            foreach (var property in value.GetType().GetProperties())
            {
                System.Type type = property.PropertyType;
                if (!property.CanWrite || property.GetIndexParameters().Length > 0)
                    continue;
                if (type == typeof(bool?))
                {
                    if (property.GetValue(value) == null)
                        property.SetValue(value, false);
                    continue;
                }
                if (depth == 0 || !type.IsClass || type.IsAbstract || type.GetConstructor(System.Type.EmptyTypes) == null
                    || !(type.Namespace.Contains(".Contracts") || type.Namespace.StartsWith("Fenlalio.CommonLibrary.SOA")))
                    continue;
                object member = property.GetValue(value);
                if (member == null)
                    property.SetValue(value, member = System.Activator.CreateInstance(type));
                FillEmpty(member, depth - 1);
            }
        }

        /// <summary>Answers the step of the document asked for (with the award step's actions, none enabled), an award (the awards, their reports,
        /// suppliers and objections are the marketplace backend's, which no part ships: the award a save kept under the identifier asked for,
        /// with its attachments read from the document store, else the award of that identifier (id 1), a
        /// classic award in draft in edition, with its SIIF integration (no item) and no to its settings, no lot, supplier, report or objection is listed), the request asked for (its unique name only, in its first state, Draft),
        /// the procedure profile instance asked for (id 1), its buyer dossier (whose contracting authority is the managing authority), the
        /// managing authority (a name) with its contact (no address given), its currency (the euro, also the map's), no preliminary
        /// report template chosen and no report template to choose, no lot, and no to each yes-or-no setting.</summary>
        public InitAwardEditModelResponseMessage InitAwardEditModel(InitAwardEditModelRequestMessage request)
        {
            var response = new InitAwardEditModelResponseMessage
            {
                CurrentStep = new AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract { DocUniqueName = request.DocUniqueName, Actions = AwardStepActions() },
                DocUniqueIdentifier = request.DocUniqueIdentifier,
                CurrentAward = new AwardDataContract
                {
                    Id = 1, UniqueIdentifier = request.DocUniqueIdentifier, AwardType = AwardTypeDataContract.Classic, BaseState = AwardStateDataContract.Draft, State = "InEdition",
                    SIIFIntegration = new AlneDex.Services.Marketplace.Contracts.ExternalIntegration.SIIFIntegrationDataContract(),
                    UnderCreationProcess = false, UnderConfirmProcess = false, CreatedFromComparativeMap = false,
                    PreliminarReportGeneratedFromTemplate = false, FinalReportGeneratedFromTemplate = false, AllowToEditProcurementContract = false
                },
                CurrentRequest = new ProcedureRequestDataContract { UniqueIdentifier = request.RequestUniqueName, State = "Draft" },
                CurrentPPI = new AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileInstanceDataContract { UniqueIdentifier = request.PPI },
                PPIId = 1,
                CurrentBuyerDossier = new BuyerDossierDataContract { PPI = request.PPI, ContractingAuthorityIsTheManagingAuthority = true },
                CurrentManagingAuthority = new PartyDataContract { Name = "Managing authority" },
                ContactManagingAuthority = new AlneDex.Services.Marketplace.Contracts.Common.ContactDataContract(),
                MapCurrency = new Fenlalio.ReferenceData.Services.Contracts.Core.CurrencyRefDataDataContract { Code = "EUR", NumberOfDecimalDigits = 2 },
                CurrentCurrency = new Fenlalio.ReferenceData.Services.Contracts.Core.CurrencyRefDataDataContract { Code = "EUR", NumberOfDecimalDigits = 2 },
                PreliminaryReportTemplate = new AlneDex.Services.Marketplace.Contracts.Office.PDocPrintTemplateDropDownDataContract(),
                PreliminaryReportCatalogs = new CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Office.PDocPrintTemplateDropDownDataContract>(),
                FinalReportCatalogs = new CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Office.PDocPrintTemplateDropDownDataContract>(),
                CurrentLots = new CustomListDataContract<LotDataContract>(),
                AvailableRequestLots = new CustomListDataContract<LotDataContract>()
            };
            // No to each yes-or-no setting of the answer.
            foreach (var property in typeof(InitAwardEditModelResponseMessage).GetProperties())
                if (property.PropertyType == typeof(bool?) && property.CanWrite)
                    property.SetValue(response, false);
            AwardDataContract kept = null;
            lock (awards)
                if (request.DocUniqueIdentifier != null)
                    awards.TryGetValue(request.DocUniqueIdentifier, out kept);
            if (kept != null)
            {
                response.CurrentAward = kept;
                response.Attachments = StoredDocuments(kept.AttachmentsIds);
            }
            return response;
        }

        /// <summary>Keeps the award sent under its unique identifier (in place of the one kept before) and answers it saved.</summary>
        public SaveAwardResponseMessage SaveAward(SaveAwardRequestMessage request)
        {
            lock (awards)
                awards[request.Award.UniqueIdentifier] = request.Award;
            return new SaveAwardResponseMessage { SavedAward = request.Award };
        }

        /// <summary>The actions of an award's step the award edit reads (save, invitations, objections, signatures), none enabled: the
        /// engine that enables a step's actions is not shipped.</summary>
        private static CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataActionDataContract> AwardStepActions()
        {
            var actions = new CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataActionDataContract>();
            foreach (string name in new[] { "Award_SaveAward", "SendInvitationsToTenderers", "ObjectionResolution", "FinalReportSignAction", "ConnectContractSignAction" })
                actions.Add(new AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataActionDataContract { Name = name, Enabled = false });
            return actions;
        }

        /// <summary>Answers a new SIIF item, under a unique identifier of its own, nothing else filled.</summary>
        public InitSIIFIntegrationItemEditModelResponseMessage InitSIIFIntegrationItemEditModel(InitSIIFIntegrationItemEditModelRequestMessage request)
        {
            return new InitSIIFIntegrationItemEditModelResponseMessage
            {
                CurrentSIIFIntegrationItem = new AlneDex.Services.Marketplace.Contracts.ExternalIntegration.SIIFIntegrationItemDataContract { UniqueIdentifier = System.Guid.NewGuid().ToString() }
            };
        }

        /// <summary>Answers the analysis of the award and lot asked for as kept here (kept at its first ask under the next id, in work, of
        /// that lot), with no supplier's items and no supplier selected (the host keeps no reply's items).</summary>
        public GetComparativeAnalysisForAwardLotIdentifierResponseMessage GetComparativeAnalysisForAwardLotIdentifier(GetComparativeAnalysisForAwardLotIdentifierRequestMessage request)
        {
            string uniqueIdentifier = "Award." + request.AwardId + "." + request.AwardLotIdentifier;
            ComparativeAnalysisDataContract analysis;
            lock (analyses)
            {
                if (!analyses.TryGetValue(uniqueIdentifier, out analysis))
                {
                    analysis = new ComparativeAnalysisDataContract
                    {
                        Id = ++lastAnalysisId,
                        UniqueIdentifier = uniqueIdentifier,
                        LotIdentifier = request.AwardLotIdentifier,
                        BaseState = ComparativeAnalysisBaseStateDataContract.InWork,
                        UnderCreationProcess = false
                    };
                    analyses[uniqueIdentifier] = analysis;
                }
            }
            return new GetComparativeAnalysisForAwardLotIdentifierResponseMessage
            {
                ComparativeAnalysis = analysis,
                SupplierItems = new CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineByOwnerDataContract>(),
                SuppliersFullSelection = new CustomListDataContract<ComparativeAnalysisItemDataContract>()
            };
        }

        /// <summary>Answers a new SPGR item, under a unique identifier of its own, nothing else filled.</summary>
        public InitSPGRIntegrationItemEditModelResponseMessage InitSPGRIntegrationItemEditModel(InitSPGRIntegrationItemEditModelRequestMessage request)
        {
            return new InitSPGRIntegrationItemEditModelResponseMessage
            {
                CurrentSPGRIntegrationItem = new AlneDex.Services.Marketplace.Contracts.ExternalIntegration.SPGRIntegrationItemDataContract { UniqueIdentifier = System.Guid.NewGuid().ToString() }
            };
        }

        /// <summary>Answers the catalogue asked for with an empty data sheet: its data and a division with no item, no lot, time unit or currency.</summary>
        public InitBuyerCatalogItemsListViewModelResponseMessage InitBuyerCatalogItemsListViewModel(InitBuyerCatalogItemsListViewModelRequestMessage request)
        {
            return new InitBuyerCatalogItemsListViewModelResponseMessage
            {
                CurrentCatalogId = request.CatalogId,
                CurrentCatalogCompanyCreationCode = request.CatalogCompanyCreationCode,
                BuyerCatalogData = new RequestDataDataContract(),
                BuyerCatalogDivision = new AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineContainerDataContract()
            };
        }

        /// <summary>Answers the division asked for: a reply with an empty questionnaire and the division with no question.</summary>
        public InitMainFormEditModelResponseMessage InitMainFormEditModel(InitMainFormEditModelRequestMessage request)
        {
            if (request.DivisionId == null)
                return new InitMainFormEditModelResponseMessage();
            return new InitMainFormEditModelResponseMessage
            {
                CurrentReply = new ReplyAnalysisDataContract(),
                CurrentReplyDivision = new AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineContainerDataContract { Id = request.DivisionId, IsEditable = false },
                NoteInEdition = new InboxEnvelopeNoteDataContract()
            };
        }

        /// <summary>Answers the wall of the document asked for: its details with no field filled, no event, no view or print enabled.</summary>
        public InitWallFlowModelResponseMessage InitWallFlowModel(InitWallFlowModelRequestMessage request)
        {
            if (string.IsNullOrEmpty(request.DocUniqueIdentifier))
                return new InitWallFlowModelResponseMessage();
            return new InitWallFlowModelResponseMessage
            {
                CurrentDetails = new WallDetailsDataContract(),
                IsBuyerSide = request.IsBuyerSide ?? false,
                WallViewEnabled = false,
                WallPrintEnabled = false,
                Events = new CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.BusinessEventDataContract>(),
                EventsFull = new CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.BusinessEventDataContract>(),
                EventsGrid = new CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.BusinessEventDataContract>(),
                EventsGridFull = new CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.BusinessEventDataContract>()
            };
        }

        /// <summary>Answers the questionnaire asked for (the one kept, none when none is kept under it) or a new one, on an empty data sheet.</summary>
        public InitSupplierEvaluationQuestEditModelResponseMessage InitSupplierEvaluationQuestEditModel(InitSupplierEvaluationQuestEditModelRequestMessage request)
        {
            SupplierEvaluationQuestDataContract quest = new SupplierEvaluationQuestDataContract();
            if (!string.IsNullOrEmpty(request.DocUniqueIdentifier))
            {
                lock (quests)
                    quests.TryGetValue(request.DocUniqueIdentifier, out quest);
            }
            var locations = new CustomListDataContract<SupplierEvaluationLocationDataContract>();
            locations.Add(SupplierEvaluationLocationDataContract.Award);
            locations.Add(SupplierEvaluationLocationDataContract.Marketplace);
            locations.Add(SupplierEvaluationLocationDataContract.ReplyAnalysis);
            return new InitSupplierEvaluationQuestEditModelResponseMessage
            {
                CurrentSupplierEvaluationQuest = quest,
                CurrentQuestData = new RequestDataDataContract(),
                CurrentQuestDivision = new AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineContainerDataContract(),
                EvaluationLocations = locations
            };
        }

        /// <summary>Keeps the questionnaire sent (a new one under an identifier of its own) and answers it saved.</summary>
        public SaveSupplierEvaluationQuestResponseMessage SaveSupplierEvaluationQuest(SaveSupplierEvaluationQuestRequestMessage request)
        {
            SupplierEvaluationQuestDataContract quest = request.SupplierEvaluationQuest;
            if (quest == null)
                return new SaveSupplierEvaluationQuestResponseMessage { QuestSaved = false };
            lock (quests)
            {
                if (string.IsNullOrEmpty(quest.UniqueIdentifier))
                {
                    lastQuestId++;
                    quest.Id = lastQuestId;
                    quest.UniqueIdentifier = "SEQ-" + lastQuestId;
                }
                quests[quest.UniqueIdentifier] = quest;
            }
            return new SaveSupplierEvaluationQuestResponseMessage { SavedSupplierEvaluationQuest = quest, QuestSaved = true };
        }

        /// <summary>Answers the identifier and serial number of the document kept under the unique identifier asked for (none for a document
        /// it does not keep), with the contract notice view flag asked.</summary>
        public InitIdentifiersSummaryWidgetModelResponseMessage InitIdentifiersSummaryWidgetModel(InitIdentifiersSummaryWidgetModelRequestMessage request)
        {
            var response = new InitIdentifiersSummaryWidgetModelResponseMessage { ContractNoticeView = request.ContractNoticeView };
            string documentUniqueIdentifier = request.DocumentUniqueIdentifier ?? string.Empty;
            long? number = null;
            bool kept;
            lock (quests)
            {
                SupplierEvaluationQuestDataContract quest;
                kept = quests.TryGetValue(documentUniqueIdentifier, out quest);
                if (kept)
                    number = quest.Id;
            }
            if (!kept)
            {
                lock (procurementContracts)
                    kept = procurementContracts.ContainsKey(documentUniqueIdentifier);
            }
            if (kept)
            {
                response.UniqueIdentifier = documentUniqueIdentifier;
                response.SerialNumber = number?.ToString();
            }
            response.ShowSerialNumber = number.HasValue;
            return response;
        }

        /// <summary>Answers the notice asked for with no field filled, no rule set, no participant, and an auction description allowing nothing.</summary>
        public InitNegotiationRoundNoticeViewModelResponseMessage InitNegotiationRoundNoticeViewModel(InitNegotiationRoundNoticeViewModelRequestMessage request)
        {
            if (string.IsNullOrEmpty(request.Notice))
                return new InitNegotiationRoundNoticeViewModelResponseMessage();
            return new InitNegotiationRoundNoticeViewModelResponseMessage
            {
                CurrentRoundNotice = new AlneDex.Services.Community.Contracts.Tendering.NegotiationRoundNoticeDataContract
                {
                    UniqueIdentifier = request.Notice,
                    LimitRepliesToSmallCompanies = false,
                    NumberOfInvitesKnown = false,
                    OtherBiddersKnown = false,
                    RankingBeforeNegotiationKnown = false,
                    ScoreBeforeNegotiationKnown = false,
                    RankingDuringNegotiationKnown = false,
                    ScoreAfterNegotiationKnown = false
                },
                NumberOfParticipants = 0,
                ProcessWillAllowAuction = false,
                Auction = new AlneDex.Services.Community.Contracts.Tendering.AuctionDescriptionDataContract
                {
                    AllowEachBidderToViewTheirCurrentSubmitedValues = false,
                    AllowEachBidderToViewTheirRankingPosition = false,
                    AllowEachBidderToViewBestAuctionValue = false,
                    AllowEachBidderToKnowTheNumberOfParticipants = false,
                    AllowEachBidderToViewTheirEvaluationScore = false,
                    AllowEachBidderToViewOtherParticipantsEvaluation = false,
                    AllowEachBidderToViewOtherParticipantsSubmittedValues = false
                },
                AuctionExtensionMethod = new CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Eauctions.ExtensionMethodEnumDataContract>()
            };
        }

        /// <summary>Answers the reply analysis asked for (its identifier), in treatment, with no attachment, envelope, note, evaluation
        /// or assessment (the replies are the marketplace backend's), no lot, evaluation configuration, data sheet summary, counter-proposal,
        /// confidentiality or warranty column, and no telematic register information.</summary>
        public InitReplyAnalysisEditModelResponseMessage InitReplyAnalysisEditModel(InitReplyAnalysisEditModelRequestMessage request)
        {
            return new InitReplyAnalysisEditModelResponseMessage
            {
                CurrentReply = new ReplyAnalysisDataContract { UniqueIdentifier = request.DocUniqueIdentifier, BaseState = ReplyAnalysisStateDataContract.InTreatment },
                TelematicRegisterInfo = new AlneDex.Services.Community.Contracts.Common.ExternalIntegrationIdentifierDataContract(),
                ShowTelematicRegisterInfo = false,
                LotsEnabled = false,
                HasEvaluationConfig = false,
                IsAssessmentClosed = false,
                UseDataSheetSummary = false,
                DataSheetSummaryDisplayed = false,
                IsCreateCounterProposalActionAvailable = false,
                IsExportableToExcel = false,
                IsConfitialColumnVisible = false,
                BiddersRepliesListIsPublished = false,
                IsWarrantyNumberVisible = false,
                IsWarrantyValueVisible = false,
                IsWarrantyValidUntilVisible = false,
            };
        }

        /// <summary>Answers, for a new evaluation (Create), a reply evaluation of the reply analysis and configuration item asked for, with
        /// no criterion (the evaluation configurations are the marketplace backend's, which no part ships), and the reply analysis and
        /// configuration asked for; for Update and View, the evaluation kept under the id asked for (one it does not keep is refused
        /// with a fault).</summary>
        public InitReplyEvaluationEditModelResponseMessage InitReplyEvaluationEditModel(InitReplyEvaluationEditModelRequestMessage request)
        {
            if (request.ReplyEvaluationId.HasValue)
            {
                ReplyEvaluationDataContract kept;
                lock (replyEvaluations)
                {
                    if (!replyEvaluations.TryGetValue(request.ReplyEvaluationId.Value, out kept))
                        throw new FaultException("No reply evaluation " + request.ReplyEvaluationId + ".");
                }
                return new InitReplyEvaluationEditModelResponseMessage { ReplyEvaluation = kept };
            }
            return new InitReplyEvaluationEditModelResponseMessage
            {
                ReplyEvaluation = new ReplyEvaluationDataContract { ReplyAnalysisUniqueIdentifier = request.ReplyAnalysisId?.ToString(), EvaluationConfigItemId = request.EvaluationConfigItemId },
                CurrentReplyAnalysisId = request.ReplyAnalysisId,
                CurrentEvaluationConfigId = request.EvaluationConfigId,
            };
        }

        /// <summary>Keeps the reply evaluation sent (a new one under an id of its own; one with an id it does not keep is refused with a
        /// fault) and answers it saved.</summary>
        public SaveReplyEvaluationResponseMessage SaveReplyEvaluation(SaveReplyEvaluationRequestMessage request)
        {
            ReplyEvaluationDataContract evaluation = request.ReplyEvaluation;
            lock (replyEvaluations)
            {
                if (evaluation.Id.HasValue && !replyEvaluations.ContainsKey(evaluation.Id.Value))
                    throw new FaultException("No reply evaluation " + evaluation.Id + ".");
                if (!evaluation.Id.HasValue)
                    evaluation.Id = ++lastReplyEvaluationId;
                replyEvaluations[evaluation.Id.Value] = evaluation;
            }
            return new SaveReplyEvaluationResponseMessage { SavedReplyEvaluation = evaluation, Success = true };
        }

        /// <summary>Answers, for a new catalogue, one with nothing filled (its category with no system); for an update or a view, the catalogue kept under the id asked
        /// for (one it does not keep is refused with a fault).</summary>
        public InitBuyerCatalogEditModelResponseMessage InitBuyerCatalogEditModel(InitBuyerCatalogEditModelRequestMessage request)
        {
            if (!request.CatalogId.HasValue)
                return new InitBuyerCatalogEditModelResponseMessage { CurrentCatalog = new BuyerCatalogDataContract { VirtualCategory = new AlneDex.CommonBusiness.Services.Contracts.Categories.CategorizationDataContract() } };
            return new InitBuyerCatalogEditModelResponseMessage { CurrentCatalog = KeptCatalog(request.CatalogId.Value) };
        }

        /// <summary>Keeps the catalogue sent under an id of its own (inactive when it has no state) and answers it.</summary>
        public CreateBuyerCatalogResponseMessage CreateBuyerCatalog(CreateBuyerCatalogRequestMessage request)
        {
            BuyerCatalogDataContract catalog = request.BuyerCatalogToCreate;
            lock (catalogs)
            {
                catalog.Id = ++lastCatalogId;
                // A new catalogue is inactive until its edit activates it.
                catalog.BaseState = catalog.BaseState ?? BuyerCatalogBaseStateDataContract.INACTIVE;
                catalogs[catalog.Id.Value] = catalog;
            }
            return new CreateBuyerCatalogResponseMessage { CatalogToRefresh = catalog };
        }

        /// <summary>Replaces the catalogue kept under the id of the one sent (one it does not keep is refused with a fault) and answers it
        /// with the division sent.</summary>
        public UpdateBuyerCatalogResponseMessage UpdateBuyerCatalog(UpdateBuyerCatalogRequestMessage request)
        {
            BuyerCatalogDataContract catalog = request.BuyerCatalogToUpdate;
            KeptCatalog(catalog.Id ?? 0);
            lock (catalogs)
                catalogs[catalog.Id.Value] = catalog;
            return new UpdateBuyerCatalogResponseMessage { CatalogToRefresh = catalog, RequestDivisionToRefresh = request.RequestDivisionToUpdate };
        }

        private static BuyerCatalogDataContract KeptCatalog(long id)
        {
            BuyerCatalogDataContract kept;
            lock (catalogs)
            {
                if (!catalogs.TryGetValue(id, out kept))
                    throw new FaultException("No buyer catalogue " + id + ".");
            }
            return kept;
        }

        /// <summary>Answers the receipt asked for as one the user has no access to (no receipt is held).</summary>
        public InitReceiptDisplayModelResponseMessage InitReceiptDisplayModel(InitReceiptDisplayModelRequestMessage request)
        {
            return new InitReceiptDisplayModelResponseMessage { HasAccess = false };
        }

        /// <summary>Answers the ride asked for (its id only, no request) and every authorization type and request status.</summary>
        public InitRideEditModelResponseMessage InitRideEditModel(InitRideEditModelRequestMessage request)
        {
            return new InitRideEditModelResponseMessage
            {
                RideToEdit = request.Id.HasValue ? new AlneDex.Services.Community.Contracts.Rides.RideDataContract { Id = request.Id.Value } : null,
                RideAuthorizationTypes = new CustomListDataContract<AlneDex.Services.Community.Contracts.Rides.RideAuthorizationTypeDataContract>(System.Enum.GetValues(typeof(AlneDex.Services.Community.Contracts.Rides.RideAuthorizationTypeDataContract)).Cast<AlneDex.Services.Community.Contracts.Rides.RideAuthorizationTypeDataContract>()),
                RideRequestStatus = new CustomListDataContract<AlneDex.Services.Community.Contracts.Rides.RideRequestStatusDataContract>(System.Enum.GetValues(typeof(AlneDex.Services.Community.Contracts.Rides.RideRequestStatusDataContract)).Cast<AlneDex.Services.Community.Contracts.Rides.RideRequestStatusDataContract>()),
            };
        }

        /// <summary>Answers the request asked for, in draft, with no contract document.</summary>
        public InitRequestContractDocumentsModelResponseMessage InitRequestContractDocumentsModel(InitRequestContractDocumentsModelRequestMessage request)
        {
            return new InitRequestContractDocumentsModelResponseMessage
            {
                ProcedureRequestUID = request.ProcedureRequestUID,
                RequestAmendmentUID = request.RequestAmendmentUID,
                CurrentRequest = new ProcedureRequestDataContract { UniqueIdentifier = request.ProcedureRequestUID, BaseState = ProcedureRequestStateDataContract.Draft },
                DocumentList = new ContractDocListDataContract { IsPaid = false, ContractDocuments = new CustomListDataContract<ContractDocumentDataContract>() },
                SaveToCompanyDocs = false,
            };
        }

        /// <summary>Answers the dossier asked for (its unique identifier only, active), its step with no region, an empty contract notice, procedure
        /// profile instance and timeline.</summary>
        public InitOpportunityWorkAreaModelResponseMessage InitOpportunityWorkAreaModel(InitOpportunityWorkAreaModelRequestMessage request)
        {
            return new InitOpportunityWorkAreaModelResponseMessage
            {
                CurrentDossier = new OpportunityDossierDataContract { UniqueIdentifier = request.DocUniqueIdentifier, BaseState = OpportunityDossierStateDataContract.Active },
                CurrentStep = new AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract(),
                CurrentContractNotice = new AlneDex.Services.Marketplace.Contracts.References.ContractNoticeRefDataContract(),
                CurrentPPI = new AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileInstanceDataContract(),
                CurrentHorizontalTimeline = new Fenlalio.CommonLibrary.Services.Contracts.Common.HorizontalTimelineDataContract(),
                // Nothing held: no notice, phase, point, access or action available.
                ContractNoticeClosedForReplies = false,
                AllowCreateReply = false,
                IsStarred = false,
                NumberOfPhases = 0,
                HasSubmittedReplies = false,
                NumberOfContractNotices = 0,
                CheckTimestampBalance = false,
                HasNegotiationNotice = false,
                HasNegotiationAuction = false,
                IsCreateClarificationAvailable = false,
                IsCreateErrorsAndOmissionsAvailable = false,
                HasAccessToContractNotice = false,
                HasAccessToManageTeam = false,
                CanChangeTeam = false,
                IsDeliveryPanelAvailable = false,
                IsCreateReplyActionAvailable = false,
                BuyerCompanyLogo = false,
                IsFullTimelineAvailable = false,
                IsCountdownAvailable = false,
                NoAccessToOpportunityDossier = false,
                CertificateRequired = false,
                ShowTeamAlert = false,
                UsingTeams = false,
                BuyAccessToOpportunity = false,
                OpportunityAvailablePoints = 0,
                OpportunityPointPerUse = 0,
                CanOnlyReadContractNotice = false,
                IsEAuctionInvitationsWidgetAvailable = false,
                IsPublicContractNoticeLinkAreaVisible = false,
                IsPublicContractNoticeLinkVisible = false,
                IsCompanyOrCompanyGroupApproved = false,
            };
        }

        /// <summary>Answers the buyer dossier workspace's search as typed, the folder and view asked for and the dossier asked for as the
        /// one selected; no dossier found (the dossiers are the marketplace backend's), no action offered on them.</summary>
        public InitBuyerDossierWorkspaceModelResponseMessage InitBuyerDossierWorkspaceModel(InitBuyerDossierWorkspaceModelRequestMessage request)
        {
            return new InitBuyerDossierWorkspaceModelResponseMessage
            {
                GlobalKeyword = request.allWords2Search,
                NameToSearch = request.name,
                ReferenceToSearch = request.reference,
                DescriptionToSearch = request.description,
                BusinessOperationToSearchId = request.businessOperationId,
                BusinessOperationName = request.businessOperationIdText,
                ProcedureProfileToSearchUniqueName = request.procedureProfileType,
                RepliesNumberFromToSearch = request.totalRepliesFrom,
                RepliesNumberToToSearch = request.totalRepliesTo,
                CreateDateFromToSearch = request.createDateFrom,
                CreateDateToToSearch = request.createDateTo,
                StateToSearch = request.baseState,
                FolderToSearch = request.folderToSearch,
                SelectedFilter = request.filteringState,
                SelectedSort = request.sortingState,
                SelectedBuyerDossierUniqueIdentifier = request.selectedDossier,
                SelectedRequestUniqueIdentifier = request.selectedRequest,
                ShowAdvancedSearch = request.showAdvancedSearch ?? false,
                ShowAdvancedSearchFields = request.showadvancedsearchfields ?? false,
                // The folder asked for, else the fixed view of the whole instance (no state imposed).
                SelectedFolder = new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract { FolderCode = request.folderCode ?? Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceFixedViewsDataContract.Instance.ToString() },
                FindingInSelectedFolder = new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract { FolderCode = request.folderCode ?? Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceFixedViewsDataContract.Instance.ToString() },
                ShowDeleteOptions = false,
                ShowCopyOptions = false,
                FilteringCritiriaReturnsResults = false,
                HasMoreEntities = false,
                OnlyShowReplyDeadlineInFuture = false,
                SimpleSearch = true,
            };
        }

        public InitOpportunityDossierWorkspaceModelResponseMessage InitOpportunityDossierWorkspaceModel(InitOpportunityDossierWorkspaceModelRequestMessage request)
        {
            return new InitOpportunityDossierWorkspaceModelResponseMessage
            {
                // The search typed and the folder and view asked for, no dossier found (the dossiers are the marketplace backend's).
                GlobalKeyword = request.allWords2Search,
                NameToSearch = request.name,
                ReferenceToSearch = request.reference,
                DescriptionToSearch = request.description,
                LocationToSearch = request.location,
                SelectedFilter = request.filteringState,
                SelectedSort = request.sortingState,
                advSrchFolderCode = request.advSrchFolderCode,
                ShowAdvancedSearch = request.showAdvancedSearch ?? false,
                ShowAdvancedSearchFields = request.showadvancedsearchfields ?? false,
                SelectedFolder = new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract(),
                FindingInSelectedFolder = new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract(),
                ShowDeclineOptions = false,
                ShowCopyOptions = false,
                FilteringCritiriaReturnsResults = false,
                HasMoreEntities = false,
                OnlyShowReplyDeadlineInFuture = false,
                IsCompanyOrCompanyGroupApproved = false,
            };
        }

        public InitOpportunityDossierWorkspaceDetailModelResponseMessage InitOpportunityDossierWorkspaceDetailModel(InitOpportunityDossierWorkspaceDetailModelRequestMessage request)
        {
            return new InitOpportunityDossierWorkspaceDetailModelResponseMessage
            {
                // The dossier asked for (its identifier only, active) on the contract notice asked for, a step of no region, no access
                // to the notice, nothing submitted and no action available (the dossiers are the marketplace backend's).
                CurrentOpportunity = new OpportunityDossierDataContract { UniqueIdentifier = request.OpportunityDossierUniqueIdentifier, BaseState = OpportunityDossierStateDataContract.Active },
                CurrentStep = new AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract(),
                CurrentPPI = new AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileInstanceDataContract(),
                OpportunityDossierUniqueIdentifier = request.OpportunityDossierUniqueIdentifier,
                SelectedContractNoticeUniqueIdentifier = request.ContractNoticeUniqueIdentifier,
                NoAccessToOpportunityDossier = false,
                HasAccessToContractNotice = false,
                CanOnlyReadContractNotice = false,
                CanConfirmInterest = false,
                CanUnConfirmInterest = false,
                HasSubmittedReplies = false,
                CertificateRequired = false,
                BuyerCompanyLogo = false,
                HasTotalFeedback = false,
                IsEAuctionInvitationsWidgetAvailable = false,
                IsCreateReplyActionAvailable = false,
                IsDeliveryPanelAvailable = false,
                IsCreateMessageAvailable = false,
                IsCreateTaskAvailable = false,
                IsCreateClarificationAvailable = false,
                IsCreateErrorsAndOmissionsAvailable = false,
                LimitRepliesToSmallCompanies = false,
                IsSmallCompany = false,
                IsRegisterToReplyAvailable = false,
                IsCompanyOrCompanyGroupApproved = false,
                NumberOfMessages = 0,
                NumberOfContractNotices = 0,
            };
        }

        /// <summary>Answers the dossier asked for (its unique identifier only, active), its step with no region, an empty contract notice
        /// reference and procedure profile instance, and no access to the notice nor action available (the dossiers, notices, replies,
        /// messages, contracts and receipts are the marketplace and Community backends', which no part ships).</summary>
        public InitOpportunityDossierWorkAreaModelResponseMessage InitOpportunityDossierWorkAreaModel(InitOpportunityDossierWorkAreaModelRequestMessage request)
        {
            return new InitOpportunityDossierWorkAreaModelResponseMessage
            {
                CurrentDossier = new OpportunityDossierDataContract { UniqueIdentifier = request.DocUniqueIdentifier, BaseState = OpportunityDossierStateDataContract.Active },
                CurrentStep = new AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract(),
                CurrentContractNotice = new AlneDex.Services.Marketplace.Contracts.References.ContractNoticeRefDataContract(),
                CurrentPPI = new AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileInstanceDataContract(),
                ContractNotice = new AlneDex.Services.Community.Contracts.Tendering.GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetDataContract(),
                CurrentBiddersRepliesList = new AlneDex.Services.Community.Contracts.Tendering.ProcedureBiddersRepliesListDataContract(),
                OpportunityDocumentsRegionMetaData = new AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataRegionDataContract(),
                // Nothing held: no access to the notice, no team, reply, message, auction or negotiation, and no action available.
                HasAccessToContractNotice = false,
                HasAccessToManageTeam = false,
                CanChangeTeam = false,
                ShowEAuctionWidget = false,
                IsInBiddersRepliesList = false,
                IsRedirectToCreateObjectionsActionAvailable = false,
                IsCreateClarificationAvailable = false,
                IsCreateErrorsAndOmissionsAvailable = false,
                IsCopyProposalActionAvailable = false,
                CheckTimestampBalance = false,
                IsDeliveryPanelAvailable = false,
                IsCreateReplyActionAvailable = false,
                ContractNoticeClosedForReplies = false,
                ShowTeamAlert = false,
                UsingTeams = false,
                CreateTeamAutomatically = false,
                HasOtherReplyManagingAuthorities = false,
                HasNegotiationNotice = false,
                HasNegotiationAuction = false,
                CanConfirmInterest = false,
                CanUnConfirmInterest = false,
                HasSubmittedReplies = false,
                LimitRepliesToSmallCompanies = false,
                IsSmallCompany = false,
                AllowReplies = false,
                IsRegisterToReplyAvailable = false,
            };
        }
    

        /// <summary>Answers the envelope kept for the procedure request asked for (made at its first ask: one item for the supplier's own
        /// documents, none yet).</summary>
        public InitReplyEnvelopeModelResponseMessage InitReplyEnvelopeModel(InitReplyEnvelopeModelRequestMessage request)
        {
            lock (envelopes)
            {
                ReplyEnvelopeDataContract envelope;
                if (!envelopes.TryGetValue(request.ProcedureRequestUID ?? string.Empty, out envelope))
                {
                    long id = envelopes.Count + 1;
                    var item = new ReplyEnvelopeItemDataContract
                    {
                        Id = id,
                        Type = ProcedureRequestEnvelopeContentTypeDataContract.AdHoc,
                        AdHocDocumentsItem = true,
                        IsQuestionnaireItem = false,
                        HideOnPrepareToSubmit = false,
                        Documents = new CustomListDataContract<ReplyEnvelopeItemDocDataContract>(),
                    };
                    envelope = new ReplyEnvelopeDataContract
                    {
                        Id = id,
                        UniqueIdentifier = System.Guid.NewGuid().ToString(),
                        IsSubmitted = false,
                        IsEncrypted = false,
                        IsSigned = false,
                        ReplyNotesIsClosed = false,
                        ExpandedOnScreen = true,
                        Items = new CustomListDataContract<ReplyEnvelopeItemDataContract>(new[] { item }),
                    };
                    envelopes[request.ProcedureRequestUID ?? string.Empty] = envelope;
                }
                return new InitReplyEnvelopeModelResponseMessage { CurrentEnvelope = envelope };
            }
        }

        /// <summary>Stores a document of the envelope's item for each document of the group given, made from it; answers them.</summary>
        public AddDocumentToReplyEnvelopeResponseMessage AddDocumentToReplyEnvelope(AddDocumentToReplyEnvelopeRequestMessage request)
        {
            var response = new AddDocumentToReplyEnvelopeResponseMessage { CreatedEnvelopeItemDocs = new CustomListDataContract<ReplyEnvelopeItemDocDataContract>() };
            lock (envelopes)
            {
                ReplyEnvelopeItemDataContract item = envelopes.Values.SelectMany(e => e.Items).FirstOrDefault(i => i.Id == request.ReplyEnvelopeItemId);
                if (item == null)
                    throw new FaultException("No reply envelope item " + request.ReplyEnvelopeItemId);
                foreach (DocumentGroupDocumentDataContract document in request.Documents ?? new CustomListDataContract<DocumentGroupDocumentDataContract>())
                {
                    var doc = new ReplyEnvelopeItemDocDataContract
                    {
                        Id = ++lastEnvelopeDocId,
                        OriginalDocumentId = document.DocumentId,
                        OriginalDocumentAux = new DocumentDataContract { Id = document.DocumentId ?? 0, Name = document.Name, Description = document.Description },
                        Description = document.Description ?? document.Name,
                        IsAdHocDocument = item.AdHocDocumentsItem,
                        IsQuestionnaire = false,
                        IsQuestionnairePDF = false,
                        IsEncrypted = false,
                    };
                    item.Documents.Add(doc);
                    response.CreatedEnvelopeItemDocs.Add(doc);
                }
            }
            return response;
        }

        /// <summary>Takes the documents of the ids given out of the envelope; answers the envelope as it is then.</summary>
        public ReplyEnvelopeDocumentsRemovedResponseMessage ReplyEnvelopeDocumentsRemoved(ReplyEnvelopeDocumentsRemovedRequestMessage request)
        {
            lock (envelopes)
            {
                ReplyEnvelopeDataContract envelope = envelopes.Values.FirstOrDefault(e => e.Id == request.EnvelopeId);
                if (envelope == null)
                    throw new FaultException("No reply envelope " + request.EnvelopeId);
                var ids = new HashSet<long>(request.ReplyEnvelopeItemDocIds ?? new CustomListDataContract<long>());
                foreach (ReplyEnvelopeItemDataContract item in envelope.Items)
                    item.Documents = new CustomListDataContract<ReplyEnvelopeItemDocDataContract>(item.Documents.Where(d => !ids.Contains(d.Id ?? 0)).ToList());
                return new ReplyEnvelopeDocumentsRemovedResponseMessage { Success = true, UpdatedEnvelope = envelope, QuestionStates = new CustomListDataContract<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetAnswerViewModelReturnDataContract>() };
            }
        }

        /// <summary>Answers the dossier asked for on the side asked for (its unique identifier only: a buyer's in draft, an opportunity
        /// active), the identifier and side asked for; no procedure profile instance.</summary>
        public InitFullTimelineModelResponseMessage InitFullTimelineModel(InitFullTimelineModelRequestMessage request)
        {
            var response = new InitFullTimelineModelResponseMessage { DocumentUniqueIdentifier = request.DocUniqueIdentifier, IsBuyerSide = request.IsBuyerSide };
            if (request.IsBuyerSide == true)
                response.CurrentBuyerDossier = new BuyerDossierDataContract { UniqueIdentifier = request.DocUniqueIdentifier, BaseState = BuyerDossierStateDataContract.Draft };
            else
                response.CurrentOpportunityDossier = new OpportunityDossierDataContract { UniqueIdentifier = request.DocUniqueIdentifier, BaseState = OpportunityDossierStateDataContract.Active };
            return response;
        }
        /// <summary>The questionnaires kept that hold the words and match the identifier, reference and description given, in the window
        /// asked for (the questionnaires keep no state or date: those are not filtered).</summary>
        public SupplierEvaluationQuestIndexedSearchResponseMessage SupplierEvaluationQuestIndexedSearch(SupplierEvaluationQuestIndexedSearchRequestMessage request)
        {
            SupplierEvaluationQuestIndexedSearchQueryParametersDataContract q = request.QueryParameters ?? new SupplierEvaluationQuestIndexedSearchQueryParametersDataContract();
            lock (quests)
                return new SupplierEvaluationQuestIndexedSearchResponseMessage { QueryResult = Search.Window(quests.Values.Where(e => Search.HasWords(q.AllWords2Search, e.UniqueIdentifier, e.Reference, e.Description)
                    && Search.Like(e.UniqueIdentifier, q.UniqueIdentifier) && Search.Like(e.Reference, q.Reference) && Search.Like(e.Description, q.Description)).OrderByDescending(e => e.Id).ToList(),
                    q.StartIdx, q.EndIdx, e => new SupplierEvaluationQuestIndexedSearchQueryResultSetDataContract { Id = e.Id, UniqueIdentifier = e.UniqueIdentifier, Reference = e.Reference, EvaluationLocation = e.EvaluationLocation }) };
        }

        /// <summary>The catalogues kept that hold the words and match the title, reference, type and state given, in the window asked for.</summary>
        public BuyerCatalogIndexedSearchResponseMessage BuyerCatalogIndexedSearch(BuyerCatalogIndexedSearchRequestMessage request)
        {
            BuyerCatalogIndexedSearchQueryParametersDataContract q = request.QueryParameters ?? new BuyerCatalogIndexedSearchQueryParametersDataContract();
            lock (catalogs)
                return new BuyerCatalogIndexedSearchResponseMessage { QueryResult = Search.Window(catalogs.Values.Where(e => Search.HasWords(q.AllWords2Search, e.CatalogTitle, e.Reference)
                    && Search.Like(e.CatalogTitle, q.CatalogTitle) && Search.Like(e.Reference, q.CatalogReference)
                    && (q.CatalogType == null || e.CatalogType == q.CatalogType) && (q.State == null || CatalogState(e) == q.State)).OrderByDescending(e => e.Id).ToList(),
                    q.StartIdx, q.EndIdx, e => new BuyerCatalogIndexedSearchQueryResultSetDataContract { Id = e.Id, CatalogReference = e.Reference, CatalogTitle = e.CatalogTitle, CatalogType = e.CatalogType, State = CatalogState(e), MainCategoryCode = e.SelectedMainCategory, IsOwner = true }) };
        }

        // A catalogue's state under the name the management's folders search it: an active one valid, an inactive one invalid.
        private static Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? CatalogState(BuyerCatalogDataContract catalog)
        {
            if (catalog.BaseState == null)
                return null;
            return catalog.BaseState == BuyerCatalogBaseStateDataContract.ACTIVE ? Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.VALID : Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.INVALID;
        }

        /// <summary>The replies kept that hold the words and match the identifier, reference, name, type, state and submission dates given,
        /// in the window asked for.</summary>
        public ProcedureReplyIndexedSearchResponseMessage ProcedureReplyIndexedSearch(ProcedureReplyIndexedSearchRequestMessage request)
        {
            ProcedureReplyIndexedSearchQueryParametersDataContract q = request.QueryParameters ?? new ProcedureReplyIndexedSearchQueryParametersDataContract();
            lock (replies)
                return new ProcedureReplyIndexedSearchResponseMessage { QueryResult = Search.Window(replies.Values.Where(e => Search.HasWords(q.AllWords2Search, e.UniqueIdentifier, e.Reference, e.Name)
                    && Search.Like(e.UniqueIdentifier, q.UniqueIdentifier) && Search.Like(e.Reference, q.ReplyReference) && Search.Like(e.Name, q.Name)
                    && (q.ReplyType == null || e.ReplyType == q.ReplyType) && (q.BaseState == null || e.BaseState == q.BaseState) && Search.Within(e.SubmissionDateTime, q.SubmissionDateFrom, q.SubmissionDateTo)).OrderByDescending(e => e.Id).ToList(),
                    q.StartIdx, q.EndIdx, e => new ProcedureReplyIndexedSearchQueryResultSetDataContract { Id = e.Id, UniqueIdentifier = e.UniqueIdentifier, Reference = e.Reference, BaseState = e.BaseState, SubmissionDateTime = e.SubmissionDateTime, PPI = e.PPI }) };
        }

        public AlneDex.CommonBusiness.Services.Contracts.ProcurementPackages.ValidateAccessToProcedureDocumentResponseMessage ValidateAccessToProcedureDocument(AlneDex.CommonBusiness.Services.Contracts.ProcurementPackages.ValidateAccessToProcedureDocumentRequestMessage request)
        {
            AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanDataContract plan = AppService.PlanOfPPI(request.PPI);
            bool granted = plan != null && plan.Team == null;
            return new AlneDex.CommonBusiness.Services.Contracts.ProcurementPackages.ValidateAccessToProcedureDocumentResponseMessage { HasReadAccess = granted, HasWriteAccess = granted, HasCreateAccess = granted };
        }
    }
}
