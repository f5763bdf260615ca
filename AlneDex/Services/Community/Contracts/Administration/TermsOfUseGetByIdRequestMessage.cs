// Stand-in for the product's own code: the request message TermsOfUseGetByIdRequestMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads the terms of use of an id.</summary>
    [MessageContract]
    public class TermsOfUseGetByIdRequestMessage : RequestMessageDataContract
    {
        public TermsOfUseGetByIdRequestMessage()
        {
        }

        public TermsOfUseGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
