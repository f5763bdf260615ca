// Stand-in for the product's own code: the response message CompanyUsualSuppliersListByBuyerCompanyCodeResponseMessage of the Community BiSupport service, which no part ships.
namespace AlneDex.Services.Community.Contracts.BiSupport
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The usual suppliers of a buyer company.</summary>
    [MessageContract]
    public class CompanyUsualSuppliersListByBuyerCompanyCodeResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetDataContract> QueryResult { get; set; }
    }
}
