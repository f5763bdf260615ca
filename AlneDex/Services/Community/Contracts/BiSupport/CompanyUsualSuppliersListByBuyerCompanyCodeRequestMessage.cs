// Stand-in for the product's own code: the request message CompanyUsualSuppliersListByBuyerCompanyCodeRequestMessage of the Community BiSupport service, which no part ships.
namespace AlneDex.Services.Community.Contracts.BiSupport
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Asks for the usual suppliers of a buyer company.</summary>
    [MessageContract]
    public class CompanyUsualSuppliersListByBuyerCompanyCodeRequestMessage : RequestMessageDataContract
    {
        public CompanyUsualSuppliersListByBuyerCompanyCodeRequestMessage()
        {
        }

        public CompanyUsualSuppliersListByBuyerCompanyCodeRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersDataContract QueryParameters { get; set; }
    }
}
