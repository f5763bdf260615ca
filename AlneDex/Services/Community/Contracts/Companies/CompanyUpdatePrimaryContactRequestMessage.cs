// Stand-in for the product's own code: the request message of the Community companies service's CompanyUpdatePrimaryContact, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Sets (or, with none, clears) the primary contact of a company.</summary>
    [MessageContract]
    public class CompanyUpdatePrimaryContactRequestMessage : RequestMessageDataContract
    {
        public CompanyUpdatePrimaryContactRequestMessage()
        {
        }

        public CompanyUpdatePrimaryContactRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long CompanyId { get; set; }

        [MessageBodyMember]
        public long? PrimaryContact { get; set; }
    }
}
