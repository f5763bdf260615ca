// Stand-in for the product's own code: the response message InitQuestionnaireViewerModelResponseMessage of the Community SimpleQuestionnaire service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SimpleQuestionnaire
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The initial data of the QuestionnaireViewer screen: the question groups of the questionnaire shown and the answer of its other option.</summary>
    [MessageContract]
    public class InitQuestionnaireViewerModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<QuestionGroupDataContract> CurrentQuestionnaireGroups { get; set; }

        [MessageBodyMember]
        public string OtherOptionValue { get; set; }
    }
}
