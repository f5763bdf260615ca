// Stand-in for the product's own code: the contract of the Community SimpleQuestionnaire service.
namespace AlneDex.Services.Community.Contracts.SimpleQuestionnaire
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Community SimpleQuestionnaire service. Its callers: part 004's integration checks and Ping page, and the
    /// questionnaire viewer's and company evaluation instance view's inits and its models' create, update, delete and read by id;
    /// the reply analysis edit's active questionnaire, its evaluation of the reply and its creation.
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/community/SimpleQuestionnaire")]
    public interface ISimpleQuestionnaireService : IService
    {
        /// <summary>
        /// Every operation is request-reply, since IsOneWay is left false, and takes one
        /// message-contract request and returns one message-contract response, so the shape of each
        /// call's data lives in those message classes. No Name or Action is set, so each
        /// operation's name and SOAP action come from the contract namespace, the interface name
        /// and the method name, and renaming a method breaks existing clients.
        /// </summary>
        [OperationContract]
        InitQuestionnaireViewerModelResponseMessage InitQuestionnaireViewerModel(InitQuestionnaireViewerModelRequestMessage request);

        [OperationContract]
        InitCompanyEvaluationInstanceViewModelResponseMessage InitCompanyEvaluationInstanceViewModel(InitCompanyEvaluationInstanceViewModelRequestMessage request);

        /// <summary>
        /// Seven entities, from the evaluation instance through the selected option, each have a
        /// CUD operation followed by a GetById read, and the pairs keep that order down to
        /// SelectedOptionGetById.
        /// </summary>
        [OperationContract]
        CUDCompanyEvaluationInstanceResponseMessage CUDCompanyEvaluationInstance(CUDCompanyEvaluationInstanceRequestMessage request);

        [OperationContract]
        CompanyEvaluationInstanceGetByIdResponseMessage CompanyEvaluationInstanceGetById(CompanyEvaluationInstanceGetByIdRequestMessage request);

        [OperationContract]
        CUDCompanyEvaluationQuestionnaireResponseMessage CUDCompanyEvaluationQuestionnaire(CUDCompanyEvaluationQuestionnaireRequestMessage request);

        [OperationContract]
        CompanyEvaluationQuestionnaireGetByIdResponseMessage CompanyEvaluationQuestionnaireGetById(CompanyEvaluationQuestionnaireGetByIdRequestMessage request);

        [OperationContract]
        CUDQuestionResponseMessage CUDQuestion(CUDQuestionRequestMessage request);

        [OperationContract]
        QuestionGetByIdResponseMessage QuestionGetById(QuestionGetByIdRequestMessage request);

        [OperationContract]
        CUDQuestionGroupResponseMessage CUDQuestionGroup(CUDQuestionGroupRequestMessage request);

        [OperationContract]
        QuestionGroupGetByIdResponseMessage QuestionGroupGetById(QuestionGroupGetByIdRequestMessage request);

        [OperationContract]
        CUDQuestionLineResponseMessage CUDQuestionLine(CUDQuestionLineRequestMessage request);

        [OperationContract]
        QuestionLineGetByIdResponseMessage QuestionLineGetById(QuestionLineGetByIdRequestMessage request);

        [OperationContract]
        CUDQuestionOptionResponseMessage CUDQuestionOption(CUDQuestionOptionRequestMessage request);

        [OperationContract]
        QuestionOptionGetByIdResponseMessage QuestionOptionGetById(QuestionOptionGetByIdRequestMessage request);

        [OperationContract]
        CUDSelectedOptionResponseMessage CUDSelectedOption(CUDSelectedOptionRequestMessage request);

        [OperationContract]
        SelectedOptionGetByIdResponseMessage SelectedOptionGetById(SelectedOptionGetByIdRequestMessage request);

        /// <summary>
        /// GetCompanyEvaluationInstance reads its filters from the request's QueryParameters and
        /// returns a list whose rows carry only Id and UniqueIdentifier.
        /// </summary>
        [OperationContract]
        GetCompanyEvaluationInstanceResponseMessage GetCompanyEvaluationInstance(GetCompanyEvaluationInstanceRequestMessage request);

        [OperationContract]
        GetActiveEvaluationQuestionnaireByEvaluationDocumentResponseMessage GetActiveEvaluationQuestionnaireByEvaluationDocument(GetActiveEvaluationQuestionnaireByEvaluationDocumentRequestMessage request);

        /// <summary>
        /// This query's parameters include StartIdx, EndIdx and OrderParam, as the questionnaire
        /// search's do, and its rows add document, company, state and date details.
        /// </summary>
        [OperationContract]
        GetCompanyEvaluationInstanceByDocumentUniqueIdentifierResponseMessage GetCompanyEvaluationInstanceByDocumentUniqueIdentifier(GetCompanyEvaluationInstanceByDocumentUniqueIdentifierRequestMessage request);

        /// <summary>
        /// Unlike the query operations, CreateCompanyEvaluationInstance takes flat body members
        /// rather than a QueryParameters object. It reports its outcome through the Success flag
        /// and ErrorMessage, which sit beside the new instance's unique identifier.
        /// </summary>
        [OperationContract]
        CreateCompanyEvaluationInstanceResponseMessage CreateCompanyEvaluationInstance(CreateCompanyEvaluationInstanceRequestMessage request);
    }
}
