// Stand-in for the product's own code: the request message TermsOfUseGetAllRequestMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Lists every terms of use.</summary>
    [MessageContract]
    public class TermsOfUseGetAllRequestMessage : RequestMessageDataContract
    {
        public TermsOfUseGetAllRequestMessage()
        {
        }

        public TermsOfUseGetAllRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
