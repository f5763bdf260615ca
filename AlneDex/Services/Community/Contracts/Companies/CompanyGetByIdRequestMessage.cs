// Stand-in for the product's own code: the request message CompanyGetByIdRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads one Company by its id.</summary>
    [MessageContract]
    public class CompanyGetByIdRequestMessage : RequestMessageDataContract
    {
        public CompanyGetByIdRequestMessage()
        {
        }

        public CompanyGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
