// Stand-in for the product's own code: the request message TermsOfUseVersionGetByIdRequestMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads the terms of use version of an id.</summary>
    [MessageContract]
    public class TermsOfUseVersionGetByIdRequestMessage : RequestMessageDataContract
    {
        public TermsOfUseVersionGetByIdRequestMessage()
        {
        }

        public TermsOfUseVersionGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
