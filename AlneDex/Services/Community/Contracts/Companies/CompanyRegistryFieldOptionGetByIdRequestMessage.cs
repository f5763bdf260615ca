// Stand-in for the product's own code: the request message CompanyRegistryFieldOptionGetByIdRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads one CompanyRegistryFieldOption by its id.</summary>
    [MessageContract]
    public class CompanyRegistryFieldOptionGetByIdRequestMessage : RequestMessageDataContract
    {
        public CompanyRegistryFieldOptionGetByIdRequestMessage()
        {
        }

        public CompanyRegistryFieldOptionGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
