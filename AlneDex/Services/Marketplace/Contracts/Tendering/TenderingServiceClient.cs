// Product stand-in: the marketplace tendering service (AlneDex.Services.Marketplace.Contracts.Tendering), a backend the first commit does not hold;
// the operations and members that part 027's category screens, part 006's financial document screen model and part 024's related procedures, request proposal list, buyer catalog selection, tasks widget, lot selection, interested suppliers widget and envelope history screens, its comparative evaluation management, its buyer catalogue summary, its dossier workspaces' models and its inbox envelope notes and non-compliances dialogs, its procedure inbox and dossier helper, its award edit model, its buyer catalog lots selection, its reply analysis non-compliances dialog, its award objection reply dialog, its negotiations deletion dialog, its opportunity work area and its opportunity dossier work area call, written from those callers (in AlneDex/, which references part 028: they carry its categorization contract).
// Also the operations part 024's buyer work area calls: its bubble chart's counters, its negotiations, related dossiers and amendments, and the count of its dossier's requests in edition.
// Also the operations part 024's award edit calls: the envelopes of a request's last opened phase, a request's awards, an award's edition after objections, its suppliers' validation, a contract's edition, the notes and non-compliances counts.
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    /// <summary>
    /// Client of the marketplace tendering service; the endpoint comes from the configuration.
    /// </summary>
    public class TenderingServiceClient : ServiceClientBase<ITenderingService>, ITenderingService
    {
        /// <summary>
        /// Parameterless form: only the base class's parameterless constructor runs. This class
        /// declares no fields, so everything the calls below use through Channel is set up by the
        /// base.
        /// </summary>
        public TenderingServiceClient()
        {
        }

        /// <summary>
        /// Passes the given EndpointAddress straight to the base constructor. The two constructors
        /// differ only in what the base receives.
        /// </summary>
        public TenderingServiceClient(EndpointAddress address)
            : base(address)
        {
        }

        /// <summary>
        /// Every operation wrapper below has this shape. It calls BeforeRequest, then the
        /// same-named call on Channel.Service, then OnError and a rethrow on any exception, and
        /// AfterRequest in the finally block. The service's response goes back unchanged.
        /// </summary>
        public virtual UpdateBuyerDossierCategoryResponseMessage UpdateBuyerDossierCategory(UpdateBuyerDossierCategoryRequestMessage request)
        {
            // The try starts before BeforeRequest, so an exception thrown by that hook also goes
            // to OnError and is rethrown. AfterRequest then still runs, although the service was
            // never called.
            try
            {
                // The label is "Marketplace.Tendering." plus the operation name. The same literal
                // is repeated for OnError and AfterRequest, so all three hooks receive one name
                // for this call only while the three strings stay identical.
                this.Channel.BeforeRequest("Marketplace.Tendering.UpdateBuyerDossierCategory", request);
                return this.Channel.Service.UpdateBuyerDossierCategory(request);
            }
            catch (Exception e)
            {
                // Receives the label, the request and the caught exception, before the rethrow and
                // before AfterRequest.
                this.Channel.OnError("Marketplace.Tendering.UpdateBuyerDossierCategory", request, e);
                // A bare throw keeps the caught exception object and the frames beneath this
                // method, so the caller sees the service's failure rather than a new exception
                // raised here.
                throw;
            }
            finally
            {
                // Runs whether the call succeeded or failed, and runs last in both cases. It is
                // given the request but neither the response nor the exception.
                this.Channel.AfterRequest("Marketplace.Tendering.UpdateBuyerDossierCategory", request);
            }
        }

        /// <summary>
        /// Same flow. On success: BeforeRequest gets the label and request, the service call
        /// returns a response, AfterRequest runs, and only then does the caller receive that
        /// response.
        /// </summary>
        public virtual FinancialDocumentSearchResponseMessage FinancialDocumentSearch(FinancialDocumentSearchRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.FinancialDocumentSearch", request);
                // The response is taken here and held while the finally block runs. C# allows no
                // return inside finally, so AfterRequest can neither see nor replace it.
                return this.Channel.Service.FinancialDocumentSearch(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.FinancialDocumentSearch", request, e);
                throw;
            }
            finally
            {
                // If this hook throws after a successful call, the caller gets its exception
                // instead of the response. OnError is not called for it, because the finally block
                // lies outside the catch.
                this.Channel.AfterRequest("Marketplace.Tendering.FinancialDocumentSearch", request);
            }
        }

        /// <summary>
        /// Virtual like its neighbours, so a derived client can override this call and decide
        /// whether the hooks and the service run at all. The base body forwards once and returns.
        /// </summary>
        public virtual PlanedAcquisitionsTotalRowsResponseMessage PlanedAcquisitionsTotalRows(PlanedAcquisitionsTotalRowsRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.PlanedAcquisitionsTotalRows", request);
                return this.Channel.Service.PlanedAcquisitionsTotalRows(request);
            }
            catch (Exception e)
            {
                // On failure, say the service throws a TimeoutException: OnError gets the label,
                // the request and that exception, the rethrow follows, AfterRequest runs, and the
                // same TimeoutException reaches the caller.
                this.Channel.OnError("Marketplace.Tendering.PlanedAcquisitionsTotalRows", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.PlanedAcquisitionsTotalRows", request);
            }
        }

        /// <summary>
        /// Forwards without a null check. A null request is handed as it is to BeforeRequest, to
        /// the service and to the hooks after it, and what they do with it decides the outcome.
        /// </summary>
        public virtual GetProcedureRequestByBuyerDossierUniqueIdentifierResponseMessage GetProcedureRequestByBuyerDossierUniqueIdentifier(GetProcedureRequestByBuyerDossierUniqueIdentifierRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.GetProcedureRequestByBuyerDossierUniqueIdentifier", request);
                return this.Channel.Service.GetProcedureRequestByBuyerDossierUniqueIdentifier(request);
            }
            catch (Exception e)
            {
                // If OnError itself throws, its exception leaves the method in place of the one
                // caught here. The rethrow below never runs, and AfterRequest still runs from the
                // finally block.
                this.Channel.OnError("Marketplace.Tendering.GetProcedureRequestByBuyerDossierUniqueIdentifier", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.GetProcedureRequestByBuyerDossierUniqueIdentifier", request);
            }
        }

        /// <summary>
        /// One attempt per call: there is no retry, fallback or delay. A failure goes back to the
        /// caller right after OnError and AfterRequest have run.
        /// </summary>
        public virtual FinishUserTaskResponseMessage FinishUserTask(FinishUserTaskRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.FinishUserTask", request);
                // The service's response is returned without being inspected; a null response
                // reaches the caller as null.
                return this.Channel.Service.FinishUserTask(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.FinishUserTask", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.FinishUserTask", request);
            }
        }

        /// <summary>
        /// Nothing is cached between calls. Two identical requests make two service calls and run
        /// each hook twice.
        /// </summary>
        public virtual BuyerCatalogSimpleSearchResponseMessage BuyerCatalogSimpleSearch(BuyerCatalogSimpleSearchRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.BuyerCatalogSimpleSearch", request);
                return this.Channel.Service.BuyerCatalogSimpleSearch(request);
            }
            catch (Exception e)
            {
                // The catch takes every exception type, not only communication errors, yet none is
                // swallowed: each one is rethrown after this hook.
                this.Channel.OnError("Marketplace.Tendering.BuyerCatalogSimpleSearch", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.BuyerCatalogSimpleSearch", request);
            }
        }

        /// <summary>
        /// Same flow. Each hook and the service are reached through this.Channel, which is read
        /// again at each step rather than held in a local.
        /// </summary>
        public virtual GetUserTaskByObjectKeyResponseMessage GetUserTaskByObjectKey(GetUserTaskByObjectKeyRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.GetUserTaskByObjectKey", request);
                return this.Channel.Service.GetUserTaskByObjectKey(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.GetUserTaskByObjectKey", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.GetUserTaskByObjectKey", request);
            }
        }

        /// <summary>
        /// Same flow. The client reads none of the request's members and builds nothing from them;
        /// the object the caller passes is the one forwarded.
        /// </summary>
        public virtual GetProcedureRequestLotsResponseMessage GetProcedureRequestLots(GetProcedureRequestLotsRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.GetProcedureRequestLots", request);
                return this.Channel.Service.GetProcedureRequestLots(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.GetProcedureRequestLots", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.GetProcedureRequestLots", request);
            }
        }

        /// <summary>
        /// Same flow. If AfterRequest throws while an exception from the service is already leaving
        /// the method, the caller receives the AfterRequest exception instead of the service's.
        /// </summary>
        public virtual GeneralReceiptSearchResponseMessage GeneralReceiptSearch(GeneralReceiptSearchRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.GeneralReceiptSearch", request);
                return this.Channel.Service.GeneralReceiptSearch(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.GeneralReceiptSearch", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.GeneralReceiptSearch", request);
            }
        }

        /// <summary>
        /// Same flow. The response message is returned as the service produced it, with no
        /// unwrapping or check of its contents.
        /// </summary>
        public virtual GetProcedureRequestLotCountResponseMessage GetProcedureRequestLotCount(GetProcedureRequestLotCountRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.GetProcedureRequestLotCount", request);
                return this.Channel.Service.GetProcedureRequestLotCount(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.GetProcedureRequestLotCount", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.GetProcedureRequestLotCount", request);
            }
        }

        /// <summary>
        /// Same flow. The method keeps no state of its own between calls, so concurrent calls share
        /// only what the base class's Channel shares.
        /// </summary>
        public virtual GetRequestInterestedSuppliersResponseMessage GetRequestInterestedSuppliers(GetRequestInterestedSuppliersRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.GetRequestInterestedSuppliers", request);
                return this.Channel.Service.GetRequestInterestedSuppliers(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.GetRequestInterestedSuppliers", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.GetRequestInterestedSuppliers", request);
            }
        }

        /// <summary>
        /// The call is synchronous as written: the method waits for the service call to return or
        /// throw before AfterRequest runs, and nothing here starts a task or callback.
        /// </summary>
        public virtual PartyGetByIdResponseMessage PartyGetById(PartyGetByIdRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.PartyGetById", request);
                return this.Channel.Service.PartyGetById(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.PartyGetById", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.PartyGetById", request);
            }
        }

        /// <summary>
        /// Same flow. The label names the operation, not the arguments, so two calls with different
        /// requests give the hooks the same label and differ only in the request object.
        /// </summary>
        public virtual BuyerDossierWorkspaceSearchResponseMessage BuyerDossierWorkspaceSearch(BuyerDossierWorkspaceSearchRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.BuyerDossierWorkspaceSearch", request);
                return this.Channel.Service.BuyerDossierWorkspaceSearch(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.BuyerDossierWorkspaceSearch", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.BuyerDossierWorkspaceSearch", request);
            }
        }

        /// <summary>
        /// Same flow. Overriding it in a derived client replaces the whole wrapper, so an override
        /// that still wants the hooks has to call the base method or repeat them.
        /// </summary>
        public virtual OpportunityDossierWorkspaceSearchResponseMessage OpportunityDossierWorkspaceSearch(OpportunityDossierWorkspaceSearchRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.OpportunityDossierWorkspaceSearch", request);
                return this.Channel.Service.OpportunityDossierWorkspaceSearch(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.OpportunityDossierWorkspaceSearch", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.OpportunityDossierWorkspaceSearch", request);
            }
        }

        /// <summary>
        /// The full order on failure is BeforeRequest, service call, OnError, AfterRequest; on
        /// success it is BeforeRequest, service call, AfterRequest. No hook runs more than once per
        /// call.
        /// </summary>
        public virtual GetInboxEnvelopeActionsByEnvelopeIdResponseMessage GetInboxEnvelopeActionsByEnvelopeId(GetInboxEnvelopeActionsByEnvelopeIdRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.GetInboxEnvelopeActionsByEnvelopeId", request);
                return this.Channel.Service.GetInboxEnvelopeActionsByEnvelopeId(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.GetInboxEnvelopeActionsByEnvelopeId", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.GetInboxEnvelopeActionsByEnvelopeId", request);
            }
        }

        /// <summary>
        /// Same flow. Whatever the request carries is read only by the hooks and the service, never
        /// by this client.
        /// </summary>
        public virtual ComparativeEvaluationIndexedSearchResponseMessage ComparativeEvaluationIndexedSearch(ComparativeEvaluationIndexedSearchRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.ComparativeEvaluationIndexedSearch", request);
                return this.Channel.Service.ComparativeEvaluationIndexedSearch(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.ComparativeEvaluationIndexedSearch", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.ComparativeEvaluationIndexedSearch", request);
            }
        }

        /// <summary>
        /// Same flow. The hooks are given only the label, the request and, on failure, the
        /// exception; anything they record has to come from these three.
        /// </summary>
        public virtual BuyerCatalogIndexedSearchResponseMessage BuyerCatalogIndexedSearch(BuyerCatalogIndexedSearchRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.BuyerCatalogIndexedSearch", request);
                return this.Channel.Service.BuyerCatalogIndexedSearch(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.BuyerCatalogIndexedSearch", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.BuyerCatalogIndexedSearch", request);
            }
        }

        /// <summary>
        /// Same flow. To OnError, a failure inside BeforeRequest and a failure inside the service
        /// differ only in the exception passed, since both arrive through the same catch.
        /// </summary>
        public virtual BuyerDossierSearchResponseMessage BuyerDossierSearch(BuyerDossierSearchRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.BuyerDossierSearch", request);
                return this.Channel.Service.BuyerDossierSearch(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.BuyerDossierSearch", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.BuyerDossierSearch", request);
            }
        }

        /// <summary>
        /// The wrapper is the same whatever the service does with the request. It adds no
        /// confirmation, transaction or undo of its own, so the effect of the call is entirely the
        /// service's.
        /// </summary>
        public virtual BuyerDossierBulkDeleteResponseMessage BuyerDossierBulkDelete(BuyerDossierBulkDeleteRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.BuyerDossierBulkDelete", request);
                return this.Channel.Service.BuyerDossierBulkDelete(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.BuyerDossierBulkDelete", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.BuyerDossierBulkDelete", request);
            }
        }

        /// <summary>
        /// Same flow. Exceptions reach the caller with their own type, so a catch for a specific
        /// exception type in the caller still matches after the rethrow.
        /// </summary>
        public virtual GetInboxEnvelopeNotesByEnvelopeIdResponseMessage GetInboxEnvelopeNotesByEnvelopeId(GetInboxEnvelopeNotesByEnvelopeIdRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.GetInboxEnvelopeNotesByEnvelopeId", request);
                return this.Channel.Service.GetInboxEnvelopeNotesByEnvelopeId(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.GetInboxEnvelopeNotesByEnvelopeId", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.GetInboxEnvelopeNotesByEnvelopeId", request);
            }
        }

        /// <summary>
        /// Same flow, and a separate operation from the one below with its own request type. Each
        /// call runs its own hooks under its own label.
        /// </summary>
        public virtual GetNotesByAwardQualificationItemIdResponseMessage GetNotesByAwardQualificationItemId(GetNotesByAwardQualificationItemIdRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.GetNotesByAwardQualificationItemId", request);
                return this.Channel.Service.GetNotesByAwardQualificationItemId(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.GetNotesByAwardQualificationItemId", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.GetNotesByAwardQualificationItemId", request);
            }
        }

        /// <summary>
        /// Second of the pair taking an award qualification item id. A failure in one of the two
        /// calls has no effect on the other, since each wrapper has its own try, catch and finally.
        /// </summary>
        public virtual GetNonCompliancesByAwardQualificationItemIdResponseMessage GetNonCompliancesByAwardQualificationItemId(GetNonCompliancesByAwardQualificationItemIdRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.GetNonCompliancesByAwardQualificationItemId", request);
                return this.Channel.Service.GetNonCompliancesByAwardQualificationItemId(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.GetNonCompliancesByAwardQualificationItemId", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.GetNonCompliancesByAwardQualificationItemId", request);
            }
        }

        /// <summary>
        /// Same flow. When BeforeRequest fails here the service is not called, yet AfterRequest
        /// still runs with the same label and request.
        /// </summary>
        public virtual GetInboxEnvelopeByAwardQualificationItemIdResponseMessage GetInboxEnvelopeByAwardQualificationItemId(GetInboxEnvelopeByAwardQualificationItemIdRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.GetInboxEnvelopeByAwardQualificationItemId", request);
                return this.Channel.Service.GetInboxEnvelopeByAwardQualificationItemId(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.GetInboxEnvelopeByAwardQualificationItemId", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.GetInboxEnvelopeByAwardQualificationItemId", request);
            }
        }

        /// <summary>
        /// Same flow. The caller must be ready for any exception the hooks or the service throw,
        /// because the client turns none of them into a response value.
        /// </summary>
        public virtual GetInboxEnvelopeNonCompliancesByEnvelopeIdResponseMessage GetInboxEnvelopeNonCompliancesByEnvelopeId(GetInboxEnvelopeNonCompliancesByEnvelopeIdRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.GetInboxEnvelopeNonCompliancesByEnvelopeId", request);
                return this.Channel.Service.GetInboxEnvelopeNonCompliancesByEnvelopeId(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.GetInboxEnvelopeNonCompliancesByEnvelopeId", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.GetInboxEnvelopeNonCompliancesByEnvelopeId", request);
            }
        }

        /// <summary>
        /// Same flow under the label "Marketplace.Tendering.BuyerDossierGetById". Like every
        /// wrapper, it passes the request to the service in a single call with no batching.
        /// </summary>
        public virtual BuyerDossierGetByIdResponseMessage BuyerDossierGetById(BuyerDossierGetByIdRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.BuyerDossierGetById", request);
                return this.Channel.Service.BuyerDossierGetById(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.BuyerDossierGetById", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.BuyerDossierGetById", request);
            }
        }

        /// <summary>
        /// Same flow. The only per-call value the client adds is the label; the request, the
        /// response and the exception are passed through as they are.
        /// </summary>
        public virtual GetInboxEnvelopesByReplyAnalysisIdentifierResponseMessage GetInboxEnvelopesByReplyAnalysisIdentifier(GetInboxEnvelopesByReplyAnalysisIdentifierRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.GetInboxEnvelopesByReplyAnalysisIdentifier", request);
                return this.Channel.Service.GetInboxEnvelopesByReplyAnalysisIdentifier(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.GetInboxEnvelopesByReplyAnalysisIdentifier", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.GetInboxEnvelopesByReplyAnalysisIdentifier", request);
            }
        }

        /// <summary>
        /// Same flow. Changing the label in one of its three places and not the others would give
        /// BeforeRequest, OnError and AfterRequest different names for one call.
        /// </summary>
        public virtual GetObjectionMessagesByAwardUniqueIdentifierResponseMessage GetObjectionMessagesByAwardUniqueIdentifier(GetObjectionMessagesByAwardUniqueIdentifierRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.GetObjectionMessagesByAwardUniqueIdentifier", request);
                return this.Channel.Service.GetObjectionMessagesByAwardUniqueIdentifier(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.GetObjectionMessagesByAwardUniqueIdentifier", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.GetObjectionMessagesByAwardUniqueIdentifier", request);
            }
        }

        /// <summary>
        /// Same flow. The response returned is the object the service call produced, not a copy
        /// made here.
        /// </summary>
        public virtual ObjectionDecisionGetByIdResponseMessage ObjectionDecisionGetById(ObjectionDecisionGetByIdRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.ObjectionDecisionGetById", request);
                return this.Channel.Service.ObjectionDecisionGetById(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.ObjectionDecisionGetById", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.ObjectionDecisionGetById", request);
            }
        }

        /// <summary>
        /// Same flow. The client passes the request on without reading anything in it, and applies
        /// no locking or isolation of its own.
        /// </summary>
        public virtual GetBuyerDossierByUniqueIdentifierWithNoLockResponseMessage GetBuyerDossierByUniqueIdentifierWithNoLock(GetBuyerDossierByUniqueIdentifierWithNoLockRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.GetBuyerDossierByUniqueIdentifierWithNoLock", request);
                return this.Channel.Service.GetBuyerDossierByUniqueIdentifierWithNoLock(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.GetBuyerDossierByUniqueIdentifierWithNoLock", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.GetBuyerDossierByUniqueIdentifierWithNoLock", request);
            }
        }

        /// <summary>
        /// Same flow. A check of this kind still returns a whole response message; the caller reads
        /// the result from it, and the client leaves it untouched.
        /// </summary>
        public virtual CheckIfLocationHasCityDefinedResponseMessage CheckIfLocationHasCityDefined(CheckIfLocationHasCityDefinedRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.CheckIfLocationHasCityDefined", request);
                return this.Channel.Service.CheckIfLocationHasCityDefined(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.CheckIfLocationHasCityDefined", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.CheckIfLocationHasCityDefined", request);
            }
        }

        /// <summary>
        /// Same flow, kept separate from the check above: each has its own request and response
        /// types and its own label.
        /// </summary>
        public virtual CheckIfContactHasFieldsDefinedResponseMessage CheckIfContactHasFieldsDefined(CheckIfContactHasFieldsDefinedRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.CheckIfContactHasFieldsDefined", request);
                return this.Channel.Service.CheckIfContactHasFieldsDefined(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.CheckIfContactHasFieldsDefined", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.CheckIfContactHasFieldsDefined", request);
            }
        }

        /// <summary>
        /// Same flow. Each call reaches the service exactly once, unless BeforeRequest throws
        /// first, in which case the service is not reached at all.
        /// </summary>
        public virtual ComparativeAnalysisItemGetLinesSelectionItemsResponseMessage ComparativeAnalysisItemGetLinesSelectionItems(ComparativeAnalysisItemGetLinesSelectionItemsRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.ComparativeAnalysisItemGetLinesSelectionItems", request);
                return this.Channel.Service.ComparativeAnalysisItemGetLinesSelectionItems(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.ComparativeAnalysisItemGetLinesSelectionItems", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.ComparativeAnalysisItemGetLinesSelectionItems", request);
            }
        }

        /// <summary>
        /// Same flow. The request goes to the service in one piece; the client never splits or
        /// merges requests.
        /// </summary>
        public virtual ComparativeAnalysisItemGetFullReplyItemsByTypesResponseMessage ComparativeAnalysisItemGetFullReplyItemsByTypes(ComparativeAnalysisItemGetFullReplyItemsByTypesRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.ComparativeAnalysisItemGetFullReplyItemsByTypes", request);
                return this.Channel.Service.ComparativeAnalysisItemGetFullReplyItemsByTypes(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.ComparativeAnalysisItemGetFullReplyItemsByTypes", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.ComparativeAnalysisItemGetFullReplyItemsByTypes", request);
            }
        }

        /// <summary>
        /// Same flow. An exception from the service passes OnError before AfterRequest, so a hook
        /// pair that brackets the call still closes after a failure.
        /// </summary>
        public virtual GetAvailableEnvelopeConfigListForPhaseResponseMessage GetAvailableEnvelopeConfigListForPhase(GetAvailableEnvelopeConfigListForPhaseRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.GetAvailableEnvelopeConfigListForPhase", request);
                return this.Channel.Service.GetAvailableEnvelopeConfigListForPhase(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.GetAvailableEnvelopeConfigListForPhase", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.GetAvailableEnvelopeConfigListForPhase", request);
            }
        }

        /// <summary>
        /// Same flow. A derived client overriding it receives the same request object the caller
        /// passed, since this class does nothing to the request before dispatch.
        /// </summary>
        public virtual GetProcedureRequestByUniqueIdentifierResponseMessage GetProcedureRequestByUniqueIdentifier(GetProcedureRequestByUniqueIdentifierRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.GetProcedureRequestByUniqueIdentifier", request);
                return this.Channel.Service.GetProcedureRequestByUniqueIdentifier(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.GetProcedureRequestByUniqueIdentifier", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.GetProcedureRequestByUniqueIdentifier", request);
            }
        }

        /// <summary>
        /// Same flow. The operation name, digit included, is used exactly as written in the label
        /// and in the call.
        /// </summary>
        public virtual DocumentGroupDetailSearch4WidgetResponseMessage DocumentGroupDetailSearch4Widget(DocumentGroupDetailSearch4WidgetRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.DocumentGroupDetailSearch4Widget", request);
                return this.Channel.Service.DocumentGroupDetailSearch4Widget(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.DocumentGroupDetailSearch4Widget", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.DocumentGroupDetailSearch4Widget", request);
            }
        }

        /// <summary>
        /// Same flow. If the service returns normally, OnError is never called for this call, even
        /// when the response itself describes a problem.
        /// </summary>
        public virtual GetProcedureInterestedListToPublishResponseMessage GetProcedureInterestedListToPublish(GetProcedureInterestedListToPublishRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.GetProcedureInterestedListToPublish", request);
                return this.Channel.Service.GetProcedureInterestedListToPublish(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.GetProcedureInterestedListToPublish", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.GetProcedureInterestedListToPublish", request);
            }
        }

        /// <summary>
        /// Same flow. The method reads no instance field and writes none; Channel is its only link
        /// to anything beyond its argument.
        /// </summary>
        public virtual BuyerDossierGetByUniqueIdentifierResponseMessage BuyerDossierGetByUniqueIdentifier(BuyerDossierGetByUniqueIdentifierRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.BuyerDossierGetByUniqueIdentifier", request);
                return this.Channel.Service.BuyerDossierGetByUniqueIdentifier(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.BuyerDossierGetByUniqueIdentifier", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.BuyerDossierGetByUniqueIdentifier", request);
            }
        }

        /// <summary>
        /// Same flow. The three hook calls are all made with the same request reference, so any
        /// change one hook makes to the request is visible to the service and to the later hooks.
        /// </summary>
        public virtual BuyerRelatedDossierSearchResponseMessage BuyerRelatedDossierSearch(BuyerRelatedDossierSearchRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.BuyerRelatedDossierSearch", request);
                return this.Channel.Service.BuyerRelatedDossierSearch(request);
            }
            catch (Exception e)
            {
                // Only exceptions lead here; a response that reports an error in its own members
                // counts as a success for the hooks.
                this.Channel.OnError("Marketplace.Tendering.BuyerRelatedDossierSearch", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.BuyerRelatedDossierSearch", request);
            }
        }

        /// <summary>
        /// Same flow. The caller gets either a response or an exception, never both and never
        /// neither, because every path through the try either returns or rethrows.
        /// </summary>
        public virtual GetCompaniesAvailableToSendMessageResponseMessage GetCompaniesAvailableToSendMessage(GetCompaniesAvailableToSendMessageRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.GetCompaniesAvailableToSendMessage", request);
                return this.Channel.Service.GetCompaniesAvailableToSendMessage(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.GetCompaniesAvailableToSendMessage", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.GetCompaniesAvailableToSendMessage", request);
            }
        }

        /// <summary>
        /// Same flow. The response carries whatever the service returned for the request; the
        /// client adds no filter or ordering.
        /// </summary>
        public virtual GetAwardeesByPPIResponseMessage GetAwardeesByPPI(GetAwardeesByPPIRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.GetAwardeesByPPI", request);
                return this.Channel.Service.GetAwardeesByPPI(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.GetAwardeesByPPI", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.GetAwardeesByPPI", request);
            }
        }

        /// <summary>
        /// Same flow as the call above, under its own label, so hooks that count calls by label
        /// count these two apart.
        /// </summary>
        public virtual GetBiddersByPPIResponseMessage GetBiddersByPPI(GetBiddersByPPIRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.GetBiddersByPPI", request);
                return this.Channel.Service.GetBiddersByPPI(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.GetBiddersByPPI", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.GetBiddersByPPI", request);
            }
        }

        /// <summary>
        /// Same flow. The request object is forwarded as given, and the client adds no paging or
        /// limit of its own.
        /// </summary>
        public virtual GetAllBuyerCatalogLotsResponseMessage GetAllBuyerCatalogLots(GetAllBuyerCatalogLotsRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.GetAllBuyerCatalogLots", request);
                return this.Channel.Service.GetAllBuyerCatalogLots(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.GetAllBuyerCatalogLots", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.GetAllBuyerCatalogLots", request);
            }
        }

        /// <summary>
        /// Same flow. AfterRequest runs once per call, even for calls that end in an exception.
        /// </summary>
        public virtual GetAvailableBuyerCatalogLotsByRequestResponseMessage GetAvailableBuyerCatalogLotsByRequest(GetAvailableBuyerCatalogLotsByRequestRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.GetAvailableBuyerCatalogLotsByRequest", request);
                return this.Channel.Service.GetAvailableBuyerCatalogLotsByRequest(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.GetAvailableBuyerCatalogLotsByRequest", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.GetAvailableBuyerCatalogLotsByRequest", request);
            }
        }

        /// <summary>
        /// Same flow. Any timeout comes from whatever Channel and its Service impose, since the
        /// client sets none of its own.
        /// </summary>
        public virtual EvaluationConfigItemGetByIdResponseMessage EvaluationConfigItemGetById(EvaluationConfigItemGetByIdRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.EvaluationConfigItemGetById", request);
                return this.Channel.Service.EvaluationConfigItemGetById(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.EvaluationConfigItemGetById", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.EvaluationConfigItemGetById", request);
            }
        }

        /// <summary>
        /// Same flow. It is separate from the content lookup below, so each call has its own
        /// request type, label and hooks.
        /// </summary>
        public virtual ProcedureRequestEnvelopeGetByIdResponseMessage ProcedureRequestEnvelopeGetById(ProcedureRequestEnvelopeGetByIdRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.ProcedureRequestEnvelopeGetById", request);
                return this.Channel.Service.ProcedureRequestEnvelopeGetById(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.ProcedureRequestEnvelopeGetById", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.ProcedureRequestEnvelopeGetById", request);
            }
        }

        /// <summary>
        /// Same flow. A large response passes through the client without being buffered, copied or
        /// read.
        /// </summary>
        public virtual ProcedureRequestEnvelopeContentGetByIdResponseMessage ProcedureRequestEnvelopeContentGetById(ProcedureRequestEnvelopeContentGetByIdRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.ProcedureRequestEnvelopeContentGetById", request);
                return this.Channel.Service.ProcedureRequestEnvelopeContentGetById(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.ProcedureRequestEnvelopeContentGetById", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.ProcedureRequestEnvelopeContentGetById", request);
            }
        }

        /// <summary>
        /// Same flow. Only the hooks and the service decide what happens when the request names
        /// something that does not exist; the client adds no rule of its own.
        /// </summary>
        public virtual OpeningPhaseConfigGetByIdResponseMessage OpeningPhaseConfigGetById(OpeningPhaseConfigGetByIdRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.OpeningPhaseConfigGetById", request);
                return this.Channel.Service.OpeningPhaseConfigGetById(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.OpeningPhaseConfigGetById", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.OpeningPhaseConfigGetById", request);
            }
        }

        /// <summary>
        /// Same flow. The result comes back inside the response message; the client reads nothing
        /// from it.
        /// </summary>
        public virtual CheckIfProcedureReplyIsInvalidByAmendmentResponseMessage CheckIfProcedureReplyIsInvalidByAmendment(CheckIfProcedureReplyIsInvalidByAmendmentRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.CheckIfProcedureReplyIsInvalidByAmendment", request);
                return this.Channel.Service.CheckIfProcedureReplyIsInvalidByAmendment(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.CheckIfProcedureReplyIsInvalidByAmendment", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.CheckIfProcedureReplyIsInvalidByAmendment", request);
            }
        }

        /// <summary>
        /// Same flow. The client itself takes and holds no lock around the call.
        /// </summary>
        public virtual GetOpenedOpeningPhasesByRequestIdentifierWithNolockResponseMessage GetOpenedOpeningPhasesByRequestIdentifierWithNolock(GetOpenedOpeningPhasesByRequestIdentifierWithNolockRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.GetOpenedOpeningPhasesByRequestIdentifierWithNolock", request);
                return this.Channel.Service.GetOpenedOpeningPhasesByRequestIdentifierWithNolock(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.GetOpenedOpeningPhasesByRequestIdentifierWithNolock", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.GetOpenedOpeningPhasesByRequestIdentifierWithNolock", request);
            }
        }

        /// <summary>
        /// Same flow. An exception after the service has applied a change is still rethrown; the
        /// client does not roll anything back.
        /// </summary>
        public virtual NegotiationsUpdateStateResponseMessage NegotiationsUpdateState(NegotiationsUpdateStateRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.NegotiationsUpdateState", request);
                return this.Channel.Service.NegotiationsUpdateState(request);
            }
            catch (Exception e)
            {
                // On this path the service call started but did not return normally, so the caller
                // cannot tell from the exception alone how far the service got.
                this.Channel.OnError("Marketplace.Tendering.NegotiationsUpdateState", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.NegotiationsUpdateState", request);
            }
        }

        /// <summary>
        /// Same flow. Like every wrapper here, it has exactly one parameter, the request message,
        /// and returns exactly one response message.
        /// </summary>
        public virtual RepliesListGetInboxEnvelopesResponseMessage RepliesListGetInboxEnvelopes(RepliesListGetInboxEnvelopesRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.RepliesListGetInboxEnvelopes", request);
                return this.Channel.Service.RepliesListGetInboxEnvelopes(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.RepliesListGetInboxEnvelopes", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.RepliesListGetInboxEnvelopes", request);
            }
        }

        /// <summary>
        /// Same flow. Two calls made one after the other run their hooks in that same order,
        /// because each call finishes AfterRequest before it returns.
        /// </summary>
        public virtual RepliesListBuyerWorkAreaResponseMessage RepliesListBuyerWorkArea(RepliesListBuyerWorkAreaRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.RepliesListBuyerWorkArea", request);
                return this.Channel.Service.RepliesListBuyerWorkArea(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.RepliesListBuyerWorkArea", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.RepliesListBuyerWorkArea", request);
            }
        }

        /// <summary>
        /// Same flow. The response goes back to the caller exactly as the service returned it.
        /// </summary>
        public virtual ReplyAnalysisWidgetSearchResponseMessage ReplyAnalysisWidgetSearch(ReplyAnalysisWidgetSearchRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.ReplyAnalysisWidgetSearch", request);
                return this.Channel.Service.ReplyAnalysisWidgetSearch(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.ReplyAnalysisWidgetSearch", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.ReplyAnalysisWidgetSearch", request);
            }
        }

        /// <summary>
        /// Same flow. The hooks cannot tell this call from any other except by its label and
        /// request.
        /// </summary>
        public virtual GetReplyAnalysisByReplyUniqueIdentifierResponseMessage GetReplyAnalysisByReplyUniqueIdentifier(GetReplyAnalysisByReplyUniqueIdentifierRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.GetReplyAnalysisByReplyUniqueIdentifier", request);
                return this.Channel.Service.GetReplyAnalysisByReplyUniqueIdentifier(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.GetReplyAnalysisByReplyUniqueIdentifier", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.GetReplyAnalysisByReplyUniqueIdentifier", request);
            }
        }

        /// <summary>
        /// Same flow. BeforeRequest always runs before the service call, so a hook that prepares
        /// the channel or the request does so in time for this call.
        /// </summary>
        public virtual GetInboxEnvelopesByReplyIdentifierResponseMessage GetInboxEnvelopesByReplyIdentifier(GetInboxEnvelopesByReplyIdentifierRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.GetInboxEnvelopesByReplyIdentifier", request);
                return this.Channel.Service.GetInboxEnvelopesByReplyIdentifier(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.GetInboxEnvelopesByReplyIdentifier", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.GetInboxEnvelopesByReplyIdentifier", request);
            }
        }

        /// <summary>
        /// Same flow; this is the last wrapper before the blank line that follows its closing
        /// brace, and the structure after that line does not change.
        /// </summary>
        public virtual BuyerCatalogByPPIResponseMessage BuyerCatalogByPPI(BuyerCatalogByPPIRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.BuyerCatalogByPPI", request);
                return this.Channel.Service.BuyerCatalogByPPI(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.BuyerCatalogByPPI", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.BuyerCatalogByPPI", request);
            }
        }
    

        /// <summary>
        /// Same flow. A yes-or-no check still arrives as a response message, so a caller has to
        /// read the answer out of it.
        /// </summary>
        public virtual CheckExistenceOfDraftAmendmentsByRequestUniqueIdentifierResponseMessage CheckExistenceOfDraftAmendmentsByRequestUniqueIdentifier(CheckExistenceOfDraftAmendmentsByRequestUniqueIdentifierRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.CheckExistenceOfDraftAmendmentsByRequestUniqueIdentifier", request);
                return this.Channel.Service.CheckExistenceOfDraftAmendmentsByRequestUniqueIdentifier(request);
            }
            catch (Exception e)
            {
                // The exception is passed on unchanged to OnError, with no wrapping or message
                // added by this method.
                this.Channel.OnError("Marketplace.Tendering.CheckExistenceOfDraftAmendmentsByRequestUniqueIdentifier", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.CheckExistenceOfDraftAmendmentsByRequestUniqueIdentifier", request);
            }
        }

        /// <summary>
        /// Same flow. The client makes one service call for the request it is given, whatever the
        /// request covers.
        /// </summary>
        public virtual RequestAmendmentGetRequestScheduleResponseMessage RequestAmendmentGetRequestSchedule(RequestAmendmentGetRequestScheduleRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.RequestAmendmentGetRequestSchedule", request);
                return this.Channel.Service.RequestAmendmentGetRequestSchedule(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.RequestAmendmentGetRequestSchedule", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.RequestAmendmentGetRequestSchedule", request);
            }
        }

        /// <summary>
        /// Same flow. Setting up anything on the service side is the service's own work; the client
        /// forwards the request and returns the reply.
        /// </summary>
        public virtual InitChangeRequestAmendmentSettingsResponseMessage InitChangeRequestAmendmentSettings(InitChangeRequestAmendmentSettingsRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.InitChangeRequestAmendmentSettings", request);
                return this.Channel.Service.InitChangeRequestAmendmentSettings(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.InitChangeRequestAmendmentSettings", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.InitChangeRequestAmendmentSettings", request);
            }
        }

        /// <summary>
        /// Same flow. A request whose id matches nothing still returns whatever response the
        /// service builds for that case, or throws if the service throws.
        /// </summary>
        public virtual CatalogSupplierDataGetByIdResponseMessage CatalogSupplierDataGetById(CatalogSupplierDataGetByIdRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.CatalogSupplierDataGetById", request);
                return this.Channel.Service.CatalogSupplierDataGetById(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.CatalogSupplierDataGetById", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.CatalogSupplierDataGetById", request);
            }
        }

        /// <summary>
        /// Same flow. The caller gets the response message, not a bare entity, so it has to read
        /// the wanted data out of it.
        /// </summary>
        public virtual LotGetByIdResponseMessage LotGetById(LotGetByIdRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.LotGetById", request);
                return this.Channel.Service.LotGetById(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.LotGetById", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.LotGetById", request);
            }
        }

        /// <summary>
        /// Same flow. The two keys in the operation's name are the request's business, not the
        /// client's, which forwards the request whole.
        /// </summary>
        public virtual GetByReplyAnalysisAndLotResponseMessage GetByReplyAnalysisAndLot(GetByReplyAnalysisAndLotRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.GetByReplyAnalysisAndLot", request);
                return this.Channel.Service.GetByReplyAnalysisAndLot(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.GetByReplyAnalysisAndLot", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.GetByReplyAnalysisAndLot", request);
            }
        }

        /// <summary>
        /// Same flow. The label uses the operation's name exactly as written in the call below.
        /// </summary>
        public virtual QualifiedCntAuthGetByIdResponseMessage QualifiedCntAuthGetById(QualifiedCntAuthGetByIdRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.QualifiedCntAuthGetById", request);
                return this.Channel.Service.QualifiedCntAuthGetById(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.QualifiedCntAuthGetById", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.QualifiedCntAuthGetById", request);
            }
        }

        /// <summary>
        /// Same flow. If the request sets no order, the client supplies none; the request goes to
        /// the service exactly as the caller built it.
        /// </summary>
        public virtual ComparativeAnalysisIndexedSearchResponseMessage ComparativeAnalysisIndexedSearch(ComparativeAnalysisIndexedSearchRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.ComparativeAnalysisIndexedSearch", request);
                return this.Channel.Service.ComparativeAnalysisIndexedSearch(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.ComparativeAnalysisIndexedSearch", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.ComparativeAnalysisIndexedSearch", request);
            }
        }

        /// <summary>
        /// Same flow for the location check. Its request type is a class, so the hooks and the
        /// service all receive this one object, and a member that BeforeRequest changes is seen by
        /// the service.
        /// </summary>
        public virtual SupplierEvaluationQuestLocationExistsResponseMessage SupplierEvaluationQuestLocationExists(SupplierEvaluationQuestLocationExistsRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.SupplierEvaluationQuestLocationExists", request);
                // The response carries a QueryResult whose flag is not read here; a null
                // QueryResult also reaches the caller unchanged.
                return this.Channel.Service.SupplierEvaluationQuestLocationExists(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.SupplierEvaluationQuestLocationExists", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.SupplierEvaluationQuestLocationExists", request);
            }
        }

        /// <summary>
        /// Same flow. Any document content in the response stays in the response message, and the
        /// client neither reads nor stores it.
        /// </summary>
        public virtual ContractDocumentGetByIdResponseMessage ContractDocumentGetById(ContractDocumentGetByIdRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.ContractDocumentGetById", request);
                return this.Channel.Service.ContractDocumentGetById(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.ContractDocumentGetById", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.ContractDocumentGetById", request);
            }
        }

        /// <summary>
        /// Same flow. Lookups keyed by a PPI value are forwarded like any other request; the client
        /// does not check the key.
        /// </summary>
        public virtual OpportunityDossierByPPIResponseMessage OpportunityDossierByPPI(OpportunityDossierByPPIRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.OpportunityDossierByPPI", request);
                return this.Channel.Service.OpportunityDossierByPPI(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.OpportunityDossierByPPI", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.OpportunityDossierByPPI", request);
            }
        }

        /// <summary>
        /// Same flow. The client goes from the request to the response in one call and never chains
        /// a second operation.
        /// </summary>
        public virtual SalesContractByOpportunityDossierResponseMessage SalesContractByOpportunityDossier(SalesContractByOpportunityDossierRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.SalesContractByOpportunityDossier", request);
                return this.Channel.Service.SalesContractByOpportunityDossier(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.SalesContractByOpportunityDossier", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.SalesContractByOpportunityDossier", request);
            }
        }

        /// <summary>
        /// Same flow. Any mapping is done by the service; the client passes the request on and
        /// returns the answer.
        /// </summary>
        public virtual BuyerCatalogCategoryMappingResponseMessage BuyerCatalogCategoryMapping(BuyerCatalogCategoryMappingRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.BuyerCatalogCategoryMapping", request);
                return this.Channel.Service.BuyerCatalogCategoryMapping(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.BuyerCatalogCategoryMapping", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.BuyerCatalogCategoryMapping", request);
            }
        }

        /// <summary>
        /// Same flow. Exactly one service operation is called per client method, and this one is
        /// called under its own name.
        /// </summary>
        public virtual GetBuyerCatalogByReferenceResponseMessage GetBuyerCatalogByReference(GetBuyerCatalogByReferenceRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.GetBuyerCatalogByReference", request);
                return this.Channel.Service.GetBuyerCatalogByReference(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.GetBuyerCatalogByReference", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.GetBuyerCatalogByReference", request);
            }
        }

        /// <summary>
        /// Same flow. A response carrying only part of a record is returned as it came, without a
        /// follow-up call to complete it.
        /// </summary>
        public virtual GetBuyerDossierNameAndReferenceByIdResponseMessage GetBuyerDossierNameAndReferenceById(GetBuyerDossierNameAndReferenceByIdRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.GetBuyerDossierNameAndReferenceById", request);
                return this.Channel.Service.GetBuyerDossierNameAndReferenceById(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.GetBuyerDossierNameAndReferenceById", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.GetBuyerDossierNameAndReferenceById", request);
            }
        }

        /// <summary>
        /// Same flow. It differs from the single-request lookup near the top only in the operation
        /// called, its types and its label.
        /// </summary>
        public virtual GetProcedureRequestsByBuyerDossierUniqueIdentifierResponseMessage GetProcedureRequestsByBuyerDossierUniqueIdentifier(GetProcedureRequestsByBuyerDossierUniqueIdentifierRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.GetProcedureRequestsByBuyerDossierUniqueIdentifier", request);
                return this.Channel.Service.GetProcedureRequestsByBuyerDossierUniqueIdentifier(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.GetProcedureRequestsByBuyerDossierUniqueIdentifier", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.GetProcedureRequestsByBuyerDossierUniqueIdentifier", request);
            }
        }

        /// <summary>
        /// Same flow. A failing change is rethrown to the caller after both closing hooks have run,
        /// and the client never reports success on its own.
        /// </summary>
        public virtual ChangeProcedureRequestOperationResponseMessage ChangeProcedureRequestOperation(ChangeProcedureRequestOperationRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.ChangeProcedureRequestOperation", request);
                return this.Channel.Service.ChangeProcedureRequestOperation(request);
            }
            catch (Exception e)
            {
                // Because the try also covers BeforeRequest, this hook can see failures that
                // happened before the change was ever sent.
                this.Channel.OnError("Marketplace.Tendering.ChangeProcedureRequestOperation", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.ChangeProcedureRequestOperation", request);
            }
        }

        /// <summary>
        /// Same flow. The operation name, digit included, appears unchanged in each hook's label
        /// and in the call itself.
        /// </summary>
        public virtual GetOptions4ComparativeAnalysisResponseMessage GetOptions4ComparativeAnalysis(GetOptions4ComparativeAnalysisRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.GetOptions4ComparativeAnalysis", request);
                return this.Channel.Service.GetOptions4ComparativeAnalysis(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.GetOptions4ComparativeAnalysis", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.GetOptions4ComparativeAnalysis", request);
            }
        }

        /// <summary>
        /// Same flow. Repeated calls with the same id reach the service each time, because the
        /// client keeps no copy of earlier answers.
        /// </summary>
        public virtual EvaluationSheetGetByIdResponseMessage EvaluationSheetGetById(EvaluationSheetGetByIdRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.EvaluationSheetGetById", request);
                return this.Channel.Service.EvaluationSheetGetById(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.EvaluationSheetGetById", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.EvaluationSheetGetById", request);
            }
        }

        /// <summary>
        /// Same flow. Where a fault comes from, the service or a hook, is visible only in the
        /// exception, not in anything the client adds.
        /// </summary>
        public virtual ComparativeAnalysisGetByIdResponseMessage ComparativeAnalysisGetById(ComparativeAnalysisGetByIdRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.ComparativeAnalysisGetById", request);
                return this.Channel.Service.ComparativeAnalysisGetById(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.ComparativeAnalysisGetById", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.ComparativeAnalysisGetById", request);
            }
        }

        /// <summary>
        /// Same flow as the typed variant above, but a separate operation with its own label, so
        /// the hooks see the two as different calls.
        /// </summary>
        public virtual ComparativeAnalysisItemGetFullReplyItemsResponseMessage ComparativeAnalysisItemGetFullReplyItems(ComparativeAnalysisItemGetFullReplyItemsRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.ComparativeAnalysisItemGetFullReplyItems", request);
                return this.Channel.Service.ComparativeAnalysisItemGetFullReplyItems(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.ComparativeAnalysisItemGetFullReplyItems", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.ComparativeAnalysisItemGetFullReplyItems", request);
            }
        }
        /// <summary>
        /// Same flow. Unlike the other wrappers, its closing brace has no blank line before this
        /// method, which has no effect on the code.
        /// </summary>
        public virtual SalesContractGetByUniqueIdentifierResponseMessage SalesContractGetByUniqueIdentifier(SalesContractGetByUniqueIdentifierRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.SalesContractGetByUniqueIdentifier", request);
                return this.Channel.Service.SalesContractGetByUniqueIdentifier(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.SalesContractGetByUniqueIdentifier", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.SalesContractGetByUniqueIdentifier", request);
            }
        }

        /// <summary>
        /// Same flow. The response comes back whole from a single call; the client adds no counters
        /// or totals of its own.
        /// </summary>
        public virtual BubbleChartCountersByRequestUniqueIdentifierResponseMessage BubbleChartCountersByRequestUniqueIdentifier(BubbleChartCountersByRequestUniqueIdentifierRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.BubbleChartCountersByRequestUniqueIdentifier", request);
                return this.Channel.Service.BubbleChartCountersByRequestUniqueIdentifier(request);
            }
            catch (Exception e)
            {
                // Any exception from reading the response inside the service comes through here
                // like any other and is rethrown.
                this.Channel.OnError("Marketplace.Tendering.BubbleChartCountersByRequestUniqueIdentifier", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.BubbleChartCountersByRequestUniqueIdentifier", request);
            }
        }

        /// <summary>
        /// Same flow. The response is returned as the service produced it, whatever it holds.
        /// </summary>
        public virtual GetNegotiationRequestsByPPIResponseMessage GetNegotiationRequestsByPPI(GetNegotiationRequestsByPPIRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.GetNegotiationRequestsByPPI", request);
                return this.Channel.Service.GetNegotiationRequestsByPPI(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.GetNegotiationRequestsByPPI", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.GetNegotiationRequestsByPPI", request);
            }
        }

        /// <summary>
        /// Same flow. The client makes no calls of its own to walk a hierarchy; one request gets
        /// one response.
        /// </summary>
        public virtual GetBuyerDossierChildrenResponseMessage GetBuyerDossierChildren(GetBuyerDossierChildrenRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.GetBuyerDossierChildren", request);
                return this.Channel.Service.GetBuyerDossierChildren(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.GetBuyerDossierChildren", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.GetBuyerDossierChildren", request);
            }
        }

        /// <summary>
        /// Same flow. The client reads no order from the request and imposes none on the response.
        /// </summary>
        public virtual GetAmendmentsByProcedureRequestUniqueIdentifierResponseMessage GetAmendmentsByProcedureRequestUniqueIdentifier(GetAmendmentsByProcedureRequestUniqueIdentifierRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.GetAmendmentsByProcedureRequestUniqueIdentifier", request);
                return this.Channel.Service.GetAmendmentsByProcedureRequestUniqueIdentifier(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.GetAmendmentsByProcedureRequestUniqueIdentifier", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.GetAmendmentsByProcedureRequestUniqueIdentifier", request);
            }
        }

        /// <summary>
        /// Same flow. The count is read by the caller from the response message; the client only
        /// returns that message.
        /// </summary>
        public virtual CountRequestsByBuyerDossierUniqueIdentifierResponseMessage CountRequestsByBuyerDossierUniqueIdentifier(CountRequestsByBuyerDossierUniqueIdentifierRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.CountRequestsByBuyerDossierUniqueIdentifier", request);
                return this.Channel.Service.CountRequestsByBuyerDossierUniqueIdentifier(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.CountRequestsByBuyerDossierUniqueIdentifier", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.CountRequestsByBuyerDossierUniqueIdentifier", request);
            }
        }

        /// <summary>
        /// Same flow. The client does no encryption or decryption of its own and reads no status
        /// from the response.
        /// </summary>
        public virtual ReplyEnvelopeCheckEncryptionStatusResponseMessage ReplyEnvelopeCheckEncryptionStatus(ReplyEnvelopeCheckEncryptionStatusRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.ReplyEnvelopeCheckEncryptionStatus", request);
                return this.Channel.Service.ReplyEnvelopeCheckEncryptionStatus(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.ReplyEnvelopeCheckEncryptionStatus", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.ReplyEnvelopeCheckEncryptionStatus", request);
            }
        }

        /// <summary>
        /// Same flow. The key named in the operation travels inside the request, which the client
        /// does not open.
        /// </summary>
        public virtual ReplyEnvelopeItemDocIdByLotCodeResponseMessage ReplyEnvelopeItemDocIdByLotCode(ReplyEnvelopeItemDocIdByLotCodeRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.ReplyEnvelopeItemDocIdByLotCode", request);
                return this.Channel.Service.ReplyEnvelopeItemDocIdByLotCode(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.ReplyEnvelopeItemDocIdByLotCode", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.ReplyEnvelopeItemDocIdByLotCode", request);
            }
        }

        /// <summary>
        /// Same flow. Loading, in the operation's sense, happens on the service; here it is one
        /// forwarded call between the hooks.
        /// </summary>
        public virtual LoadReplyNotesQuestionsResponseMessage LoadReplyNotesQuestions(LoadReplyNotesQuestionsRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.LoadReplyNotesQuestions", request);
                return this.Channel.Service.LoadReplyNotesQuestions(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.LoadReplyNotesQuestions", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.LoadReplyNotesQuestions", request);
            }
        }

        /// <summary>
        /// Same flow. A state the service reports comes back inside the response message and is not
        /// checked here.
        /// </summary>
        public virtual GetOpportunityDossierStateByReplyUniqueIdentifierResponseMessage GetOpportunityDossierStateByReplyUniqueIdentifier(GetOpportunityDossierStateByReplyUniqueIdentifierRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.GetOpportunityDossierStateByReplyUniqueIdentifier", request);
                return this.Channel.Service.GetOpportunityDossierStateByReplyUniqueIdentifier(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.GetOpportunityDossierStateByReplyUniqueIdentifier", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.GetOpportunityDossierStateByReplyUniqueIdentifier", request);
            }
        }

        /// <summary>
        /// Same flow. A call like this is still bracketed by the hooks, so a hook that records
        /// requests also sees this one.
        /// </summary>
        public virtual LogIncompleteOfferResponseMessage LogIncompleteOffer(LogIncompleteOfferRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.LogIncompleteOffer", request);
                return this.Channel.Service.LogIncompleteOffer(request);
            }
            catch (Exception e)
            {
                // A failure here is rethrown like any other, so the caller learns of it and can
                // decide whether to retry; the client itself does not retry.
                this.Channel.OnError("Marketplace.Tendering.LogIncompleteOffer", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.LogIncompleteOffer", request);
            }
        }

        /// <summary>
        /// Same flow. A request combining two keys is forwarded whole and unchecked.
        /// </summary>
        public virtual GetOpportunityDossierByBuyerPPIAndTypeResponseMessage GetOpportunityDossierByBuyerPPIAndType(GetOpportunityDossierByBuyerPPIAndTypeRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.GetOpportunityDossierByBuyerPPIAndType", request);
                return this.Channel.Service.GetOpportunityDossierByBuyerPPIAndType(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.GetOpportunityDossierByBuyerPPIAndType", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.GetOpportunityDossierByBuyerPPIAndType", request);
            }
        }

        /// <summary>
        /// Same flow, under the longest label in this class, which is written out in full in each
        /// of its three places.
        /// </summary>
        public virtual GetSalesContractsByRequestUniqueIdentifierForContractNoticeResponseMessage GetSalesContractsByRequestUniqueIdentifierForContractNotice(GetSalesContractsByRequestUniqueIdentifierForContractNoticeRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.GetSalesContractsByRequestUniqueIdentifierForContractNotice", request);
                return this.Channel.Service.GetSalesContractsByRequestUniqueIdentifierForContractNotice(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.GetSalesContractsByRequestUniqueIdentifierForContractNotice", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.GetSalesContractsByRequestUniqueIdentifierForContractNotice", request);
            }
        }

        /// <summary>
        /// Same flow. Whatever "last opened" means is decided by the service; the client sends the
        /// request and returns the answer.
        /// </summary>
        public virtual GetEnvelopeFromLastOpenedPhaseByReplyAnalysisResponseMessage GetEnvelopeFromLastOpenedPhaseByReplyAnalysis(GetEnvelopeFromLastOpenedPhaseByReplyAnalysisRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.GetEnvelopeFromLastOpenedPhaseByReplyAnalysis", request);
                return this.Channel.Service.GetEnvelopeFromLastOpenedPhaseByReplyAnalysis(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.GetEnvelopeFromLastOpenedPhaseByReplyAnalysis", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.GetEnvelopeFromLastOpenedPhaseByReplyAnalysis", request);
            }
        }

        /// <summary>
        /// Same flow. A request that matches no awards returns whatever response the service builds
        /// for that case; the client adds none.
        /// </summary>
        public virtual GetAwardsByRequestUniqueIdentifierResponseMessage GetAwardsByRequestUniqueIdentifier(GetAwardsByRequestUniqueIdentifierRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.GetAwardsByRequestUniqueIdentifier", request);
                return this.Channel.Service.GetAwardsByRequestUniqueIdentifier(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.GetAwardsByRequestUniqueIdentifier", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.GetAwardsByRequestUniqueIdentifier", request);
            }
        }

        /// <summary>
        /// Same flow. The yes-or-no answer stays inside the response message, and the client does
        /// not turn it into a bool.
        /// </summary>
        public virtual CheckIfAwardIsInEditionAfterObjectionsByUniqueIdentifierResponseMessage CheckIfAwardIsInEditionAfterObjectionsByUniqueIdentifier(CheckIfAwardIsInEditionAfterObjectionsByUniqueIdentifierRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.CheckIfAwardIsInEditionAfterObjectionsByUniqueIdentifier", request);
                return this.Channel.Service.CheckIfAwardIsInEditionAfterObjectionsByUniqueIdentifier(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.CheckIfAwardIsInEditionAfterObjectionsByUniqueIdentifier", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.CheckIfAwardIsInEditionAfterObjectionsByUniqueIdentifier", request);
            }
        }

        /// <summary>
        /// Same flow. Any validation is done by the service; the client checks nothing before or
        /// after the call.
        /// </summary>
        public virtual IsValidAwardSuppliersResponseMessage IsValidAwardSuppliers(IsValidAwardSuppliersRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.IsValidAwardSuppliers", request);
                return this.Channel.Service.IsValidAwardSuppliers(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.IsValidAwardSuppliers", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.IsValidAwardSuppliers", request);
            }
        }

        /// <summary>
        /// Same flow. The edit-mode state is what the service reports; the client holds no record
        /// of it between calls.
        /// </summary>
        public virtual ProcurementContractInEditModeResponseMessage ProcurementContractInEditMode(ProcurementContractInEditModeRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.ProcurementContractInEditMode", request);
                return this.Channel.Service.ProcurementContractInEditMode(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.ProcurementContractInEditMode", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.ProcurementContractInEditMode", request);
            }
        }

        /// <summary>
        /// Same flow. Both counts come back together in one response from one call.
        /// </summary>
        public virtual GetInboxEnvelopesNotesAndCompliancesCountResponseMessage GetInboxEnvelopesNotesAndCompliancesCount(GetInboxEnvelopesNotesAndCompliancesCountRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.GetInboxEnvelopesNotesAndCompliancesCount", request);
                return this.Channel.Service.GetInboxEnvelopesNotesAndCompliancesCount(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.GetInboxEnvelopesNotesAndCompliancesCount", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.GetInboxEnvelopesNotesAndCompliancesCount", request);
            }
        }

        // Whether a request amendment changes its request (part 024's procedure edit checks it before applying an amendment).
        public virtual RequestAmendmentHasChangesResponseMessage RequestAmendmentHasChanges(RequestAmendmentHasChangesRequestMessage request)
        {
            // Same try and finally structure as every wrapper above, so the three hooks bracket
            // this amendment check the same way.
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.RequestAmendmentHasChanges", request);
                return this.Channel.Service.RequestAmendmentHasChanges(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.RequestAmendmentHasChanges", request, e);
                // Rethrows after OnError, so an amendment check that fails reaches its caller as
                // an exception, not as an answer saying nothing changed.
                throw;
            }
            finally
            {
                // Also runs when the check fails, after OnError.
                this.Channel.AfterRequest("Marketplace.Tendering.RequestAmendmentHasChanges", request);
            }
        }

        // A warranty document by its id (part 024's procedure edit re-reads its warranty documents with it).
        public virtual WarrantyDocumentGetByIdResponseMessage WarrantyDocumentGetById(WarrantyDocumentGetByIdRequestMessage request)
        {
            // The try covers BeforeRequest, so a failing hook reaches OnError here just as a
            // failing read of the document would.
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.WarrantyDocumentGetById", request);
                return this.Channel.Service.WarrantyDocumentGetById(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.WarrantyDocumentGetById", request, e);
                // The caught exception leaves unchanged, with its own type.
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.WarrantyDocumentGetById", request);
            }
        }

        // Removes all the planned acquisitions of a buyer dossier but the excluded ones (part 024's procedure edit).
        public virtual PlannedAcquisitionsDeleteAllResponseMessage PlannedAcquisitionsDeleteAll(PlannedAcquisitionsDeleteAllRequestMessage request)
        {
            // Same structure; a failure partway through the removal on the service side still
            // comes back only as the exception rethrown below.
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.PlannedAcquisitionsDeleteAll", request);
                return this.Channel.Service.PlannedAcquisitionsDeleteAll(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.PlannedAcquisitionsDeleteAll", request, e);
                // The client undoes nothing when the removal fails; the caller gets the exception
                // after both hooks have run.
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.PlannedAcquisitionsDeleteAll", request);
            }
        }

        // Removes the listed planned acquisitions of a buyer dossier (part 024's procedure edit).
        public virtual PlannedAcquisitionsDeleteResponseMessage PlannedAcquisitionsDelete(PlannedAcquisitionsDeleteRequestMessage request)
        {
            // Same structure as the removal of all planned acquisitions above, but under its own
            // label and with its own request type.
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.PlannedAcquisitionsDelete", request);
                return this.Channel.Service.PlannedAcquisitionsDelete(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.PlannedAcquisitionsDelete", request, e);
                // Rethrows without adding anything about which entries were involved; the caller
                // has only the exception and its own request.
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.PlannedAcquisitionsDelete", request);
            }
        }

        // The total value of a request's questionnaire (part 024's procedure edit compares its budget origins with it).
        public virtual GetRequestQuestionnaireTotalValueResponseMessage GetRequestQuestionnaireTotalValue(GetRequestQuestionnaireTotalValueRequestMessage request)
        {
            // Same structure; the returned value is taken from the service and held while
            // AfterRequest runs.
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.GetRequestQuestionnaireTotalValue", request);
                return this.Channel.Service.GetRequestQuestionnaireTotalValue(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.GetRequestQuestionnaireTotalValue", request, e);
                // Rethrow; a failed total reaches the caller as an exception, never as a zero.
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.GetRequestQuestionnaireTotalValue", request);
            }
        }

        // The total value of an amendment's questionnaire (part 024's procedure edit compares its budget origins with it).
        public virtual GetAmendmentQuestionnaireTotalValueResponseMessage GetAmendmentQuestionnaireTotalValue(GetAmendmentQuestionnaireTotalValueRequestMessage request)
        {
            // Same structure as the request questionnaire total above, with a different operation,
            // label and request type.
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.GetAmendmentQuestionnaireTotalValue", request);
                return this.Channel.Service.GetAmendmentQuestionnaireTotalValue(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.GetAmendmentQuestionnaireTotalValue", request, e);
                // Rethrow after OnError; as above, a failure never comes back as a zero total.
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.GetAmendmentQuestionnaireTotalValue", request);
            }
        }

        // How many amendments of a request are in edition (part 024's procedure edit allows a new one only when none is).
        public virtual CountRequestAmendmentsByRequestUniqueIdentifierResponseMessage CountRequestAmendmentsByRequestUniqueIdentifier(CountRequestAmendmentsByRequestUniqueIdentifierRequestMessage request)
        {
            // Same structure. The count comes from the service; the client does no counting of its
            // own.
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.CountRequestAmendmentsByRequestUniqueIdentifier", request);
                return this.Channel.Service.CountRequestAmendmentsByRequestUniqueIdentifier(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.CountRequestAmendmentsByRequestUniqueIdentifier", request, e);
                // A failed count is rethrown rather than reported as zero, so a caller reading the
                // count never sees a made-up value.
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Tendering.CountRequestAmendmentsByRequestUniqueIdentifier", request);
            }
        }

        // A page of a buyer dossier's planned acquisitions (part 024's procedure edit).
        public virtual PlanedAcquisitionsResponseMessage PlanedAcquisitions(PlanedAcquisitionsRequestMessage request)
        {
            // Same structure. Any paging in the request is the service's to apply; the client
            // forwards the request whole.
            try
            {
                this.Channel.BeforeRequest("Marketplace.Tendering.PlanedAcquisitions", request);
                return this.Channel.Service.PlanedAcquisitions(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Tendering.PlanedAcquisitions", request, e);
                throw;
            }
            finally
            {
                // Runs after the page is taken from the service and before the caller receives it.
                this.Channel.AfterRequest("Marketplace.Tendering.PlanedAcquisitions", request);
            }
        }

        /// <summary>
        /// Not virtual, unlike the methods above, so a derived class cannot override it. It uses
        /// Channel without this and a fully qualified System.Exception, which bind to the same
        /// members and give the same flow.
        /// </summary>
        public GetComparativeAnalysisByBudgetUniqueIdentifierResponseMessage GetComparativeAnalysisByBudgetUniqueIdentifier(GetComparativeAnalysisByBudgetUniqueIdentifierRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.Tendering.GetComparativeAnalysisByBudgetUniqueIdentifier", request);
                return Channel.Service.GetComparativeAnalysisByBudgetUniqueIdentifier(request);
            }
            catch (System.Exception e)
            {
                // Same hook as elsewhere: label, request and exception, then the rethrow below.
                Channel.OnError("Marketplace.Tendering.GetComparativeAnalysisByBudgetUniqueIdentifier", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.Tendering.GetComparativeAnalysisByBudgetUniqueIdentifier", request);
            }
        }

        /// <summary>
        /// Also not virtual, so it too cannot be overridden. Its flow matches every wrapper:
        /// BeforeRequest, service call, OnError and rethrow on failure, and AfterRequest last.
        /// </summary>
        public GetReplyAnalysisByPublicOperationResponseMessage GetReplyAnalysisByPublicOperation(GetReplyAnalysisByPublicOperationRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.Tendering.GetReplyAnalysisByPublicOperation", request);
                return Channel.Service.GetReplyAnalysisByPublicOperation(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Marketplace.Tendering.GetReplyAnalysisByPublicOperation", request, e);
                throw;
            }
            finally
            {
                // Closes the last call in this class the same way as all the others, on success
                // and on failure.
                Channel.AfterRequest("Marketplace.Tendering.GetReplyAnalysisByPublicOperation", request);
            }
        }
    }
}
