// Stand-in for the product's own code: the client of the Marketplace App service.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="IAppService"/>; the endpoint comes from the configuration.</summary>
    public class AppServiceClient : ServiceClientBase<IAppService>, IAppService
    {
        /// <summary>
        /// The constructor adds nothing of its own: setup comes from
        /// ServiceClientBase&lt;IAppService&gt;, and each method below reaches the service only
        /// through the inherited Channel, so this class keeps no state between calls.
        /// </summary>
        public AppServiceClient()
        {
        }

        /// <summary>
        /// Each IAppService method in this class has one shape. It calls BeforeRequest, forwards
        /// the request unchanged to Channel.Service, calls OnError and rethrows on an exception,
        /// and in every case finishes with AfterRequest. The response comes back exactly as the
        /// service returned it.
        /// </summary>
        public AcquisitionsSearchForProceduresResponseMessage AcquisitionsSearchForProcedures(AcquisitionsSearchForProceduresRequestMessage request)
        {
            // The try covers BeforeRequest as well as the service call, so an exception thrown by
            // BeforeRequest itself also reaches OnError and AfterRequest, even though the service
            // was never called.
            try
            {
                // The first argument is this operation's key, "Marketplace.App." followed by the
                // method name; the hooks receive only that key and the request, so the key is what
                // tells the operations apart.
                Channel.BeforeRequest("Marketplace.App.AcquisitionsSearchForProcedures", request);
                // The return expression is evaluated before the finally block runs. On success the
                // order is BeforeRequest, the service call, then AfterRequest, and only then does
                // the caller get the response.
                return Channel.Service.AcquisitionsSearchForProcedures(request);
            }
            catch (System.Exception e)
            {
                // On failure the order is BeforeRequest, OnError, AfterRequest; OnError gets the
                // exception along with the same key and request, but no response, since none
                // exists.
                Channel.OnError("Marketplace.App.AcquisitionsSearchForProcedures", request, e);
                // A bare throw rethrows the caught exception with its original stack trace, so
                // callers see the service's exception and not one raised here; if OnError throws
                // instead, that new exception is the one that propagates.
                throw;
            }
            finally
            {
                // By C# rules an exception thrown from a finally block replaces whatever was in
                // flight, so if AfterRequest throws, it hides both a successful response and the
                // original exception.
                Channel.AfterRequest("Marketplace.App.AcquisitionsSearchForProcedures", request);
            }
        }

        /// <summary>
        /// When adding or renaming an operation, keep its key the same in all three hook calls of
        /// the method; a mismatch would make BeforeRequest, OnError and AfterRequest report one
        /// request under different names.
        /// </summary>
        public AcquisitionsSearchTotalRowsForProceduresResponseMessage AcquisitionsSearchTotalRowsForProcedures(AcquisitionsSearchTotalRowsForProceduresRequestMessage request)
        {
            try
            {
                // The request is not checked here: a null request goes to the hooks and to the
                // service as it is.
                Channel.BeforeRequest("Marketplace.App.AcquisitionsSearchTotalRowsForProcedures", request);
                return Channel.Service.AcquisitionsSearchTotalRowsForProcedures(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Marketplace.App.AcquisitionsSearchTotalRowsForProcedures", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.App.AcquisitionsSearchTotalRowsForProcedures", request);
            }
        }

        public AddPlannedAcquisitionToBuyerDossierResponseMessage AddPlannedAcquisitionToBuyerDossier(AddPlannedAcquisitionToBuyerDossierRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.App.AddPlannedAcquisitionToBuyerDossier", request);
                // The same request object is passed to the hooks and to the service call, so
                // anything BeforeRequest changes on it is what the service receives.
                return Channel.Service.AddPlannedAcquisitionToBuyerDossier(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Marketplace.App.AddPlannedAcquisitionToBuyerDossier", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.App.AddPlannedAcquisitionToBuyerDossier", request);
            }
        }

        // A company's published annual purchasing plan of a year (part 024's procedure edit).
        public GetPublishedPAAInCurrentYearResponseMessage GetPublishedPAAInCurrentYear(GetPublishedPAAInCurrentYearRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.App.GetPublishedPAAInCurrentYear", request);
                return Channel.Service.GetPublishedPAAInCurrentYear(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Marketplace.App.GetPublishedPAAInCurrentYear", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.App.GetPublishedPAAInCurrentYear", request);
            }
        }

        // An annual purchasing plan by its id (part 024's procedure edit).
        public AnnualPurchasingPlanGetByIdResponseMessage AnnualPurchasingPlanGetById(AnnualPurchasingPlanGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.App.AnnualPurchasingPlanGetById", request);
                // The response's QueryResult holds the plan as an
                // AnnualPurchasingPlanDataContract; this client never looks at it, so what comes
                // back for an id with no plan is left to the service and the caller.
                return Channel.Service.AnnualPurchasingPlanGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Marketplace.App.AnnualPurchasingPlanGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.App.AnnualPurchasingPlanGetById", request);
            }
        }

        // How many acquisitions match a search (part 024's procedure edit counts the planned acquisitions with it).
        public AcquisitionsSearchTotalRowsResponseMessage AcquisitionsSearchTotalRows(AcquisitionsSearchTotalRowsRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.App.AcquisitionsSearchTotalRows", request);
                // This call and AcquisitionsSearch take separate request types, so getting both
                // the count and the rows means the caller builds two requests, one for each call.
                return Channel.Service.AcquisitionsSearchTotalRows(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Marketplace.App.AcquisitionsSearchTotalRows", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.App.AcquisitionsSearchTotalRows", request);
            }
        }


        public AcquisitionsNeedsGetTotalErrorsResponseMessage AcquisitionsNeedsGetTotalErrors(AcquisitionsNeedsGetTotalErrorsRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.App.AcquisitionsNeedsGetTotalErrors", request);
                // Each call stands alone: the client neither caches responses nor retries, so
                // calling twice sends two requests and a failed call is not repeated.
                return Channel.Service.AcquisitionsNeedsGetTotalErrors(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Marketplace.App.AcquisitionsNeedsGetTotalErrors", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.App.AcquisitionsNeedsGetTotalErrors", request);
            }
        }

        public GetAcquisitionNeedByIdResponseMessage GetAcquisitionNeedById(GetAcquisitionNeedByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.App.GetAcquisitionNeedById", request);
                return Channel.Service.GetAcquisitionNeedById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Marketplace.App.GetAcquisitionNeedById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.App.GetAcquisitionNeedById", request);
            }
        }

        /// <summary>
        /// The request names the plan in AnnualPurchasingPlanAPPId and the items in ListNAToDelete,
        /// a CustomListDataContract&lt;long&gt; of ids; both are forwarded as set, with no check
        /// that the list is non-empty.
        /// </summary>
        public AnnualPurchasingPlanNADeleteResponseMessage AnnualPurchasingPlanNADelete(AnnualPurchasingPlanNADeleteRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.App.AnnualPurchasingPlanNADelete", request);
                // Whatever the service puts in the response's ErrorCode comes back unread: only
                // thrown exceptions reach OnError, so a code carried in that string is for the
                // caller to check.
                return Channel.Service.AnnualPurchasingPlanNADelete(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Marketplace.App.AnnualPurchasingPlanNADelete", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.App.AnnualPurchasingPlanNADelete", request);
            }
        }

        public GetCurrentPAAGlobalValueBTResponseMessage GetCurrentPAAGlobalValueBT(GetCurrentPAAGlobalValueBTRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.App.GetCurrentPAAGlobalValueBT", request);
                return Channel.Service.GetCurrentPAAGlobalValueBT(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Marketplace.App.GetCurrentPAAGlobalValueBT", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.App.GetCurrentPAAGlobalValueBT", request);
            }
        }

        public VerifyPPAExistingYearBTResponseMessage VerifyPPAExistingYearBT(VerifyPPAExistingYearBTRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.App.VerifyPPAExistingYearBT", request);
                return Channel.Service.VerifyPPAExistingYearBT(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Marketplace.App.VerifyPPAExistingYearBT", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.App.VerifyPPAExistingYearBT", request);
            }
        }

        public NeedsSearchTotalRowsResponseMessage NeedsSearchTotalRows(NeedsSearchTotalRowsRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.App.NeedsSearchTotalRows", request);
                return Channel.Service.NeedsSearchTotalRows(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Marketplace.App.NeedsSearchTotalRows", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.App.NeedsSearchTotalRows", request);
            }
        }

        public DeleteAllAcquisitonsNeedsResponseMessage DeleteAllAcquisitonsNeeds(DeleteAllAcquisitonsNeedsRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.App.DeleteAllAcquisitonsNeeds", request);
                return Channel.Service.DeleteAllAcquisitonsNeeds(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Marketplace.App.DeleteAllAcquisitonsNeeds", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.App.DeleteAllAcquisitonsNeeds", request);
            }
        }

        public CreateImportExportAppJobResponseMessage CreateImportExportAppJob(CreateImportExportAppJobRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.App.CreateImportExportAppJob", request);
                return Channel.Service.CreateImportExportAppJob(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Marketplace.App.CreateImportExportAppJob", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.App.CreateImportExportAppJob", request);
            }
        }

        public CheckIfPublishAppHasFinishedResponseMessage CheckIfPublishAppHasFinished(CheckIfPublishAppHasFinishedRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.App.CheckIfPublishAppHasFinished", request);
                // Like every method here it sends one request and returns one response; this class
                // has no loop, delay or retry, so any repeated checking is the caller's to do.
                return Channel.Service.CheckIfPublishAppHasFinished(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Marketplace.App.CheckIfPublishAppHasFinished", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.App.CheckIfPublishAppHasFinished", request);
            }
        }

        public CheckIfImportExportAPPHasFinishedResponseMessage CheckIfImportExportAPPHasFinished(CheckIfImportExportAPPHasFinishedRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.App.CheckIfImportExportAPPHasFinished", request);
                return Channel.Service.CheckIfImportExportAPPHasFinished(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Marketplace.App.CheckIfImportExportAPPHasFinished", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.App.CheckIfImportExportAPPHasFinished", request);
            }
        }

        public CheckIfDeleteAllAppNaHasFinishedResponseMessage CheckIfDeleteAllAppNaHasFinished(CheckIfDeleteAllAppNaHasFinishedRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.App.CheckIfDeleteAllAppNaHasFinished", request);
                return Channel.Service.CheckIfDeleteAllAppNaHasFinished(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Marketplace.App.CheckIfDeleteAllAppNaHasFinished", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.App.CheckIfDeleteAllAppNaHasFinished", request);
            }
        }

        public CheckIfAppNAImportingHasFinishedResponseMessage CheckIfAppNAImportingHasFinished(CheckIfAppNAImportingHasFinishedRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.App.CheckIfAppNAImportingHasFinished", request);
                return Channel.Service.CheckIfAppNAImportingHasFinished(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Marketplace.App.CheckIfAppNAImportingHasFinished", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.App.CheckIfAppNAImportingHasFinished", request);
            }
        }

        public CheckIfAppCloningHasFinishedResponseMessage CheckIfAppCloningHasFinished(CheckIfAppCloningHasFinishedRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.App.CheckIfAppCloningHasFinished", request);
                return Channel.Service.CheckIfAppCloningHasFinished(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Marketplace.App.CheckIfAppCloningHasFinished", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.App.CheckIfAppCloningHasFinished", request);
            }
        }

        public AnnualPurchasingPlanNADeleteAllResponseMessage AnnualPurchasingPlanNADeleteAll(AnnualPurchasingPlanNADeleteAllRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.App.AnnualPurchasingPlanNADeleteAll", request);
                // The QueryParameters (both plan ids, QuickSearch, CategoryCodes, ProceduresTypes,
                // ExcludedList and Type) are forwarded unchanged; the client builds no filter of
                // its own, so the whole selection comes from what the caller puts there. The
                // response carries an ErrorCode string the client does not read.
                return Channel.Service.AnnualPurchasingPlanNADeleteAll(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Marketplace.App.AnnualPurchasingPlanNADeleteAll", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.App.AnnualPurchasingPlanNADeleteAll", request);
            }
        }

        public AnnualPurchasingPlanBulkDeleteResponseMessage AnnualPurchasingPlanBulkDelete(AnnualPurchasingPlanBulkDeleteRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.App.AnnualPurchasingPlanBulkDelete", request);
                // No confirmation step or guard sits in front of this delete; the request reaches
                // the service as soon as BeforeRequest returns without throwing.
                return Channel.Service.AnnualPurchasingPlanBulkDelete(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Marketplace.App.AnnualPurchasingPlanBulkDelete", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.App.AnnualPurchasingPlanBulkDelete", request);
            }
        }

        public NeedsSearchResponseMessage NeedsSearch(NeedsSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.App.NeedsSearch", request);
                // Needs and acquisitions are searched through separate operations, NeedsSearch and
                // AcquisitionsSearch. Each has its own total-rows counterpart,
                // NeedsSearchTotalRows and AcquisitionsSearchTotalRows, and its own message types.
                return Channel.Service.NeedsSearch(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Marketplace.App.NeedsSearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.App.NeedsSearch", request);
            }
        }

        public AcquisitionsSearchResponseMessage AcquisitionsSearch(AcquisitionsSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.App.AcquisitionsSearch", request);
                return Channel.Service.AcquisitionsSearch(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Marketplace.App.AcquisitionsSearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.App.AcquisitionsSearch", request);
            }
        }

        public SaveAcquisitionNeedResponseMessage SaveAcquisitionNeed(SaveAcquisitionNeedRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.App.SaveAcquisitionNeed", request);
                // The save request goes out without any validation in this class, so rules on the
                // saved fields are enforced, if at all, by the service.
                return Channel.Service.SaveAcquisitionNeed(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Marketplace.App.SaveAcquisitionNeed", request, e);
                throw;
            }
            finally
            {
                // AfterRequest, here as in every method of this class, receives the key and the
                // request but never the response, so nothing run in it can see what the service
                // returned.
                Channel.AfterRequest("Marketplace.App.SaveAcquisitionNeed", request);
            }
        }
    }
}
