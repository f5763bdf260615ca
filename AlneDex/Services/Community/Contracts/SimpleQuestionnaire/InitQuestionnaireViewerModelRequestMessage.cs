// Stand-in for the product's own code: the request message InitQuestionnaireViewerModelRequestMessage of the Community SimpleQuestionnaire service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SimpleQuestionnaire
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Opens the QuestionnaireViewer screen with the caller's context.</summary>
    [MessageContract]
    public class InitQuestionnaireViewerModelRequestMessage : RequestMessageDataContract
    {
        public InitQuestionnaireViewerModelRequestMessage()
        {
        }

        public InitQuestionnaireViewerModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
