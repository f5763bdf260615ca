// Stand-in for the product's own code: the client of the Community SimpleQuestionnaire service.
namespace AlneDex.Services.Community.Contracts.SimpleQuestionnaire
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="ISimpleQuestionnaireService"/>; the endpoint comes from the configuration.</summary>
    public class SimpleQuestionnaireServiceClient : ServiceClientBase<ISimpleQuestionnaireService>, ISimpleQuestionnaireService
    {
        public SimpleQuestionnaireServiceClient()
        {
        }
    }
}
