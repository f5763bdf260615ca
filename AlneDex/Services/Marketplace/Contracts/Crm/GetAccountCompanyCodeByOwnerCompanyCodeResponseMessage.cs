// Stand-in for the product's own code: the response message GetAccountCompanyCodeByOwnerCompanyCodeResponseMessage of the Marketplace customer management service, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Crm
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The account companies of an owner company.</summary>
    [MessageContract]
    public class GetAccountCompanyCodeByOwnerCompanyCodeResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<GetAccountCompanyCodeByOwnerCompanyCodeQueryResultSetDataContract> QueryResult { get; set; }
    }
}
