// Stand-in for the product's own code: the client of the Marketplace tendering support service.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="ITenderingSupportService"/>; the endpoint comes from the configuration.</summary>
    public class TenderingSupportServiceClient : ServiceClientBase<ITenderingSupportService>, ITenderingSupportService
    {
        /// <summary>
        /// Adds no setup of its own; the Channel that every operation below uses comes from
        /// ServiceClientBase.
        /// </summary>
        public TenderingSupportServiceClient()
        {
        }

        /// <summary>
        /// Every operation below has the same shape: BeforeRequest, the service call, OnError on
        /// failure and AfterRequest in every case. Each is virtual, so a subclass can wrap or
        /// replace a single operation.
        /// </summary>
        public virtual EvaluationTeamSearchResponseMessage EvaluationTeamSearch(EvaluationTeamSearchRequestMessage request)
        {
            // BeforeRequest sits inside the try, so an exception it throws also reaches OnError
            // and AfterRequest, not only failures of the service call itself.
            try
            {
                Channel.BeforeRequest("Marketplace.TenderingSupport.EvaluationTeamSearch", request);
                // The service is called only after BeforeRequest returns. The result is held while
                // the finally block runs AfterRequest, which is not given the response, and is
                // then returned.
                return Channel.Service.EvaluationTeamSearch(request);
            }
            catch (System.Exception ex)
            {
                Channel.OnError("Marketplace.TenderingSupport.EvaluationTeamSearch", request, ex);
                // A bare throw rethrows the same exception with its original stack trace, whereas
                // throw ex would restart the trace at this line.
                throw;
            }
            finally
            {
                // Runs on success and on failure, after OnError. If it throws, its exception
                // replaces the one being rethrown or the value being returned.
                Channel.AfterRequest("Marketplace.TenderingSupport.EvaluationTeamSearch", request);
            }
        }

        public virtual ComparativeMapSelectedSuppliersGetByComparativeAnalysisIdResponseMessage ComparativeMapSelectedSuppliersGetByComparativeAnalysisId(ComparativeMapSelectedSuppliersGetByComparativeAnalysisIdRequestMessage request)
        {
            try
            {
                // The operation key is the service prefix plus this method's name, passed
                // unchanged to all three hooks. A method copied from another needs all three
                // strings edited, or its calls are reported under the wrong operation.
                Channel.BeforeRequest("Marketplace.TenderingSupport.ComparativeMapSelectedSuppliersGetByComparativeAnalysisId", request);
                return Channel.Service.ComparativeMapSelectedSuppliersGetByComparativeAnalysisId(request);
            }
            catch (System.Exception ex)
            {
                // OnError receives the same request object that BeforeRequest saw, along with the
                // exception, so a hook can tie the failure to the call that caused it.
                Channel.OnError("Marketplace.TenderingSupport.ComparativeMapSelectedSuppliersGetByComparativeAnalysisId", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.TenderingSupport.ComparativeMapSelectedSuppliersGetByComparativeAnalysisId", request);
            }
        }

        public virtual CUDReplyEvaluationResponseMessage CUDReplyEvaluation(CUDReplyEvaluationRequestMessage request)
        {
            // No retry is made: a failed call reaches OnError once and is then rethrown, so
            // repeating a write is left to the caller.
            try
            {
                Channel.BeforeRequest("Marketplace.TenderingSupport.CUDReplyEvaluation", request);
                // The request goes to the service unchanged; the client itself neither copies nor
                // checks it.
                return Channel.Service.CUDReplyEvaluation(request);
            }
            catch (System.Exception ex)
            {
                Channel.OnError("Marketplace.TenderingSupport.CUDReplyEvaluation", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.TenderingSupport.CUDReplyEvaluation", request);
            }
        }

        /// <summary>
        /// The request carries QueryParameters (OwnerCode and OwnerType) and the response carries a
        /// CustomListDataContract of result rows. The client does not check either of them.
        /// </summary>
        public virtual ReplyEvaluationSearchResponseMessage ReplyEvaluationSearch(ReplyEvaluationSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.TenderingSupport.ReplyEvaluationSearch", request);
                // Whatever Channel.Service returns, null included, is handed back as is.
                return Channel.Service.ReplyEvaluationSearch(request);
            }
            catch (System.Exception ex)
            {
                Channel.OnError("Marketplace.TenderingSupport.ReplyEvaluationSearch", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.TenderingSupport.ReplyEvaluationSearch", request);
            }
        }

        public virtual EvaluationTeamSaveResponseMessage EvaluationTeamSave(EvaluationTeamSaveRequestMessage request)
        {
            try
            {
                // Channel is read afresh in each hook and in the call itself. The client declares
                // no fields, so it keeps no state of its own between operations.
                Channel.BeforeRequest("Marketplace.TenderingSupport.EvaluationTeamSave", request);
                return Channel.Service.EvaluationTeamSave(request);
            }
            catch (System.Exception ex)
            {
                // The catch takes System.Exception, so every failure of the call or of
                // BeforeRequest passes through OnError before it leaves, whatever its type.
                Channel.OnError("Marketplace.TenderingSupport.EvaluationTeamSave", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.TenderingSupport.EvaluationTeamSave", request);
            }
        }

        public virtual EvaluationMatrixSaveResponseMessage EvaluationMatrixSave(EvaluationMatrixSaveRequestMessage request)
        {
            try
            {
                // The key is a plain string literal and is not derived from the method, so
                // renaming this method leaves the key as it was.
                Channel.BeforeRequest("Marketplace.TenderingSupport.EvaluationMatrixSave", request);
                return Channel.Service.EvaluationMatrixSave(request);
            }
            catch (System.Exception ex)
            {
                Channel.OnError("Marketplace.TenderingSupport.EvaluationMatrixSave", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.TenderingSupport.EvaluationMatrixSave", request);
            }
        }

        public virtual EvaluationSystemSaveResponseMessage EvaluationSystemSave(EvaluationSystemSaveRequestMessage request)
        {
            try
            {
                // Each operation is wrapped on its own, so two saves made in a row are two
                // independent calls, each with its own BeforeRequest and AfterRequest.
                Channel.BeforeRequest("Marketplace.TenderingSupport.EvaluationSystemSave", request);
                return Channel.Service.EvaluationSystemSave(request);
            }
            catch (System.Exception ex)
            {
                Channel.OnError("Marketplace.TenderingSupport.EvaluationSystemSave", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.TenderingSupport.EvaluationSystemSave", request);
            }
        }

        public virtual ComparativeAnalysisConfigSaveResponseMessage ComparativeAnalysisConfigSave(ComparativeAnalysisConfigSaveRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.TenderingSupport.ComparativeAnalysisConfigSave", request);
                return Channel.Service.ComparativeAnalysisConfigSave(request);
            }
            catch (System.Exception ex)
            {
                Channel.OnError("Marketplace.TenderingSupport.ComparativeAnalysisConfigSave", request, ex);
                // throw keeps the exception object that OnError saw, so callers catch the same
                // instance the hook recorded.
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.TenderingSupport.ComparativeAnalysisConfigSave", request);
            }
        }

        public virtual EvaluationSystemPrintReportResponseMessage EvaluationSystemPrintReport(EvaluationSystemPrintReportRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.TenderingSupport.EvaluationSystemPrintReport", request);
                // A report request takes the same path as any other; nothing here streams or
                // buffers the response, which comes back as one message object.
                return Channel.Service.EvaluationSystemPrintReport(request);
            }
            catch (System.Exception ex)
            {
                Channel.OnError("Marketplace.TenderingSupport.EvaluationSystemPrintReport", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.TenderingSupport.EvaluationSystemPrintReport", request);
            }
        }

        public virtual EvaluationSystemSearchResponseMessage EvaluationSystemSearch(EvaluationSystemSearchRequestMessage request)
        {
            try
            {
                // This key differs from the one EvaluationSystemSearchAlternative uses, so the
                // hooks report the two operations apart.
                Channel.BeforeRequest("Marketplace.TenderingSupport.EvaluationSystemSearch", request);
                return Channel.Service.EvaluationSystemSearch(request);
            }
            catch (System.Exception ex)
            {
                Channel.OnError("Marketplace.TenderingSupport.EvaluationSystemSearch", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.TenderingSupport.EvaluationSystemSearch", request);
            }
        }

        public virtual EvaluationSystemSearchAlternativeResponseMessage EvaluationSystemSearchAlternative(EvaluationSystemSearchAlternativeRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.TenderingSupport.EvaluationSystemSearchAlternative", request);
                return Channel.Service.EvaluationSystemSearchAlternative(request);
            }
            catch (System.Exception ex)
            {
                Channel.OnError("Marketplace.TenderingSupport.EvaluationSystemSearchAlternative", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.TenderingSupport.EvaluationSystemSearchAlternative", request);
            }
        }

        public virtual RelativeEvaluationScaleSearchResponseMessage RelativeEvaluationScaleSearch(RelativeEvaluationScaleSearchRequestMessage request)
        {
            try
            {
                // The request's QueryParameters page by row number from 1, so StartIdx 21 with
                // EndIdx 40 asks for the second page of 20. Each row found carries Id, Name and
                // InputType.
                Channel.BeforeRequest("Marketplace.TenderingSupport.RelativeEvaluationScaleSearch", request);
                return Channel.Service.RelativeEvaluationScaleSearch(request);
            }
            catch (System.Exception ex)
            {
                Channel.OnError("Marketplace.TenderingSupport.RelativeEvaluationScaleSearch", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.TenderingSupport.RelativeEvaluationScaleSearch", request);
            }
        }

        public virtual RelativeEvaluationScaleGetByIdResponseMessage RelativeEvaluationScaleGetById(RelativeEvaluationScaleGetByIdRequestMessage request)
        {
            try
            {
                // Id is a non-nullable long, so a request whose Id was never set sends 0. A
                // missing scale comes back as a null QueryResult and not as an exception, so
                // callers must check for null before reading Name.
                Channel.BeforeRequest("Marketplace.TenderingSupport.RelativeEvaluationScaleGetById", request);
                return Channel.Service.RelativeEvaluationScaleGetById(request);
            }
            catch (System.Exception ex)
            {
                Channel.OnError("Marketplace.TenderingSupport.RelativeEvaluationScaleGetById", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.TenderingSupport.RelativeEvaluationScaleGetById", request);
            }
        }

        public virtual EvaluationSystemInvalidTemplateNamesResponseMessage EvaluationSystemInvalidTemplateNames(EvaluationSystemInvalidTemplateNamesRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.TenderingSupport.EvaluationSystemInvalidTemplateNames", request);
                return Channel.Service.EvaluationSystemInvalidTemplateNames(request);
            }
            catch (System.Exception ex)
            {
                // If OnError itself throws, that exception leaves the method in place of the
                // original and the bare throw is never reached; AfterRequest still runs.
                Channel.OnError("Marketplace.TenderingSupport.EvaluationSystemInvalidTemplateNames", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.TenderingSupport.EvaluationSystemInvalidTemplateNames", request);
            }
        }

        public virtual MathFunctionSearchResponseMessage MathFunctionSearch(MathFunctionSearchRequestMessage request)
        {
            try
            {
                // Nothing is cached here: the same search made twice goes to the service twice.
                Channel.BeforeRequest("Marketplace.TenderingSupport.MathFunctionSearch", request);
                return Channel.Service.MathFunctionSearch(request);
            }
            catch (System.Exception ex)
            {
                Channel.OnError("Marketplace.TenderingSupport.MathFunctionSearch", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.TenderingSupport.MathFunctionSearch", request);
            }
        }

        public virtual EvaluationSystemGetAllResponseMessage EvaluationSystemGetAll(EvaluationSystemGetAllRequestMessage request)
        {
            try
            {
                // No paging or filter is added here; the service gets exactly what the request
                // asks for.
                Channel.BeforeRequest("Marketplace.TenderingSupport.EvaluationSystemGetAll", request);
                return Channel.Service.EvaluationSystemGetAll(request);
            }
            catch (System.Exception ex)
            {
                Channel.OnError("Marketplace.TenderingSupport.EvaluationSystemGetAll", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.TenderingSupport.EvaluationSystemGetAll", request);
            }
        }

        public virtual WeightingModelSearchResponseMessage WeightingModelSearch(WeightingModelSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.TenderingSupport.WeightingModelSearch", request);
                return Channel.Service.WeightingModelSearch(request);
            }
            catch (System.Exception ex)
            {
                // Only OnError receives the exception. BeforeRequest and AfterRequest get just the
                // key and the request, so AfterRequest cannot tell from its arguments whether the
                // call failed.
                Channel.OnError("Marketplace.TenderingSupport.WeightingModelSearch", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.TenderingSupport.WeightingModelSearch", request);
            }
        }

        public virtual BusinessItemLineSearchItemLinesForComparativeAnalysisResponseMessage BusinessItemLineSearchItemLinesForComparativeAnalysis(BusinessItemLineSearchItemLinesForComparativeAnalysisRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.TenderingSupport.BusinessItemLineSearchItemLinesForComparativeAnalysis", request);
                return Channel.Service.BusinessItemLineSearchItemLinesForComparativeAnalysis(request);
            }
            catch (System.Exception ex)
            {
                Channel.OnError("Marketplace.TenderingSupport.BusinessItemLineSearchItemLinesForComparativeAnalysis", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.TenderingSupport.BusinessItemLineSearchItemLinesForComparativeAnalysis", request);
            }
        }

        public virtual GetAnnouncementByCompanyResponseMessage GetAnnouncementByCompany(GetAnnouncementByCompanyRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.TenderingSupport.GetAnnouncementByCompany", request);
                // There is no code between the service call and the return, so the caller holds
                // the same response object the service produced.
                return Channel.Service.GetAnnouncementByCompany(request);
            }
            catch (System.Exception ex)
            {
                Channel.OnError("Marketplace.TenderingSupport.GetAnnouncementByCompany", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.TenderingSupport.GetAnnouncementByCompany", request);
            }
        }

        public virtual GetOrderedNorlaRensForComparativeAnalysisResponseMessage GetOrderedNorlaRensForComparativeAnalysis(GetOrderedNorlaRensForComparativeAnalysisRequestMessage request)
        {
            try
            {
                // The key names GetOrderedNorlaRensForComparativeAnalysis exactly as the method
                // does; keep the two in step when either changes.
                Channel.BeforeRequest("Marketplace.TenderingSupport.GetOrderedNorlaRensForComparativeAnalysis", request);
                return Channel.Service.GetOrderedNorlaRensForComparativeAnalysis(request);
            }
            catch (System.Exception ex)
            {
                Channel.OnError("Marketplace.TenderingSupport.GetOrderedNorlaRensForComparativeAnalysis", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.TenderingSupport.GetOrderedNorlaRensForComparativeAnalysis", request);
            }
        }

        public virtual GetComparativeAnalysisOrderedSupplierLinesResponseMessage GetComparativeAnalysisOrderedSupplierLines(GetComparativeAnalysisOrderedSupplierLinesRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.TenderingSupport.GetComparativeAnalysisOrderedSupplierLines", request);
                // Only a thrown exception reaches OnError; a response that returns normally goes
                // to the caller without any check of its contents.
                return Channel.Service.GetComparativeAnalysisOrderedSupplierLines(request);
            }
            catch (System.Exception ex)
            {
                Channel.OnError("Marketplace.TenderingSupport.GetComparativeAnalysisOrderedSupplierLines", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.TenderingSupport.GetComparativeAnalysisOrderedSupplierLines", request);
            }
        }

        public virtual BusinessItemGetQuestionByBusinessItemIdResponseMessage BusinessItemGetQuestionByBusinessItemId(BusinessItemGetQuestionByBusinessItemIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.TenderingSupport.BusinessItemGetQuestionByBusinessItemId", request);
                // Each call takes one request and returns one response; the method does not split,
                // batch or merge requests before handing them to the service.
                return Channel.Service.BusinessItemGetQuestionByBusinessItemId(request);
            }
            catch (System.Exception ex)
            {
                Channel.OnError("Marketplace.TenderingSupport.BusinessItemGetQuestionByBusinessItemId", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.TenderingSupport.BusinessItemGetQuestionByBusinessItemId", request);
            }
        }

        // Changes a request's price list screen configuration (part 024's procedure edit, when the auction's minimum bid type changes).
        public virtual RequestPricelistScreenConfigurationChangeResponseMessage RequestPricelistScreenConfigurationChange(RequestPricelistScreenConfigurationChangeRequestMessage request)
        {
            // The response declares no members of its own, so the only outcome a caller can act on
            // is whether the call returns or throws.
            try
            {
                // The request holds RequestUniqueIdentifier and NewScreenConfigurationName as
                // plain strings, and neither is checked here before the call.
                Channel.BeforeRequest("Marketplace.TenderingSupport.RequestPricelistScreenConfigurationChange", request);
                return Channel.Service.RequestPricelistScreenConfigurationChange(request);
            }
            catch (System.Exception e)
            {
                // The caught exception is named e here and not ex, but it is handled the same way:
                // reported to OnError, then rethrown unchanged.
                Channel.OnError("Marketplace.TenderingSupport.RequestPricelistScreenConfigurationChange", request, e);
                throw;
            }
            finally
            {
                // Runs last, on success or failure, and closes the pair that BeforeRequest opened
                // for this operation.
                Channel.AfterRequest("Marketplace.TenderingSupport.RequestPricelistScreenConfigurationChange", request);
            }
        }
    }
}
