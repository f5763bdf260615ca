// Stand-in for the product's own code: the response message GetAllCommercialAgreementResponseMessage of the Community support data service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The commercial agreement items read (none when the service holds none).</summary>
    [MessageContract]
    public class GetAllCommercialAgreementResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<CommercialAgreementItemDataContract> QueryResult { get; set; }
    }
}
