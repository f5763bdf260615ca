// Stand-in for the product's own code: the client of the Community SimpleQuestionnaire service.
namespace AlneDex.Services.Community.Contracts.SimpleQuestionnaire
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="ISimpleQuestionnaireService"/>; the endpoint comes from the configuration.</summary>
    public class SimpleQuestionnaireServiceClient : ServiceClientBase<ISimpleQuestionnaireService>, ISimpleQuestionnaireService
    {
        /// <summary>
        /// The body is empty, so building a client runs only the parameterless
        /// ServiceClientBase&lt;ISimpleQuestionnaireService&gt; constructor, which C# calls
        /// implicitly first; this class keeps no fields or per-call state of its own.
        /// </summary>
        public SimpleQuestionnaireServiceClient()
        {
        }

        /// <summary>
        /// Every operation in this class uses the same wrapper: announce the call on Channel,
        /// forward the request unchanged to Channel.Service, report and rethrow any exception, and
        /// always finish with AfterRequest. The request is not checked here, so a null request
        /// reaches the hooks and the service as it is.
        /// </summary>
        public InitQuestionnaireViewerModelResponseMessage InitQuestionnaireViewerModel(InitQuestionnaireViewerModelRequestMessage request)
        {
            // BeforeRequest sits inside the try, so if it throws, OnError still reports the
            // exception and AfterRequest still runs, just as when the service call fails.
            try
            {
                // The operation key is "Community.SimpleQuestionnaire." followed by the method
                // name, and each method repeats that literal in all three hook calls. Renaming or
                // adding an operation means keeping all three strings identical so the Before,
                // Error and After calls stay paired.
                Channel.BeforeRequest("Community.SimpleQuestionnaire.InitQuestionnaireViewerModel", request);
                // The service's response object is handed back untouched. The finally block runs
                // after it is produced but before the caller receives it.
                return Channel.Service.InitQuestionnaireViewerModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SimpleQuestionnaire.InitQuestionnaireViewerModel", request, e);
                // A bare throw rethrows the caught exception with its original stack trace.
                // OnError only observes the failure and does not swallow it, so callers see the
                // service's own exception.
                throw;
            }
            finally
            {
                // This runs on both paths. On success it runs after the return value is produced;
                // on failure it runs after OnError. The full order is therefore BeforeRequest, the
                // service call, OnError when something threw, then AfterRequest.
                Channel.AfterRequest("Community.SimpleQuestionnaire.InitQuestionnaireViewerModel", request);
            }
        }

        /// <summary>
        /// Same wrapper as InitQuestionnaireViewerModel. Only the request and response message
        /// types and the operation key differ.
        /// </summary>
        public InitCompanyEvaluationInstanceViewModelResponseMessage InitCompanyEvaluationInstanceViewModel(InitCompanyEvaluationInstanceViewModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SimpleQuestionnaire.InitCompanyEvaluationInstanceViewModel", request);
                return Channel.Service.InitCompanyEvaluationInstanceViewModel(request);
            }
            catch (System.Exception e)
            {
                // The key passed to OnError must equal the one given to BeforeRequest above, so
                // the failure is reported against the same operation.
                Channel.OnError("Community.SimpleQuestionnaire.InitCompanyEvaluationInstanceViewModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SimpleQuestionnaire.InitCompanyEvaluationInstanceViewModel", request);
            }
        }

        /// <summary>
        /// The request message goes to the service as a single call. This client adds no retry and
        /// no handling of partial results, so any failure reaches the caller after OnError and
        /// AfterRequest have run.
        /// </summary>
        public CUDCompanyEvaluationInstanceResponseMessage CUDCompanyEvaluationInstance(CUDCompanyEvaluationInstanceRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SimpleQuestionnaire.CUDCompanyEvaluationInstance", request);
                return Channel.Service.CUDCompanyEvaluationInstance(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SimpleQuestionnaire.CUDCompanyEvaluationInstance", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SimpleQuestionnaire.CUDCompanyEvaluationInstance", request);
            }
        }

        /// <summary>
        /// Read by id through the shared wrapper. The response message is returned as the service
        /// produced it, with no unwrapping or checking here.
        /// </summary>
        public CompanyEvaluationInstanceGetByIdResponseMessage CompanyEvaluationInstanceGetById(CompanyEvaluationInstanceGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SimpleQuestionnaire.CompanyEvaluationInstanceGetById", request);
                return Channel.Service.CompanyEvaluationInstanceGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SimpleQuestionnaire.CompanyEvaluationInstanceGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SimpleQuestionnaire.CompanyEvaluationInstanceGetById", request);
            }
        }

        /// <summary>
        /// Same wrapper, keyed "Community.SimpleQuestionnaire.CUDCompanyEvaluationQuestionnaire".
        /// The create and read pairs that follow for questionnaire, question, group, line, option
        /// and selected option all use this pattern.
        /// </summary>
        public CUDCompanyEvaluationQuestionnaireResponseMessage CUDCompanyEvaluationQuestionnaire(CUDCompanyEvaluationQuestionnaireRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SimpleQuestionnaire.CUDCompanyEvaluationQuestionnaire", request);
                return Channel.Service.CUDCompanyEvaluationQuestionnaire(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SimpleQuestionnaire.CUDCompanyEvaluationQuestionnaire", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SimpleQuestionnaire.CUDCompanyEvaluationQuestionnaire", request);
            }
        }

        public CompanyEvaluationQuestionnaireGetByIdResponseMessage CompanyEvaluationQuestionnaireGetById(CompanyEvaluationQuestionnaireGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SimpleQuestionnaire.CompanyEvaluationQuestionnaireGetById", request);
                // As in every method here, Channel.Service is read afresh on each call rather than
                // cached in the client.
                return Channel.Service.CompanyEvaluationQuestionnaireGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SimpleQuestionnaire.CompanyEvaluationQuestionnaireGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SimpleQuestionnaire.CompanyEvaluationQuestionnaireGetById", request);
            }
        }

        /// <summary>
        /// Same wrapper, keyed "Community.SimpleQuestionnaire.CUDQuestion".
        /// </summary>
        public CUDQuestionResponseMessage CUDQuestion(CUDQuestionRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SimpleQuestionnaire.CUDQuestion", request);
                return Channel.Service.CUDQuestion(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SimpleQuestionnaire.CUDQuestion", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SimpleQuestionnaire.CUDQuestion", request);
            }
        }

        public QuestionGetByIdResponseMessage QuestionGetById(QuestionGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SimpleQuestionnaire.QuestionGetById", request);
                return Channel.Service.QuestionGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SimpleQuestionnaire.QuestionGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SimpleQuestionnaire.QuestionGetById", request);
            }
        }

        /// <summary>
        /// Same wrapper, keyed "Community.SimpleQuestionnaire.CUDQuestionGroup".
        /// </summary>
        public CUDQuestionGroupResponseMessage CUDQuestionGroup(CUDQuestionGroupRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SimpleQuestionnaire.CUDQuestionGroup", request);
                return Channel.Service.CUDQuestionGroup(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SimpleQuestionnaire.CUDQuestionGroup", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SimpleQuestionnaire.CUDQuestionGroup", request);
            }
        }

        public QuestionGroupGetByIdResponseMessage QuestionGroupGetById(QuestionGroupGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SimpleQuestionnaire.QuestionGroupGetById", request);
                return Channel.Service.QuestionGroupGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SimpleQuestionnaire.QuestionGroupGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SimpleQuestionnaire.QuestionGroupGetById", request);
            }
        }

        /// <summary>
        /// Same wrapper, keyed "Community.SimpleQuestionnaire.CUDQuestionLine".
        /// </summary>
        public CUDQuestionLineResponseMessage CUDQuestionLine(CUDQuestionLineRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SimpleQuestionnaire.CUDQuestionLine", request);
                return Channel.Service.CUDQuestionLine(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SimpleQuestionnaire.CUDQuestionLine", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SimpleQuestionnaire.CUDQuestionLine", request);
            }
        }

        public QuestionLineGetByIdResponseMessage QuestionLineGetById(QuestionLineGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SimpleQuestionnaire.QuestionLineGetById", request);
                return Channel.Service.QuestionLineGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SimpleQuestionnaire.QuestionLineGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SimpleQuestionnaire.QuestionLineGetById", request);
            }
        }

        /// <summary>
        /// Same wrapper, keyed "Community.SimpleQuestionnaire.CUDQuestionOption".
        /// </summary>
        public CUDQuestionOptionResponseMessage CUDQuestionOption(CUDQuestionOptionRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SimpleQuestionnaire.CUDQuestionOption", request);
                return Channel.Service.CUDQuestionOption(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SimpleQuestionnaire.CUDQuestionOption", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SimpleQuestionnaire.CUDQuestionOption", request);
            }
        }

        public QuestionOptionGetByIdResponseMessage QuestionOptionGetById(QuestionOptionGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SimpleQuestionnaire.QuestionOptionGetById", request);
                return Channel.Service.QuestionOptionGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SimpleQuestionnaire.QuestionOptionGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SimpleQuestionnaire.QuestionOptionGetById", request);
            }
        }

        /// <summary>
        /// Same wrapper, keyed "Community.SimpleQuestionnaire.CUDSelectedOption". It is the save
        /// counterpart of SelectedOptionGetById below.
        /// </summary>
        public CUDSelectedOptionResponseMessage CUDSelectedOption(CUDSelectedOptionRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SimpleQuestionnaire.CUDSelectedOption", request);
                return Channel.Service.CUDSelectedOption(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SimpleQuestionnaire.CUDSelectedOption", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SimpleQuestionnaire.CUDSelectedOption", request);
            }
        }

        /// <summary>
        /// SelectedOptionGetByIdRequestMessage carries a non-nullable long Id, so a request whose
        /// Id was never set is sent with 0. The answer arrives in the response's QueryResult as a
        /// SelectedOptionDataContract, whose Id, QuestionAnswerSelectedOptionsId and identifier
        /// strings may all be null.
        /// </summary>
        public SelectedOptionGetByIdResponseMessage SelectedOptionGetById(SelectedOptionGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SimpleQuestionnaire.SelectedOptionGetById", request);
                // The response is passed back as the service returned it. A missing match shows up
                // however the service fills QueryResult, because this method does not inspect it.
                return Channel.Service.SelectedOptionGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SimpleQuestionnaire.SelectedOptionGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SimpleQuestionnaire.SelectedOptionGetById", request);
            }
        }

        /// <summary>
        /// This is the only virtual operation. The this qualifier on Channel changes nothing, but a
        /// subclass can override the method. An override that does not call this base version also
        /// skips the BeforeRequest, OnError and AfterRequest calls for this operation.
        /// </summary>
        public virtual GetCompanyEvaluationInstanceResponseMessage GetCompanyEvaluationInstance(GetCompanyEvaluationInstanceRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.SimpleQuestionnaire.GetCompanyEvaluationInstance", request);
                return this.Channel.Service.GetCompanyEvaluationInstance(request);
            }
            catch (System.Exception e)
            {
                // The failure path matches the non-virtual methods: report, then rethrow, then
                // AfterRequest in the finally block.
                this.Channel.OnError("Community.SimpleQuestionnaire.GetCompanyEvaluationInstance", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.SimpleQuestionnaire.GetCompanyEvaluationInstance", request);
            }
        }

        /// <summary>
        /// Same wrapper, keyed
        /// "Community.SimpleQuestionnaire.GetActiveEvaluationQuestionnaireByEvaluationDocument".
        /// Which questionnaire counts as active is decided by the service, not by this client.
        /// </summary>
        public GetActiveEvaluationQuestionnaireByEvaluationDocumentResponseMessage GetActiveEvaluationQuestionnaireByEvaluationDocument(GetActiveEvaluationQuestionnaireByEvaluationDocumentRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SimpleQuestionnaire.GetActiveEvaluationQuestionnaireByEvaluationDocument", request);
                return Channel.Service.GetActiveEvaluationQuestionnaireByEvaluationDocument(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SimpleQuestionnaire.GetActiveEvaluationQuestionnaireByEvaluationDocument", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SimpleQuestionnaire.GetActiveEvaluationQuestionnaireByEvaluationDocument", request);
            }
        }

        /// <summary>
        /// Same wrapper, keyed
        /// "Community.SimpleQuestionnaire.GetCompanyEvaluationInstanceByDocumentUniqueIdentifier".
        /// The identifier travels inside the request message without any check or normalising here.
        /// </summary>
        public GetCompanyEvaluationInstanceByDocumentUniqueIdentifierResponseMessage GetCompanyEvaluationInstanceByDocumentUniqueIdentifier(GetCompanyEvaluationInstanceByDocumentUniqueIdentifierRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SimpleQuestionnaire.GetCompanyEvaluationInstanceByDocumentUniqueIdentifier", request);
                return Channel.Service.GetCompanyEvaluationInstanceByDocumentUniqueIdentifier(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SimpleQuestionnaire.GetCompanyEvaluationInstanceByDocumentUniqueIdentifier", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SimpleQuestionnaire.GetCompanyEvaluationInstanceByDocumentUniqueIdentifier", request);
            }
        }

        /// <summary>
        /// Same wrapper, keyed "Community.SimpleQuestionnaire.CreateCompanyEvaluationInstance". It
        /// is separate from CUDCompanyEvaluationInstance, and each one reports under its own
        /// operation key.
        /// </summary>
        public CreateCompanyEvaluationInstanceResponseMessage CreateCompanyEvaluationInstance(CreateCompanyEvaluationInstanceRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SimpleQuestionnaire.CreateCompanyEvaluationInstance", request);
                return Channel.Service.CreateCompanyEvaluationInstance(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SimpleQuestionnaire.CreateCompanyEvaluationInstance", request, e);
                throw;
            }
            finally
            {
                // As in every method, AfterRequest runs whether creation succeeded or threw, so a
                // hook that pairs it with BeforeRequest sees exactly one After for each Before.
                Channel.AfterRequest("Community.SimpleQuestionnaire.CreateCompanyEvaluationInstance", request);
            }
        }
    }
}
