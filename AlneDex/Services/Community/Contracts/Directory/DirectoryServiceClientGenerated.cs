// Stand-in for the product's own code: the generated base of the Community Directory service's client (DirectoryServiceClientGenerated), which no part ships; the company feedback review's generated controller calls its Init through it.
namespace AlneDex.Services.Community.Contracts.Directory
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The channel to <see cref="IDirectoryService"/> (endpoint from the configuration) and the operations that generated code calls through this type.</summary>
    public abstract class DirectoryServiceClientGenerated : ServiceClientBase<IDirectoryService>
    {
        public InitCompanyFeedbackReviewModelResponseMessage InitCompanyFeedbackReviewModel(InitCompanyFeedbackReviewModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Directory.InitCompanyFeedbackReviewModel", request);
                return Channel.Service.InitCompanyFeedbackReviewModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Directory.InitCompanyFeedbackReviewModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Directory.InitCompanyFeedbackReviewModel", request);
            }
        }
    }
}
