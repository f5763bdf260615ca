// Stand-in for the product's own code: the client of the Community support data service.
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="ISupportDataService"/>; the endpoint comes from the configuration.</summary>
    public class SupportDataServiceClient : ServiceClientBase<ISupportDataService>, ISupportDataService
    {
        /// <summary>
        /// The constructor body is empty, so any setup of Channel comes from the
        /// ServiceClientBase&lt;ISupportDataService&gt; constructor that runs first.
        /// SupportDataService creates this client inside a using block, so each of its helper calls
        /// gets its own client, which is disposed when the call returns or throws.
        /// </summary>
        public SupportDataServiceClient()
        {
        }

        /// <summary>
        /// Each wrapper in this class uses the same pattern: the request goes to
        /// Channel.BeforeRequest, then to Channel.Service, and the response comes back unchanged,
        /// null included. SupportDataService.GetTypeOfDocumentById calls this wrapper and turns a
        /// null response into a null result itself, because nothing here checks the response.
        /// </summary>
        public GetTypeOfDocumentByIdResponseMessage GetTypeOfDocumentById(GetTypeOfDocumentByIdRequestMessage request)
        {
            // The try also covers BeforeRequest, so an exception thrown by that hook is passed to
            // OnError as well, and AfterRequest still runs.
            try
            {
                // The first argument is "Community.SupportData." plus the method name. The hooks
                // receive it together with the request, so if a wrapper is renamed or copied, the
                // key must be changed to match, or the hooks will report the wrong operation.
                Channel.BeforeRequest("Community.SupportData.GetTypeOfDocumentById", request);
                // The return value is computed before the finally block runs, so AfterRequest runs
                // after the service has answered but is never given the response.
                return Channel.Service.GetTypeOfDocumentById(request);
            }
            catch (System.Exception e)
            {
                // Reached for any exception from BeforeRequest or the service call. OnError gets
                // the same key and request plus the exception. If OnError throws, its exception
                // replaces the original one, and the finally block still runs.
                Channel.OnError("Community.SupportData.GetTypeOfDocumentById", request, e);
                // A bare throw rethrows the caught exception with its original stack trace, so the
                // caller sees the service's own failure. Writing throw e here would reset the
                // trace to this line.
                throw;
            }
            finally
            {
                // Runs on both paths. On success the order is BeforeRequest then AfterRequest; on
                // failure it is BeforeRequest, OnError, AfterRequest. An exception thrown by
                // AfterRequest replaces the return value or the exception already in flight.
                Channel.AfterRequest("Community.SupportData.GetTypeOfDocumentById", request);
            }
        }

        /// <summary>
        /// SupportDataService.GetAllCommercialAgreement builds the request from the caller alone
        /// and returns the response's QueryResult, or null when this wrapper returns null.
        /// </summary>
        public GetAllCommercialAgreementResponseMessage GetAllCommercialAgreement(GetAllCommercialAgreementRequestMessage request)
        {
            try
            {
                // The same request reference goes to the hooks and to the service, so anything
                // BeforeRequest sets on it is what the service receives.
                Channel.BeforeRequest("Community.SupportData.GetAllCommercialAgreement", request);
                return Channel.Service.GetAllCommercialAgreement(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.GetAllCommercialAgreement", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.GetAllCommercialAgreement", request);
            }
        }

        /// <summary>
        /// SupportDataService.GetAllTypeOfContract fills ParentCode and UniqueIdentifier on the
        /// request before calling this wrapper. Null strings are passed on unchanged, since neither
        /// that helper nor this wrapper checks them.
        /// </summary>
        public GetAllTypeOfContractResponseMessage GetAllTypeOfContract(GetAllTypeOfContractRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.GetAllTypeOfContract", request);
                return Channel.Service.GetAllTypeOfContract(request);
            }
            catch (System.Exception e)
            {
                // OnError gets the request as sent, ParentCode and UniqueIdentifier included, so
                // the hook can report which parent code failed.
                Channel.OnError("Community.SupportData.GetAllTypeOfContract", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.GetAllTypeOfContract", request);
            }
        }

        /// <summary>
        /// The CUD wrapper for single document-type items. Its key differs from
        /// TypeOfDocumentItemGetById's, so the hooks can tell writes apart from reads of the same
        /// kind of data.
        /// </summary>
        public CUDTypeOfDocumentItemResponseMessage CUDTypeOfDocumentItem(CUDTypeOfDocumentItemRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CUDTypeOfDocumentItem", request);
                return Channel.Service.CUDTypeOfDocumentItem(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CUDTypeOfDocumentItem", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CUDTypeOfDocumentItem", request);
            }
        }

        /// <summary>
        /// This read uses TypeOfDocumentItemGetById request and response messages, which are not
        /// the GetTypeOfDocumentById pair used by SupportDataService, so the two reach the service
        /// as separate operations under separate keys.
        /// </summary>
        public TypeOfDocumentItemGetByIdResponseMessage TypeOfDocumentItemGetById(TypeOfDocumentItemGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.TypeOfDocumentItemGetById", request);
                return Channel.Service.TypeOfDocumentItemGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.TypeOfDocumentItemGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.TypeOfDocumentItemGetById", request);
            }
        }

        /// <summary>
        /// Reads a single base company type item. It is paired with BaseCompanyTypeListGetById,
        /// which uses its own key and message types, so hook output for items and lists stays
        /// apart.
        /// </summary>
        public BaseCompanyTypeItemGetByIdResponseMessage BaseCompanyTypeItemGetById(BaseCompanyTypeItemGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.BaseCompanyTypeItemGetById", request);
                return Channel.Service.BaseCompanyTypeItemGetById(request);
            }
            catch (System.Exception e)
            {
                // The exception goes to OnError before it leaves the client, and the hook cannot
                // stop the rethrow that follows.
                Channel.OnError("Community.SupportData.BaseCompanyTypeItemGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.BaseCompanyTypeItemGetById", request);
            }
        }

        /// <summary>
        /// The list-level read for base company types. It is not virtual, so a derived client
        /// cannot replace it; code that needs another implementation can depend on
        /// ISupportDataService, which this class also implements.
        /// </summary>
        public BaseCompanyTypeListGetByIdResponseMessage BaseCompanyTypeListGetById(BaseCompanyTypeListGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.BaseCompanyTypeListGetById", request);
                return Channel.Service.BaseCompanyTypeListGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.BaseCompanyTypeListGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.BaseCompanyTypeListGetById", request);
            }
        }

        /// <summary>
        /// Reads a single base contract type item and passes the response back unchanged. A null
        /// response reaches the caller as null, because nothing in this wrapper substitutes a
        /// default.
        /// </summary>
        public BaseContractTypeItemGetByIdResponseMessage BaseContractTypeItemGetById(BaseContractTypeItemGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.BaseContractTypeItemGetById", request);
                return Channel.Service.BaseContractTypeItemGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.BaseContractTypeItemGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.BaseContractTypeItemGetById", request);
            }
        }

        /// <summary>
        /// The list-level read for base contract types. The key differs from the item-level one
        /// only by "List", so a key copied from a neighbouring wrapper needs care.
        /// </summary>
        public BaseContractTypeListGetByIdResponseMessage BaseContractTypeListGetById(BaseContractTypeListGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.BaseContractTypeListGetById", request);
                return Channel.Service.BaseContractTypeListGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.BaseContractTypeListGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.BaseContractTypeListGetById", request);
            }
        }

        /// <summary>
        /// Reads a single base legal framework item. The request instance is handed to the service
        /// as given; the wrapper neither copies nor validates it.
        /// </summary>
        public BaseLegalFrameworkItemGetByIdResponseMessage BaseLegalFrameworkItemGetById(BaseLegalFrameworkItemGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.BaseLegalFrameworkItemGetById", request);
                return Channel.Service.BaseLegalFrameworkItemGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.BaseLegalFrameworkItemGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.BaseLegalFrameworkItemGetById", request);
            }
        }

        /// <summary>
        /// The list-level read for base legal frameworks. The hooks get the request but not the
        /// response, so any logging of results has to happen in the caller.
        /// </summary>
        public BaseLegalFrameworkListGetByIdResponseMessage BaseLegalFrameworkListGetById(BaseLegalFrameworkListGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.BaseLegalFrameworkListGetById", request);
                return Channel.Service.BaseLegalFrameworkListGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.BaseLegalFrameworkListGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.BaseLegalFrameworkListGetById", request);
            }
        }

        /// <summary>
        /// Reads a single base procedure type item through the same before, call, error and after
        /// sequence as its neighbours, under its own key.
        /// </summary>
        public BaseProcedureTypeItemGetByIdResponseMessage BaseProcedureTypeItemGetById(BaseProcedureTypeItemGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.BaseProcedureTypeItemGetById", request);
                return Channel.Service.BaseProcedureTypeItemGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.BaseProcedureTypeItemGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.BaseProcedureTypeItemGetById", request);
            }
        }

        /// <summary>
        /// The list-level read for base procedure types. If BeforeRequest throws, the service is
        /// never called, but OnError and AfterRequest still see this key.
        /// </summary>
        public BaseProcedureTypeListGetByIdResponseMessage BaseProcedureTypeListGetById(BaseProcedureTypeListGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.BaseProcedureTypeListGetById", request);
                return Channel.Service.BaseProcedureTypeListGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.BaseProcedureTypeListGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.BaseProcedureTypeListGetById", request);
            }
        }

        /// <summary>
        /// The CUD wrapper for a base company type item. Its response type is
        /// CUDBaseCompanyTypeItemResponseMessage, returned without any check, so the caller must
        /// read whatever result that message carries.
        /// </summary>
        public CUDBaseCompanyTypeItemResponseMessage CUDBaseCompanyTypeItem(CUDBaseCompanyTypeItemRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CUDBaseCompanyTypeItem", request);
                return Channel.Service.CUDBaseCompanyTypeItem(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CUDBaseCompanyTypeItem", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CUDBaseCompanyTypeItem", request);
            }
        }

        /// <summary>
        /// The CUD wrapper for a base company type list. It is kept separate from the item-level
        /// CUD wrapper, with its own message types and key.
        /// </summary>
        public CUDBaseCompanyTypeListResponseMessage CUDBaseCompanyTypeList(CUDBaseCompanyTypeListRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CUDBaseCompanyTypeList", request);
                return Channel.Service.CUDBaseCompanyTypeList(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CUDBaseCompanyTypeList", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CUDBaseCompanyTypeList", request);
            }
        }

        /// <summary>
        /// The CUD wrapper for a base contract type item. A failure surfaces to the caller as the
        /// original exception, after OnError has seen it.
        /// </summary>
        public CUDBaseContractTypeItemResponseMessage CUDBaseContractTypeItem(CUDBaseContractTypeItemRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CUDBaseContractTypeItem", request);
                return Channel.Service.CUDBaseContractTypeItem(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CUDBaseContractTypeItem", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CUDBaseContractTypeItem", request);
            }
        }

        /// <summary>
        /// The CUD wrapper for a base contract type list. AfterRequest runs even when the service
        /// throws, so the hook cannot treat its call as a sign of success.
        /// </summary>
        public CUDBaseContractTypeListResponseMessage CUDBaseContractTypeList(CUDBaseContractTypeListRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CUDBaseContractTypeList", request);
                return Channel.Service.CUDBaseContractTypeList(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CUDBaseContractTypeList", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CUDBaseContractTypeList", request);
            }
        }

        /// <summary>
        /// The CUD wrapper for a base legal framework item. The same request object goes through
        /// BeforeRequest, the service call and whichever hooks follow.
        /// </summary>
        public CUDBaseLegalFrameworkItemResponseMessage CUDBaseLegalFrameworkItem(CUDBaseLegalFrameworkItemRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CUDBaseLegalFrameworkItem", request);
                return Channel.Service.CUDBaseLegalFrameworkItem(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CUDBaseLegalFrameworkItem", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CUDBaseLegalFrameworkItem", request);
            }
        }

        /// <summary>
        /// The CUD wrapper for a base legal framework list. It adds no retry: one failure goes to
        /// OnError once and is rethrown.
        /// </summary>
        public CUDBaseLegalFrameworkListResponseMessage CUDBaseLegalFrameworkList(CUDBaseLegalFrameworkListRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CUDBaseLegalFrameworkList", request);
                return Channel.Service.CUDBaseLegalFrameworkList(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CUDBaseLegalFrameworkList", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CUDBaseLegalFrameworkList", request);
            }
        }

        /// <summary>
        /// The CUD wrapper for a base procedure type item, following the pattern in
        /// GetTypeOfDocumentById under the key "Community.SupportData.CUDBaseProcedureTypeItem".
        /// </summary>
        public CUDBaseProcedureTypeItemResponseMessage CUDBaseProcedureTypeItem(CUDBaseProcedureTypeItemRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CUDBaseProcedureTypeItem", request);
                return Channel.Service.CUDBaseProcedureTypeItem(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CUDBaseProcedureTypeItem", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CUDBaseProcedureTypeItem", request);
            }
        }

        /// <summary>
        /// The CUD wrapper for a base procedure type list. Like the other non-virtual wrappers, it
        /// is reached only through this class or the ISupportDataService interface.
        /// </summary>
        public CUDBaseProcedureTypeListResponseMessage CUDBaseProcedureTypeList(CUDBaseProcedureTypeListRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CUDBaseProcedureTypeList", request);
                return Channel.Service.CUDBaseProcedureTypeList(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CUDBaseProcedureTypeList", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CUDBaseProcedureTypeList", request);
            }
        }

        /// <summary>
        /// The CUD wrapper for clarification question types. This item-level name has no "Item"
        /// suffix, unlike most neighbours, and its key follows the method name exactly.
        /// </summary>
        public CUDClarificationQuestionTypeResponseMessage CUDClarificationQuestionType(CUDClarificationQuestionTypeRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CUDClarificationQuestionType", request);
                return Channel.Service.CUDClarificationQuestionType(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CUDClarificationQuestionType", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CUDClarificationQuestionType", request);
            }
        }

        /// <summary>
        /// The CUD wrapper for clarification question type lists. Its key ends in "TypeList", which
        /// the hooks need to keep apart from CUDClarificationQuestionType.
        /// </summary>
        public CUDClarificationQuestionTypeListResponseMessage CUDClarificationQuestionTypeList(CUDClarificationQuestionTypeListRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CUDClarificationQuestionTypeList", request);
                return Channel.Service.CUDClarificationQuestionTypeList(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CUDClarificationQuestionTypeList", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CUDClarificationQuestionTypeList", request);
            }
        }

        /// <summary>
        /// The CUD wrapper for a commercial agreement item. Reads of the whole set go through
        /// GetAllCommercialAgreement instead, which has its own key.
        /// </summary>
        public CUDCommercialAgreementItemResponseMessage CUDCommercialAgreementItem(CUDCommercialAgreementItemRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CUDCommercialAgreementItem", request);
                return Channel.Service.CUDCommercialAgreementItem(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CUDCommercialAgreementItem", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CUDCommercialAgreementItem", request);
            }
        }

        /// <summary>
        /// The CUD wrapper for commercial agreement lists. The response is passed back as is, with
        /// no null check.
        /// </summary>
        public CUDCommercialAgreementListResponseMessage CUDCommercialAgreementList(CUDCommercialAgreementListRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CUDCommercialAgreementList", request);
                return Channel.Service.CUDCommercialAgreementList(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CUDCommercialAgreementList", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CUDCommercialAgreementList", request);
            }
        }

        /// <summary>
        /// The CUD wrapper for a company branch item. An exception from the service reaches OnError
        /// first and then the caller, with its stack intact.
        /// </summary>
        public CUDCompanyBranchItemResponseMessage CUDCompanyBranchItem(CUDCompanyBranchItemRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CUDCompanyBranchItem", request);
                return Channel.Service.CUDCompanyBranchItem(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CUDCompanyBranchItem", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CUDCompanyBranchItem", request);
            }
        }

        /// <summary>
        /// The CUD wrapper for company branch lists, paired with CompanyBranchListGetById on the
        /// read side.
        /// </summary>
        public CUDCompanyBranchListResponseMessage CUDCompanyBranchList(CUDCompanyBranchListRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CUDCompanyBranchList", request);
                return Channel.Service.CUDCompanyBranchList(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CUDCompanyBranchList", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CUDCompanyBranchList", request);
            }
        }

        /// <summary>
        /// The CUD wrapper for a company sector item. The key string is the only thing that tells
        /// the hooks which operation ran, since all of them receive the same kind of request base.
        /// </summary>
        public CUDCompanySectorItemResponseMessage CUDCompanySectorItem(CUDCompanySectorItemRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CUDCompanySectorItem", request);
                return Channel.Service.CUDCompanySectorItem(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CUDCompanySectorItem", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CUDCompanySectorItem", request);
            }
        }

        /// <summary>
        /// The CUD wrapper for company sector lists, with the same ordering guarantee as the
        /// others: BeforeRequest first and AfterRequest last, whatever happens in between.
        /// </summary>
        public CUDCompanySectorListResponseMessage CUDCompanySectorList(CUDCompanySectorListRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CUDCompanySectorList", request);
                return Channel.Service.CUDCompanySectorList(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CUDCompanySectorList", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CUDCompanySectorList", request);
            }
        }

        /// <summary>
        /// The CUD wrapper for a company tax system item. The request goes out as given, so any
        /// caller data has to be set on it before this call.
        /// </summary>
        public CUDCompanyTaxSystemItemResponseMessage CUDCompanyTaxSystemItem(CUDCompanyTaxSystemItemRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CUDCompanyTaxSystemItem", request);
                return Channel.Service.CUDCompanyTaxSystemItem(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CUDCompanyTaxSystemItem", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CUDCompanyTaxSystemItem", request);
            }
        }

        /// <summary>
        /// The CUD wrapper for company tax system lists. Its finally block means the AfterRequest
        /// hook also runs when OnError itself throws.
        /// </summary>
        public CUDCompanyTaxSystemListResponseMessage CUDCompanyTaxSystemList(CUDCompanyTaxSystemListRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CUDCompanyTaxSystemList", request);
                return Channel.Service.CUDCompanyTaxSystemList(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CUDCompanyTaxSystemList", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CUDCompanyTaxSystemList", request);
            }
        }

        /// <summary>
        /// The CUD wrapper for a delivery condition item. The list-level counterpart is named
        /// CUDDeliveryConditions, with no "List" suffix.
        /// </summary>
        public CUDDeliveryConditionItemResponseMessage CUDDeliveryConditionItem(CUDDeliveryConditionItemRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CUDDeliveryConditionItem", request);
                return Channel.Service.CUDDeliveryConditionItem(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CUDDeliveryConditionItem", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CUDDeliveryConditionItem", request);
            }
        }

        /// <summary>
        /// The CUD wrapper for delivery conditions as a whole. Reads of active and all conditions
        /// go through GetAllActiveDeliveryConditions and GetAllDeliveryConditions, which are
        /// virtual, unlike this wrapper.
        /// </summary>
        public CUDDeliveryConditionsResponseMessage CUDDeliveryConditions(CUDDeliveryConditionsRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CUDDeliveryConditions", request);
                return Channel.Service.CUDDeliveryConditions(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CUDDeliveryConditions", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CUDDeliveryConditions", request);
            }
        }

        /// <summary>
        /// The CUD wrapper for a doc classification. The list-level one, CUDDocClassificationList,
        /// uses a separate key.
        /// </summary>
        public CUDDocClassificationResponseMessage CUDDocClassification(CUDDocClassificationRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CUDDocClassification", request);
                return Channel.Service.CUDDocClassification(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CUDDocClassification", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CUDDocClassification", request);
            }
        }

        /// <summary>
        /// The CUD wrapper for doc classification lists. The response comes back without any check,
        /// so null handling is left to the caller.
        /// </summary>
        public CUDDocClassificationListResponseMessage CUDDocClassificationList(CUDDocClassificationListRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CUDDocClassificationList", request);
                return Channel.Service.CUDDocClassificationList(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CUDDocClassificationList", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CUDDocClassificationList", request);
            }
        }

        /// <summary>
        /// The CUD wrapper for documents type classes. Other operations on this data, such as
        /// search, get-by-id and the Init model calls, each have their own wrapper and key.
        /// </summary>
        public CUDDocumentsTypeClassResponseMessage CUDDocumentsTypeClass(CUDDocumentsTypeClassRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CUDDocumentsTypeClass", request);
                return Channel.Service.CUDDocumentsTypeClass(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CUDDocumentsTypeClass", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CUDDocumentsTypeClass", request);
            }
        }

        /// <summary>
        /// The CUD wrapper for a fiduciary entity, paired with CUDFiduciaryEntityList at list
        /// level.
        /// </summary>
        public CUDFiduciaryEntityResponseMessage CUDFiduciaryEntity(CUDFiduciaryEntityRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CUDFiduciaryEntity", request);
                return Channel.Service.CUDFiduciaryEntity(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CUDFiduciaryEntity", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CUDFiduciaryEntity", request);
            }
        }

        /// <summary>
        /// The CUD wrapper for fiduciary entity lists. The failure path calls OnError and then
        /// rethrows, so no error is swallowed here.
        /// </summary>
        public CUDFiduciaryEntityListResponseMessage CUDFiduciaryEntityList(CUDFiduciaryEntityListRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CUDFiduciaryEntityList", request);
                return Channel.Service.CUDFiduciaryEntityList(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CUDFiduciaryEntityList", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CUDFiduciaryEntityList", request);
            }
        }

        /// <summary>
        /// The CUD wrapper for a framework agreement pillar item. Its key and the next wrapper's
        /// differ only in the final "Item" or "List".
        /// </summary>
        public CUDFrameworkAgreementPillarItemResponseMessage CUDFrameworkAgreementPillarItem(CUDFrameworkAgreementPillarItemRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CUDFrameworkAgreementPillarItem", request);
                return Channel.Service.CUDFrameworkAgreementPillarItem(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CUDFrameworkAgreementPillarItem", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CUDFrameworkAgreementPillarItem", request);
            }
        }

        /// <summary>
        /// The CUD wrapper for framework agreement pillar lists. Active pillars are read through
        /// the virtual GetAllActiveFrameworkAgreementPillars.
        /// </summary>
        public CUDFrameworkAgreementPillarListResponseMessage CUDFrameworkAgreementPillarList(CUDFrameworkAgreementPillarListRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CUDFrameworkAgreementPillarList", request);
                return Channel.Service.CUDFrameworkAgreementPillarList(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CUDFrameworkAgreementPillarList", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CUDFrameworkAgreementPillarList", request);
            }
        }

        /// <summary>
        /// The CUD wrapper for a framework agreement point item, following the same try, catch and
        /// finally pattern as the pillar wrappers above.
        /// </summary>
        public CUDFrameworkAgreementPointItemResponseMessage CUDFrameworkAgreementPointItem(CUDFrameworkAgreementPointItemRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CUDFrameworkAgreementPointItem", request);
                return Channel.Service.CUDFrameworkAgreementPointItem(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CUDFrameworkAgreementPointItem", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CUDFrameworkAgreementPointItem", request);
            }
        }

        /// <summary>
        /// The CUD wrapper for framework agreement point lists. Active points are read through the
        /// virtual GetAllActiveFrameworkAgreementPoints.
        /// </summary>
        public CUDFrameworkAgreementPointListResponseMessage CUDFrameworkAgreementPointList(CUDFrameworkAgreementPointListRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CUDFrameworkAgreementPointList", request);
                return Channel.Service.CUDFrameworkAgreementPointList(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CUDFrameworkAgreementPointList", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CUDFrameworkAgreementPointList", request);
            }
        }

        /// <summary>
        /// The CUD wrapper for a justification type of contract item. Like its neighbours, it
        /// returns the service's response object directly.
        /// </summary>
        public CUDJustificationTypeOfContractItemResponseMessage CUDJustificationTypeOfContractItem(CUDJustificationTypeOfContractItemRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CUDJustificationTypeOfContractItem", request);
                return Channel.Service.CUDJustificationTypeOfContractItem(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CUDJustificationTypeOfContractItem", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CUDJustificationTypeOfContractItem", request);
            }
        }

        /// <summary>
        /// The CUD wrapper for justification type of contract lists. It is not virtual, so the hook
        /// calls cannot be changed in a derived client.
        /// </summary>
        public CUDJustificationTypeOfContractListResponseMessage CUDJustificationTypeOfContractList(CUDJustificationTypeOfContractListRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CUDJustificationTypeOfContractList", request);
                return Channel.Service.CUDJustificationTypeOfContractList(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CUDJustificationTypeOfContractList", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CUDJustificationTypeOfContractList", request);
            }
        }

        /// <summary>
        /// The CUD wrapper for a legal framework item. This is separate from the Base and Specific
        /// legal framework wrappers, each with its own key.
        /// </summary>
        public CUDLegalFrameworkItemResponseMessage CUDLegalFrameworkItem(CUDLegalFrameworkItemRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CUDLegalFrameworkItem", request);
                return Channel.Service.CUDLegalFrameworkItem(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CUDLegalFrameworkItem", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CUDLegalFrameworkItem", request);
            }
        }

        /// <summary>
        /// The CUD wrapper for legal framework lists. An exception thrown by AfterRequest here
        /// would hide the service's result, as in every wrapper of this shape.
        /// </summary>
        public CUDLegalFrameworkListResponseMessage CUDLegalFrameworkList(CUDLegalFrameworkListRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CUDLegalFrameworkList", request);
                return Channel.Service.CUDLegalFrameworkList(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CUDLegalFrameworkList", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CUDLegalFrameworkList", request);
            }
        }

        /// <summary>
        /// The CUD wrapper for a payment mode option. The list-level counterpart is
        /// CUDPaymentModes.
        /// </summary>
        public CUDPaymentModeOptionResponseMessage CUDPaymentModeOption(CUDPaymentModeOptionRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CUDPaymentModeOption", request);
                return Channel.Service.CUDPaymentModeOption(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CUDPaymentModeOption", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CUDPaymentModeOption", request);
            }
        }

        /// <summary>
        /// The CUD wrapper for payment modes. All modes and active modes are read through the
        /// virtual GetAllPaymentModes and GetAllActivePaymentModes.
        /// </summary>
        public CUDPaymentModesResponseMessage CUDPaymentModes(CUDPaymentModesRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CUDPaymentModes", request);
                return Channel.Service.CUDPaymentModes(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CUDPaymentModes", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CUDPaymentModes", request);
            }
        }

        /// <summary>
        /// The CUD wrapper for a payment term option. It stands apart from CUDPaymentTerms, which
        /// has its own key and message types.
        /// </summary>
        public CUDPaymentTermOptionResponseMessage CUDPaymentTermOption(CUDPaymentTermOptionRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CUDPaymentTermOption", request);
                return Channel.Service.CUDPaymentTermOption(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CUDPaymentTermOption", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CUDPaymentTermOption", request);
            }
        }

        /// <summary>
        /// The CUD wrapper for payment term options as a whole. The key ends in "Options", plural,
        /// which matches the method name and not the item wrapper's.
        /// </summary>
        public CUDPaymentTermOptionsResponseMessage CUDPaymentTermOptions(CUDPaymentTermOptionsRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CUDPaymentTermOptions", request);
                return Channel.Service.CUDPaymentTermOptions(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CUDPaymentTermOptions", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CUDPaymentTermOptions", request);
            }
        }

        /// <summary>
        /// The CUD wrapper for a scope of influence item, paired with ScopeOfInfluenceItemGetById
        /// for reads.
        /// </summary>
        public CUDScopeOfInfluenceItemResponseMessage CUDScopeOfInfluenceItem(CUDScopeOfInfluenceItemRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CUDScopeOfInfluenceItem", request);
                return Channel.Service.CUDScopeOfInfluenceItem(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CUDScopeOfInfluenceItem", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CUDScopeOfInfluenceItem", request);
            }
        }

        /// <summary>
        /// The CUD wrapper for scope of influence lists. The request is handed to OnError
        /// unchanged, so the hook sees exactly what was sent.
        /// </summary>
        public CUDScopeOfInfluenceListResponseMessage CUDScopeOfInfluenceList(CUDScopeOfInfluenceListRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CUDScopeOfInfluenceList", request);
                return Channel.Service.CUDScopeOfInfluenceList(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CUDScopeOfInfluenceList", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CUDScopeOfInfluenceList", request);
            }
        }

        /// <summary>
        /// The CUD wrapper for a specific legal framework item, kept apart from the plain and Base
        /// legal framework wrappers by its key.
        /// </summary>
        public CUDSpecificLegalFrameworkItemResponseMessage CUDSpecificLegalFrameworkItem(CUDSpecificLegalFrameworkItemRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CUDSpecificLegalFrameworkItem", request);
                return Channel.Service.CUDSpecificLegalFrameworkItem(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CUDSpecificLegalFrameworkItem", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CUDSpecificLegalFrameworkItem", request);
            }
        }

        /// <summary>
        /// The CUD wrapper for specific legal framework lists. The response type is passed back as
        /// returned, null or not.
        /// </summary>
        public CUDSpecificLegalFrameworkListResponseMessage CUDSpecificLegalFrameworkList(CUDSpecificLegalFrameworkListRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CUDSpecificLegalFrameworkList", request);
                return Channel.Service.CUDSpecificLegalFrameworkList(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CUDSpecificLegalFrameworkList", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CUDSpecificLegalFrameworkList", request);
            }
        }

        /// <summary>
        /// The CUD wrapper for a sub-procedure type item. Single types can also be read by unique
        /// identifier through GetSubProcedureTypeByUniqueIdentifier.
        /// </summary>
        public CUDSubProcedureTypeItemResponseMessage CUDSubProcedureTypeItem(CUDSubProcedureTypeItemRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CUDSubProcedureTypeItem", request);
                return Channel.Service.CUDSubProcedureTypeItem(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CUDSubProcedureTypeItem", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CUDSubProcedureTypeItem", request);
            }
        }

        /// <summary>
        /// The CUD wrapper for sub-procedure type lists. SubProcedureTypeListCUDListDataContract
        /// pairs the list create and update contracts, and each of those carries its items as a
        /// SubProcedureTypeItemCUDListDataContract in SubProcedureTypes.
        /// </summary>
        public CUDSubProcedureTypeListResponseMessage CUDSubProcedureTypeList(CUDSubProcedureTypeListRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CUDSubProcedureTypeList", request);
                return Channel.Service.CUDSubProcedureTypeList(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CUDSubProcedureTypeList", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CUDSubProcedureTypeList", request);
            }
        }

        /// <summary>
        /// The CUD wrapper for a type of contract item. Reads by external identifier go through
        /// GetTypeOfContractItemByExternalID, which is used by SupportDataService.
        /// </summary>
        public CUDTypeOfContractItemResponseMessage CUDTypeOfContractItem(CUDTypeOfContractItemRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CUDTypeOfContractItem", request);
                return Channel.Service.CUDTypeOfContractItem(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CUDTypeOfContractItem", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CUDTypeOfContractItem", request);
            }
        }

        /// <summary>
        /// The CUD wrapper for type of contract lists. The failure and cleanup order is the same as
        /// in the item wrapper above.
        /// </summary>
        public CUDTypeOfContractListResponseMessage CUDTypeOfContractList(CUDTypeOfContractListRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CUDTypeOfContractList", request);
                return Channel.Service.CUDTypeOfContractList(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CUDTypeOfContractList", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CUDTypeOfContractList", request);
            }
        }

        /// <summary>
        /// The CUD wrapper for type of documents lists. Its key uses "TypeOfDocuments", plural,
        /// unlike CUDTypeOfDocumentItem's "TypeOfDocument".
        /// </summary>
        public CUDTypeOfDocumentsListResponseMessage CUDTypeOfDocumentsList(CUDTypeOfDocumentsListRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CUDTypeOfDocumentsList", request);
                return Channel.Service.CUDTypeOfDocumentsList(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CUDTypeOfDocumentsList", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CUDTypeOfDocumentsList", request);
            }
        }

        /// <summary>
        /// The CUD wrapper for a unit of measurement. Symbol checks go through
        /// HasUnitOfMeasurementBySymbol, which has its own key.
        /// </summary>
        public CUDUnitOfMeasurementResponseMessage CUDUnitOfMeasurement(CUDUnitOfMeasurementRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CUDUnitOfMeasurement", request);
                return Channel.Service.CUDUnitOfMeasurement(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CUDUnitOfMeasurement", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CUDUnitOfMeasurement", request);
            }
        }

        /// <summary>
        /// The CUD wrapper for units of measurement packs, paired with UnitOfMeasurementPackGetById
        /// for reads.
        /// </summary>
        public CUDUnitOfMeasurementPackResponseMessage CUDUnitOfMeasurementPack(CUDUnitOfMeasurementPackRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CUDUnitOfMeasurementPack", request);
                return Channel.Service.CUDUnitOfMeasurementPack(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CUDUnitOfMeasurementPack", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CUDUnitOfMeasurementPack", request);
            }
        }

        /// <summary>
        /// Reads one clarification question type by the id in its request. The request is forwarded
        /// as is, so the id has to be set beforehand.
        /// </summary>
        public ClarificationQuestionTypeGetByIdResponseMessage ClarificationQuestionTypeGetById(ClarificationQuestionTypeGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.ClarificationQuestionTypeGetById", request);
                return Channel.Service.ClarificationQuestionTypeGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.ClarificationQuestionTypeGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.ClarificationQuestionTypeGetById", request);
            }
        }

        /// <summary>
        /// Reads a clarification question type list. The response returns unchanged, so a null
        /// result is for the caller to handle.
        /// </summary>
        public ClarificationQuestionTypeListGetByIdResponseMessage ClarificationQuestionTypeListGetById(ClarificationQuestionTypeListGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.ClarificationQuestionTypeListGetById", request);
                return Channel.Service.ClarificationQuestionTypeListGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.ClarificationQuestionTypeListGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.ClarificationQuestionTypeListGetById", request);
            }
        }

        /// <summary>
        /// Reads one commercial agreement item. This is distinct from GetAllCommercialAgreement,
        /// which SupportDataService uses to read all of them.
        /// </summary>
        public CommercialAgreementItemGetByIdResponseMessage CommercialAgreementItemGetById(CommercialAgreementItemGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CommercialAgreementItemGetById", request);
                return Channel.Service.CommercialAgreementItemGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CommercialAgreementItemGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CommercialAgreementItemGetById", request);
            }
        }

        /// <summary>
        /// Reads a commercial agreement list. Errors reach OnError with this key before they are
        /// rethrown to the caller.
        /// </summary>
        public CommercialAgreementListGetByIdResponseMessage CommercialAgreementListGetById(CommercialAgreementListGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CommercialAgreementListGetById", request);
                return Channel.Service.CommercialAgreementListGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CommercialAgreementListGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CommercialAgreementListGetById", request);
            }
        }

        /// <summary>
        /// Reads a company branch item. BeforeRequest runs inside the try, so an exception from
        /// that hook is reported by OnError too.
        /// </summary>
        public CompanyBranchItemGetByIdResponseMessage CompanyBranchItemGetById(CompanyBranchItemGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CompanyBranchItemGetById", request);
                return Channel.Service.CompanyBranchItemGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CompanyBranchItemGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CompanyBranchItemGetById", request);
            }
        }

        /// <summary>
        /// Reads a company branch list. AfterRequest runs on every exit from the try, whether the
        /// call returned or threw.
        /// </summary>
        public CompanyBranchListGetByIdResponseMessage CompanyBranchListGetById(CompanyBranchListGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CompanyBranchListGetById", request);
                return Channel.Service.CompanyBranchListGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CompanyBranchListGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CompanyBranchListGetById", request);
            }
        }

        /// <summary>
        /// Reads a company sector item, under a key that differs from the list read only by "Item".
        /// </summary>
        public CompanySectorItemGetByIdResponseMessage CompanySectorItemGetById(CompanySectorItemGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CompanySectorItemGetById", request);
                return Channel.Service.CompanySectorItemGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CompanySectorItemGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CompanySectorItemGetById", request);
            }
        }

        /// <summary>
        /// Reads a company sector list. The wrapper adds nothing to the response: no caching, no
        /// mapping and no default.
        /// </summary>
        public CompanySectorListGetByIdResponseMessage CompanySectorListGetById(CompanySectorListGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CompanySectorListGetById", request);
                return Channel.Service.CompanySectorListGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CompanySectorListGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CompanySectorListGetById", request);
            }
        }

        /// <summary>
        /// Reads a company tax system item. Like the other reads, it goes through Channel.Service
        /// with no change to the request.
        /// </summary>
        public CompanyTaxSystemItemGetByIdResponseMessage CompanyTaxSystemItemGetById(CompanyTaxSystemItemGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CompanyTaxSystemItemGetById", request);
                return Channel.Service.CompanyTaxSystemItemGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CompanyTaxSystemItemGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CompanyTaxSystemItemGetById", request);
            }
        }

        /// <summary>
        /// Reads a company tax system list, following the same before, error and after hook
        /// sequence.
        /// </summary>
        public CompanyTaxSystemListGetByIdResponseMessage CompanyTaxSystemListGetById(CompanyTaxSystemListGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CompanyTaxSystemListGetById", request);
                return Channel.Service.CompanyTaxSystemListGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CompanyTaxSystemListGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CompanyTaxSystemListGetById", request);
            }
        }

        /// <summary>
        /// Reads one delivery condition item by its request. The item read is kept separate from
        /// DeliveryConditionsGetById, which is list-level.
        /// </summary>
        public DeliveryConditionItemGetByIdResponseMessage DeliveryConditionItemGetById(DeliveryConditionItemGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.DeliveryConditionItemGetById", request);
                return Channel.Service.DeliveryConditionItemGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.DeliveryConditionItemGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.DeliveryConditionItemGetById", request);
            }
        }

        /// <summary>
        /// Reads delivery conditions as a whole, the read-side pair of CUDDeliveryConditions.
        /// </summary>
        public DeliveryConditionsGetByIdResponseMessage DeliveryConditionsGetById(DeliveryConditionsGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.DeliveryConditionsGetById", request);
                return Channel.Service.DeliveryConditionsGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.DeliveryConditionsGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.DeliveryConditionsGetById", request);
            }
        }

        /// <summary>
        /// Reads one doc classification. Several can be read at once through
        /// DocClassificationsByUniqueIDs, which is virtual.
        /// </summary>
        public DocClassificationGetByIdResponseMessage DocClassificationGetById(DocClassificationGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.DocClassificationGetById", request);
                return Channel.Service.DocClassificationGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.DocClassificationGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.DocClassificationGetById", request);
            }
        }

        /// <summary>
        /// Reads a doc classification list. The exception from a failed call is the one the service
        /// raised, rethrown after OnError.
        /// </summary>
        public DocClassificationListGetByIdResponseMessage DocClassificationListGetById(DocClassificationListGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.DocClassificationListGetById", request);
                return Channel.Service.DocClassificationListGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.DocClassificationListGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.DocClassificationListGetById", request);
            }
        }

        /// <summary>
        /// Reads one documents type class. Searches over these classes use
        /// DocumentsTypeClassSearch, which has its own key.
        /// </summary>
        public DocumentsTypeClassGetByIdResponseMessage DocumentsTypeClassGetById(DocumentsTypeClassGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.DocumentsTypeClassGetById", request);
                return Channel.Service.DocumentsTypeClassGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.DocumentsTypeClassGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.DocumentsTypeClassGetById", request);
            }
        }

        /// <summary>
        /// Runs the documents type class search. The request is passed through untouched, so the
        /// search criteria are exactly what the caller set.
        /// </summary>
        public DocumentsTypeClassSearchResponseMessage DocumentsTypeClassSearch(DocumentsTypeClassSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.DocumentsTypeClassSearch", request);
                return Channel.Service.DocumentsTypeClassSearch(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.DocumentsTypeClassSearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.DocumentsTypeClassSearch", request);
            }
        }

        /// <summary>
        /// Reads one fiduciary entity. Batches by unique identifier go through
        /// GetFiduciaryEntitiesByUniqueIDs.
        /// </summary>
        public FiduciaryEntityGetByIdResponseMessage FiduciaryEntityGetById(FiduciaryEntityGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.FiduciaryEntityGetById", request);
                return Channel.Service.FiduciaryEntityGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.FiduciaryEntityGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.FiduciaryEntityGetById", request);
            }
        }

        /// <summary>
        /// Reads a fiduciary entity list, under the key
        /// "Community.SupportData.FiduciaryEntityListGetById".
        /// </summary>
        public FiduciaryEntityListGetByIdResponseMessage FiduciaryEntityListGetById(FiduciaryEntityListGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.FiduciaryEntityListGetById", request);
                return Channel.Service.FiduciaryEntityListGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.FiduciaryEntityListGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.FiduciaryEntityListGetById", request);
            }
        }

        /// <summary>
        /// Reads a framework agreement pillar item. The list-level read follows directly below
        /// under its own key.
        /// </summary>
        public FrameworkAgreementPillarItemGetByIdResponseMessage FrameworkAgreementPillarItemGetById(FrameworkAgreementPillarItemGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.FrameworkAgreementPillarItemGetById", request);
                return Channel.Service.FrameworkAgreementPillarItemGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.FrameworkAgreementPillarItemGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.FrameworkAgreementPillarItemGetById", request);
            }
        }

        /// <summary>
        /// Reads a framework agreement pillar list, with the response returned unchanged to the
        /// caller.
        /// </summary>
        public FrameworkAgreementPillarListGetByIdResponseMessage FrameworkAgreementPillarListGetById(FrameworkAgreementPillarListGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.FrameworkAgreementPillarListGetById", request);
                return Channel.Service.FrameworkAgreementPillarListGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.FrameworkAgreementPillarListGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.FrameworkAgreementPillarListGetById", request);
            }
        }

        /// <summary>
        /// Reads a framework agreement point item, the read-side pair of
        /// CUDFrameworkAgreementPointItem.
        /// </summary>
        public FrameworkAgreementPointItemGetByIdResponseMessage FrameworkAgreementPointItemGetById(FrameworkAgreementPointItemGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.FrameworkAgreementPointItemGetById", request);
                return Channel.Service.FrameworkAgreementPointItemGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.FrameworkAgreementPointItemGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.FrameworkAgreementPointItemGetById", request);
            }
        }

        /// <summary>
        /// Reads a framework agreement point list. Any exception is reported to OnError and then
        /// rethrown with its original trace.
        /// </summary>
        public FrameworkAgreementPointListGetByIdResponseMessage FrameworkAgreementPointListGetById(FrameworkAgreementPointListGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.FrameworkAgreementPointListGetById", request);
                return Channel.Service.FrameworkAgreementPointListGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.FrameworkAgreementPointListGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.FrameworkAgreementPointListGetById", request);
            }
        }

        /// <summary>
        /// Gets documents type class data through its own message pair. This is a separate
        /// operation from DocumentsTypeClassGetById and from the search.
        /// </summary>
        public GetDocumentsTypeClassResponseMessage GetDocumentsTypeClass(GetDocumentsTypeClassRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.GetDocumentsTypeClass", request);
                return Channel.Service.GetDocumentsTypeClass(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.GetDocumentsTypeClass", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.GetDocumentsTypeClass", request);
            }
        }

        /// <summary>
        /// The response type is HasUnitOfMeasurementBySymbolResponseMessage, passed back unchanged.
        /// A null response is not read as false here; the caller has to handle it.
        /// </summary>
        public HasUnitOfMeasurementBySymbolResponseMessage HasUnitOfMeasurementBySymbol(HasUnitOfMeasurementBySymbolRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.HasUnitOfMeasurementBySymbol", request);
                return Channel.Service.HasUnitOfMeasurementBySymbol(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.HasUnitOfMeasurementBySymbol", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.HasUnitOfMeasurementBySymbol", request);
            }
        }

        /// <summary>
        /// Gets the edit model for documents type classes from the service. The hooks see this call
        /// as "InitDocumentsTypeClassEditModel".
        /// </summary>
        public InitDocumentsTypeClassEditModelResponseMessage InitDocumentsTypeClassEditModel(InitDocumentsTypeClassEditModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.InitDocumentsTypeClassEditModel", request);
                return Channel.Service.InitDocumentsTypeClassEditModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.InitDocumentsTypeClassEditModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.InitDocumentsTypeClassEditModel", request);
            }
        }

        /// <summary>
        /// Gets the bulk action model for documents type class management. This wrapper has the
        /// longest key in the class, and it still matches the method name.
        /// </summary>
        public InitDocumentsTypeClassManagementBulkActionModelResponseMessage InitDocumentsTypeClassManagementBulkActionModel(InitDocumentsTypeClassManagementBulkActionModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.InitDocumentsTypeClassManagementBulkActionModel", request);
                return Channel.Service.InitDocumentsTypeClassManagementBulkActionModel(request);
            }
            catch (System.Exception e)
            {
                // OnError receives the bulk action request as it was sent, so the hook can report
                // what the request held when it failed.
                Channel.OnError("Community.SupportData.InitDocumentsTypeClassManagementBulkActionModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.InitDocumentsTypeClassManagementBulkActionModel", request);
            }
        }

        /// <summary>
        /// Gets the management model for documents type classes, separate from the bulk action
        /// model above.
        /// </summary>
        public InitDocumentsTypeClassManagementModelResponseMessage InitDocumentsTypeClassManagementModel(InitDocumentsTypeClassManagementModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.InitDocumentsTypeClassManagementModel", request);
                return Channel.Service.InitDocumentsTypeClassManagementModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.InitDocumentsTypeClassManagementModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.InitDocumentsTypeClassManagementModel", request);
            }
        }

        /// <summary>
        /// Gets the support data edit model. Saving that edit goes through SaveSupportData, which
        /// has its own key.
        /// </summary>
        public InitSupportDataEditModelResponseMessage InitSupportDataEditModel(InitSupportDataEditModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.InitSupportDataEditModel", request);
                return Channel.Service.InitSupportDataEditModel(request);
            }
            catch (System.Exception e)
            {
                // The rethrow that follows means a caller waiting for the edit model gets the
                // exception instead of an empty model.
                Channel.OnError("Community.SupportData.InitSupportDataEditModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.InitSupportDataEditModel", request);
            }
        }

        /// <summary>
        /// Gets the support data item edit model, whose save is SaveSupportDataItem.
        /// </summary>
        public InitSupportDataItemEditModelResponseMessage InitSupportDataItemEditModel(InitSupportDataItemEditModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.InitSupportDataItemEditModel", request);
                return Channel.Service.InitSupportDataItemEditModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.InitSupportDataItemEditModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.InitSupportDataItemEditModel", request);
            }
        }

        /// <summary>
        /// Gets the support data management model. Searches from that management go through
        /// SupportDataSearch.
        /// </summary>
        public InitSupportDataManagementModelResponseMessage InitSupportDataManagementModel(InitSupportDataManagementModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.InitSupportDataManagementModel", request);
                return Channel.Service.InitSupportDataManagementModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.InitSupportDataManagementModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.InitSupportDataManagementModel", request);
            }
        }

        /// <summary>
        /// Reads one justification type of contract item, the read-side pair of
        /// CUDJustificationTypeOfContractItem.
        /// </summary>
        public JustificationTypeOfContractItemGetByIdResponseMessage JustificationTypeOfContractItemGetById(JustificationTypeOfContractItemGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.JustificationTypeOfContractItemGetById", request);
                return Channel.Service.JustificationTypeOfContractItemGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.JustificationTypeOfContractItemGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.JustificationTypeOfContractItemGetById", request);
            }
        }

        /// <summary>
        /// Reads a justification type of contract list, with no handling of its response beyond
        /// passing it back.
        /// </summary>
        public JustificationTypeOfContractListGetByIdResponseMessage JustificationTypeOfContractListGetById(JustificationTypeOfContractListGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.JustificationTypeOfContractListGetById", request);
                return Channel.Service.JustificationTypeOfContractListGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.JustificationTypeOfContractListGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.JustificationTypeOfContractListGetById", request);
            }
        }

        /// <summary>
        /// Reads one legal framework item, kept apart from the Base and Specific legal framework
        /// reads by its key.
        /// </summary>
        public LegalFrameworkItemGetByIdResponseMessage LegalFrameworkItemGetById(LegalFrameworkItemGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.LegalFrameworkItemGetById", request);
                return Channel.Service.LegalFrameworkItemGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.LegalFrameworkItemGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.LegalFrameworkItemGetById", request);
            }
        }

        /// <summary>
        /// Reads a legal framework list. A failure goes to OnError and then, through the rethrow,
        /// to the caller.
        /// </summary>
        public LegalFrameworkListGetByIdResponseMessage LegalFrameworkListGetById(LegalFrameworkListGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.LegalFrameworkListGetById", request);
                return Channel.Service.LegalFrameworkListGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.LegalFrameworkListGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.LegalFrameworkListGetById", request);
            }
        }

        /// <summary>
        /// Reads one payment mode option. The list-level read of modes is PaymentModesGetById,
        /// below.
        /// </summary>
        public PaymentModeOptionGetByIdResponseMessage PaymentModeOptionGetById(PaymentModeOptionGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.PaymentModeOptionGetById", request);
                return Channel.Service.PaymentModeOptionGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.PaymentModeOptionGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.PaymentModeOptionGetById", request);
            }
        }

        /// <summary>
        /// Reads payment modes by id. This is distinct from GetAllPaymentModes and
        /// GetAllActivePaymentModes, which are virtual.
        /// </summary>
        public PaymentModesGetByIdResponseMessage PaymentModesGetById(PaymentModesGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.PaymentModesGetById", request);
                return Channel.Service.PaymentModesGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.PaymentModesGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.PaymentModesGetById", request);
            }
        }

        /// <summary>
        /// Reads one payment term option by the id in its request, passing the request through
        /// unchanged.
        /// </summary>
        public PaymentTermOptionGetByIdResponseMessage PaymentTermOptionGetById(PaymentTermOptionGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.PaymentTermOptionGetById", request);
                return Channel.Service.PaymentTermOptionGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.PaymentTermOptionGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.PaymentTermOptionGetById", request);
            }
        }

        /// <summary>
        /// Reads payment term options as a whole. Its key ends in "Options", matching the method
        /// name.
        /// </summary>
        public PaymentTermOptionsGetByIdResponseMessage PaymentTermOptionsGetById(PaymentTermOptionsGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.PaymentTermOptionsGetById", request);
                return Channel.Service.PaymentTermOptionsGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.PaymentTermOptionsGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.PaymentTermOptionsGetById", request);
            }
        }

        /// <summary>
        /// Saves support data through SaveSupportDataRequestMessage and returns the service's
        /// response unchanged. Because the wrapper does not retry, a save that fails is attempted
        /// once and the exception reaches the caller.
        /// </summary>
        public SaveSupportDataResponseMessage SaveSupportData(SaveSupportDataRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.SaveSupportData", request);
                return Channel.Service.SaveSupportData(request);
            }
            catch (System.Exception e)
            {
                // OnError is called before the rethrow, so a failed save is reported under
                // "Community.SupportData.SaveSupportData" even if the caller swallows the
                // exception.
                Channel.OnError("Community.SupportData.SaveSupportData", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.SaveSupportData", request);
            }
        }

        /// <summary>
        /// Saves one support data item, separate from SaveSupportData, with its own message types
        /// and key.
        /// </summary>
        public SaveSupportDataItemResponseMessage SaveSupportDataItem(SaveSupportDataItemRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.SaveSupportDataItem", request);
                return Channel.Service.SaveSupportDataItem(request);
            }
            catch (System.Exception e)
            {
                // A failed item save is reported under this key, which lets the hooks tell it
                // apart from a failed list-level save.
                Channel.OnError("Community.SupportData.SaveSupportDataItem", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.SaveSupportDataItem", request);
            }
        }

        /// <summary>
        /// Reads one scope of influence item, the read-side pair of CUDScopeOfInfluenceItem.
        /// </summary>
        public ScopeOfInfluenceItemGetByIdResponseMessage ScopeOfInfluenceItemGetById(ScopeOfInfluenceItemGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.ScopeOfInfluenceItemGetById", request);
                return Channel.Service.ScopeOfInfluenceItemGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.ScopeOfInfluenceItemGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.ScopeOfInfluenceItemGetById", request);
            }
        }

        /// <summary>
        /// Reads a scope of influence list, with the same hook order as the other reads.
        /// </summary>
        public ScopeOfInfluenceListGetByIdResponseMessage ScopeOfInfluenceListGetById(ScopeOfInfluenceListGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.ScopeOfInfluenceListGetById", request);
                return Channel.Service.ScopeOfInfluenceListGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.ScopeOfInfluenceListGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.ScopeOfInfluenceListGetById", request);
            }
        }

        /// <summary>
        /// Reads one specific legal framework item. The service response is returned as received.
        /// </summary>
        public SpecificLegalFrameworkItemGetByIdResponseMessage SpecificLegalFrameworkItemGetById(SpecificLegalFrameworkItemGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.SpecificLegalFrameworkItemGetById", request);
                return Channel.Service.SpecificLegalFrameworkItemGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.SpecificLegalFrameworkItemGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.SpecificLegalFrameworkItemGetById", request);
            }
        }

        /// <summary>
        /// Reads a specific legal framework list under the key
        /// "Community.SupportData.SpecificLegalFrameworkListGetById".
        /// </summary>
        public SpecificLegalFrameworkListGetByIdResponseMessage SpecificLegalFrameworkListGetById(SpecificLegalFrameworkListGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.SpecificLegalFrameworkListGetById", request);
                return Channel.Service.SpecificLegalFrameworkListGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.SpecificLegalFrameworkListGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.SpecificLegalFrameworkListGetById", request);
            }
        }

        /// <summary>
        /// Reads one sub-procedure type item by id. Reads by unique identifier go through
        /// GetSubProcedureTypeByUniqueIdentifier.
        /// </summary>
        public SubProcedureTypeItemGetByIdResponseMessage SubProcedureTypeItemGetById(SubProcedureTypeItemGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.SubProcedureTypeItemGetById", request);
                return Channel.Service.SubProcedureTypeItemGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.SubProcedureTypeItemGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.SubProcedureTypeItemGetById", request);
            }
        }

        /// <summary>
        /// The request carries only a long Id alongside its base. The response's QueryResult is a
        /// SubProcedureTypeListDataContract whose own items come in SubProcedureTypes as a
        /// SubProcedureTypeItemCUDListDataContract, and it is returned without any null check.
        /// </summary>
        public SubProcedureTypeListGetByIdResponseMessage SubProcedureTypeListGetById(SubProcedureTypeListGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.SubProcedureTypeListGetById", request);
                return Channel.Service.SubProcedureTypeListGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.SubProcedureTypeListGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.SubProcedureTypeListGetById", request);
            }
        }

        /// <summary>
        /// The request carries a SupportDataSearchQueryParametersDataContract in QueryParameters,
        /// forwarded as is even when null. The response's QueryResult is a CustomListDataContract
        /// of result rows with Id, UniqueIdentifier, Type, AccessType and a single-string
        /// Description.
        /// </summary>
        public SupportDataSearchResponseMessage SupportDataSearch(SupportDataSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.SupportDataSearch", request);
                return Channel.Service.SupportDataSearch(request);
            }
            catch (System.Exception e)
            {
                // OnError gets the whole search request, so the failed criteria, paging indexes
                // and order are all available to the hook.
                Channel.OnError("Community.SupportData.SupportDataSearch", request, e);
                throw;
            }
            finally
            {
                // AfterRequest does not receive the result list, so any count of rows found has to
                // be taken from the return value by the caller.
                Channel.AfterRequest("Community.SupportData.SupportDataSearch", request);
            }
        }

        /// <summary>
        /// Reads one type of contract item by id. The lookup by external identifier is a separate,
        /// virtual wrapper further down.
        /// </summary>
        public TypeOfContractItemGetByIdResponseMessage TypeOfContractItemGetById(TypeOfContractItemGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.TypeOfContractItemGetById", request);
                return Channel.Service.TypeOfContractItemGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.TypeOfContractItemGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.TypeOfContractItemGetById", request);
            }
        }

        /// <summary>
        /// Reads a type of contract list. This is not the same operation as GetAllTypeOfContract,
        /// which SupportDataService calls with a parent code.
        /// </summary>
        public TypeOfContractListGetByIdResponseMessage TypeOfContractListGetById(TypeOfContractListGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.TypeOfContractListGetById", request);
                return Channel.Service.TypeOfContractListGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.TypeOfContractListGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.TypeOfContractListGetById", request);
            }
        }

        /// <summary>
        /// Reads a type of documents list, whose key uses the plural "TypeOfDocuments".
        /// </summary>
        public TypeOfDocumentsListGetByIdResponseMessage TypeOfDocumentsListGetById(TypeOfDocumentsListGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.TypeOfDocumentsListGetById", request);
                return Channel.Service.TypeOfDocumentsListGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.TypeOfDocumentsListGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.TypeOfDocumentsListGetById", request);
            }
        }

        /// <summary>
        /// Reads one unit of measurement by id. SupportDataService reads by unique identifier
        /// through GetUnitOfMeasurementByUniqueIdentifier instead.
        /// </summary>
        public UnitOfMeasurementGetByIdResponseMessage UnitOfMeasurementGetById(UnitOfMeasurementGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.UnitOfMeasurementGetById", request);
                return Channel.Service.UnitOfMeasurementGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.UnitOfMeasurementGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.UnitOfMeasurementGetById", request);
            }
        }

        /// <summary>
        /// Reads a unit of measurement pack, the read-side pair of CUDUnitOfMeasurementPack.
        /// </summary>
        public UnitOfMeasurementPackGetByIdResponseMessage UnitOfMeasurementPackGetById(UnitOfMeasurementPackGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.UnitOfMeasurementPackGetById", request);
                return Channel.Service.UnitOfMeasurementPackGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.UnitOfMeasurementPackGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.UnitOfMeasurementPackGetById", request);
            }
        }

        /// <summary>
        /// Reads one base announcement type item. The base announcement wrappers follow the same
        /// pattern as the other base type wrappers.
        /// </summary>
        public BaseAnnouncementTypeItemGetByIdResponseMessage BaseAnnouncementTypeItemGetById(BaseAnnouncementTypeItemGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.BaseAnnouncementTypeItemGetById", request);
                return Channel.Service.BaseAnnouncementTypeItemGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.BaseAnnouncementTypeItemGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.BaseAnnouncementTypeItemGetById", request);
            }
        }

        /// <summary>
        /// Reads a base announcement type list under its own key, separate from the item read
        /// above.
        /// </summary>
        public BaseAnnouncementTypeListGetByIdResponseMessage BaseAnnouncementTypeListGetById(BaseAnnouncementTypeListGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.BaseAnnouncementTypeListGetById", request);
                return Channel.Service.BaseAnnouncementTypeListGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.BaseAnnouncementTypeListGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.BaseAnnouncementTypeListGetById", request);
            }
        }

        /// <summary>
        /// The CUD wrapper for a base announcement type item. The response type is
        /// CUDBaseAnnouncementTypeItemResponseMessage, returned as is.
        /// </summary>
        public CUDBaseAnnouncementTypeItemResponseMessage CUDBaseAnnouncementTypeItem(CUDBaseAnnouncementTypeItemRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CUDBaseAnnouncementTypeItem", request);
                return Channel.Service.CUDBaseAnnouncementTypeItem(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CUDBaseAnnouncementTypeItem", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CUDBaseAnnouncementTypeItem", request);
            }
        }

        /// <summary>
        /// The CUD wrapper for base announcement type lists. It is the last non-virtual CUD wrapper
        /// in this class.
        /// </summary>
        public CUDBaseAnnouncementTypeListResponseMessage CUDBaseAnnouncementTypeList(CUDBaseAnnouncementTypeListRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CUDBaseAnnouncementTypeList", request);
                return Channel.Service.CUDBaseAnnouncementTypeList(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CUDBaseAnnouncementTypeList", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CUDBaseAnnouncementTypeList", request);
            }
        }

        /// <summary>
        /// The CUD wrapper for payment terms. Option-level writes go through CUDPaymentTermOption
        /// and CUDPaymentTermOptions.
        /// </summary>
        public CUDPaymentTermsResponseMessage CUDPaymentTerms(CUDPaymentTermsRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CUDPaymentTerms", request);
                return Channel.Service.CUDPaymentTerms(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CUDPaymentTerms", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CUDPaymentTerms", request);
            }
        }

        /// <summary>
        /// Reads payment terms by id, the read-side pair of CUDPaymentTerms.
        /// </summary>
        public PaymentTermsGetByIdResponseMessage PaymentTermsGetById(PaymentTermsGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.PaymentTermsGetById", request);
                return Channel.Service.PaymentTermsGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.PaymentTermsGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.PaymentTermsGetById", request);
            }
        }

        /// <summary>
        /// Virtual, as are all the wrappers from here to the end of the class, so a derived client
        /// can override it. An override that does not call the base method also skips the
        /// BeforeRequest, OnError and AfterRequest hooks for this operation.
        /// </summary>
        public virtual GetAllActiveDeliveryConditionsResponseMessage GetAllActiveDeliveryConditions(GetAllActiveDeliveryConditionsRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.GetAllActiveDeliveryConditions", request);
                return Channel.Service.GetAllActiveDeliveryConditions(request);
            }
            catch (System.Exception e)
            {
                // An override that calls base still gets this behaviour: OnError first, then the
                // same exception rethrown.
                Channel.OnError("Community.SupportData.GetAllActiveDeliveryConditions", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.GetAllActiveDeliveryConditions", request);
            }
        }

        /// <summary>
        /// Virtual; reads the active payment terms. GetAllPaymentTerms, further down, is the
        /// separate wrapper for all of them.
        /// </summary>
        public virtual GetAllActivePaymentTermsResponseMessage GetAllActivePaymentTerms(GetAllActivePaymentTermsRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.GetAllActivePaymentTerms", request);
                return Channel.Service.GetAllActivePaymentTerms(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.GetAllActivePaymentTerms", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.GetAllActivePaymentTerms", request);
            }
        }

        /// <summary>
        /// Virtual; reads the active payment modes. This is a separate operation and key from
        /// GetAllPaymentModes.
        /// </summary>
        public virtual GetAllActivePaymentModesResponseMessage GetAllActivePaymentModes(GetAllActivePaymentModesRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.GetAllActivePaymentModes", request);
                return Channel.Service.GetAllActivePaymentModes(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.GetAllActivePaymentModes", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.GetAllActivePaymentModes", request);
            }
        }

        /// <summary>
        /// Virtual; reads the active framework agreement points, with the response passed back
        /// unchanged.
        /// </summary>
        public virtual GetAllActiveFrameworkAgreementPointsResponseMessage GetAllActiveFrameworkAgreementPoints(GetAllActiveFrameworkAgreementPointsRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.GetAllActiveFrameworkAgreementPoints", request);
                return Channel.Service.GetAllActiveFrameworkAgreementPoints(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.GetAllActiveFrameworkAgreementPoints", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.GetAllActiveFrameworkAgreementPoints", request);
            }
        }

        /// <summary>
        /// Virtual; reads the active framework agreement pillars, under the key
        /// "Community.SupportData.GetAllActiveFrameworkAgreementPillars".
        /// </summary>
        public virtual GetAllActiveFrameworkAgreementPillarsResponseMessage GetAllActiveFrameworkAgreementPillars(GetAllActiveFrameworkAgreementPillarsRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.GetAllActiveFrameworkAgreementPillars", request);
                return Channel.Service.GetAllActiveFrameworkAgreementPillars(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.GetAllActiveFrameworkAgreementPillars", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.GetAllActiveFrameworkAgreementPillars", request);
            }
        }

        /// <summary>
        /// Virtual. SupportDataService.GetUnitOfMeasurementByUniqueIdentifier puts the identifier
        /// on the request, calls this wrapper, and returns the response's QueryResult, or null when
        /// the response is null.
        /// </summary>
        public virtual GetUnitOfMeasurementByUniqueIdentifierResponseMessage GetUnitOfMeasurementByUniqueIdentifier(GetUnitOfMeasurementByUniqueIdentifierRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.GetUnitOfMeasurementByUniqueIdentifier", request);
                return Channel.Service.GetUnitOfMeasurementByUniqueIdentifier(request);
            }
            catch (System.Exception e)
            {
                // Because of the rethrow, a failed lookup reaches SupportDataService as an
                // exception and never becomes its null result; that helper returns null only for a
                // null response.
                Channel.OnError("Community.SupportData.GetUnitOfMeasurementByUniqueIdentifier", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.GetUnitOfMeasurementByUniqueIdentifier", request);
            }
        }

        /// <summary>
        /// Virtual. SupportDataService.GetSubProcedureTypeByUniqueIdentifier is the caller named in
        /// this code; it unwraps QueryResult the same way as the unit of measurement helper.
        /// </summary>
        public virtual GetSubProcedureTypeByUniqueIdentifierResponseMessage GetSubProcedureTypeByUniqueIdentifier(GetSubProcedureTypeByUniqueIdentifierRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.GetSubProcedureTypeByUniqueIdentifier", request);
                return Channel.Service.GetSubProcedureTypeByUniqueIdentifier(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.GetSubProcedureTypeByUniqueIdentifier", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.GetSubProcedureTypeByUniqueIdentifier", request);
            }
        }

        /// <summary>
        /// Virtual; reads the active fiduciary entities. The batch lookup by unique identifiers has
        /// its own wrapper below.
        /// </summary>
        public virtual GetAllActiveFiduciaryEntitiesResponseMessage GetAllActiveFiduciaryEntities(GetAllActiveFiduciaryEntitiesRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.GetAllActiveFiduciaryEntities", request);
                return Channel.Service.GetAllActiveFiduciaryEntities(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.GetAllActiveFiduciaryEntities", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.GetAllActiveFiduciaryEntities", request);
            }
        }

        /// <summary>
        /// Virtual. This is the only wrapper here whose name starts with GetActive instead of
        /// GetAllActive, and its key follows that name exactly.
        /// </summary>
        public virtual GetActiveSubProcedureTypesResponseMessage GetActiveSubProcedureTypes(GetActiveSubProcedureTypesRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.GetActiveSubProcedureTypes", request);
                return Channel.Service.GetActiveSubProcedureTypes(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.GetActiveSubProcedureTypes", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.GetActiveSubProcedureTypes", request);
            }
        }

        /// <summary>
        /// Virtual; reads all payment modes, not only the active ones read by
        /// GetAllActivePaymentModes.
        /// </summary>
        public virtual GetAllPaymentModesResponseMessage GetAllPaymentModes(GetAllPaymentModesRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.GetAllPaymentModes", request);
                return Channel.Service.GetAllPaymentModes(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.GetAllPaymentModes", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.GetAllPaymentModes", request);
            }
        }

        /// <summary>
        /// Virtual; reads all payment terms, alongside GetAllActivePaymentTerms.
        /// </summary>
        public virtual GetAllPaymentTermsResponseMessage GetAllPaymentTerms(GetAllPaymentTermsRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.GetAllPaymentTerms", request);
                return Channel.Service.GetAllPaymentTerms(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.GetAllPaymentTerms", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.GetAllPaymentTerms", request);
            }
        }

        /// <summary>
        /// Virtual; reads all delivery conditions. Its response is returned without a null check,
        /// like every wrapper above.
        /// </summary>
        public virtual GetAllDeliveryConditionsResponseMessage GetAllDeliveryConditions(GetAllDeliveryConditionsRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.GetAllDeliveryConditions", request);
                return Channel.Service.GetAllDeliveryConditions(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.GetAllDeliveryConditions", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.GetAllDeliveryConditions", request);
            }
        }

        /// <summary>
        /// Virtual. SupportDataService.GetTypeOfContractItemByExternalID sets ExternalID on the
        /// request and returns the response's QueryResult, or null when the response is null.
        /// </summary>
        public virtual GetTypeOfContractItemByExternalIDResponseMessage GetTypeOfContractItemByExternalID(GetTypeOfContractItemByExternalIDRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.GetTypeOfContractItemByExternalID", request);
                return Channel.Service.GetTypeOfContractItemByExternalID(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.GetTypeOfContractItemByExternalID", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.GetTypeOfContractItemByExternalID", request);
            }
        }

        /// <summary>
        /// Virtual. SupportDataService.GetAllFiduciaryEntitiessByUniqueIDs always sends a non-null
        /// UniqueIDs list: a null input list becomes an empty CustomList, and a list of two
        /// identifiers is copied into it as two items.
        /// </summary>
        public virtual GetFiduciaryEntitiesByUniqueIDsResponseMessage GetFiduciaryEntitiesByUniqueIDs(GetFiduciaryEntitiesByUniqueIDsRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.GetFiduciaryEntitiesByUniqueIDs", request);
                return Channel.Service.GetFiduciaryEntitiesByUniqueIDs(request);
            }
            catch (System.Exception e)
            {
                // If the batch lookup fails, OnError sees the request with the identifier list as
                // sent, empty or not.
                Channel.OnError("Community.SupportData.GetFiduciaryEntitiesByUniqueIDs", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.GetFiduciaryEntitiesByUniqueIDs", request);
            }
        }

        /// <summary>
        /// Virtual; reads doc classifications for the unique identifiers in the request. This is
        /// the last wrapper, following the same before, call, error and after order as the rest.
        /// </summary>
        public virtual DocClassificationsByUniqueIDsResponseMessage DocClassificationsByUniqueIDs(DocClassificationsByUniqueIDsRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.DocClassificationsByUniqueIDs", request);
                return Channel.Service.DocClassificationsByUniqueIDs(request);
            }
            catch (System.Exception e)
            {
                // The exception is rethrown after OnError, so a caller of this batch read gets the
                // failure and never a partial or empty result from the client.
                Channel.OnError("Community.SupportData.DocClassificationsByUniqueIDs", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.DocClassificationsByUniqueIDs", request);
            }
        }
    }
}
